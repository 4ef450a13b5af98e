/*
 * Builds and prints product price labels from a WinForms screen with two sources: Lote, which
 * loads products whose stored QTDEETIQ count is nonzero, and Pesquisa, which finds products by
 * barcode or description, either by prefix or by a range. btnPesquisar_Click fills the lstLote
 * grid from the dataset it keeps in dsLote, and lstLote_KeyDown lets the user set a label count
 * per row. Those counts are kept in ListaLote and, in Pesquisa mode, shown again in lstPesq at the
 * same index. ToConfirm checks the printer settings, queues one CfgEtiqueta per entry (or one per
 * family) into the shared CfgEtiq.Etiq queue and then prints the queue.
 */
using static ETIQ.ETIQ_MOD;
using Draberix.Class;
using Draberix.Database;
using Draberix.Dialog;
using Draberix.Functions;
using Draberix.Solus;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ELVABEX.Etiquetas
{
    public partial class frmEtiquetas : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// The printer configuration object is created after InitializeComponent and is handed to
        /// every frmConfigEtiquetas this form opens.
        /// </summary>
        public frmEtiquetas()
        {
            InitializeComponent();
            ConfigEtiquetas = new CfgEtiq();
        }

        /// <summary>
        /// Shared label configuration; each settings dialog, the per-unit price calculation and the
        /// per-product field filling go through this single instance.
        /// </summary>
        private CfgEtiq ConfigEtiquetas { get; set; }

        /// <summary>
        /// Running total of labels shown in lblNumTotalEtiq. It is summed across searches and
        /// changed by key edits.
        /// </summary>
        private int total = 0;
        /// <summary>
        /// Result of the last search. Each grid row's Tag is a row index into this dataset, so it
        /// must stay the dataset behind the rows now shown.
        /// </summary>
        private DataSet dsLote = new DataSet();
        /// <summary>
        /// Entries to print. In Pesquisa mode, entry i matches line i of lstPesq, which is how
        /// removal finds both.
        /// </summary>
        private List<_LoteEtiq> ListaLote = new List<_LoteEtiq>();
        /// <summary>
        /// Distinct family descriptions gathered in ToConfirm when family labels are requested.
        /// </summary>
        private List<_Familia> ListaFamilia = new List<_Familia>();

        /// <summary>
        /// F7 runs the search in either mode. F10 and F11 (remove item and clear list) act only in
        /// Pesquisa mode. The key code is read from msg.WParam.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.WParam.ToInt32() == (int)Keys.F7)
            {
                btnPesquisar_Click(this, EventArgs.Empty);
            }
            if (rdPesquisa.Checked)
            {
                if (msg.WParam.ToInt32() == (int)Keys.F10)
                {
                    btnRemoveItem_Click(this, EventArgs.Empty);
                }
                if (msg.WParam.ToInt32() == (int)Keys.F11)
                {
                    btnLimpar_Click(this, EventArgs.Empty);
                }
            }
            // Returns whatever the base form returns, so the base class still handles keys such as
            // F3 after the calls above.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Prints the collected labels. It runs only when the printer type, port and temperature
        /// are set. It first empties the shared label queue, then adds product labels, then family
        /// labels, and prints the queue once at the end.
        /// </summary>
        public override void ToConfirm()
        {
            if (!FaltaPreencher())
            {
                // Clearing first means labels queued by an earlier confirm are not printed a
                // second time.
                CfgEtiq.Etiq.Limpar();
                // Builds one family entry per distinct, non-empty family name. Price and unit data
                // come from the first ListaLote entry found for that family. For example, entries
                // A(family X, 2.50) and B(family X, 3.00) give one X entry priced 2.50.
                if (chkFamilia.Checked)
                {
                    ListaFamilia.Clear();
                    for (int i = 0; i < ListaLote.Count; i++)
                    {
                        if (!FamiliaExiste(ListaLote[i].Familia))
                        {
                            if (!string.IsNullOrEmpty(ListaLote[i].Familia))
                            {
                                ListaFamilia.Add(
                                    new _Familia(
                                        ListaLote[i].Familia,
                                        ListaLote[i].Preco,
                                        ListaLote[i].QtdPorUnidadeMedida,
                                        ListaLote[i].PrecoPorUnidadeMedida,
                                        ListaLote[i].Unidade
                                    )
                                );
                            }
                        }
                    }
                }

                // Product label pass, one CfgEtiqueta per entry, queued Qtde times.
                for (int i = 0; i < ListaLote.Count; i++)
                {
                    // When family labels are on, products that belong to a family get no label of
                    // their own. Only their family label is printed.
                    if (!string.IsNullOrEmpty(ListaLote[i].Familia) && chkFamilia.Checked)
                    {
                        continue;
                    }
                    else
                    {
                        int QtdEtiq = ListaLote[i].Qtde;

                        // Entries set to zero by clear or remove stay in the list but produce no
                        // label.
                        if (QtdEtiq == 0)
                            continue;

                        CfgEtiqueta CtxC = new CfgEtiqueta();

                        DataSet ds = new DataSet();
                        // Loads the product's descriptive fields by barcode so the label text
                        // comes from the database and not from the grid.
                        ds = Global.db.AsDataset(
                            $@" 
                                SELECT 
                                    CODBARRA, 
                                    CODFABRIC, 
                                    DESCRICAO, 
                                    REFERENCIA, 
                                    QTD_POR_UNIDADE_MEDIDA, 
                                    UNIDADE 
                                FROM CDPRODUTOS 
                                WHERE CODBARRA = {Global.dbu.QuotedStr(ListaLote[i].CodBarra)}
                            "
                        );

                        // Description, reference and the per-unit price message are set only when
                        // the product row exists. Barcode, price and store name are set in every
                        // case.
                        if
                        (
                            ds.Tables.Count > 0 &&
                            ds.Tables[0].Rows.Count > 0
                        )
                        {
                            // The message is built from the unit and the per-unit price worked out
                            // at search time and kept in the entry.
                            string mensagemPrecoPorUnidadeMedida = ConfigEtiquetas.GetMensagemPrecoPorUnidadeMedida(ListaLote[i].Unidade, ListaLote[i].PrecoPorUnidadeMedida);

                            CtxC.SetValor(CfgEtiq.Fld.MSG6.ToString(), mensagemPrecoPorUnidadeMedida);
                            CtxC.SetValor(CfgEtiq.Fld.Desc.ToString(), ConvertValue.ToString("DESCRICAO", ds));
                            CtxC.SetValor(CfgEtiq.Fld.Referencia.ToString(), ConvertValue.ToString("REFERENCIA", ds));
                        }

                        CtxC.SetValor(CfgEtiq.Fld.Barra.ToString(), ListaLote[i].CodBarra);
                        CtxC.SetValor(CfgEtiq.Fld.MSG2.ToString(), ConvertValue.ToString("CODFABRIC", ds));
                        CtxC.SetValor(CfgEtiq.Fld.Preco.ToString(), ListaLote[i].Preco);
                        CtxC.SetValor(CfgEtiq.Fld.MSG1.ToString(), Usr.Loja.Descricao);

                        // Lets the configuration add further product fields by barcode after the
                        // fields set above.
                        ConfigEtiquetas.PreencheInfoProd(CtxC, ListaLote[i].CodBarra);

                        // Queues QtdEtiq copies. For example, Qtde 3 adds this context to the
                        // queue with a count of 3.
                        EnviaImpressora(QtdEtiq, CtxC);
                    }
                }

                // Family labels carry only description, price, store name and per-unit message,
                // and one copy is queued per family.
                if (chkFamilia.Checked)
                {
                    for (int i = 0; i < ListaFamilia.Count; i++)
                    {
                        string mensagemPrecoPorUnidadeMedida = ConfigEtiquetas.GetMensagemPrecoPorUnidadeMedida(ListaFamilia[i].Unidade, ListaFamilia[i].PrecoPorUnidadeMedida);
                        
                        CfgEtiqueta CtxC = new CfgEtiqueta();

                        CtxC.SetValor(CfgEtiq.Fld.Desc.ToString(), ListaFamilia[i].Descricao);
                        CtxC.SetValor(CfgEtiq.Fld.Preco.ToString(), ListaFamilia[i].Preco);
                        CtxC.SetValor(CfgEtiq.Fld.MSG1.ToString(), Usr.Loja.Descricao);
                        CtxC.SetValor(CfgEtiq.Fld.MSG6.ToString(), mensagemPrecoPorUnidadeMedida);

                        EnviaImpressora(1, CtxC);
                    }
                }

                // The success message appears only when Imprime returns true.
                if (CfgEtiq.Etiq.Imprime())
                {
                    Msg.Information("Operação realizada com sucesso!");
                }
            }
        }

        /// <summary>
        /// A product counts as on promotion when the CODPROMO of that dataset row converts to a
        /// nonzero integer. When the promotion join finds no match, CODPROMO comes back NULL.
        /// </summary>
        private bool EmPromocao(DataSet ds, int idx)
        {
            return (ConvertValue.ToInt("CODPROMO", idx, ds) != 0);
        }

        /// <summary>
        /// Linear search of ListaLote by exact barcode, used so that each barcode has at most one
        /// entry.
        /// </summary>
        private bool ExisteNaLista(string CodBarra)
        {
            for (int i = 0; i < ListaLote.Count; i++)
            {
                if (ListaLote[i].CodBarra == CodBarra)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sets Qtde on the first entry with this barcode and returns its index through Item. If
        /// nothing matches, Item keeps the value the caller passed in.
        /// </summary>
        private void MudaQtde(string CodBarra, int Qtde, ref int Item)
        {
            for (int i = 0; i < ListaLote.Count; i++)
            {
                if (ListaLote[i].CodBarra == CodBarra)
                {
                    Item = i;
                    ListaLote[i].Qtde = Qtde;
                    return;
                }
            }
        }

        /// <summary>
        /// Sets the Qtde column (sub-item 3) of the first grid row with this barcode to "0", so the
        /// grid agrees with an entry that has been removed.
        /// </summary>
        private void ZeraNoListView(string CodBarra)
        {
            for (int i = 0; i < lstLote.Items.Count; i++)
            {
                if (lstLote.Items[i].Text == CodBarra)
                {
                    lstLote.Items[i].SubItems[3].Text = "0";
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true, after warning the user and opening the settings dialog, when printer type,
        /// port or temperature is missing. A temperature counts as missing when it converts to 0.
        /// Returns false when all three are set.
        /// </summary>
        private bool FaltaPreencher()
        {
            // The dialog is built from ConfigEtiquetas only to read its combo boxes. It is shown
            // only when something is missing.
            frmConfigEtiquetas frmConfig = new frmConfigEtiquetas(ConfigEtiquetas);
            string _inf = "";

            if (frmConfig.cmbPrint.Text == "")
            {
                _inf = " - O tipo da impressora";
            }

            if (frmConfig.cmbPort.Text == "")
            {
                _inf = " - A porta";
            }

            if (ConvertValue.ToInt(frmConfig.cmbTemp.Text) == 0)
            {
                _inf = " - A temperatura";
            }

            // The dialog opened focuses the first missing field, checked in the order printer,
            // port, temperature.
            if (_inf != "")
            {
                Msg.Warning("Falta preencher : \n" + _inf);

                if (frmConfig.cmbPrint.Text == "")
                {
                    frmConfig.cmbPrint.Select();
                    frmConfig.ShowDialog();
                }
                else if (frmConfig.cmbPort.Text == "")
                {
                    frmConfig.cmbPort.Select();
                    frmConfig.ShowDialog();
                }
                else if (ConvertValue.ToInt(frmConfig.cmbTemp.Text) == 0)
                {
                    frmConfig.ShowDialog();
                    frmConfig.cmbTemp.Select();
                }

                // Returns true even after the dialog closes, so ToConfirm prints nothing and the
                // user must confirm again.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Adds one context to the shared queue. A failure is logged and the rest of the batch
        /// carries on.
        /// </summary>
        private void EnviaImpressora(int Qtde, CfgEtiqueta C)
        {
            try
            {
                CfgEtiq.Etiq.Adicionar(Qtde, C);
            }
            catch (Exception ex)
            {
                Global.le.Save(ex);
            }
        }

        /// <summary>
        /// Compares by exact description. The catch makes any failure during the scan count as "not
        /// found".
        /// </summary>
        private bool FamiliaExiste(string xFamilia)
        {
            try
            {
                for (int i = 0; i < ListaFamilia.Count; i++)
                {
                    if (ListaFamilia[i].Descricao == xFamilia)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Copies printer, port, script, temperature and speed from a new frmConfigEtiquetas into
        /// the read-only labels in the settings group box.
        /// </summary>
        private void CarregandoXml()
        {
            frmConfigEtiquetas frmConfig = new frmConfigEtiquetas(ConfigEtiquetas);

            lblPrintView.Text = frmConfig.imp;
            lblportView.Text = frmConfig.port;
            lblScriptView.Text = frmConfig.script;
            lblTempView.Text = frmConfig.temp.ToString();
            lblVelocidade.Text = frmConfig.vel.ToString();
        }

        /// <summary>
        /// Opens the settings dialog, and the on-screen summary is refreshed only when the user
        /// confirms it.
        /// </summary>
        private void ConfigXml()
        {
            frmConfigEtiquetas frmConfig = new frmConfigEtiquetas(ConfigEtiquetas);

            if(frmConfig.Confirmed())
            {
                CarregandoXml();
            }            
        }

        /// <summary>
        /// Sets up the Lote layout. The grid starts tall because Lote is the default source, and
        /// the settings summary is filled in here.
        /// </summary>
        private void frmEtiquetas_Load(object sender, EventArgs e)
        {
            lstLote.Height = 293;

            btnConfirmar.Text = "Imprimir  F3";
            CarregandoXml();
        }

        /// <summary>
        /// On close, the user may reset the stored label counts for every product. This clears the
        /// data that Lote mode uses to load products next time.
        /// </summary>
        private void frmEtiquetas_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (Msg.Question("Deseja zerar as etiquetas?"))
                {
                    Global.db.ToModify("UPDATE CDPRODUTOS SET QTDEETIQ = 0 WHERE QTDEETIQ <> 0;");
                }
            }
            catch (Exception ex)
            {
                Msg.Error("Ocorreu um falha ao encerrar o formulário de etiquetas! Um log de erro será gerado!");
                Global.le.Save("Ocorreu uma exceção ao encerrar o formulário de etiquetas!", ex);
            }
        }

        /// <summary>
        /// Both radio buttons call this handler. Every switch of source empties the grid, lstPesq
        /// and ListaLote, so counts from the old mode are lost.
        /// </summary>
        private void radio_CheckedChanged(object sender, EventArgs e)
        {
            lstLote.Items.Clear();
            lstPesq.Items.Clear();
            ListaLote.Clear();
            // The search-type and range controls are enabled only in Pesquisa mode.
            grpPesquisar.Enabled = !rdLote.Checked;
            grpCriterio.Enabled = !rdLote.Checked;
            txtInicial.Enabled = grpCriterio.Enabled;
            txtFinal.Enabled = grpCriterio.Enabled;

            // In Lote mode the grid grows to 293 to cover the area of lstPesq. In Pesquisa mode it
            // shrinks to 107 so lstPesq shows below it.
            if (rdLote.Checked)
            {
                lstLote.Height = 293;                
            }
            else
            {
                lstLote.Height = 107;
            }
        }

        /// <summary>
        /// Runs the query for the current mode and rebuilds the grid. In Lote mode it also adds
        /// every row with a nonzero QTDEETIQ to ListaLote.
        /// </summary>
        private void btnPesquisar_Click(object sender, EventArgs e)
        {

            // The total starts again only while lstPesq is empty. Otherwise new counts are added
            // to the old total, e.g. 5 already counted plus a search adding 3 gives 8.
            if (lstPesq.Items.Count < 1)
            {
                total = 0;              
            }

            DateTime _DataHoraServer = Global.db.DateTimeServer();

            string _pDataMenorIgual =
                Global.dbu.QuotedStr(
                            Global.db.getDbDateValue(
                                Draberix.Database.enmTypeDateField.Date,
                                _DataHoraServer));

            string _pDataMaiorIgual =
                Global.dbu.QuotedStr(
                            Global.db.getDbDateValue(
                                Draberix.Database.enmTypeDateField.Date,
                                _DataHoraServer));

            // Left joins keep products with no family or no promotion. A promotion row matches
            // only when it has started by the server date, is open or has no status, and has not
            // ended or has no end date with PROMO_SEM_VENC 'S'.
            string _Sql =
                " SELECT " +
                "    P.CODBARRA, " +
                "    P.DESCRICAO, " +
                "    F.DESCRICAO FAMILIA, " +
                "    P.PRECOVEND, " +
                "    R.PRECOPROMO, " +
                "    P.QTDEETIQ, " +
                "    R.CODPROMO, " +
                "    P.QTD_POR_UNIDADE_MEDIDA, " +
                "    P.UNIDADE" +
                " FROM CDPRODUTOS P " +
                " LEFT OUTER JOIN CDFAMILIAS F ON F.CODFAMILIA = P.CODFAMILIA " +
                " LEFT OUTER JOIN CDPROMOCAOITEM R " +
                " ON R.CODBARRA = P.CODBARRA " +
                "    AND R.DATADE <= " + _pDataMenorIgual +
                "    AND (R.STATUS = 'AB' OR R.STATUS IS NULL) " +
                " AND (R.DATAATE >= " + _pDataMenorIgual + " OR ((R.PROMO_SEM_VENC = 'S' AND R.DATAATE IS NULL)))";

            // Lote picks products with pending label counts. Pesquisa filters by barcode or
            // description and leaves out inactive products.
            if (rdLote.Checked)
            {
                _Sql += " WHERE P.QTDEETIQ <> 0";
            }
            else if (rdPesquisa.Checked)
            {
                if (rdBarra.Checked)
                {
                    // When the initial and final values are equal after trimming, a prefix match
                    // is used, e.g. "789" finds every barcode that starts with 789. When they
                    // differ, an inclusive range between the two strings is used.
                    if (txtInicial.Text.Trim() == txtFinal.Text.Trim())
                    {
                        _Sql += " WHERE P.CODBARRA LIKE " + Global.dbu.QuotedStr(txtInicial.Text + "%");
                    }
                    else
                    {
                        _Sql += " WHERE P.CODBARRA >= " + Global.dbu.QuotedStr(txtInicial.Text) + " AND P.CODBARRA <= " + Global.dbu.QuotedStr(txtFinal.Text);
                    }
                }

                if (rdDescricao.Checked)
                {
                    if (txtInicial.Text.Trim() == txtFinal.Text.Trim())
                    {
                        _Sql += " WHERE P.DESCRICAO LIKE " + Global.dbu.QuotedStr(txtInicial.Text + "%");
                    }
                    else
                    {
                        _Sql += " WHERE P.DESCRICAO >= " + Global.dbu.QuotedStr(txtInicial.Text) + " AND P.DESCRICAO <= " + Global.dbu.QuotedStr(txtFinal.Text);
                    }
                }

                // This is joined with AND onto the WHERE added just above, because one of the two
                // search radio buttons is always checked.
                _Sql += " AND ISNULL(P.INATIVO,'N') = 'N'";
            }


            this.dsLote = new DataSet();
            this.dsLote = Global.db.AsDataset(_Sql);

            lstLote.Items.Clear();

            // The warning does not stop the method. The loop below simply adds no rows and the
            // total label is still updated.
            if (this.dsLote.Tables[0].Rows.Count == 0)
            {
                Draberix.Dialog.Msg.Warning("A pesquisa não retornou nenhum produto.");
            }

            for (int i = 0; i < this.dsLote.Tables[0].Rows.Count; i++)
            {
                // Rows with a promotional price but a CODPROMO of zero are left out of the grid.
                if (ConvertValue.ToDecimal("PRECOPROMO", i, this.dsLote) != 0 && ConvertValue.ToDecimal("CODPROMO", i, this.dsLote) == 0)
                {
                    continue;
                }

                decimal decPrecoExibicao = 0;

                // The promotional price is used only when the promo checkbox is on, the row is on
                // promotion and PRECOPROMO is nonzero. In every other case the normal sale price
                // is used.
                if (chkPromo.Checked && EmPromocao(dsLote, i))
                {
                    decPrecoExibicao = ConvertValue.ToDecimal("PRECOPROMO", i, this.dsLote) != 0 ? ConvertValue.ToDecimal("PRECOPROMO", i, this.dsLote) : ConvertValue.ToDecimal("PRECOVEND", i, this.dsLote);
                }
                else
                {
                    decPrecoExibicao = ConvertValue.ToDecimal("PRECOVEND", i, this.dsLote);
                }

                // The stored count is added to the total in both modes, even though Pesquisa rows
                // show 0 in the grid.
                int intEtiq = ConvertValue.ToInt("QTDEETIQ", i, this.dsLote);
                this.total += intEtiq;

                string strUnidade = ConvertValue.ToString("UNIDADE", i, dsLote);
                int intQtdPorUnidadeMedida = ConvertValue.ToInt("QTD_POR_UNIDADE_MEDIDA", i, dsLote);
                // The per-unit price comes from the displayed price, so it follows the promotion
                // choice made above.
                decimal decPrecoPorUnidadeMedida = ConfigEtiquetas.CalculaPrecoPorUnidadeMedida(intQtdPorUnidadeMedida, decPrecoExibicao);

                // Only Lote mode loads the stored count into ListaLote. Pesquisa rows start at 0
                // and are added only when the user sets a count.
                if (this.rdLote.Checked && intEtiq != 0)
                {
                    if (!ExisteNaLista(ConvertValue.ToString("CODBARRA", i, this.dsLote)))
                    {
                        ListaLote.Add(new _LoteEtiq());
                        ListaLote[ListaLote.Count - 1].CodBarra = ConvertValue.ToString("CODBARRA", i, this.dsLote);
                        ListaLote[ListaLote.Count - 1].Familia = ConvertValue.ToString("FAMILIA", i, this.dsLote);
                        ListaLote[ListaLote.Count - 1].Qtde = ConvertValue.ToInt("QTDEETIQ", i, this.dsLote);
                        ListaLote[ListaLote.Count - 1].Preco = decPrecoExibicao;
                        ListaLote[ListaLote.Count - 1].QtdPorUnidadeMedida = intQtdPorUnidadeMedida;
                        ListaLote[ListaLote.Count - 1].PrecoPorUnidadeMedida = decPrecoPorUnidadeMedida;
                        ListaLote[ListaLote.Count - 1].Unidade = strUnidade;
                    }
                }
                else
                {
                    // Makes the grid show 0 for rows not taken into ListaLote.
                    intEtiq = 0;
                }

                var item = new ListViewItem(new string[] {
                    ConvertValue.ToString("CODBARRA", i, this.dsLote),
                    ConvertValue.ToString("DESCRICAO", i, this.dsLote),
                    decPrecoExibicao.ToString("N2"),
                    intEtiq.ToString(),
                    decPrecoPorUnidadeMedida.ToString("N2"),
                    intQtdPorUnidadeMedida.ToString(),
                    strUnidade
                });

                // Rows alternate colours by their position in the grid, so the first row added is
                // light gray and the second blue-gray.
                if (lstLote.Items.Count % 2 == 0)
                {
                    item.BackColor = Color.FromArgb(232, 232, 232);
                }
                else
                {
                    item.BackColor = Color.FromArgb(190, 205, 213);
                }

                if (EmPromocao(this.dsLote, i) && this.chkPromo.Checked)
                {
                    item.ForeColor = Color.Blue;
                }

                // Keeps the dataset row index so a later key edit can read FAMILIA, which is not
                // shown as a column.
                item.Tag = i;
                lstLote.Items.Add(item);
            }

            // Shows the running total after the grid is rebuilt.
            lblNumTotalEtiq.Text = this.total.ToString();
        }

        /// <summary>
        /// A digit key or Enter on a selected grid row opens the quantity dialog for that row,
        /// using the digit pressed as a starting value. The new count is then written to the grid,
        /// ListaLote and, in Pesquisa mode, lstPesq.
        /// </summary>
        private void lstLote_KeyDown(object sender, KeyEventArgs e)
        {
            int btnApertado = 0;
            bool alerta = false;

            // Number pad keys have codes 96 to 105 and top-row digits 48 to 57, so NumPad5 (101)
            // and D5 (53) both give 5.
            if (e.KeyValue >= 96 && e.KeyValue <= 96 + 9)
            {
                btnApertado = e.KeyValue - 96;
                alerta = true;
            }

            if (e.KeyValue >= 48 && e.KeyValue <= 48 + 9)
            {
                btnApertado = e.KeyValue - 48;
                alerta = true;
            }

            if (e.KeyData == Keys.Return)
            {
                alerta = true;
            }

            // Enter passes 0 as the digit. Keys pressed with no row selected are ignored.
            if (alerta == true && lstLote.SelectedItems.Count > 0)
            {
                int Quantidade = frmQtdeEtiq.MudaQtde(
                    lstLote.SelectedItems[0].SubItems[0].Text,
                    lstLote.SelectedItems[0].SubItems[1].Text,
                    ConvertValue.ToInt(lstLote.SelectedItems[0].SubItems[3].Text),
                    btnApertado
                );

                // Adds only the change from the old grid count. For example, an old count of 2 set
                // to 5 adds 3 to the total, and set to 0 takes 2 away.
                total += Quantidade - Convert.ToInt32(lstLote.SelectedItems[0].SubItems[3].Text);

                lstLote.SelectedItems[0].SubItems[3].Text = Quantidade.ToString();

                int Item = 0;

                // An entry is created the first time a barcode gets a count, with fields read back
                // from the grid columns. The new lstPesq placeholder sits at the same index as the
                // new entry and is replaced below.
                if (!ExisteNaLista(lstLote.SelectedItems[0].SubItems[0].Text))
                {
                    ListaLote.Add(new _LoteEtiq());
                    ListaLote[ListaLote.Count - 1].CodBarra = lstLote.SelectedItems[0].SubItems[0].Text;
                    ListaLote[ListaLote.Count - 1].Familia = ConvertValue.ToString("FAMILIA", (int)lstLote.SelectedItems[0].Tag, this.dsLote);
                    ListaLote[ListaLote.Count - 1].Qtde = ConvertValue.ToInt(lstLote.SelectedItems[0].SubItems[3].Text);
                    ListaLote[ListaLote.Count - 1].Preco = ConvertValue.ToDecimal(lstLote.SelectedItems[0].SubItems[2].Text);
                    ListaLote[ListaLote.Count - 1].PrecoPorUnidadeMedida = ConvertValue.ToDecimal(lstLote.SelectedItems[0].SubItems[4].Text);
                    ListaLote[ListaLote.Count - 1].QtdPorUnidadeMedida = ConvertValue.ToInt(lstLote.SelectedItems[0].SubItems[5].Text);
                    ListaLote[ListaLote.Count - 1].Unidade = ConvertValue.ToString(lstLote.SelectedItems[0].SubItems[6].Text);
                    lstPesq.Items.Add("<new>");
                    Item = ListaLote.Count - 1;
                }
                else
                {
                    // For a barcode already in the list, the entry's count is updated and Item
                    // receives its index.
                    MudaQtde(lstLote.SelectedItems[0].SubItems[0].Text, Quantidade, ref Item);

                }

                // lstPesq is rewritten only in Pesquisa mode, as "count - barcode description
                // price".
                if (rdPesquisa.Checked)
                {
                    lstPesq.Items[Item] = (ListaLote[Item].Qtde.ToString() + " - " +
                                       ListaLote[Item].CodBarra + " " +
                                       lstLote.SelectedItems[0].SubItems[1].Text + " " +
                                       ListaLote[Item].Preco.ToString("#,##0.00"));
                }

                lblNumTotalEtiq.Text = total.ToString();
            }

        }

        /// <summary>
        /// Clears the pending labels but keeps the search results. Every grid count is set to 0 so
        /// the grid agrees with the now empty list.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            try
            {
                ListaLote.Clear();
                lstPesq.Items.Clear();

                for (int i = 0; i < lstLote.Items.Count; i++)
                {
                    // The running total is not changed here.
                    lstLote.Items[i].SubItems[3].Text = "0";
                }
            }
            catch (Exception ex)
            {
                Msg.Error("Houve um erro ao limpar a lista e um log de erro será gerado!");
                Global.le.Save("Houve um erro ao limpar a lista de etiquetas em lote!", ex);
            }
        }

        /// <summary>
        /// Removes the entry selected in lstPesq. Because lstPesq and ListaLote share indices, the
        /// same index removes both, and the matching grid row is reset to 0.
        /// </summary>
        private void btnRemoveItem_Click(object sender, EventArgs e)
        {
            int SelIdx = lstPesq.SelectedIndex;

            if (SelIdx >= 0)
            {
                this.ZeraNoListView(this.ListaLote[SelIdx].CodBarra);
                this.ListaLote.RemoveAt(SelIdx);
                this.lstPesq.Items.RemoveAt(SelIdx);
            }
        }

        /// <summary>
        /// Copies the initial value into the final one, so leaving the field alone gives equal
        /// values and the search uses a prefix match.
        /// </summary>
        private void txtInicial_Leave(object sender, EventArgs e)
        {
            this.txtFinal.Text = this.txtInicial.Text;
        }

        /// <summary>
        /// Marks every key press in the grid as handled, so typed characters do not move the
        /// selection. Counts are entered through KeyDown instead.
        /// </summary>
        private void lstLote_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void btnConfigEtiq_Click(object sender, EventArgs e)
        {
            ConfigXml();
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One pending product label: the barcode, its family, the displayed price, the number of
        /// copies and the per-unit pricing data used for the label text.
        /// </summary>
        private class _LoteEtiq
        {
            public String CodBarra = "";
            public String Familia = "";
            public decimal Preco = 0;
            public int Qtde = 0;
            public int QtdPorUnidadeMedida = 0;
            public decimal PrecoPorUnidadeMedida = 0;
            public string Unidade = "";
        }

        /// <summary>
        /// One family label, using the price and unit data of the first product seen with that
        /// family name.
        /// </summary>
        private class _Familia
        {
            public String Descricao = "";
            public decimal Preco = 0;
            public int QtdPorUnidadeMedida = 0;
            public decimal PrecoPorUnidadeMedida = 0;
            public string Unidade = "";

            public _Familia(
                string aDescricao,
                decimal aPreco,
                int aQtdPorUnidadeMedida,
                decimal aPrecoPorUnidadeMedida,
                string aUnidade
            )
            {
                Descricao = aDescricao;
                Preco = aPreco;
                QtdPorUnidadeMedida = aQtdPorUnidadeMedida;
                PrecoPorUnidadeMedida = aPrecoPorUnidadeMedida;
                Unidade = aUnidade;
            }
        }
    }
}
