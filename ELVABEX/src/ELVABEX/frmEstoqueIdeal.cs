/*
 * Collects a stock-calculation scope (whole catalogue, one genre, a genre and group, or one
 * barcode), an analysis period in months and a purchase interval in days, then passes them to
 * EstoqueIdeal.CalculaEstoqueIdeal. The four radio buttons share one handler that enables only the
 * code box that fits the chosen scope and clears every code and description. Each code box looks
 * up its description when focus leaves it, and each "..." button opens an AdvancedQuery picker.
 * Group lookups read the genre code already in txtCodGenero, so the genre must be filled before
 * the group. On confirmation, FaltaPreencher checks the fields that can take focus, then the
 * overload for the checked scope runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Draberix.Models;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Forms;

using Draberix.Functions;
using Draberix.Solus.Materiais;
using Draberix.Dialog;

namespace ELVABEX
{
    /// <summary>
    /// Places its own controls on the inherited tbGeneral page, relabels the inherited confirm
    /// button, and supplies the ToConfirm override that does the work.
    /// </summary>
    public class frmEstoqueIdeal : mdlBaseEdit
    {
        private GroupBox groupBox1;
        /// <summary>
        /// Radio buttons for the four scopes, matching levels 1 to 4 in DesabilitaControles.
        /// </summary>
        private RadioButton rbtTodo;
        private RadioButton rbtGenero;
        private RadioButton rbtGeneroGrupo;
        private RadioButton rbtProduto;
        /// <summary>
        /// grpGenero, grpGrupo and grpBarra start disabled and are switched only by
        /// DesabilitaControles. Their Enabled state also decides which fields FaltaPreencher
        /// checks.
        /// </summary>
        private GroupBox grpGenero;
        private Button btnGenero;
        private Label lblGenero;
        private GroupBox grpGrupo;
        private Button button1;
        private GroupBox grpBarra;
        private Button button2;
        /// <summary>
        /// Progress bar passed to the catalogue, genre and group calculations, but not to the
        /// single-product one.
        /// </summary>
        private ProgressBar pbIdeal;
        private kcmTextBox txtCodGenero;
        private kcmTextBox txtCodGrupo;
        private kcmTextBox txtCodBarra;
        private Label lblProduto;
        private Label lblGrupo;
        /// <summary>
        /// Purchase interval in days. No scope disables it, so it is checked and passed on in every
        /// mode.
        /// </summary>
        private kcmTextBox txtDias;
        private Label label4;
        /// <summary>
        /// Analysis period in months. Like txtDias, it is used in every scope.
        /// </summary>
        private kcmTextBox txtPeriodo;
        private Label label3;
        /// <summary>
        /// Variavel de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            groupBox1 = new GroupBox();
            txtDias = new kcmTextBox(components);
            label4 = new Label();
            txtPeriodo = new kcmTextBox(components);
            label3 = new Label();
            pbIdeal = new ProgressBar();
            grpBarra = new GroupBox();
            lblProduto = new Label();
            button2 = new Button();
            txtCodBarra = new kcmTextBox(components);
            grpGrupo = new GroupBox();
            lblGrupo = new Label();
            button1 = new Button();
            txtCodGrupo = new kcmTextBox(components);
            grpGenero = new GroupBox();
            lblGenero = new Label();
            btnGenero = new Button();
            txtCodGenero = new kcmTextBox(components);
            rbtProduto = new RadioButton();
            rbtGeneroGrupo = new RadioButton();
            rbtGenero = new RadioButton();
            rbtTodo = new RadioButton();
            tbGeneral.SuspendLayout();
            tcEdit.SuspendLayout();
            groupBox1.SuspendLayout();
            grpBarra.SuspendLayout();
            grpGrupo.SuspendLayout();
            grpGenero.SuspendLayout();
            SuspendLayout();
            // 
            // tbGeneral
            // 
            tbGeneral.Controls.Add(groupBox1);
            tbGeneral.Size = new Size(440, 350);
            // 
            // tcEdit
            // 
            tcEdit.Location = new Point(8, 8);
            tcEdit.Size = new Size(448, 376);
            tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            btnCancelar.Location = new Point(366, 392);
            btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            btnConfirmar.Location = new Point(270, 392);
            btnConfirmar.TabIndex = 1;
            btnConfirmar.Text = "Executar F3";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtDias);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txtPeriodo);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(pbIdeal);
            groupBox1.Controls.Add(grpBarra);
            groupBox1.Controls.Add(grpGrupo);
            groupBox1.Controls.Add(grpGenero);
            groupBox1.Controls.Add(rbtProduto);
            groupBox1.Controls.Add(rbtGeneroGrupo);
            groupBox1.Controls.Add(rbtGenero);
            groupBox1.Controls.Add(rbtTodo);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(434, 344);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Tipo de Pesquisa";
            // 
            // txtDias
            // 
            txtDias.AsDateTime = new DateTime(2009, 5, 28, 10, 9, 31, 531);
            txtDias.AsDecimal = 0m;
            txtDias.AutoFormat = false;
            txtDias.AutoSelectNextControl = false;
            txtDias.AutoTypeValue = enmAutoTypeValue.Integer;
            txtDias.DestacaValorNegativo = false;
            txtDias.Location = new Point(384, 48);
            txtDias.Name = "txtDias";
            txtDias.SelectedColor = SystemColors.Info;
            txtDias.Size = new Size(32, 20);
            txtDias.TabIndex = 11;
            txtDias.TextAlign = HorizontalAlignment.Right;
            txtDias.UnSelectedColor = SystemColors.Window;
            txtDias.KeyDown += new KeyEventHandler(KeyDownGenerico);
            txtDias.Enter += new EventHandler(EnterGenerico);
            // 
            // label4
            // 
            label4.Location = new Point(208, 48);
            label4.Name = "label4";
            label4.Size = new Size(160, 16);
            label4.TabIndex = 8;
            label4.Text = "Intervalo de compras ( Dias )";
            // 
            // txtPeriodo
            // 
            txtPeriodo.AsDateTime = new DateTime(2009, 5, 28, 10, 9, 31, 562);
            txtPeriodo.AsDecimal = 0m;
            txtPeriodo.AutoFormat = false;
            txtPeriodo.AutoSelectNextControl = false;
            txtPeriodo.AutoTypeValue = enmAutoTypeValue.Integer;
            txtPeriodo.DestacaValorNegativo = false;
            txtPeriodo.Location = new Point(384, 24);
            txtPeriodo.Name = "txtPeriodo";
            txtPeriodo.SelectedColor = SystemColors.Info;
            txtPeriodo.Size = new Size(32, 20);
            txtPeriodo.TabIndex = 10;
            txtPeriodo.TextAlign = HorizontalAlignment.Right;
            txtPeriodo.UnSelectedColor = SystemColors.Window;
            txtPeriodo.KeyDown += new KeyEventHandler(KeyDownGenerico);
            txtPeriodo.Enter += new EventHandler(EnterGenerico);
            // 
            // label3
            // 
            label3.Location = new Point(208, 24);
            label3.Name = "label3";
            label3.Size = new Size(160, 16);
            label3.TabIndex = 7;
            label3.Text = "Periodo de análise ( Meses )";
            // 
            // pbIdeal
            // 
            pbIdeal.Location = new Point(208, 94);
            pbIdeal.Name = "pbIdeal";
            pbIdeal.Size = new Size(208, 10);
            pbIdeal.TabIndex = 9;
            // 
            // grpBarra
            // 
            grpBarra.Controls.Add(lblProduto);
            grpBarra.Controls.Add(button2);
            grpBarra.Controls.Add(txtCodBarra);
            grpBarra.Enabled = false;
            grpBarra.Location = new Point(16, 272);
            grpBarra.Name = "grpBarra";
            grpBarra.Size = new Size(408, 64);
            grpBarra.TabIndex = 6;
            grpBarra.TabStop = false;
            grpBarra.Text = " Código de Barras ";
            // 
            // lblProduto
            // 
            lblProduto.Location = new Point(146, 24);
            lblProduto.Name = "lblProduto";
            lblProduto.Size = new Size(248, 23);
            lblProduto.TabIndex = 2;
            // 
            // button2
            // 
            button2.Location = new Point(118, 24);
            button2.Name = "button2";
            button2.Size = new Size(22, 22);
            button2.TabIndex = 1;
            button2.Text = "...";
            button2.Click += new EventHandler(this.button2_Click);
            // 
            // txtCodBarra
            // 
            txtCodBarra.AsDateTime = new DateTime(2009, 5, 28, 10, 9, 31, 609);
            txtCodBarra.AsDecimal = 0m;

            txtCodBarra.AutoSelectNextControl = false;
            txtCodBarra.DestacaValorNegativo = false;
            txtCodBarra.Location = new Point(16, 24);
            txtCodBarra.Name = "txtCodBarra";
            txtCodBarra.SelectedColor = SystemColors.Info;
            txtCodBarra.Size = new Size(100, 20);
            txtCodBarra.TabIndex = 0;
            txtCodBarra.UnSelectedColor = SystemColors.Window;
            txtCodBarra.KeyDown += new KeyEventHandler(KeyDownGenerico);
            txtCodBarra.Leave += new EventHandler(this.txtCodBarra_Leave);
            txtCodBarra.Enter += new EventHandler(EnterGenerico);
            // 
            // grpGrupo
            // 
            grpGrupo.Controls.Add(lblGrupo);
            grpGrupo.Controls.Add(button1);
            grpGrupo.Controls.Add(txtCodGrupo);
            grpGrupo.Enabled = false;
            grpGrupo.Location = new Point(16, 200);
            grpGrupo.Name = "grpGrupo";
            grpGrupo.Size = new Size(408, 64);
            grpGrupo.TabIndex = 5;
            grpGrupo.TabStop = false;
            grpGrupo.Text = " Grupo ";
            // 
            // lblGrupo
            // 
            lblGrupo.Location = new Point(146, 24);
            lblGrupo.Name = "lblGrupo";
            lblGrupo.Size = new Size(248, 23);
            lblGrupo.TabIndex = 2;
            // 
            // button1
            // 
            button1.Location = new Point(118, 24);
            button1.Name = "button1";
            button1.Size = new Size(22, 22);
            button1.TabIndex = 1;
            button1.Text = "...";
            button1.Click += new EventHandler(this.button1_Click);
            // 
            // txtCodGrupo
            // 
            txtCodGrupo.AsDateTime = new DateTime(2009, 5, 28, 10, 9, 31, 671);
            txtCodGrupo.AsDecimal = 0m;
            txtCodGrupo.AutoFormat = false;
            txtCodGrupo.AutoSelectNextControl = false;
            txtCodGrupo.AutoTypeValue = enmAutoTypeValue.Integer;
            txtCodGrupo.DestacaValorNegativo = false;
            txtCodGrupo.Location = new Point(16, 24);
            txtCodGrupo.Name = "txtCodGrupo";
            txtCodGrupo.SelectedColor = SystemColors.Info;
            txtCodGrupo.Size = new Size(100, 20);
            txtCodGrupo.TabIndex = 0;
            txtCodGrupo.TextAlign = HorizontalAlignment.Right;
            txtCodGrupo.UnSelectedColor = SystemColors.Window;
            txtCodGrupo.KeyDown += new KeyEventHandler(KeyDownGenerico);
            txtCodGrupo.Leave += new EventHandler(this.txtCodGrupo_Leave);
            txtCodGrupo.Enter += new EventHandler(EnterGenerico);
            // 
            // grpGenero
            // 
            grpGenero.Controls.Add(lblGenero);
            grpGenero.Controls.Add(btnGenero);
            grpGenero.Controls.Add(txtCodGenero);
            grpGenero.Enabled = false;
            grpGenero.Location = new Point(16, 128);
            grpGenero.Name = "grpGenero";
            grpGenero.Size = new Size(408, 64);
            grpGenero.TabIndex = 4;
            grpGenero.TabStop = false;
            grpGenero.Text = " Gênero ";
            // 
            // lblGenero
            // 
            lblGenero.Location = new Point(146, 24);
            lblGenero.Name = "lblGenero";
            lblGenero.Size = new Size(248, 23);
            lblGenero.TabIndex = 2;
            // 
            // btnGenero
            // 
            btnGenero.Location = new Point(118, 24);
            btnGenero.Name = "btnGenero";
            btnGenero.Size = new Size(22, 22);
            btnGenero.TabIndex = 1;
            btnGenero.Text = "...";
            btnGenero.Click += new EventHandler(this.btnGenero_Click);
            // 
            // txtCodGenero
            // 
            txtCodGenero.AsDateTime = new DateTime(2009, 5, 28, 10, 9, 31, 687);
            txtCodGenero.AsDecimal = 0m;
            txtCodGenero.AutoFormat = false;
            txtCodGenero.AutoSelectNextControl = false;
            txtCodGenero.AutoTypeValue = enmAutoTypeValue.Integer;
            txtCodGenero.DestacaValorNegativo = false;
            txtCodGenero.Location = new Point(16, 24);
            txtCodGenero.Name = "txtCodGenero";
            txtCodGenero.SelectedColor = SystemColors.Info;
            txtCodGenero.Size = new Size(100, 20);
            txtCodGenero.TabIndex = 0;
            txtCodGenero.TextAlign = HorizontalAlignment.Right;
            txtCodGenero.UnSelectedColor = SystemColors.Window;
            txtCodGenero.KeyDown += new KeyEventHandler(KeyDownGenerico);
            txtCodGenero.Leave += new EventHandler(this.txtCodGenero_Leave);
            txtCodGenero.Enter += new EventHandler(EnterGenerico);
            // 
            // rbtProduto
            // 
            rbtProduto.Location = new Point(16, 96);
            rbtProduto.Name = "rbtProduto";
            rbtProduto.Size = new Size(160, 24);
            rbtProduto.TabIndex = 3;
            rbtProduto.Text = "Apenas um produto";
            rbtProduto.CheckedChanged += new EventHandler(this.rbtTodo_CheckedChanged);
            // 
            // rbtGeneroGrupo
            // 
            rbtGeneroGrupo.Location = new Point(16, 72);
            rbtGeneroGrupo.Name = "rbtGeneroGrupo";
            rbtGeneroGrupo.Size = new Size(160, 24);
            rbtGeneroGrupo.TabIndex = 2;
            rbtGeneroGrupo.Text = "Filtrar por gênero e grupo";
            rbtGeneroGrupo.CheckedChanged += new EventHandler(this.rbtTodo_CheckedChanged);
            // 
            // rbtGenero
            // 
            rbtGenero.Location = new Point(16, 48);
            rbtGenero.Name = "rbtGenero";
            rbtGenero.Size = new Size(160, 24);
            rbtGenero.TabIndex = 1;
            rbtGenero.Text = "Filtrar por gênero";
            rbtGenero.CheckedChanged += new EventHandler(this.rbtTodo_CheckedChanged);
            // 
            // rbtTodo
            // 
            rbtTodo.Checked = true;
            rbtTodo.Location = new Point(16, 24);
            rbtTodo.Name = "rbtTodo";
            rbtTodo.Size = new Size(160, 24);
            rbtTodo.TabIndex = 0;
            rbtTodo.TabStop = true;
            rbtTodo.Text = "Todo o cadastro";
            rbtTodo.CheckedChanged += new EventHandler(this.rbtTodo_CheckedChanged);
            // 
            // frmEstoqueIdeal
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(466, 423);
            Name = "frmEstoqueIdeal";
            Text = "Estoque Ideal";
            tbGeneral.ResumeLayout(false);
            tcEdit.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            grpBarra.ResumeLayout(false);
            grpBarra.PerformLayout();
            grpGrupo.ResumeLayout(false);
            grpGrupo.PerformLayout();
            grpGenero.ResumeLayout(false);
            grpGenero.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// rbtTodo.Checked is set before its CheckedChanged handler is attached, so
        /// DesabilitaControles does not run at startup. The designer's disabled groups already
        /// match level 1.
        /// </summary>
        public frmEstoqueIdeal()
        {
            InitializeComponent();
        }

        #region Controls

        #region Produtos
        /// <summary>
        /// An unknown barcode gives an empty description, and the code box is then blanked. This
        /// keeps the box and the label in agreement.
        /// </summary>
        private void PesquisaProduto(string strCodBarra)
        {
            // The barcode goes through QuotedStr before it is joined into the SQL text. For
            // example, an unknown code gives an empty DESCRICAO, so both the label and the box end
            // up blank.
            lblProduto.Text = Global.db.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(strCodBarra)).ToString();
            txtCodBarra.Text = (lblProduto.Text != "" ? strCodBarra : "");
        }

        /// <summary>
        /// Opens a picker over every product, showing ideal and minimum stock beside each barcode.
        /// </summary>
        private void PesquisaProduto()
        {
            string strIDCodBarra = "";

            AdvancedQuery f = new AdvancedQuery(Global.db, this.Name, "PesquisaProduto");
            f.Table = "CDPRODUTOS";
            f.Sql = "SELECT CODBARRA, DESCRICAO,ESTOIDEAL,ESTOMIN FROM CDPRODUTOS";
            f.AddColumn("Cód. Barra", "CODBARRA", 60, HorizontalAlignment.Right);
            f.AddColumn("Descrição", "DESCRICAO", 350, HorizontalAlignment.Left);
            f.AddColumn("Ideal", "ESTOIDEAL", 60, HorizontalAlignment.Right);
            f.AddColumn("Mínimo", "ESTOMIN", 60, HorizontalAlignment.Right);

            // When the picker is cancelled, strIDCodBarra stays empty and the current barcode and
            // label are left as they were.
            if (f.Confirmed())
            {
                strIDCodBarra = f.ID.ToString();
            }
            if (strIDCodBarra != "")
            {
                // The picked ID goes through the same lookup as a typed barcode, so it fills the
                // box and the label together.
                PesquisaProduto(strIDCodBarra);
            }

        }

        #endregion

        #region Gênero
        private void PesquisaGenero(int CodGenero)
        {
            // When no genre matches, the label goes blank but the typed code stays in the box.
            lblGenero.Text = Global.db.SQL("SELECT DESCRICAO FROM CDGENEROS WHERE CODGENERO = " + CodGenero.ToString()).ToString();
            if (!string.IsNullOrEmpty(lblGenero.Text))
            {
                txtCodGenero.AsInt = CodGenero;
            }
        }

        private void PesquisaGenero()
        {
            int intGenero = 0;

            AdvancedQuery f = new AdvancedQuery(Global.db, this.Name, "Gênero");
            f.Table = "CDGENEROS";
            f.Sql = "SELECT CODGENERO, DESCRICAO FROM CDGENEROS";
            f.AddColumn("Código", "CODGENERO", 60, HorizontalAlignment.Right);
            f.AddColumn("Descrição", "DESCRICAO", 443, HorizontalAlignment.Left);

            if (f.Confirmed())
            {
                // ToInt turns the picked ID into the genre code that PesquisaGenero expects.
                intGenero = f.ID.ToInt();
            }
            // A confirmed pick that converts to 0 is handled like a cancel, so the fields keep
            // their values.
            if (intGenero != 0)
            {
                PesquisaGenero(intGenero);
            }
        }

        #endregion

        #region Grupo
        /// <summary>
        /// The query matches on both codes. A group code that exists only under another genre gives
        /// an empty label and leaves txtCodGrupo unchanged.
        /// </summary>
        private void PesquisaGrupo(int CodGenero, int CodGrupo)
        {
            lblGrupo.Text = Global.db.SQL("SELECT GRUPO FROM CDGRUPOS WHERE CODGENERO = " + CodGenero.ToString() + " AND CODGRUPO = " + CodGrupo.ToString()).ToString();
            if (!string.IsNullOrEmpty(lblGrupo.Text))
            {
                txtCodGrupo.AsInt = CodGrupo;
            }
        }

        private void PesquisaGrupo()
        {
            int intGrupo = 0;

            AdvancedQuery f = new AdvancedQuery(Global.db, this.Name, "Grupo");
            f.Table = "CDGRUPOS";
            f.Sql = "SELECT IDGRUPO,CODGRUPO, GRUPO FROM CDGRUPOS";
            // Groups are listed only for the genre currently typed. With no genre the filter uses
            // code 0.
            f.AditionalFilter = "CODGENERO = " + txtCodGenero.AsInt.ToString();
            f.AddColumn("ID", "IDGRUPO", 60, HorizontalAlignment.Right);
            f.AddColumn("Código", "CODGRUPO", 60, HorizontalAlignment.Right);
            f.AddColumn("Descrição", "GRUPO", 443, HorizontalAlignment.Left);

            if (f.Confirmed())
            {
                intGrupo = f.ID.ToInt();
            }
            // The picker returns IDGRUPO, not the group code, so both the code and the name are
            // read back by that id.
            if (intGrupo != 0)
            {
                // Two separate queries by the same IDGRUPO fill the code box and the name label.
                txtCodGrupo.AsInt = Global.db.SQL("SELECT CODGRUPO FROM CDGRUPOS WHERE IDGRUPO = " + intGrupo.ToString()).ToInt();
                lblGrupo.Text = Global.db.SQL("SELECT GRUPO FROM CDGRUPOS WHERE IDGRUPO = " + intGrupo.ToString()).ToString();
            }
        }
        #endregion

        #endregion

        #region Controles de eventos 

        /// <summary>
        /// Seleciona todo o conteudo do controle gerador do evento
        /// </summary>
        protected void EnterGenerico(object sender, EventArgs e)
        {
            ((kcmTextBox)sender).SelectAll();
        }

        /// <summary>
        /// Caso a tecla seja o Enter, Transforma em Tab
        /// </summary>
        protected void KeyDownGenerico(Object sender, KeyEventArgs e)
        {
            // Marking the key handled suppresses the default Enter behaviour, and the sent Tab
            // moves focus to the next control.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
            }
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Returns true when a required field is empty, and ToConfirm runs the calculation only
        /// when this returns false. Fields inside a disabled group report CanFocus false, so only
        /// the fields of the chosen search mode are checked.
        /// </summary>
        private Boolean FaltaPreencher()
        {
            try
            {
                // One entry is added for each checked field, with the text shown for it and
                // whether it counts as empty.
                ValidadeField validade = new ValidadeField();
                //Produtos
                if (txtCodBarra.CanFocus)
                    validade.Add(txtCodBarra, " - O Código de Barras", txtCodBarra.Text == "");

                //Genero

                if (txtCodGenero.CanFocus)
                    validade.Add(txtCodGenero, " - Gênero", txtCodGenero.AsInt == 0);

                //Grupo
                if (txtCodGrupo.CanFocus)
                    validade.Add(txtCodGrupo, " - Grupo", txtCodGrupo.AsInt == 0);

                // The period is checked by its text but the days by AsInt, so a typed 0 months
                // passes while 0 days is reported as missing.
                if (txtPeriodo.CanFocus)
                    validade.Add(txtPeriodo, " - Período de análise", txtPeriodo.Text == "");

                // txtPeriodo and txtDias are never disabled by DesabilitaControles, so they are
                // checked in all four modes.
                if (txtDias.CanFocus)
                    validade.Add(txtDias, " - Os Dias", txtDias.AsInt == 0);

                // The result of Exec is returned directly as the answer to whether something is
                // missing.
                return validade.Exec("Falta preencher: ");
            }
            catch
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Runs the calculation for the scope of the checked radio button. The four overloads
        /// differ by scope: the whole catalogue, a genre, a genre and group, or a single product.
        /// </summary>
        public override void ToConfirm()
        {
            if (!FaltaPreencher())
            {
                // Each overload assigns bolDados through out. The starting true matters only if no
                // radio branch runs.
                bool bolDados = true;
                if (rbtTodo.Checked)
                {
                    // Whole catalogue: only the period and the day interval narrow the
                    // calculation.
                    EstoqueIdeal.CalculaEstoqueIdeal(Global.db, Global.dbu, pbIdeal, txtPeriodo.AsInt, txtDias.AsInt, out bolDados);
                }
                else if (rbtGenero.Checked)
                {
                    // Genre scope: the genre code is passed between the period and the days.
                    EstoqueIdeal.CalculaEstoqueIdeal(Global.db, Global.dbu, pbIdeal, txtPeriodo.AsInt, txtCodGenero.AsInt, txtDias.AsInt, out bolDados);
                }
                else if (rbtGeneroGrupo.Checked)
                {
                    // Genre and group scope: both codes are passed, in that order, before the
                    // days.
                    EstoqueIdeal.CalculaEstoqueIdeal(Global.db, Global.dbu, pbIdeal, txtPeriodo.AsInt, txtCodGenero.AsInt, txtCodGrupo.AsInt, txtDias.AsInt, out bolDados);
                }
                else if (rbtProduto.Checked)
                {
                    // The single-product overload receives no progress bar, plus a flag read from
                    // the product's unit saying whether fractional quantities are allowed.
                    EstoqueIdeal.CalculaEstoqueIdeal(Global.db, Global.dbu, txtPeriodo.AsInt, txtCodBarra.Text, Global.db.SQL(" SELECT U.PERMFRACIONAR FROM CDPRODUTOS P INNER JOIN CDUNIDADES U ON U.UNIDADE = P.UNIDADE WHERE P.CODBARRA = " + Global.dbu.QuotedStr(txtCodBarra.Text)).ToBool(), txtDias.AsInt, true, out bolDados);

                }
                // The success message is shown only while the calculation leaves bolDados true.
                if (bolDados)
                    Msg.Information("Concluído com Sucesso");
            }
        }

        /// <summary>
        /// Habilita ou Desabilita controles dependentes do nível escolhido
        /// </summary>
        /// <param name="intNivel">Nivel Escolhido</param>
        private void DesabilitaControles(int intNivel)
        {
            // Levels: 1 is the whole catalogue, 2 a genre, 3 a genre and group, 4 a product. Level
            // 4 enables only the barcode, which is why it is excluded from the genre and group
            // rules.
            if (intNivel != 0)
            {
                // Worked levels: level 1 enables nothing, 2 enables only the genre, 3 the genre
                // and group, and 4 only the barcode. The matching text box follows each group's
                // state.
                grpGenero.Enabled = (intNivel >= 2) && (intNivel != 4);
                txtCodGenero.Enabled = grpGenero.Enabled;
                grpGrupo.Enabled = (intNivel >= 3) && (intNivel != 4);
                txtCodGrupo.Enabled = grpGrupo.Enabled;
                grpBarra.Enabled = intNivel >= 4;
                txtCodBarra.Enabled = grpBarra.Enabled;

                // Codes and descriptions are cleared on every change of mode, so a value typed for
                // an earlier mode cannot reach the calculation.
                txtCodGenero.Clear();
                // Labels are blanked together with their codes, so no description can stay beside
                // an empty box.
                lblGenero.Text = "";
                txtCodGrupo.Clear();
                lblGrupo.Text = "";
                txtCodBarra.Clear();
                lblProduto.Text = "";
            }
        }
        /// <summary>
        /// Shared handler for all four radio buttons. It fires for the button that was unchecked as
        /// well as for the one that was checked. Only the checked button yields a nonzero level,
        /// and level 0 is ignored, so exactly one call takes effect. For example, with genre and
        /// group checked the calls pass 0, 0, 3 and 0.
        /// </summary>
        private void rbtTodo_CheckedChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 maps true to 1 and false to 0, so each multiplier gives that
            // button's level or 0.
            DesabilitaControles(Convert.ToInt32(rbtTodo.Checked));
            DesabilitaControles(Convert.ToInt32(rbtGenero.Checked) * 2);
            DesabilitaControles(Convert.ToInt32(rbtGeneroGrupo.Checked) * 3);
            DesabilitaControles(Convert.ToInt32(rbtProduto.Checked) * 4);
        }
        /// <summary>
        /// Opens the genre picker. A confirmed pick fills both the genre code and its description.
        /// </summary>
        private void btnGenero_Click(object sender, EventArgs e)
        {
            PesquisaGenero();
        }
        /// <summary>
        /// Opens the group picker, limited to groups of the genre currently in txtCodGenero.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PesquisaGrupo();
        }
        private void txtCodGenero_Leave(object sender, EventArgs e)
        {
            // Leaving the genre box does not touch the group fields. A group found under an
            // earlier genre stays shown until the group box is left again.
            PesquisaGenero(txtCodGenero.AsInt);
        }
        /// <summary>
        /// Group codes are looked up together with the genre, so the same group code can exist
        /// under different genres.
        /// </summary>
        private void txtCodGrupo_Leave(object sender, EventArgs e)
        {
            // With the genre box empty, AsInt is passed as the genre, so the lookup runs against
            // that value.
            PesquisaGrupo(txtCodGenero.AsInt, txtCodGrupo.AsInt);
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // Opens the product picker. A confirmed barcode is checked again through
            // PesquisaProduto(string).
            PesquisaProduto();
        }
        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
            // An unknown barcode is blanked on leave, so FaltaPreencher then reports the barcode
            // as missing.
            PesquisaProduto(txtCodBarra.Text);
        }
    }
}
