/*
 * Lets a user pick a goods receipt, list its items, type the counted boxes and packages for each
 * item, and then save those counts and mark the receipt with status 'CF'. The search button, or
 * Enter or Leave on the ID field, calls PesquisaIDReceb, which loads the receipt and locks entry
 * through BloqueiaCF when the receipt is already 'CF'. PreencheListConferencia then rebuilds the
 * list from the receipt's items or from its purchase order's items. PreencheDadosLista copies each
 * typed count into the selected row and moves to the next row, and ToConfirm asks the user before
 * GravaDados writes the list back. The list rows are the only place the counts live between entry
 * and saving, so the column order built in PreencheListConferencia must match the column indexes
 * read everywhere else.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draberix.Functions;
using Draberix.Models;
using System.Data;
using Draberix.Class;
using Draberix.Forms;
using Draberix.Dialog;

namespace RecebimentoMercadorias
{
    /// <summary>
    /// The base form supplies tbGeneral, tcEdit, btnConfirmar and btnCancelar, which this form
    /// places and fills. ToConfirm overrides the base confirmation so the counts are saved first.
    /// </summary>
    public class frmRecebimentoConferencia : mdlBaseEdit
    {
        private Label label1;
        private Draberix.Controls.kcmTextBox txtIDReceb;
        private Button btnPesquisar;
        private Draberix.Controls.kcmListview listProdutos;
        private Label label2;
        private Draberix.Controls.kcmTextBox txtRazaoSocial;
        private Label label3;
        private Button btnSelecionaUltimo;
        private Button btnSelecionaPrimeiro;
        private Label lblDescricao;
        private TextBox txtQtdeEmbal;
        private Label label6;
        private Button btnProximo;
        private Label label4;
        private TextBox txtQtdeCaixas;
        /// <summary>
        /// Holds the "HHmmss" time at which the lock message was last shown. It starts empty, so
        /// the first receipt found already confirmed always shows the message.
        /// </summary>
        private string uDataBloq = "";
        private System.ComponentModel.IContainer components = null;
        public frmRecebimentoConferencia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A nonzero Cod skips the search screen and loads that receipt directly. The second field
        /// receives the invoice number NRNF, which matches its label, not a company name.
        /// </summary>
        private void PesquisaIDReceb(int Cod)
        {
            // Clearing the list drops its columns too, which PreencheListConferencia relies on,
            // since it always adds its columns again.
            listProdutos.Clear();
            this.txtIDReceb.Clear();
            this.txtRazaoSocial.Clear();
            string SQL = "SELECT IDRECEB, NRNF, CODFORN, STATUS FROM RECEBMERCADORIAS";

            // A code of 0 opens the search screen. If the user cancels it, Cod stays 0, the fields
            // stay empty, and only the lock check runs.
            if (Cod == 0)
            {
                //Craindo a tela de consulta para pesquisa.
                AdvancedQuery q = new AdvancedQuery(Global.db, "Conferencia de Recebimentos", "Consulta ID");
                q.Sql = SQL;
                q.AddColumn("ID", "IDRECEB", 90);
                q.AddColumn("Nota Fiscal", "NRNF", 120);
                q.AddColumn("Cod. Fornecedor", "CODFORN", 360);
                q.AddColumn("Status", "STATUS", 60);
                if (q.Confirmed())
                {
                    Cod = q.ID.ToInt();
                }
            }

            if (Cod != 0)
            {
                // Cod is an int here, so the ID goes into the query as plain digits.
                DataSet d = Global.db.AsDataset(SQL + " WHERE IDRECEB = " + Cod.ToString());
                this.txtIDReceb.AsInt = ConvertValue.ToInt("IDRECEB", d);
                this.txtRazaoSocial.Text = ConvertValue.ToString("NRNF", d);
            }

            // This must run after the ID field is filled, because BloqueiaCF looks up the status
            // by the ID field's text.
            BloqueiaCF();
        }

        /// <summary>
        /// Builds six columns in a fixed order: 0 barcode, 1 description, 2 expected boxes, 3
        /// counted boxes, 4 expected packages, 5 counted packages. PreencheDadosLista, GravaDados
        /// and the selection handler all read these indexes. The search button and the ID field's
        /// Leave handler call this right after PesquisaIDReceb has cleared the list.
        /// </summary>
        private void PreencheListConferencia()
        {
            // GravaDados repeats this same lookup, so saving writes to the same table the list was
            // loaded from.
            string cod = Global.db.SQL("SELECT CODPEDCOMPRA FROM RECEBMERCADORIAS WHERE IDRECEB = " + Global.dbu.QuotedStr(this.txtIDReceb.Text)).ToString();
            // With no purchase order the items come from the receipt's own item table; otherwise
            // they come from the order's items, where the expected box count is read from QTDE
            // instead of QTDECAIXA.
            if (cod == "")
            {
                this.listProdutos.AddColumn("Código", "CODBARRA", 120);
                this.listProdutos.AddColumn("Descrição", "DESCRICAO", 240);
                this.listProdutos.AddColumn("CaixasNF", "QTDECAIXA", 70);
                this.listProdutos.AddColumn("CaixasCF", "QTDECAIXACF", 70);
                this.listProdutos.AddColumn("EmbalsNF", "QTDEEMBAL", 70);
                this.listProdutos.AddColumn("EmbalsCF", "QTDEEMBALCF", 70);
                DataSet d = Global.db.AsDataset("SELECT * FROM RECEBMERCADORIASITEM WHERE IDRECEB = " + ConvertValue.ToString(this.txtIDReceb.AsInt));
                listProdutos.AddItems(d);

                if (this.listProdutos.Items.Count != 0)
                {
                    // Selecting the first row fires SelectedIndexChanged, so the description label
                    // shows that item at once.
                    this.listProdutos.Items[0].Selected = true;
                }
            }
            else
            {
                // Only the column widths and the source field of column 2 differ from the branch
                // above. The column positions stay the same, so the indexes used elsewhere still
                // hold.
                this.listProdutos.AddColumn("Código", "CODBARRA", 85);
                this.listProdutos.AddColumn("Descrição", "DESCRICAO", 185);
                this.listProdutos.AddColumn("CaixasNF", "QTDE", 70);
                this.listProdutos.AddColumn("CaixasCF", "QTDECAIXACF", 70);
                this.listProdutos.AddColumn("EmbalsNF", "QTDEEMBAL", 70);
                this.listProdutos.AddColumn("EmbalsCF", "QTDEEMBALCF", 70);
                DataSet d1 = Global.db.AsDataset("SELECT * FROM CDPEDCOMPRAITEM WHERE CODPEDCOMPRA = " + Global.dbu.QuotedStr(cod));
                listProdutos.AddItems(d1);

                if (this.listProdutos.Items.Count != 0)
                {
                    this.listProdutos.Items[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Turns the text of a list cell into a numeric string for the updates. Both the
        /// concatenated and the parameterized statements use it.
        /// </summary>
        private string QuantidadeSql(string texto)
        {
            decimal valor;
            // When the text cannot be parsed, TryParse leaves the value at 0, so a blank or
            // invalid count is saved as 0. Parsing uses the current culture, but the output always
            // uses a dot as the decimal separator, e.g. "2,5" under a comma culture becomes "2.5".
            decimal.TryParse(texto, out valor);
            return valor.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes back every row of the list, not only the rows the user edited. A row left
        /// untouched keeps the counted value it was loaded with, and if that was blank it is saved
        /// as 0. For example, a row showing "8" counted boxes and blank counted packages saves
        /// QTDECAIXACF = 8 and QTDEEMBALCF = 0. The data comes from the list's current contents, so
        /// the list must still belong to the receipt in the ID field.
        /// </summary>
        private void GravaDados()
        {
            string cod = Global.db.SQL("SELECT CODPEDCOMPRA FROM RECEBMERCADORIAS WHERE IDRECEB = " + Global.dbu.QuotedStr(this.txtIDReceb.Text)).ToString();
            if (cod == "")
            {
                if (this.listProdutos.Items.Count > 0)
                {
                    for (int t = 0; t < this.listProdutos.Items.Count; t++)
                    {
                        // Rows are matched by receipt and barcode, so if two items share a
                        // barcode, both get the counts of whichever of them is written last.
                        Global.db.ToModify("UPDATE RECEBMERCADORIASITEM SET QTDECAIXACF = " + 
                                QuantidadeSql(this.listProdutos.Items[t].SubItems[3].Text) +
                                " WHERE IDRECEB = " + 
                                Global.dbu.QuotedStr(this.txtIDReceb.Text) +
                                " AND CODBARRA = " + 
                                Global.dbu.QuotedStr(this.listProdutos.Items[t].SubItems[0].Text));


                        // Packages go in a separate statement with the same receipt and barcode
                        // filter as the boxes update.
                        Global.db.ToModify("UPDATE RECEBMERCADORIASITEM SET QTDEEMBALCF = " +
                                QuantidadeSql(this.listProdutos.Items[t].SubItems[5].Text) +
                                " WHERE IDRECEB = " +
                                Global.dbu.QuotedStr(this.txtIDReceb.Text) +
                                " AND CODBARRA = " +
                                Global.dbu.QuotedStr(this.listProdutos.Items[t].SubItems[0].Text));

                        // This runs inside the loop, so the same status update repeats once per
                        // item. When the list is empty it never runs and the receipt stays
                        // unconfirmed.
                        Global.db.ToModify("UPDATE RECEBMERCADORIAS SET STATUS = 'CF' WHERE IDRECEB = " + Global.dbu.QuotedStr(this.txtIDReceb.Text));
                    }
                }
            }
            else
            {
                if (this.listProdutos.Items.Count > 0)
                {
                    // On this path a single parameterized statement sets both counts for each row,
                    // matched by order code and barcode.
                    for (int u = 0; u < this.listProdutos.Items.Count; u++)
                    {
                        // The receipt has no items of its own here: the counts go to the order's
                        // items, which the list shows.
                        Global.db.ToModify("UPDATE CDPEDCOMPRAITEM SET QTDECAIXACF = @p0, QTDEEMBALCF = @p1 WHERE CODPEDCOMPRA = @p2 AND CODBARRA = @p3",
                                QuantidadeSql(this.listProdutos.Items[u].SubItems[3].Text),
                                QuantidadeSql(this.listProdutos.Items[u].SubItems[5].Text),
                                cod, this.listProdutos.Items[u].SubItems[0].Text);
                        Global.db.ToModify("UPDATE RECEBMERCADORIAS SET STATUS = 'CF' WHERE IDRECEB = @p0", this.txtIDReceb.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Turns entry on or off from the receipt's stored status. For 'CF' it disables both count
        /// fields and the confirm button; for any other status it enables them again. The list and
        /// the next button stay enabled, so the items can still be browsed.
        /// </summary>
        private void BloqueiaCF()
        {
            string conf = Global.db.SQL("SELECT STATUS FROM RECEBMERCADORIAS WHERE IDRECEB = " + Global.dbu.QuotedStr(this.txtIDReceb.Text)).ToString();
            if (conf == "CF")
            {
                this.txtQtdeCaixas.Enabled = false;
                this.txtQtdeEmbal.Enabled = false;
                this.btnConfirmar.Enabled = false;

                // The message shows at most once per second: both PesquisaIDReceb and a later call
                // in the same second find the same "HHmmss" stamp and skip it.
                if (this.uDataBloq != System.DateTime.Now.ToString("HHmmss"))
                {
                    Msg.Information("O recebimento escolhido já foi conferido, portanto só é permitida sua visualização!");
                    this.uDataBloq = System.DateTime.Now.ToString("HHmmss");
                }
            }
            else
            {
                this.txtQtdeCaixas.Enabled = true;
                this.txtQtdeEmbal.Enabled = true;
                this.btnConfirmar.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the typed counts into the selected row, clears both fields, marks the row red
        /// when it differs from the expected values, and then advances. For example, a row
        /// expecting "10" boxes with "8" typed gets column 3 set to "8", turns red, and the next
        /// row is selected.
        /// </summary>
        private void PreencheDadosLista()
        {            
            if (this.listProdutos.SelectedItems.Count == 0)
            {
                return;
            }
            if (this.txtQtdeCaixas.Text != "")
            {
                // Column 3 holds the counted boxes and column 5 the counted packages; column 2 and
                // column 4 hold the invoice or order quantities they are compared with. A blank
                // box leaves the column as it was.
                this.listProdutos.SelectedItems[0].SubItems[3].Text = this.txtQtdeCaixas.Text;
            }
            if (this.txtQtdeEmbal.Text != "")
            {
                this.listProdutos.SelectedItems[0].SubItems[5].Text = this.txtQtdeEmbal.Text;
            }
            this.txtQtdeCaixas.Clear();
            this.txtQtdeEmbal.Clear();

            // The selection has not moved yet at this point, so this is still the index of the row
            // that was just edited.
            int indAtual = this.listProdutos.SelectedIndices[0];
            int contFinal = this.listProdutos.Items.Count - 1;

            // The check is a plain text comparison, so "5" and "5,0" count as different and turn
            // the row red. Once red, the row is never set back to its normal color, even if a
            // later entry makes the counts match.
            if ((this.listProdutos.Items[indAtual].SubItems[2].Text != this.listProdutos.Items[indAtual].SubItems[3].Text) || (this.listProdutos.Items[indAtual].SubItems[4].Text != this.listProdutos.Items[indAtual].SubItems[5].Text))
            {
                this.listProdutos.Items[indAtual].ForeColor = Color.Red;
            }

            // On the last item the selection stays put, so entering counts there again overwrites
            // them instead of moving on.
            if (((this.listProdutos.SelectedIndices[0]) != contFinal))
            {     
                // Selecting the next item fires SelectedIndexChanged, which updates the
                // description label.
                this.listProdutos.Items[(indAtual + 1)].Selected = true;
            }
        }

        /// <summary>
        /// PreencheListConferencia runs even when the search is cancelled; it then looks up the
        /// empty ID field.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PesquisaIDReceb(0);
            PreencheListConferencia();
        }

        /// <summary>
        /// Reloads the receipt and rebuilds the list whenever the field is left holding a nonzero
        /// ID. A zero or blank ID changes nothing.
        /// </summary>
        private void txtNotaFiscal_Leave(object sender, EventArgs e)
        {
            if (this.txtIDReceb.AsInt != 0)
            {
                PesquisaIDReceb(this.txtIDReceb.AsInt);
                PreencheListConferencia();
            }
        }

        private void txtNotaFiscal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // An empty or zero ID opens the search screen, the same as the search button.
                PesquisaIDReceb(this.txtIDReceb.AsInt);
                // Enter only looks up the receipt and does not refill the list; the list is filled
                // again when the field is left.
                if (this.txtIDReceb.Text != "")
                {
                    // Moving focus away from the ID field fires its Leave handler, so the list
                    // fills right away and PesquisaIDReceb runs a second time.
                    this.txtQtdeEmbal.Select();
                }
            }
        }

        private void btnSelecionaPrimeiro_Click(object sender, EventArgs e)
        {
            if (listProdutos.Items.Count != 0)
            {
                // Focus goes to the list first so the selected row is shown as active. Selecting
                // the row then updates the description label through SelectedIndexChanged.
                listProdutos.Focus();
                listProdutos.Items[0].Selected = true;
            }
        }

        private void btnSelecionaUltimo_Click(object sender, EventArgs e)
        {
            if (listProdutos.Items.Count != 0)
            {
                listProdutos.Focus();
                listProdutos.Items[(this.listProdutos.Items.Count - 1)].Selected = true;
            }
        }

        /// <summary>
        /// Moving the selection fires this event twice, first with no row selected and then with
        /// the new row. The count check skips the empty pass, so the label keeps its old text until
        /// the new row is known.
        /// </summary>
        private void listProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listProdutos.SelectedItems.Count == 1)
            {
                lblDescricao.Text = this.listProdutos.SelectedItems[0].SubItems[1].Text;
            }
        }

        private void btnProximo_Click(object sender, EventArgs e)
        {
            // Focus returns to the boxes field before the row is updated, so typing can continue
            // at once on the next item.
            this.txtQtdeCaixas.Select();
            PreencheDadosLista();
        }

        private void txtQtdeCaixas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Enter moves from boxes to packages, then to the next button. Pressing Enter on
                // the focused button clicks it, which closes the entry loop.
                this.txtQtdeEmbal.Select();
            }
        }

        private void txtQtdeEmbal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                this.btnProximo.Select();
            }
        }

        /// <summary>
        /// Leaving the next button sends focus back to the boxes field, so entry keeps cycling
        /// through boxes, packages and next.
        /// </summary>
        private void btnProximo_Leave(object sender, EventArgs e)
        {
            this.txtQtdeCaixas.Select();
        }

        /// <summary>
        /// GravaDados runs before base.ToConfirm, so the counts are already written by the time the
        /// base confirmation runs.
        /// </summary>
        public override void ToConfirm()
        {
            // Confirming saves the counts before the base confirmation runs; if the user answers
            // no, nothing is written.
            if (Msg.Question("Confirmando você não poderá mais alterar os Valores Conferidos(CF). Deseja Continuar?"))
            {
                GravaDados();
                base.ToConfirm();
            }
        }

        private void frmRecebimentoConferencia_Load(object sender, EventArgs e)
        {
            // The user starts by typing or searching a receipt ID. The count fields only make
            // sense once a list is loaded.
            this.txtIDReceb.Select();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container; the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRecebimentoConferencia));
            this.txtIDReceb = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnPesquisar = new System.Windows.Forms.Button();
            this.txtRazaoSocial = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.listProdutos = new Draberix.Controls.kcmListview();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSelecionaPrimeiro = new System.Windows.Forms.Button();
            this.btnSelecionaUltimo = new System.Windows.Forms.Button();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtQtdeEmbal = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnProximo = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQtdeCaixas = new System.Windows.Forms.TextBox();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.label4);
            this.tbGeneral.Controls.Add(this.txtQtdeCaixas);
            this.tbGeneral.Controls.Add(this.btnProximo);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.txtQtdeEmbal);
            this.tbGeneral.Controls.Add(this.lblDescricao);
            this.tbGeneral.Controls.Add(this.btnSelecionaUltimo);
            this.tbGeneral.Controls.Add(this.btnSelecionaPrimeiro);
            this.tbGeneral.Controls.Add(this.label3);
            this.tbGeneral.Controls.Add(this.listProdutos);
            this.tbGeneral.Controls.Add(this.label2);
            this.tbGeneral.Controls.Add(this.txtRazaoSocial);
            this.tbGeneral.Controls.Add(this.btnPesquisar);
            this.tbGeneral.Controls.Add(this.label1);
            this.tbGeneral.Controls.Add(this.txtIDReceb);
            this.tbGeneral.Size = new System.Drawing.Size(671, 359);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new System.Drawing.Point(3, 3);
            this.tcEdit.Size = new System.Drawing.Size(679, 385);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(592, 392);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(498, 392);
            this.btnConfirmar.TabIndex = 1;
            // 
            // txtIDReceb
            // 
            this.txtIDReceb.AsDateTime = new System.DateTime(2009, 1, 15, 9, 24, 41, 343);
            this.txtIDReceb.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtIDReceb.Location = new System.Drawing.Point(6, 24);
            this.txtIDReceb.Name = "txtIDReceb";
            this.txtIDReceb.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtIDReceb.Size = new System.Drawing.Size(105, 20);
            this.txtIDReceb.TabIndex = 2;
            this.txtIDReceb.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtIDReceb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNotaFiscal_KeyDown);
            this.txtIDReceb.Leave += new System.EventHandler(this.txtNotaFiscal_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID Recebimento";
            // 
            // btnPesquisar
            // 
            this.btnPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btnPesquisar.Image")));
            this.btnPesquisar.Location = new System.Drawing.Point(112, 22);
            this.btnPesquisar.Name = "btnPesquisar";
            this.btnPesquisar.Size = new System.Drawing.Size(26, 23);
            this.btnPesquisar.TabIndex = 3;
            this.btnPesquisar.UseVisualStyleBackColor = true;
            this.btnPesquisar.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.AsDateTime = new System.DateTime(2009, 1, 15, 9, 24, 41, 328);
            this.txtRazaoSocial.AsDecimal = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRazaoSocial.Enabled = false;
            this.txtRazaoSocial.Location = new System.Drawing.Point(150, 24);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtRazaoSocial.Size = new System.Drawing.Size(201, 20);
            this.txtRazaoSocial.TabIndex = 4;
            this.txtRazaoSocial.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(147, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Número Nota Fiscal";
            // 
            // listProdutos
            // 
            this.listProdutos.FullRowSelect = true;
            this.listProdutos.HideSelection = false;
            this.listProdutos.ItemAlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(232)))), ((int)(((byte)(232)))));
            this.listProdutos.ItemBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(205)))), ((int)(((byte)(213)))));
            this.listProdutos.Location = new System.Drawing.Point(6, 73);
            this.listProdutos.MultiSelect = false;
            this.listProdutos.Name = "listProdutos";
            this.listProdutos.OwnerDraw = true;
            this.listProdutos.Size = new System.Drawing.Size(659, 254);
            this.listProdutos.TabIndex = 6;
            this.listProdutos.UseCompatibleStateImageBehavior = false;
            this.listProdutos.SelectedIndexChanged += new System.EventHandler(this.listProdutos_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Produtos da Nota Fiscal";
            // 
            // btnSelecionaPrimeiro
            // 
            this.btnSelecionaPrimeiro.Location = new System.Drawing.Point(360, 22);
            this.btnSelecionaPrimeiro.Name = "btnSelecionaPrimeiro";
            this.btnSelecionaPrimeiro.Size = new System.Drawing.Size(105, 23);
            this.btnSelecionaPrimeiro.TabIndex = 0;
            this.btnSelecionaPrimeiro.TabStop = false;
            this.btnSelecionaPrimeiro.Text = "Selecionar Primeiro";
            this.btnSelecionaPrimeiro.UseVisualStyleBackColor = true;
            this.btnSelecionaPrimeiro.Click += new System.EventHandler(this.btnSelecionaPrimeiro_Click);
            // 
            // btnSelecionaUltimo
            // 
            this.btnSelecionaUltimo.Location = new System.Drawing.Point(468, 22);
            this.btnSelecionaUltimo.Name = "btnSelecionaUltimo";
            this.btnSelecionaUltimo.Size = new System.Drawing.Size(97, 23);
            this.btnSelecionaUltimo.TabIndex = 0;
            this.btnSelecionaUltimo.TabStop = false;
            this.btnSelecionaUltimo.Text = "Selecionar Último";
            this.btnSelecionaUltimo.UseVisualStyleBackColor = true;
            this.btnSelecionaUltimo.Click += new System.EventHandler(this.btnSelecionaUltimo_Click);
            // 
            // lblDescricao
            // 
            this.lblDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescricao.Location = new System.Drawing.Point(6, 334);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(320, 16);
            this.lblDescricao.TabIndex = 8;
            this.lblDescricao.Text = "x";
            // 
            // txtQtdeEmbal
            // 
            this.txtQtdeEmbal.Location = new System.Drawing.Point(556, 333);
            this.txtQtdeEmbal.Name = "txtQtdeEmbal";
            this.txtQtdeEmbal.Size = new System.Drawing.Size(73, 20);
            this.txtQtdeEmbal.TabIndex = 12;
            this.txtQtdeEmbal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtdeEmbal_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(490, 337);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Qtde Embal";
            // 
            // btnProximo
            // 
            this.btnProximo.Image = ((System.Drawing.Image)(resources.GetObject("btnProximo.Image")));
            this.btnProximo.Location = new System.Drawing.Point(635, 330);
            this.btnProximo.Name = "btnProximo";
            this.btnProximo.Size = new System.Drawing.Size(30, 26);
            this.btnProximo.TabIndex = 13;
            this.btnProximo.UseVisualStyleBackColor = true;
            this.btnProximo.Click += new System.EventHandler(this.btnProximo_Click);
            this.btnProximo.Leave += new System.EventHandler(this.btnProximo_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(332, 337);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Qtde Caixas";
            // 
            // txtQtdeCaixas
            // 
            this.txtQtdeCaixas.Location = new System.Drawing.Point(400, 333);
            this.txtQtdeCaixas.Name = "txtQtdeCaixas";
            this.txtQtdeCaixas.Size = new System.Drawing.Size(73, 20);
            this.txtQtdeCaixas.TabIndex = 10;
            this.txtQtdeCaixas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtdeCaixas_KeyDown);
            // 
            // frmRecebimentoConferencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 418);
            this.Name = "frmRecebimentoConferencia";
            this.Text = "Conferência de Recebimento de Mercadorias";
            this.Load += new System.EventHandler(this.frmRecebimentoConferencia_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
