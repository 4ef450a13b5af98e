/*
 * Lets the user pick one or more nota XML files, shows each as a tree of products, financial
 * entries, apportionments and cheques, and saves them on confirm. On load, the default cost center
 * and chart-of-accounts code for imports are read from the purchase parameters, and the import
 * button is disabled when neither is set. Choosing files resets the tree to one root node. For
 * each file, the shared clsImpExpNf instance loads it, its apportionments are overwritten with
 * those defaults, and a branch is added under the root. ToConfirm loads every stored file again,
 * applies the defaults, saves it and renames the file with an _IMPORTADO suffix.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Data;
using Draberix.Controls;
using Draberix.Solus.Data;
using System.IO;
using Draberix.Solus.Param;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class frmVisualizaNota : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// One loader shared by the whole form; each ImportarNota call replaces its Nf and Lanc
        /// contents, so it only ever reflects the last file read.
        /// </summary>
        clsImpExpNf dados;
        /// <summary>
        /// Set by button1_Click from the dialog and read by ToConfirm; stays null until files are
        /// chosen, which makes ToConfirm reject the confirmation.
        /// </summary>
        string[] filenames;
        /// <summary>
        /// Zero together with an empty CodPlanoContas means no import defaults are configured,
        /// which disables the import button.
        /// </summary>
        int CodCentroCusto = 0;
        string CodPlanoContas = "";

        #region Controles

        public frmVisualizaNota()
        {
            InitializeComponent();
            // The loader is created once here and reused for every file, both when previewing and
            // when saving.
            dados = new clsImpExpNf(Global.db);
        }      

        /// <summary>
        /// idx is the position of the file in the selection and is used as the index of its branch
        /// under the root node "Notas", which button1_Click must have added before this runs.
        /// </summary>
        void montaTrvNotas(int idx)
        {
            try
            {
                // BeginUpdate suspends repainting while many nodes are added; the matching
                // EndUpdate is after the try/catch so it runs even when an exception is caught.
                trvNota.BeginUpdate();

                // A branch is built only when a nota was loaded, which is shown by IDNFFAT being
                // nonzero.
                if ((dados != null) && (dados.Nf != null) && (dados.Nf.IDNFFAT != 0))
                {
                    if (dados.Nf.IDNFFAT != 0)
                    {
                        trvNota.Nodes[0].Nodes.Add("Nota " + dados.Nf.CODNOTA.ToString() + ":");
                        trvNota.Nodes[0].Nodes[idx].ForeColor = System.Drawing.Color.Red;
                        trvNota.Nodes[0].Nodes[idx].NodeFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                    }

                    if (trvNota.Nodes.Count > 0 && trvNota.Nodes[0].Nodes.Count > 0)
                    {
                        if (dados.Nf.NfItens.Count > 0)
                        {
                            // Sorting is done in place, so dados.Nf.NfItens itself stays ordered
                            // by description after the tree is built.
                            dados.Nf.NfItens.Sort(delegate(clsNFFATITEM a, clsNFFATITEM b) { return a.DESCRICAO.CompareTo(b.DESCRICAO); });
                            trvNota.Nodes[0].Nodes[idx].Nodes.Add("Produtos: ");
                            trvNota.Nodes[0].Nodes[idx].Nodes[0].NodeFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                            // Toggles between 0 and 1 to stripe the rows: first row blue-grey
                            // (190, 205, 213), second light grey (232, 232, 232), third blue-grey
                            // again.
                            int pintaCor = 0;

                            for (int i = 0; i < dados.Nf.NfItens.Count; i++)
                            {
                                // Each product line shows description, unit price, quantity and
                                // total, with prices formatted as, for example, 12.5 becoming "R$
                                // 12.50".
                                string temp = Draberix.Class.ConvertValue.ToString("Descrição: " + dados.Nf.NfItens[i].DESCRICAO + "   Preço: " + dados.Nf.NfItens[i].PRECOVEND.ToString("R$ ##0.00") + "   Qtde: " + dados.Nf.NfItens[i].QTDE.ToString() + "   Total: " + dados.Nf.NfItens[i].VLRTOTAL.ToString("R$ ##0.00"), 80, ' ');
                                trvNota.Nodes[0].Nodes[idx].Nodes[0].Nodes.Add(temp);

                                if (pintaCor == 0)
                                { 
                                    trvNota.Nodes[0].Nodes[idx].Nodes[0].Nodes[i].BackColor = System.Drawing.Color.FromArgb(190, 205, 213); 
                                    pintaCor = 1;
                                }
                                else
                                { 
                                    trvNota.Nodes[0].Nodes[idx].Nodes[0].Nodes[i].BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                                    pintaCor = 0; 
                                }
                            }
                        }

                        if (dados.Lanc != null)
                        {
                            if (dados.Lanc.Lanc.Count > 0)
                            {
                                // Entries are listed in ascending order of _IDLANCFIN, and the
                                // list in dados is reordered in place.
                                dados.Lanc.Lanc.Sort(delegate(clslancamento a, clslancamento b) { return a._IDLANCFIN.CompareTo(b._IDLANCFIN); });
                                trvNota.Nodes[0].Nodes[idx].Nodes.Add("Lançamentos: ");
                                trvNota.Nodes[0].Nodes[idx].Nodes[1].NodeFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);

                                for (int i = 0; i < dados.Lanc.Lanc.Count; i++)
                                {
                                    string temp = Draberix.Class.ConvertValue.ToString("ID lançamento: " + dados.Lanc.Lanc[i]._IDLANCFIN.ToString() + "     Nr título:  " + dados.Lanc.Lanc[i]._NRTITULO + "     Valor :  " + dados.Lanc.Lanc[i]._VLRTITULO.ToString("R$ ##0.00"), 85, ' ');

                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes.Add(temp);
                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].BackColor = System.Drawing.Color.LightSteelBlue;
                                    
                                    // Cheques and apportionments belong to this entry when their
                                    // IDXCHQ or IDXRAT equals the entry's _IDX_RAT_CHQ; either
                                    // list may be empty.
                                    List<clsLANC_CHEQUES> cheq = dados.Lanc.Cheques.FindAll(delegate(clsLANC_CHEQUES l) { return (l.IDXCHQ == dados.Lanc.Lanc[i]._IDX_RAT_CHQ); });
                                    List<clsLANC_FIN_RATEIOS> ratProd = dados.Lanc.Rateios.FindAll(delegate(clsLANC_FIN_RATEIOS r) { return (r.IDXRAT == dados.Lanc.Lanc[i]._IDX_RAT_CHQ); });

                                    // When present, "Rateios" is added first, so it becomes child
                                    // 0 of the entry node and "Cheques" becomes child 1.
                                    if (ratProd.Count > 0)
                                    {
                                        int pintaCor = 0;
                                        trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes.Add("Rateios: ");
                                        trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].NodeFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);

                                        for (int cRat = 0; cRat < ratProd.Count; cRat++)
                                        {
                                            trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes.Add("Plano: " + ratProd[cRat].DESCRPLANO.ToString() + "    Centro: " + ratProd[cRat].DESCRCENTRO + "    Valor: " + ratProd[cRat].VLRRATEIO.ToString("R$ ##0.00"));

                                            if (pintaCor == 0)
                                            {
                                                trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes[cRat].BackColor = System.Drawing.Color.FromArgb(190, 205, 213);
                                                pintaCor = 1;
                                            }
                                            else
                                            {
                                                trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes[cRat].BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                                                pintaCor = 0;
                                            }
                                        }
                                    }

                                    if (cheq.Count > 0)
                                    {
                                        int pintaCor = 0;
                                        trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes.Add("Cheques: ");

                                        for (int c = 0; c < cheq.Count; c++)
                                        {
                                            // The entry node has more than one child only when
                                            // "Rateios" was added before "Cheques", so cheques go
                                            // under child 1; otherwise "Cheques" is the only child
                                            // and sits at index 0.
                                            if (trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes.Count > 1)
                                            {
                                                trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[1].NodeFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                                                trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[1].Nodes.Add("Nr Cheque: " + cheq[c].NRCHEQUE + "   Banco: " + cheq[c].CODBANCO + "   Agência: " + cheq[c].AGENCIA + "   Conta: " + cheq[c].CTACORRENTE);
                                                if (pintaCor == 0)
                                                { 
                                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[1].Nodes[c].BackColor = System.Drawing.Color.FromArgb(190, 205, 213);
                                                    pintaCor = 1;
                                                }
                                                else
                                                {
                                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[1].Nodes[c].BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                                                    pintaCor = 0;
                                                }
                                            }
                                            else
                                            {
                                                trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].NodeFont = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
                                                trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes.Add("Nr Cheque: " + cheq[c].NRCHEQUE + "   Banco: " + cheq[c].CODBANCO + "   Agência: " + cheq[c].AGENCIA + "   Conta: " + cheq[c].CTACORRENTE);
                                                if (pintaCor == 0)
                                                {
                                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes[c].BackColor = System.Drawing.Color.FromArgb(190, 205, 213);
                                                    pintaCor = 1;
                                                }
                                                else
                                                {
                                                    trvNota.Nodes[0].Nodes[idx].Nodes[1].Nodes[i].Nodes[0].Nodes[c].BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
                                                    pintaCor = 0;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            trvNota.EndUpdate();
        }

        /// <summary>
        /// Reads the import defaults from the purchase parameters and then updates the import
        /// button; any exception leaves the fields at their previous values and the button
        /// unchanged.
        /// </summary>
        void encontraPlanoCentro()
        {
            try
            {
                Parametros param = new Parametros(Global.db);
                param.Compras.Open();
                CodCentroCusto = param.Compras.CentroCustoImportacao;
                CodPlanoContas = param.Compras.PlanoContasImportacao;
                bloqueiaBotaoImportar();
            }
            catch
            { }
        }

        void bloqueiaBotaoImportar()
        {
            try
            {
                // The button is disabled only when both defaults are missing; for example, a
                // center of 0 with a plan code set still enables it.
                if (CodCentroCusto == 0 && CodPlanoContas == "")
                {
                    Draberix.Dialog.Msg.Information("É necessário configurar o centro de custo e plano de contas padrão para importações!");
                    btnImportarNota.Enabled = false;
                }
                else
                { btnImportarNota.Enabled = true; }
            }
            catch
            { }
        }

        /// <summary>
        /// Replaces the cost center and account plan of every apportionment of the currently loaded
        /// nota with the configured defaults, so both the tree and the saved data use them instead
        /// of the values read from the file.
        /// </summary>
        void implantaCentroPlano()
        {
            try
            {
                if (dados.Lanc != null && dados.Lanc.Rateios != null && dados.Lanc.Rateios.Count > 0)
                {
                    string nomeCentro = "";
                    string nomePlano = "";
                    // Single quotes are doubled for the SQL literal, so a code like O'1 is sent as
                    // O''1.
                    string codPlanoSql = CodPlanoContas.Replace("'", "''");
                    // Descriptions are looked up once per call and copied onto each apportionment
                    // so the tree can display them.
                    nomeCentro = Global.db.SQL("SELECT DESCRICAO FROM CDCENTROCUSTO WHERE IDCENTROCUSTO = " + CodCentroCusto.ToString()).ToString();
                    nomePlano = Global.db.SQL("SELECT DESCRICAO FROM PLANO_CONTAS WHERE CODPLANOCONTAS = '" + codPlanoSql + "'").ToString();
                    
                    for (int i = 0; i < dados.Lanc.Rateios.Count; i++)
                    {
                        dados.Lanc.Rateios[i].IDCUSTO = CodCentroCusto;
                        dados.Lanc.Rateios[i].IDPLANOCONTAS = Global.db.SQL("SELECT IDPLANOCONTAS FROM PLANO_CONTAS WHERE CODPLANOCONTAS = '" + codPlanoSql + "'").ToInt();
                        dados.Lanc.Rateios[i].DESCRCENTRO = nomeCentro;
                        dados.Lanc.Rateios[i].DESCRPLANO = nomePlano;
                    }
                }
            }
            catch 
            {
            }
        }

        #endregion

        public override void ToConfirm()
        {
            // The item count and CODNOTA checked here come from the last file loaded, because
            // dados holds only that one.
            if (filenames != null && filenames.Length > 0 && dados.Nf.NfItens.Count > 0 && dados.Nf.CODNOTA != 0)
            {
                for (int i = 0; i < filenames.Length; i++)
                {
                    // dados holds only the most recently imported invoice, so each selected file
                    // is read again, with the defaults applied, before it is saved.
                    dados.ImportarNota(filenames[i]);
                    implantaCentroPlano();
                    dados.GravaNota();

                    try
                    {
                        FileInfo fileNota = new FileInfo(filenames[i]);
                        string dir = fileNota.DirectoryName;
                        // Keeps the text before the first dot, so "nf.2.xml" becomes
                        // "nf_IMPORTADO.xml" in the same folder; a failed rename is ignored and
                        // the nota stays saved.
                        string nome = fileNota.Name.Split('.')[0];
                        fileNota.MoveTo(dir + "\\" + nome + "_IMPORTADO.xml");
                    }
                    catch { }
                }
                if (filenames.Length == 1)
                { Draberix.Dialog.Msg.Information("A nota foi importada com sucesso!"); }
                else
                { Draberix.Dialog.Msg.Information("As notas foram importadas com sucesso!"); }
                // The base confirmation runs only after all files were processed, and never when
                // the validity check fails.
                base.ToConfirm();
            }
            else
            { Draberix.Dialog.Msg.Information("Nota inválida!"); }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "Escolha um arquivo para importar!";
            dlg.Filter = "Importação(*.xml)|*.xml";
            dlg.Multiselect = true;

            // Cancelling the dialog leaves the tree and filenames as they were.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The root "Notas" must be Nodes[0], because montaTrvNotas adds every nota branch
                // beneath it.
                trvNota.Nodes.Clear();
                trvNota.Nodes.Add("Notas");

                if (dlg.FileNames.Length > 0)
                {
                    // Stored so that ToConfirm can reload and save the same files later.
                    filenames = dlg.FileNames;
                    for (int i = 0; i < dlg.FileNames.Length; i++)
                    {
                        dados.ImportarNota(dlg.FileNames[i]);
                        implantaCentroPlano();
                        // Passing i makes the i-th file's branch the i-th child of the root, and
                        // montaTrvNotas addresses it by that index.
                        montaTrvNotas(i);
                    }
                }
            }
        }
        
        private void frmVisualizaNota_Load(object sender, EventArgs e)
        {
            // Loading the defaults on open sets the import button state before the user can pick
            // files.
            encontraPlanoCentro();
        }

        private void trvNota_Click(object sender, EventArgs e)
        {
        }

        private void trvNota_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        private void alterarRateioParaEsteLançamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void btnConfigurar_Click(object sender, EventArgs e)
        {
            // Rereads the defaults so a configuration changed elsewhere is picked up, then updates
            // the button state.
            encontraPlanoCentro();
            bloqueiaBotaoImportar();
        }
    }
}
