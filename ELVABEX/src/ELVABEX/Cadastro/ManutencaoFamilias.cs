/*
 * Lets the user pick a product family, see the products already linked to it, stage products to
 * add or detach, and write those changes to CDPRODUTOS in one confirm step. Each entry is an
 * InfoProdutos in arrProdutos with a status code: "AA" for rows loaded from the family, "NV" for
 * products added in this session and "AI" for loaded rows marked for removal. AtualizaListview
 * rebuilds the ListView from that list and shows only NV and AA entries. Resolving a family code
 * sets lblFamilia, whose TextChanged handler keeps only NV entries when the code differs from the
 * last one; the family's own products are appended after that. btnConfirmar_Click turns NV entries
 * into an UPDATE that sets CODFAMILIA and AI entries into one that sets it to NULL, then resets
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using Draberix.Params;

using Draberix.Dialog;
using Draberix.Solus;
using Draberix.Solus.Param;


namespace ELVABEX.Cadastro
{
    public class ManutencaoFamilias : Draberix.Models.mdlBaseEdit
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCriaFamilia;
        private System.Windows.Forms.Button btnPesqFamilia;
        private System.Windows.Forms.Label lblFamilia;
        private System.Windows.Forms.TextBox txtCodFamilia;
        private System.Windows.Forms.GroupBox gbProdutos;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnAdicionar;
        private Button btnRemover;
        private ListView lstProdutos;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        /// <summary>
        /// Working set of InfoProdutos entries. The ListView, the confirm-button rule and the SQL
        /// sent on confirm all come from it, so change it first and call AtualizaListview
        /// afterwards.
        /// </summary>
        private ArrayList arrProdutos = new ArrayList();
        private Label label2;
        /// <summary>
        /// Stock type passed in through the public constructor and forwarded to Consultar.Produto
        /// on F6 or Enter in the list.
        /// </summary>
        private int aTipoEstoque = 0;
        /// <summary>
        /// Armed by lblFamilia_TextChanged and cleared by MostrarMensagemFamilia as soon as it
        /// runs, so the filter and warning happen once per family change.
        /// </summary>
        private bool blnMostrarMensagem = true;
        /// <summary>
        /// Numeric code of the last family whose description was resolved. It starts at 0 and
        /// lblFamilia_TextChanged compares against it to detect a switch.
        /// </summary>
        private int CodFamiliaAnterior = 0;
        private System.ComponentModel.IContainer components = null;

        #region "Classes Internas"
        /// <summary>
        /// One row of the working set: a barcode, its description, and a two-letter status (AA, NV
        /// or AI). The status decides whether the row is shown and which UPDATE, if any, it
        /// produces on confirm.
        /// </summary>
        private class InfoProdutos
        {
            public string CodBarra = "";
            public string Descricao = "";
            public string Status = "";
        }
        #endregion

        private ManutencaoFamilias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the stock type after the designer setup; Run uses this overload.
        /// </summary>
        public ManutencaoFamilias(int aTipoEstoque)
        {
            InitializeComponent();
            this.aTipoEstoque = aTipoEstoque;
        }

        //***************************************************************************************
        void EnterGenerico(object sender, System.EventArgs e)
        {
            // Wired to txtCodFamilia.Enter, so entering the code box selects its text and typing
            // replaces the previous code.
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
        }
        //***************************************************************************************


        //***************************************************************************************
        void KeyDownGenerico(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.PageUp)
            {
                e.Handled = true;
                if ((tcEdit.SelectedIndex + 1) < tcEdit.TabCount)
                {
                    tcEdit.SelectedIndex = tcEdit.SelectedIndex + 1;
                    tcEdit.Select();
                }
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                e.Handled = true;
                if (tcEdit.SelectedIndex > 0)
                {
                    tcEdit.SelectedIndex = tcEdit.SelectedIndex - 1;
                    tcEdit.Select();
                }
            }
        }
        //***************************************************************************************

        private void txtCodFamilia_TextChanged(object sender, EventArgs e)
        {
            // Any edit invalidates the resolved description. Clearing the label here is what lets
            // PesquisaFamilia look the code up again, since it only runs while lblFamilia is
            // empty.
            lblFamilia.Text = "";
        }

        private void txtCodFamilia_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on an empty box opens the search dialog. With a code typed, it moves focus to
            // btnAdicionar, and the resulting Leave event resolves the code through
            // PesquisaFamilia.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (txtCodFamilia.Text == "")
                {
                    btnPesqFamilia_Click(sender, new EventArgs());
                }
                else
                {
                    btnAdicionar.Select();
                }
            }
        }

        private void MostrarMensagemFamilia()
        {
            if (blnMostrarMensagem)
            {
                // Cleared before anything else so a second call before the next family change does
                // nothing.
                blnMostrarMensagem = false;
                
                // Keeps only NV entries, dropping the old family's AA rows and AI marks. Example:
                // [A AA, B AI, C NV] becomes [C NV], and PesquisaProdutosFamilia then appends the
                // new family's rows.
                ArrayList arrNovo = new ArrayList();
                foreach (InfoProdutos info in arrProdutos)
                {
                    if (info.Status == "NV") 
                    {
                        arrNovo.Add(info);
                    }
                }
                arrProdutos = arrNovo;
                AtualizaListview();
                
                string Msg = "O sistema detectou uma alteração no código da Família. "+
                            "Todos os produtos que pertencem à família anteriormente selecionada, serão removidos da seleção, "+
                            "ficando selecionados apenas os produtos novos que foram adicionados agora.\n\n"+
                            "Quando você selecionar outra família, os itens que já fazem parte dela serão carregados e mostrados juntos aos que você já adicionou.";
                
                Draberix.Dialog.Msg.Warning(Msg);
            }
        }

        private void txtCodFamilia_Leave(object sender, EventArgs e)
        {
            // Skips the lookup on an empty box, so tabbing out without a code raises no warning.
            if (txtCodFamilia.Text != "")
            {
                PesquisaFamilia();
            }
        }

        private void PesquisaProdutosFamilia()
        {
            DataSet rs;
            // Appends every product whose CODFAMILIA equals the typed code as an AA entry. The
            // list is not cleared first, so NV entries kept by MostrarMensagemFamilia stay
            // alongside. The ListView is refreshed only when at least one row comes back.
            rs = Global.db.AsDataset("SELECT CODBARRA, DESCRICAO FROM CDPRODUTOS WHERE " +
                                        "CODFAMILIA = " + Global.dbu.QuotedStr(txtCodFamilia.Text));
            if (rs.Tables.Count > 0)
            {
                if (rs.Tables[0].Rows.Count > 0)
                {
                        for (int i = 0; i <= rs.Tables[0].Rows.Count - 1; i++)
                        {
                            InfoProdutos info = new InfoProdutos();
                            info.CodBarra = Draberix.Class.ConvertValue.ToString("CODBARRA", i, rs);
                            info.Descricao = Draberix.Class.ConvertValue.ToString("DESCRICAO", i, rs);
                            info.Status = "AA";
                            arrProdutos.Add(info);
                        }
                        AtualizaListview();
                }
            }
        }


        private void PesquisaFamilia()
        {
            PesquisaFamilia(true);
        }


        /// <summary>
        /// UsaFocus controls the focus moves and the warning for an unknown code; the only caller
        /// here passes true.
        /// </summary>
        private void PesquisaFamilia(bool UsaFocus)
        {
            // A non-empty label means this code was already resolved, so repeated Leave events
            // neither query again nor reload products.
            if ((this.txtCodFamilia.Text != "") && (this.lblFamilia.Text == ""))
            {
                string aDescricao = Global.db.SQL("SELECT DESCRICAO FROM CDFAMILIAS WHERE " +
                                         "CODFAMILIA = " + Global.dbu.QuotedStr(this.txtCodFamilia.Text)).ToString();
                // An empty description is treated as an unknown family, and both the box and the
                // label are cleared.
                if (aDescricao != "")
                {
                    // Order matters here. Setting the label fires lblFamilia_TextChanged, which
                    // filters the list down to NV entries when the family changed, and only then
                    // are the new family's AA rows appended. Swapping these two lines would let
                    // the filter discard the rows just loaded.
                    this.lblFamilia.Text = aDescricao;
                    PesquisaProdutosFamilia();
                    if (UsaFocus)
                        btnAdicionar.Select();
                }
                else
                {
                    this.lblFamilia.Text = "";
                    this.txtCodFamilia.Text = "";
                    if (UsaFocus)
                    {
                        Msg.Warning("Família inexistente!");
                        txtCodFamilia.Select();
                        txtCodFamilia.SelectAll();
                    }
                }
            }
        }


        private void btnPesqFamilia_Click(object sender, System.EventArgs e)
        {
            string aCodigo = "";
            
                // Opens the family query limited to INATIVO = 'N'. aCodigo stays empty when the
                // dialog is not confirmed, which leaves the form unchanged.
                Draberix.Forms.AdvancedQuery frmPesq = new Draberix.Forms.AdvancedQuery(Global.db, this.Name, "PesquisaFamilia");
                frmPesq.Table = "CDFAMILIAS";
                frmPesq.Sql = "SELECT CODFAMILIA, DESCRICAO FROM CDFAMILIAS";
                frmPesq.AditionalFilter = "INATIVO = 'N' ";
                frmPesq.AddColumn("Código", "CODFAMILIA", 60, HorizontalAlignment.Right);
                frmPesq.AddColumn("Descrição", "DESCRICAO", 443, HorizontalAlignment.Left);
                if (frmPesq.Confirmed())
                    aCodigo = frmPesq.ID.ToString();

            if (aCodigo != "")
            {
                // Assigning the text fires TextChanged, which clears lblFamilia so the following
                // PesquisaFamilia call does a fresh lookup.
                txtCodFamilia.Text = aCodigo;
                // When the call comes from txtCodFamilia_KeyDown, the lookup is left to the Leave
                // event raised as focus moves to btnAdicionar.
                if (sender != txtCodFamilia)  //Se veio do botão pesquisar, chamo rotina manualmente
                    PesquisaFamilia();
                btnAdicionar.Select();
            }
        }


        private void btnCriaFamilia_Click(object sender, System.EventArgs e)
        {
 
           int aCodigo = 0;
           // CadFamilia.Incluir reports the new family's code through the out parameter. A value
           // of 0 means nothing was created, and the box is left alone.
           Draberix.Solus.CadFamilia.Incluir(out aCodigo);
           if (aCodigo != 0)
           {
               txtCodFamilia.Text = Draberix.Class.ConvertValue.ToString(aCodigo);
               if (sender != txtCodFamilia)  //Se veio do botão criar, chamo rotina manualmente
                  PesquisaFamilia();
           }
        }


        private void ManutencaoFamilias_Load(object sender, System.EventArgs e)
        {
            // Tooltips go on the two image buttons beside the code box.
            base.Hints.SetToolTip(this.btnPesqFamilia, "Pesquisar Família");
            base.Hints.SetToolTip(this.btnCriaFamilia, "Criar uma Família");
            
            this.btnCancelar.Text = "Fechar Esc";
            // The base confirm button is relabelled as the link action and starts disabled until a
            // family and at least one product are present.
            this.btnConfirmar.Text = "Vincular F3";
            this.btnConfirmar.Enabled = false;
            txtCodFamilia.Select();
        }

        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // The product picker uses Global.par.Compras.IdCdTipoEstoque, not the stock type given
            // to this form. An empty string means nothing was chosen.
            string aCodBarra = frmAdvancedQueryProd.Run(Global.db, this.Name, Global.par.Compras.IdCdTipoEstoque);
            if (aCodBarra != "")
            {
                bool encontrou = false;
                // Scans the working set for the chosen barcode. An AI entry is set back to AA,
                // while an AA or NV entry means the product is already listed and triggers the
                // warning below.
                foreach (InfoProdutos info in arrProdutos)
                {
                    if (info.CodBarra == aCodBarra)
                    {
                        if (info.Status == "AI")
                        {
                            info.Status = "AA";
                        }
                        else if ((info.Status == "AA") || (info.Status == "NV"))
                        {
                            encontrou = true;
                        }
                        break;
                    }
                }

                if (!encontrou)
                {
                    // The description is read from CDPRODUTOS by barcode. The product's current
                    // family is not checked here, and the link is only written on confirm.
                    string aDescricao = Global.db.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE " +
                                                "CODBARRA = " + Global.dbu.QuotedStr(aCodBarra)).ToString();
                    
                    InfoProdutos info = new InfoProdutos();
                    info.CodBarra = aCodBarra;
                    info.Descricao = aDescricao;
                    info.Status = "NV"; //Novo
                    arrProdutos.Add(info);
                }
                else
                {
                    Msg.Warning("Produto já adicionado!");
                }
                AtualizaListview();
                // Same rule as in btnRemover_Click: a resolved family and a non-empty arrProdutos.
                // AI entries count, so a session with only removals can still be confirmed.
                btnConfirmar.Enabled = ((txtCodFamilia.Text != "") && (lblFamilia.Text != "") && (arrProdutos.Count > 0));
            }
        }

        private void AtualizaListview()
        {
            // Forces Details view so the two columns are visible.
            if (this.lstProdutos.View == View.LargeIcon)
            {
                this.lstProdutos.View = System.Windows.Forms.View.Details;
            }

            // Columns are cleared and added again on every refresh. This also restores them after
            // btnConfirmar_Click calls lstProdutos.Clear(), which removes columns as well as
            // items.
            lstProdutos.Items.Clear();
            lstProdutos.Columns.Clear();
            lstProdutos.Columns.Add("Cod. Barra", 100, HorizontalAlignment.Left);
            lstProdutos.Columns.Add("Descrição", 385, HorizontalAlignment.Left);

            int i = 1;
            foreach (InfoProdutos info in arrProdutos)
            {
                // AI entries stay in arrProdutos for the confirm step but are hidden from the
                // list.
                if ((info.Status == "NV") || (info.Status == "AA"))
                {
                    ListViewItem item = new ListViewItem(info.CodBarra);
                    item.UseItemStyleForSubItems = false;   // para poder colorir as linhas
                    item.SubItems.Add(info.Descricao);
                    // Rows alternate by their visible position, counting from 1. The first shown
                    // row gets light grey (232,232,232), the second blue-grey (190,205,213), and
                    // so on; hidden AI entries do not advance i.
                    double resto = i % 2;
                    if (resto < 0)
                    {
                        resto = resto * -1;
                    }
                    if (resto == 0)
                    {
                        for (int k = 0; k <= item.SubItems.Count - 1; k++)
                        {
                            item.SubItems[k].BackColor = Color.FromArgb(190, 205, 213);
                        }
                    }
                    else
                    {
                        for (int k = 0; k <= item.SubItems.Count - 1; k++)
                        {
                            item.SubItems[k].BackColor = Color.FromArgb(232, 232, 232);
                        }
                    }
                    i++;

                    lstProdutos.Items.Add(item);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // WParam carries the Windows virtual-key code. Handling keys here runs before the
            // focused control sees them, so these shortcuts work from any field.
            if (msg.WParam.ToInt32() == 27)//ESC
            {
                ToCancel();
                return true;
            }
            else if (msg.WParam.ToInt32() == 120) //F9
            {
                btnAdicionar_Click(this, new EventArgs());
                return true;
            }
            else if (msg.WParam.ToInt32() == 121) //F10
            {
                btnRemover_Click(this, new EventArgs());
                return true;
            }
            else if (msg.WParam.ToInt32() == 114) //F3
            {
                // F3 calls the handler directly even while btnConfirmar is disabled.
                // btnConfirmar_Click repeats the family and product checks itself and warns when
                // they fail.
                btnConfirmar_Click(this, new EventArgs());
                return true;
            }
            else if (msg.WParam.ToInt32() == 117) //F6
            {
                ConsultaProduto();
                return true;
            }
            else return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ConsultaProduto()
        {
            // With nothing selected, the first row is selected and focused so the user sees which
            // product is being shown.
            if (lstProdutos.Items.Count > 0)
            {
                if (lstProdutos.SelectedItems.Count > 0)
                {
                    Consultar.Produto(lstProdutos.SelectedItems[0].Text, aTipoEstoque, -1);
                }
                else
                {
                    lstProdutos.Select();
                    lstProdutos.Items[0].Focused = true;
                    lstProdutos.Items[0].Selected = true;
                    Consultar.Produto(lstProdutos.Items[0].Text, aTipoEstoque, -1);
                }
            }
        }

        private void btnRemover_Click(object sender, EventArgs e)
        {
            string aMsg = "Deseja excluir o produto selecionado?";
            // Focuses the list so the selection, including one set below, is visible behind the
            // question dialog.
            if(!lstProdutos.Focused)
                lstProdutos.Select();
            // Without a selection, the last visible row is chosen and the question text changes to
            // match.
            if (lstProdutos.SelectedItems.Count == 0)
            {
                aMsg = "Confirma excluir o último produto selecionado?";
                if (lstProdutos.Items.Count > 0)
                    lstProdutos.Items[lstProdutos.Items.Count - 1].Selected=true;
            }

            if (lstProdutos.Items.Count > 0 && Msg.Question(aMsg))
            {
                // The selected row's text is the barcode. An NV entry was never saved and is
                // dropped outright, while an AA entry becomes AI so confirm can unset its family.
                // The loop breaks right after the change.
                foreach (InfoProdutos info in arrProdutos)
                {
                    if (info.CodBarra == lstProdutos.SelectedItems[0].Text)
                    {
                        if (info.Status == "NV")
                        {
                            arrProdutos.Remove(info);
                        }
                        else if (info.Status == "AA")
                        {
                            info.Status = "AI"; //A Inativar
                        }
                        break;
                    }
                }
                AtualizaListview();
                btnConfirmar.Enabled = ((txtCodFamilia.Text != "") && (lblFamilia.Text != "") && (arrProdutos.Count > 0));
            }
        }

        private void lblFamilia_TextChanged(object sender, EventArgs e)
        {
            // Uses the visible row count rather than arrProdutos.Count, and clearing the label
            // always disables confirm.
            btnConfirmar.Enabled = ((lblFamilia.Text != "") && (lstProdutos.Items.Count > 0));
            if (lblFamilia.Text.Trim() != "")  //Se a familia mudou...
            {
                if (txtCodFamilia.Text.Trim() != "")
                {
                    // Only a switch to a different numeric code triggers the filter, so resolving
                    // the same family again keeps the list as it is. The warning is armed only
                    // when the list already has entries, for example NV products picked before any
                    // family was chosen.
                    if (CodFamiliaAnterior != Draberix.Class.ConvertValue.ToInt(txtCodFamilia.Text.Trim()))
                    {
                        CodFamiliaAnterior = Draberix.Class.ConvertValue.ToInt(txtCodFamilia.Text.Trim());
                        blnMostrarMensagem = (arrProdutos.Count > 0);
                        MostrarMensagemFamilia();
                    }
                }
            }
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            // Date and time come from the database server and are shared by every UPDATE of this
            // confirm. They are formatted with the current culture's short date and long time
            // patterns.
            DateTime dt = Global.db.DateTimeServer();
            string aDtAlter = dt.ToShortDateString();
            string aHrAlter = dt.ToLongTimeString();
            if ((txtCodFamilia.Text != "") && (lblFamilia.Text != "") && (arrProdutos.Count > 0))
            {
                // Inputs are disabled while the UPDATEs run and re-enabled in finally even if one
                // of them throws. The reset below runs only when the loop completes.
                btnConfirmar.Enabled = false;
                txtCodFamilia.Enabled = false;
                btnPesqFamilia.Enabled = false;
                btnCriaFamilia.Enabled = false;
                lstProdutos.Enabled = false;
                btnAdicionar.Enabled = false;
                btnRemover.Enabled = false;
                try
                {
                    string sql = "";
                    // AA entries produce no SQL because they already belong to the family.
                    // Example: family 12 with A AA, B AI, C NV sends one UPDATE setting C to '12'
                    // and one setting B to NULL, and leaves A untouched.
                    foreach (InfoProdutos info in arrProdutos)
                    {
                        sql = "";
                        //Se está New, faz o update confirmando a familia
                        if (info.Status == "NV")
                        {
                            sql = "UPDATE CDPRODUTOS SET CODFAMILIA = " + Global.dbu.QuotedStr(txtCodFamilia.Text) + 
                                  " , DTALTER =  " + Global.dbu.QuotedStr(aDtAlter) +
                                  " , HRALTER = " + Global.dbu.QuotedStr(aHrAlter) +
                                  " WHERE CODBARRA = " + Global.dbu.QuotedStr(info.CodBarra) + ";";
                        }
                        //Se está com status "A Inativar" ...excluo da família, vinculando à null (nulo no banco)
                        else if (info.Status == "AI")
                        {
                            sql = "UPDATE CDPRODUTOS SET CODFAMILIA = NULL " + 
                                  " , DTALTER =  " + Global.dbu.QuotedStr(aDtAlter) + 
                                  " , HRALTER = " + Global.dbu.QuotedStr(aHrAlter) +
                                  " WHERE CODBARRA = " + Global.dbu.QuotedStr(info.CodBarra) + ";";
                        }
                        if (sql != "")
                        {
                            Global.db.ToModify(sql);
                        }
                    }
                }
                finally
                {
                    txtCodFamilia.Enabled = true;
                    btnPesqFamilia.Enabled = true;
                    btnCriaFamilia.Enabled = true;
                    lstProdutos.Enabled = true;
                    btnAdicionar.Enabled = true;
                    btnRemover.Enabled = true;
                    btnConfirmar.Enabled = true;
                }

                // Clearing the text fires TextChanged, which empties lblFamilia. That in turn
                // disables the confirm button just re-enabled in finally.
                arrProdutos.Clear();
                lstProdutos.Clear();
                txtCodFamilia.Clear();
                lblFamilia.Text = "";
                txtCodFamilia.Select();

            }
            else
            {
                string Msg = "Para iniciar a vinculação dos produtos à família, é necessário que seja escolhida uma família e pelo menos um produto. Favor verificar!";
                Draberix.Dialog.Msg.Warning(Msg);
            }
        }

        private void lstProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the list shows details of the selected product, the same as F6.
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                ConsultaProduto();
            }
        }

        public static void Run(int aTipoEstoque)
        {
            // Builds the form with the given stock type and hands it to the base class's Confirmed
            // method.
            ManutencaoFamilias frm = new ManutencaoFamilias(aTipoEstoque);
            frm.Confirmed();
        }

#region Codigo Inserido Automaticamente (Designer)

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called with disposing true, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManutencaoFamilias));
            this.btnCriaFamilia = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.gbProdutos = new System.Windows.Forms.GroupBox();
            this.lstProdutos = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRemover = new System.Windows.Forms.Button();
            this.btnAdicionar = new System.Windows.Forms.Button();
            this.btnPesqFamilia = new System.Windows.Forms.Button();
            this.lblFamilia = new System.Windows.Forms.Label();
            this.txtCodFamilia = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.tbGeneral.SuspendLayout();
            this.gbProdutos.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.btnCriaFamilia);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.gbProdutos);
            this.tbGeneral.Controls.Add(this.btnPesqFamilia);
            this.tbGeneral.Controls.Add(this.lblFamilia);
            this.tbGeneral.Controls.Add(this.txtCodFamilia);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Size = new System.Drawing.Size(510, 313);
            // 
            // tcEdit
            // 
            this.tcEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tcEdit.Size = new System.Drawing.Size(518, 339);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(436, 351);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(341, 351);
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnCriaFamilia
            // 
            this.btnCriaFamilia.Image = ((System.Drawing.Image)(resources.GetObject("btnCriaFamilia.Image")));
            this.btnCriaFamilia.Location = new System.Drawing.Point(135, 14);
            this.btnCriaFamilia.Name = "btnCriaFamilia";
            this.btnCriaFamilia.Size = new System.Drawing.Size(32, 23);
            this.btnCriaFamilia.TabIndex = 91;
            this.btnCriaFamilia.Click += new System.EventHandler(this.btnCriaFamilia_Click);
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Location = new System.Drawing.Point(3, 296);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(504, 14);
            this.label2.TabIndex = 94;
            this.label2.Text = "Para maiores informações sobre o produto, tecle F6";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // gbProdutos
            // 
            this.gbProdutos.Controls.Add(this.lstProdutos);
            this.gbProdutos.Controls.Add(this.panel1);
            this.gbProdutos.Location = new System.Drawing.Point(8, 41);
            this.gbProdutos.Name = "gbProdutos";
            this.gbProdutos.Size = new System.Drawing.Size(498, 257);
            this.gbProdutos.TabIndex = 93;
            this.gbProdutos.TabStop = false;
            this.gbProdutos.Text = "Produtos que pertencem à família selecionada";
            // 
            // lstProdutos
            // 
            this.lstProdutos.BackColor = System.Drawing.SystemColors.Control;
            this.lstProdutos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstProdutos.FullRowSelect = true;
            this.lstProdutos.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstProdutos.Location = new System.Drawing.Point(3, 16);
            this.lstProdutos.Name = "lstProdutos";
            this.lstProdutos.Size = new System.Drawing.Size(492, 206);
            this.lstProdutos.TabIndex = 1;
            this.lstProdutos.UseCompatibleStateImageBehavior = false;
            this.lstProdutos.View = System.Windows.Forms.View.Details;
            this.lstProdutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstProdutos_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Cod. Barra";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Descrição";
            this.columnHeader2.Width = 385;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnRemover);
            this.panel1.Controls.Add(this.btnAdicionar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 222);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(492, 32);
            this.panel1.TabIndex = 0;
            // 
            // btnRemover
            // 
            this.btnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemover.Location = new System.Drawing.Point(404, 4);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(82, 23);
            this.btnRemover.TabIndex = 1;
            this.btnRemover.Text = "Remover F10";
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdicionar.Location = new System.Drawing.Point(316, 4);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(82, 23);
            this.btnAdicionar.TabIndex = 0;
            this.btnAdicionar.Text = "Adicionar F9";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnPesqFamilia
            // 
            this.btnPesqFamilia.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqFamilia.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqFamilia.Image")));
            this.btnPesqFamilia.Location = new System.Drawing.Point(103, 14);
            this.btnPesqFamilia.Name = "btnPesqFamilia";
            this.btnPesqFamilia.Size = new System.Drawing.Size(32, 23);
            this.btnPesqFamilia.TabIndex = 90;
            this.btnPesqFamilia.Click += new System.EventHandler(this.btnPesqFamilia_Click);
            // 
            // lblFamilia
            // 
            this.lblFamilia.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFamilia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFamilia.Location = new System.Drawing.Point(170, 19);
            this.lblFamilia.Name = "lblFamilia";
            this.lblFamilia.Size = new System.Drawing.Size(335, 14);
            this.lblFamilia.TabIndex = 92;
            this.lblFamilia.TextChanged += new System.EventHandler(this.lblFamilia_TextChanged);
            // 
            // txtCodFamilia
            // 
            this.txtCodFamilia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodFamilia.Location = new System.Drawing.Point(53, 15);
            this.txtCodFamilia.MaxLength = 5;
            this.txtCodFamilia.Name = "txtCodFamilia";
            this.txtCodFamilia.Size = new System.Drawing.Size(50, 20);
            this.txtCodFamilia.TabIndex = 89;
            this.txtCodFamilia.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodFamilia.Leave += new System.EventHandler(this.txtCodFamilia_Leave);
            this.txtCodFamilia.TextChanged += new System.EventHandler(this.txtCodFamilia_TextChanged);
            this.txtCodFamilia.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodFamilia_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "&Família";
            // 
            // ManutencaoFamilias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(533, 382);
            this.Name = "ManutencaoFamilias";
            this.Text = "Manutenção do Cadastro de Famílias";
            this.Load += new System.EventHandler(this.ManutencaoFamilias_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.tbGeneral.ResumeLayout(false);
            this.gbProdutos.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
#endregion
    }
}
