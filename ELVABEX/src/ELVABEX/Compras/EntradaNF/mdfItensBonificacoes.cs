/*
 * Edits one item of a bonus note in a dialog. The user picks a product by barcode, either typed or
 * chosen through the product search, and the code is rejected if it is already on the note or
 * matches no active product. Each change to a numeric box runs CalculaTudo, which copies the boxes
 * into the public fields and derives unit cost, total quantity and total cost. Two flags gate that
 * recalculation: blnCarregando stays true until Load has prepared the form, and blnCalculaTudo is
 * dropped while stored values are pushed back in. Load chooses between a blank new item, an edit
 * of a stored one and a fully locked inspection, and ToConfirm checks the public fields before
 * handing over to the base dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELVABEX;
using Draberix.Models;
using Draberix.Controls;
using Draberix.Dialog;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// Dialog for one item of a bonus invoice. The caller sets blnIncluindo, _Status, iCodForn and
    /// ItensIncluidos, and for edits the item fields, before showing it. After it closes, the
    /// caller reads the item back from the public fields.
    /// </summary>
    public class mdfItensBonificacoes : mdlBaseDialog
    {
        private System.Windows.Forms.Label lblProduto;
        private System.Windows.Forms.Button btnPesqProduto;
        private System.Windows.Forms.Label label4;
        private Draberix.Controls.kcmTextBox txtCodBarra;
        private Draberix.Controls.kcmTextBox txtQtdeTotal;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private Draberix.Controls.kcmTextBox txtQtdeEmbalagem;
        private System.Windows.Forms.Label label1;
        private Draberix.Controls.kcmTextBox txtQtde;
        private System.Windows.Forms.Label label7;
        public Draberix.Controls.kcmTextBox txtPercICMSDebito;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        public Draberix.Controls.kcmTextBox txtValorUnEmbalagem;
        private Draberix.Controls.kcmTextBox txtCustoUnitario;
        private Draberix.Controls.kcmTextBox txtCustoTotal;
        private System.Windows.Forms.Label label10;
        public Draberix.Controls.kcmTextBox txtISS;
        public Draberix.Controls.kcmTextBox txtPercICMSCred;
        private System.Windows.Forms.CheckBox cbTrazerProdutosFornecedor;

        /// <summary>
        /// Container passed to each kcmTextBox constructor; Dispose releases it together with the
        /// form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// While false, neither CalculaTudo nor the barcode TextChanged handler write the public
        /// fields; Carrega_Valores_Alteracao clears it only for the span of its box assignments.
        /// </summary>
        public bool blnCalculaTudo = true;
        /// <summary>
        /// Read once in Load: true starts a blank item, false loads the public fields and locks the
        /// barcode so only the values can change.
        /// </summary>
        public bool blnIncluindo = true;
        /// <summary>
        /// Cleared in both Load paths: directly before LimpaControles when including, or at the end
        /// of Carrega_Valores_Alteracao when editing.
        /// </summary>
        public bool blnCarregando = true;

        /// <summary>
        /// Item result fields. The caller fills them for an edit, and the barcode lookup and
        /// CalculaTudo overwrite them once loading is over.
        /// </summary>
        public string CodigoBarra = "";
        public string DescricaoProduto = "";
        /// <summary>
        /// Supplier code handed to the product search together with the filter checkbox state.
        /// </summary>
        public int iCodForn = 0;

        /// <summary>
        /// Set from Global.PesquisaEstoque when a lookup finds the product, and set to 0 when it
        /// does not.
        /// </summary>
        public decimal QtdeAnterior = 0;
        /// <summary>
        /// Qtde, QtdeEmbal, VlrEmbal and the tax fields mirror their boxes; QtdeTotal,
        /// CustoUnitario and CustoTotal are derived from them in CalculaTudo.
        /// </summary>
        public decimal Qtde = 0;
        public decimal QtdeEmbal = 0;
        public decimal QtdeTotal = 0;
        public decimal VlrEmbal = 0;
        public decimal CustoUnitario = 0;
        public decimal CustoTotal = 0;
        public decimal PercICMSDeb = 0;
        public decimal PercICMSCred = 0;
        public decimal VlrISS = 0;

        /// <summary>
        /// Only sfVisualizando is tested in this class: it locks every input, skips select-all on
        /// entry and lets ToConfirm skip validation.
        /// </summary>
        public enmStatusForm _Status = enmStatusForm.Insert;

        /// <summary>
        /// Codes already on the note. PodeIncluirItem rejects a barcode that matches any of them.
        /// </summary>
        public List<String> ItensIncluidos = new List<string>();

        public mdfItensBonificacoes()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. txtQtdeTotal and txtCustoTotal get no Enter, KeyPress or TextChanged
        /// handlers, because only CalculaTudo writes them; every other numeric box is wired to the
        /// three generic handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdfItensBonificacoes));
            this.lblProduto = new System.Windows.Forms.Label();
            this.btnPesqProduto = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCodBarra = new Draberix.Controls.kcmTextBox(this.components);
            this.txtQtdeTotal = new Draberix.Controls.kcmTextBox(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtQtdeEmbalagem = new Draberix.Controls.kcmTextBox(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtQtde = new Draberix.Controls.kcmTextBox(this.components);
            this.txtCustoUnitario = new Draberix.Controls.kcmTextBox(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtPercICMSDebito = new Draberix.Controls.kcmTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPercICMSCred = new Draberix.Controls.kcmTextBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txtISS = new Draberix.Controls.kcmTextBox(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.txtValorUnEmbalagem = new Draberix.Controls.kcmTextBox(this.components);
            this.txtCustoTotal = new Draberix.Controls.kcmTextBox(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.cbTrazerProdutosFornecedor = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(275, 194);
            this.btnCancelar.Size = new System.Drawing.Size(104, 23);
            this.btnCancelar.TabIndex = 24;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new System.Drawing.Point(169, 194);
            this.btnConfirmar.Size = new System.Drawing.Size(104, 23);
            this.btnConfirmar.TabIndex = 23;
            // 
            // lblProduto
            // 
            this.lblProduto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProduto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduto.Location = new System.Drawing.Point(155, 26);
            this.lblProduto.Name = "lblProduto";
            this.lblProduto.Size = new System.Drawing.Size(224, 14);
            this.lblProduto.TabIndex = 3;
            this.lblProduto.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPesqProduto
            // 
            this.btnPesqProduto.ForeColor = System.Drawing.Color.Transparent;
            this.btnPesqProduto.Image = ((System.Drawing.Image)(resources.GetObject("btnPesqProduto.Image")));
            this.btnPesqProduto.Location = new System.Drawing.Point(121, 21);
            this.btnPesqProduto.Name = "btnPesqProduto";
            this.btnPesqProduto.Size = new System.Drawing.Size(32, 23);
            this.btnPesqProduto.TabIndex = 2;
            this.btnPesqProduto.Click += new System.EventHandler(this.btnPesqProduto_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Codigo de Barras";
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new System.DateTime(2008, 6, 14, 8, 40, 46, 921);
            this.txtCodBarra.AsDecimal = ((decimal)(resources.GetObject("txtCodBarra.AsDecimal")));
            this.txtCodBarra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodBarra.Location = new System.Drawing.Point(2, 22);
            this.txtCodBarra.MaxLength = 20;
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCodBarra.Size = new System.Drawing.Size(119, 20);
            this.txtCodBarra.TabIndex = 1;
            this.txtCodBarra.Tag = "0";
            this.txtCodBarra.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCodBarra.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCodBarra.Leave += new System.EventHandler(this.txtCodBarra_Leave);
            this.txtCodBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodBarra_KeyPress);
            this.txtCodBarra.TextChanged += new System.EventHandler(this.txtCodBarra_TextChanged);
            this.txtCodBarra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodBarra_KeyDown);
            // 
            // txtQtdeTotal
            // 
            this.txtQtdeTotal.AsDateTime = new System.DateTime(2008, 6, 14, 8, 40, 46, 953);
            this.txtQtdeTotal.AsDecimal = ((decimal)(resources.GetObject("txtQtdeTotal.AsDecimal")));
            this.txtQtdeTotal.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtQtdeTotal.Location = new System.Drawing.Point(190, 97);
            this.txtQtdeTotal.Name = "txtQtdeTotal";
            this.txtQtdeTotal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdeTotal.Size = new System.Drawing.Size(93, 20);
            this.txtQtdeTotal.TabIndex = 10;
            this.txtQtdeTotal.Tag = "5";
            this.txtQtdeTotal.Text = "0,00";
            this.txtQtdeTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdeTotal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(189, 81);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Qtde Total";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(94, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Qtde Embal.";
            // 
            // txtQtdeEmbalagem
            // 
            this.txtQtdeEmbalagem.AsDateTime = new System.DateTime(2008, 6, 14, 8, 40, 46, 968);
            this.txtQtdeEmbalagem.AsDecimal = ((decimal)(resources.GetObject("txtQtdeEmbalagem.AsDecimal")));
            this.txtQtdeEmbalagem.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtQtdeEmbalagem.Location = new System.Drawing.Point(96, 97);
            this.txtQtdeEmbalagem.Name = "txtQtdeEmbalagem";
            this.txtQtdeEmbalagem.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtdeEmbalagem.Size = new System.Drawing.Size(93, 20);
            this.txtQtdeEmbalagem.TabIndex = 8;
            this.txtQtdeEmbalagem.Tag = "5";
            this.txtQtdeEmbalagem.Text = "0,00";
            this.txtQtdeEmbalagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdeEmbalagem.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtQtdeEmbalagem.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtQtdeEmbalagem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtQtdeEmbalagem.TextChanged += new System.EventHandler(this.TextChangedGenerico);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Qtde";
            // 
            // txtQtde
            // 
            this.txtQtde.AsDateTime = new System.DateTime(2008, 6, 14, 8, 40, 46, 984);
            this.txtQtde.AsDecimal = ((decimal)(resources.GetObject("txtQtde.AsDecimal")));
            this.txtQtde.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtQtde.Location = new System.Drawing.Point(2, 97);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtQtde.Size = new System.Drawing.Size(93, 20);
            this.txtQtde.TabIndex = 6;
            this.txtQtde.Tag = "5";
            this.txtQtde.Text = "0,00";
            this.txtQtde.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtde.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtQtde.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtQtde.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtQtde.TextChanged += new System.EventHandler(this.TextChangedGenerico);
            // 
            // txtCustoUnitario
            // 
            this.txtCustoUnitario.AsDateTime = new System.DateTime(2008, 6, 14, 8, 40, 46, 984);
            this.txtCustoUnitario.AsDecimal = ((decimal)(resources.GetObject("txtCustoUnitario.AsDecimal")));
            this.txtCustoUnitario.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtCustoUnitario.Location = new System.Drawing.Point(2, 138);
            this.txtCustoUnitario.Name = "txtCustoUnitario";
            this.txtCustoUnitario.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCustoUnitario.Size = new System.Drawing.Size(93, 20);
            this.txtCustoUnitario.TabIndex = 14;
            this.txtCustoUnitario.Tag = "2";
            this.txtCustoUnitario.Text = "0,00";
            this.txtCustoUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCustoUnitario.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtCustoUnitario.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtCustoUnitario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtCustoUnitario.TextChanged += new System.EventHandler(this.TextChangedGenerico);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 122);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(73, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Custo Unitário";
            // 
            // txtPercICMSDebito
            // 
            this.txtPercICMSDebito.AsDateTime = new System.DateTime(2008, 6, 14, 8, 40, 47, 0);
            this.txtPercICMSDebito.AsDecimal = ((decimal)(resources.GetObject("txtPercICMSDebito.AsDecimal")));
            this.txtPercICMSDebito.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPercICMSDebito.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPercICMSDebito.Location = new System.Drawing.Point(96, 138);
            this.txtPercICMSDebito.Name = "txtPercICMSDebito";
            this.txtPercICMSDebito.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercICMSDebito.Size = new System.Drawing.Size(93, 20);
            this.txtPercICMSDebito.TabIndex = 16;
            this.txtPercICMSDebito.Tag = "4";
            this.txtPercICMSDebito.Text = "0,00";
            this.txtPercICMSDebito.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercICMSDebito.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPercICMSDebito.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtPercICMSDebito.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtPercICMSDebito.TextChanged += new System.EventHandler(this.TextChangedGenerico);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(96, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "ICMS Débito";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(190, 122);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "ICMS Crédito";
            // 
            // txtPercICMSCred
            // 
            this.txtPercICMSCred.AsDateTime = new System.DateTime(2008, 6, 14, 8, 40, 47, 31);
            this.txtPercICMSCred.AsDecimal = ((decimal)(resources.GetObject("txtPercICMSCred.AsDecimal")));
            this.txtPercICMSCred.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtPercICMSCred.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPercICMSCred.Location = new System.Drawing.Point(190, 138);
            this.txtPercICMSCred.Name = "txtPercICMSCred";
            this.txtPercICMSCred.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtPercICMSCred.Size = new System.Drawing.Size(93, 20);
            this.txtPercICMSCred.TabIndex = 18;
            this.txtPercICMSCred.Tag = "4";
            this.txtPercICMSCred.Text = "0,00";
            this.txtPercICMSCred.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercICMSCred.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtPercICMSCred.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtPercICMSCred.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtPercICMSCred.TextChanged += new System.EventHandler(this.TextChangedGenerico);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(283, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "ISS";
            // 
            // txtISS
            // 
            this.txtISS.AsDateTime = new System.DateTime(2008, 6, 14, 8, 40, 47, 31);
            this.txtISS.AsDecimal = ((decimal)(resources.GetObject("txtISS.AsDecimal")));
            this.txtISS.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtISS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtISS.Location = new System.Drawing.Point(284, 138);
            this.txtISS.Name = "txtISS";
            this.txtISS.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtISS.Size = new System.Drawing.Size(93, 20);
            this.txtISS.TabIndex = 20;
            this.txtISS.Tag = "4";
            this.txtISS.Text = "0,00";
            this.txtISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtISS.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtISS.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtISS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtISS.TextChanged += new System.EventHandler(this.TextChangedGenerico);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(284, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Valor Embalagem";
            // 
            // txtValorUnEmbalagem
            // 
            this.txtValorUnEmbalagem.AsDateTime = new System.DateTime(2008, 6, 14, 8, 40, 47, 46);
            this.txtValorUnEmbalagem.AsDecimal = ((decimal)(resources.GetObject("txtValorUnEmbalagem.AsDecimal")));
            this.txtValorUnEmbalagem.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtValorUnEmbalagem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValorUnEmbalagem.Location = new System.Drawing.Point(284, 97);
            this.txtValorUnEmbalagem.Name = "txtValorUnEmbalagem";
            this.txtValorUnEmbalagem.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtValorUnEmbalagem.Size = new System.Drawing.Size(93, 20);
            this.txtValorUnEmbalagem.TabIndex = 12;
            this.txtValorUnEmbalagem.Tag = "2";
            this.txtValorUnEmbalagem.Text = "0,00";
            this.txtValorUnEmbalagem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorUnEmbalagem.UnSelectedColor = System.Drawing.SystemColors.Window;
            this.txtValorUnEmbalagem.Enter += new System.EventHandler(this.EnterGenerico);
            this.txtValorUnEmbalagem.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.KeyPressGenerico);
            this.txtValorUnEmbalagem.TextChanged += new System.EventHandler(this.TextChangedGenerico);
            // 
            // txtCustoTotal
            // 
            this.txtCustoTotal.AsDateTime = new System.DateTime(2008, 6, 14, 8, 40, 47, 62);
            this.txtCustoTotal.AsDecimal = ((decimal)(resources.GetObject("txtCustoTotal.AsDecimal")));
            this.txtCustoTotal.AutoTypeValue = Draberix.Controls.enmAutoTypeValue.Decimal;
            this.txtCustoTotal.Location = new System.Drawing.Point(2, 177);
            this.txtCustoTotal.Name = "txtCustoTotal";
            this.txtCustoTotal.SelectedColor = System.Drawing.SystemColors.Info;
            this.txtCustoTotal.Size = new System.Drawing.Size(93, 20);
            this.txtCustoTotal.TabIndex = 22;
            this.txtCustoTotal.Tag = "2";
            this.txtCustoTotal.Text = "0,00";
            this.txtCustoTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCustoTotal.UnSelectedColor = System.Drawing.SystemColors.Window;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(2, 161);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Custo Total";
            // 
            // cbTrazerProdutosFornecedor
            // 
            this.cbTrazerProdutosFornecedor.Location = new System.Drawing.Point(2, 46);
            this.cbTrazerProdutosFornecedor.Name = "cbTrazerProdutosFornecedor";
            this.cbTrazerProdutosFornecedor.Size = new System.Drawing.Size(365, 24);
            this.cbTrazerProdutosFornecedor.TabIndex = 4;
            this.cbTrazerProdutosFornecedor.Text = "&Trazer produtos somente do fornecedor selecionado";
            this.cbTrazerProdutosFornecedor.CheckedChanged += new System.EventHandler(this.cbTrazerProdutosFornecedor_CheckedChanged);
            // 
            // mdfItensBonificacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(381, 225);
            this.Controls.Add(this.cbTrazerProdutosFornecedor);
            this.Controls.Add(this.txtCustoTotal);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtValorUnEmbalagem);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtISS);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPercICMSCred);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPercICMSDebito);
            this.Controls.Add(this.txtCustoUnitario);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtQtdeTotal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtQtdeEmbalagem);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtQtde);
            this.Controls.Add(this.lblProduto);
            this.Controls.Add(this.btnPesqProduto);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCodBarra);
            this.Name = "mdfItensBonificacoes";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Itens da Nota de Bonificação";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.mdfItensBonificacoes_FormClosed);
            this.Load += new System.EventHandler(this.mdfItensBonificacoes_Load);
            this.Controls.SetChildIndex(this.btnCancelar, 0);
            this.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.Controls.SetChildIndex(this.txtCodBarra, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.btnPesqProduto, 0);
            this.Controls.SetChildIndex(this.lblProduto, 0);
            this.Controls.SetChildIndex(this.txtQtde, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtQtdeEmbalagem, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtQtdeTotal, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtCustoUnitario, 0);
            this.Controls.SetChildIndex(this.txtPercICMSDebito, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtPercICMSCred, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtISS, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtValorUnEmbalagem, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txtCustoTotal, 0);
            this.Controls.SetChildIndex(this.cbTrazerProdutosFornecedor, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Called first in Load, before any value is written into the boxes.
        /// </summary>
        private void ConfiguraDecimais()
        {
            // Quantities, money values and percentages each take their decimal places from the
            // global parameters.
            txtQtde.AmountOfDecimals = Global.par.Geral.DigitsQtde;
            txtQtdeEmbalagem.AmountOfDecimals = Global.par.Geral.DigitsQtde;
            txtQtdeTotal.AmountOfDecimals = Global.par.Geral.DigitsQtde;
            txtValorUnEmbalagem.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtCustoUnitario.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtCustoTotal.AmountOfDecimals = Global.par.Geral.DigitsValor;
            txtPercICMSCred.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
            txtPercICMSDebito.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
            txtISS.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
        }

        /// <summary>
        /// Also reached from the barcode box when Enter is pressed on an empty code.
        /// </summary>
        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            lblProduto.Text = "";
            // Read from configuration with false as the default, and passed straight to the
            // search.
            Boolean TrazerTudo = Global.Config.Key("TrazerTudo", false).ToBool();
            // The supplier filter applies only when a supplier code is set and the box is checked.
            // An empty result means no product was chosen, and the form is left as it was.
            var codigoBarra = Draberix.Solus.frmAdvancedQueryProd.Run(Global.db, false, Name, iCodForn != 0 && cbTrazerProdutosFornecedor.Checked, iCodForn, TrazerTudo, true, new Draberix.Solus.Structs.stcTabPreco(), Global.par.Compras.IdCdTipoEstoque);
            if (codigoBarra != "")
            {
                txtCodBarra.Text = codigoBarra;
                PesquisaBarra();
                // PesquisaBarra clears the code when the product is not found or is already on the
                // note. Focus moves on only if a code survived.
                if (txtCodBarra.Text != "")
                {
                    txtQtde.Select();
                }
            }
        }

        /// <summary>
        /// Pressing Enter on an empty code opens the search through btnPesqProduto_Click.
        /// </summary>
        private void txtCodBarra_TextChanged(object sender, EventArgs e)
        {
            // Any edit to the code drops the old description, so a stale name never stays beside a
            // different code.
            lblProduto.Text = "";
            if (blnCalculaTudo && !blnCarregando)
            {
                CodigoBarra = txtCodBarra.Text;
                DescricaoProduto = "";
            }
        }

        /// <summary>
        /// Runs the lookup only for a non-empty code that was edited, or flagged by Enter;
        /// resetting Modified first stops the same code from being looked up again on the next
        /// leave.
        /// </summary>
        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
            if (txtCodBarra.Text != "" & txtCodBarra.Modified)
            {
                txtCodBarra.Modified = false;
                PesquisaBarra();
            }
        }

        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is handled here rather than in KeyPress. Marking the box as modified makes the
            // Leave handler run the lookup even if the text was not edited. An empty code opens
            // the search instead.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                txtCodBarra.Modified = true;
                if (txtCodBarra.Text == "")
                {
                    btnPesqProduto_Click(sender, new EventArgs());
                }
                else
                {
                    // Moving focus with TAB raises Leave, which runs the lookup for the flagged
                    // code.
                    SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Shared by the numeric inputs. It refuses any keystroke until a barcode is present, so
        /// values are never typed for an item without a product.
        /// </summary>
        private void KeyPressGenerico(object sender, KeyPressEventArgs e)
        {
            if (txtCodBarra.Text == "")
            {
                e.Handled = true;
                Msg.Warning("O campo \"Código de Barras\" está em branco. Favor verificar!");
                txtCodBarra.Select();
            }
        }

        private void EnterGenerico(object sender, EventArgs e)
        {
            // In inspection mode the text is left unselected, because the boxes are read-only
            // there.
            if (_Status != enmStatusForm.sfVisualizando)
            {
                ((kcmTextBox)sender).SelectAll();
            }
           
        }

        /// <summary>
        /// Every editable numeric box sends its TextChanged here, so each keystroke recomputes the
        /// derived values.
        /// </summary>
        private void TextChangedGenerico(object sender, EventArgs e)
        {
            CalculaTudo();
        }

        private Boolean PodeConfirmar()
        {
            // Checks the public fields kept by CalculaTudo, not the text boxes, so it reflects the
            // last recalculation.
            var pode = CodigoBarra != "" && Qtde != 0;
            if (!pode)
            {
                Msg.Warning("O código de barras e a quantidade são obrigatórias. Favor verificar!");
            }
            return pode;
        }

        /// <summary>
        /// Compares the trimmed code with the codes already on the note by exact, case-sensitive
        /// match. An empty list always allows the item.
        /// </summary>
        private Boolean PodeIncluirItem()
        {
            Boolean PodeInc = true;
            // Trimming lets a code typed with surrounding spaces, such as " 789 ", match "789" in
            // the list.
            string CodBarra = txtCodBarra.Text.Trim();
            foreach (string cod in ItensIncluidos)
            {
                if (cod == CodBarra)
                {
                    PodeInc = false;
                    break;
                }
            }
            return PodeInc;
        }

        private void PesquisaBarra()
        {
            // Used by the search button and by Leave, so both move focus and show the not-found
            // warning.
            PesquisaBarra(true);
        }

        /// <summary>
        /// When UsaFocus is false, focus is not moved and the not-found warning is not shown.
        /// </summary>
        private void PesquisaBarra(Boolean UsaFocus)
        {
            if (PodeIncluirItem())
            {
                if (txtCodBarra.Text != "")
                {
                    string desc = "";
                    // Matches the code exactly among products whose INATIVO is "N"; both literals
                    // go through QuotedStr.
                    string q = "SELECT P.DESCRNF, P.PRECOCUSTO FROM CDPRODUTOS P WHERE INATIVO = " + Global.dbu.QuotedStr("N") + " AND CODBARRA = " + Global.dbu.QuotedStr(txtCodBarra.Text);
                    System.Data.DataSet ds = Global.db.AsDataset(q);
                    // The unit cost is reset to 0 for every lookup, whether or not the product is
                    // found.
                    CustoUnitario = 0;
                    // The product counts as found only if the first result table has at least one
                    // row; otherwise the description stays empty and the not-found branch runs.
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        desc = Draberix.Class.ConvertValue.ToString("DESCRNF", ds);
                        // Stock is read only for a product that was found.
                        QtdeAnterior = Global.PesquisaEstoque(txtCodBarra.Text);
                    }
                    else
                    {
                        desc = "";
                        QtdeAnterior = 0;
                    }
                    txtCustoUnitario.AsDecimal = CustoUnitario;
                    if (desc != "")
                    {
                        lblProduto.Text = desc;
                        // Same gating as the TextChanged handler, so an item loaded for editing
                        // keeps its stored code and description.
                        if (blnCalculaTudo && !blnCarregando)
                        {
                            CodigoBarra = txtCodBarra.Text;
                            DescricaoProduto = desc;
                        }
                        if (UsaFocus)
                        {
                            txtQtde.Select();
                        }
                    }
                    else
                    {
                        lblProduto.Text = "";
                        // Clearing the code also clears the label through TextChanged. The user
                        // must then enter a valid code before typing any values.
                        txtCodBarra.Text = "";
                        if (UsaFocus)
                        {
                            Msg.Warning("Código de Barras inexistente!");
                            txtCodBarra.Select();
                            txtCodBarra.SelectAll();
                        }
                    }
                }
            }
            else
            {
                // Unlike the not-found case, the duplicate warning and the refocus happen even
                // when UsaFocus is false.
                Msg.Warning("Este produto já foi incluído na capa da nota. Favor verificar!");
                txtCodBarra.Text = "";
                txtCodBarra.Select();
            }
        }

        private void Carrega_Valores_Alteracao()
        {
            // Suppresses CalculaTudo while the stored values are pushed into the boxes. Each
            // assignment raises TextChanged, and the stored totals must be shown as they were
            // saved.
            blnCalculaTudo = false;
            txtCodBarra.Text = CodigoBarra;
            // Looks the description up by code without the INATIVO filter, so a stored item whose
            // product is no longer active still shows its name.
            lblProduto.Text = Global.db.SQL("SELECT DESCRNF FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(CodigoBarra)).ToString();
            txtQtde.AsDecimal = Qtde;
            txtQtdeEmbalagem.AsDecimal = QtdeEmbal;
            txtQtdeTotal.AsDecimal = QtdeTotal;
            txtValorUnEmbalagem.AsDecimal = VlrEmbal;
            txtCustoUnitario.AsDecimal = CustoUnitario;
            txtPercICMSDebito.AsDecimal = PercICMSDeb;
            txtPercICMSCred.AsDecimal = PercICMSCred;
            txtISS.AsDecimal = VlrISS;
            txtCustoTotal.AsDecimal = CustoTotal;
            // Restored before blnCarregando is cleared; CalculaTudo needs both flags set to run.
            blnCalculaTudo = true;
            // Only from here on do edits recompute the totals.
            blnCarregando = false;
        }

        /// <summary>
        /// Order: decimal places, then the derived boxes are locked, then the filter setting is
        /// read, then the include or edit branch runs, and last the inspection lock, which
        /// overrides what the branches enabled.
        /// </summary>
        private void mdfItensBonificacoes_Load(object sender, EventArgs e)
        {
            ConfiguraDecimais();
            // These three boxes show derived values only, so the user cannot type into them.
            txtQtdeTotal.Enabled = false;
            txtCustoUnitario.Enabled = false;
            txtCustoTotal.Enabled = false;
            try
            {
                // A missing or unreadable setting leaves the supplier filter off.
                cbTrazerProdutosFornecedor.Checked = Global.Config.Key("trzProdForn", false).ToBool();
            }
            catch {
                cbTrazerProdutosFornecedor.Checked = false;
            }
            
            // blnCarregando starts true, so nothing recalculates during the setup above. When
            // including, it is cleared before LimpaControles, so the zeroed boxes also zero the
            // derived fields.
            if (blnIncluindo)
            {
                blnCarregando = false;
                LimpaControles();
                txtCodBarra.Select();
            }
            else
            {
                // In edit mode the product cannot change, so the search button and filter are
                // disabled along with the code box.
                txtCodBarra.Enabled = false;
                txtCodBarra.BackColor = SystemColors.Control;
                cbTrazerProdutosFornecedor.Enabled = false;
                btnPesqProduto.Enabled = false;
                Carrega_Valores_Alteracao();
                txtQtde.Select();
                txtQtde.SelectAll();
            }
            // In inspection mode every input is locked and Cancel is disabled. Confirm takes
            // Cancel's position so the single usable button sits where Cancel was.
            if (_Status == enmStatusForm.sfVisualizando)
            {
                btnConfirmar.Select();
                btnPesqProduto.Enabled = false;
                cbTrazerProdutosFornecedor.Enabled = false;
                txtQtde.Enabled = false;
                txtQtdeEmbalagem.Enabled = false;
                txtQtdeTotal.Enabled = false;
                txtValorUnEmbalagem.Enabled = false;
                txtCustoUnitario.Enabled = false;
                txtPercICMSDebito.Enabled = false;
                txtPercICMSCred.Enabled = false;
                txtISS.Enabled = false;
                txtCustoTotal.Enabled = false;
                btnCancelar.Enabled = false;
                // Cancel is disabled, so Confirm is the only way to close the dialog from these
                // buttons.
                btnConfirmar.Location = btnCancelar.Location;
                txtCodBarra.Enabled = false;
                txtCodBarra.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Zeroes the public fields first and then the boxes. Because blnCarregando is already
        /// false here, each box change can run CalculaTudo, which keeps the fields at zero.
        /// </summary>
        private void LimpaControles()
        {
            CodigoBarra = "";
            Qtde = 0;
            QtdeEmbal = 0;
            QtdeTotal = 0;
            VlrEmbal = 0;
            CustoUnitario = 0;
            PercICMSDeb = 0;
            PercICMSCred = 0;
            VlrISS = 0;
            CustoTotal = 0;

            // Clearing the code also empties the product label through the TextChanged handler.
            txtCodBarra.Text = "";
            txtQtde.AsDecimal = 0;
            txtQtdeEmbalagem.AsDecimal = 0;
            txtQtdeTotal.AsDecimal = 0;
            txtValorUnEmbalagem.AsDecimal = 0;
            txtCustoUnitario.AsDecimal = 0;
            txtPercICMSDebito.AsDecimal = 0;
            txtPercICMSCred.AsDecimal = 0;
            txtISS.AsDecimal = 0;
            txtCustoTotal.AsDecimal = 0;
        }

        /// <summary>
        /// Copies the inputs into the public fields and recomputes the derived values. It runs on
        /// every TextChanged of an input box, so it does nothing while blnCalculaTudo is false or
        /// blnCarregando is true. Otherwise loading would overwrite stored totals with values built
        /// from fields that are only half filled.
        /// </summary>
        private void CalculaTudo()
        {
            // Reads the boxes back on every call rather than adjusting one field, so the result
            // does not depend on which box changed.
            if (blnCalculaTudo && !blnCarregando)
            {
                CodigoBarra = txtCodBarra.Text;
                DescricaoProduto = lblProduto.Text;
                Qtde = txtQtde.AsDecimal;
                QtdeEmbal = txtQtdeEmbalagem.AsDecimal;
                VlrEmbal = txtValorUnEmbalagem.AsDecimal;
                PercICMSDeb = txtPercICMSDebito.AsDecimal;
                PercICMSCred = txtPercICMSCred.AsDecimal;
                VlrISS = txtISS.AsDecimal;
                try
                {
                    // Unit cost is the pack value spread over the units in the pack. For example,
                    // a pack value of 24.00 with 12 units per pack gives 2.00 per unit. A pack
                    // size of zero or less gives 0 instead of dividing.
                    CustoUnitario = QtdeEmbal > 0 ? VlrEmbal / QtdeEmbal : 0;
                }
                catch
                {
                    // Reached if the division overflows, for example a very large pack value over
                    // a tiny pack size, so the unit cost falls back to 0.
                    CustoUnitario = 0;
                }
                // Continuing the example, 3 packs of 12 give a total quantity of 36. A total cost
                // of 36 × 2.00 gives 72.00. With a pack size of zero, both totals come out 0.
                QtdeTotal = Qtde * QtdeEmbal;
                CustoTotal = QtdeTotal * CustoUnitario;
                // The boxes are written after all fields are set, so each shows the values
                // computed in this pass.
                txtQtdeTotal.AsDecimal = QtdeTotal;
                txtCustoTotal.AsDecimal = CustoTotal;
                txtCustoUnitario.AsDecimal = CustoUnitario;
            }
        }

        /// <summary>
        /// base.ToConfirm is reached only when PodeConfirmar passes, or directly in inspection
        /// mode; a failed check leaves the dialog open with its warning.
        /// </summary>
        public override void ToConfirm()
        {
            // Inspection only views an existing item, so it confirms without validation.
            if (_Status != enmStatusForm.sfVisualizando)
            {
                if (PodeConfirmar())
                {
                    base.ToConfirm();
                }
            }
            else
            {
                base.ToConfirm();
            }
            
          
        }

        private void txtCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows the Enter character that follows the KeyDown handling.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// After the filter is toggled, focus returns to the code box so the next search or code
        /// entry can follow.
        /// </summary>
        private void cbTrazerProdutosFornecedor_CheckedChanged(object sender, EventArgs e)
        {
            txtCodBarra.Select();
        }

        /// <summary>
        /// FormClosed fires on any close, so the checkbox state is stored whether the item was
        /// confirmed or cancelled.
        /// </summary>
        private void mdfItensBonificacoes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the filter choice so the next opening of the dialog starts with it.
            Global.Config.EditKey("trzProdForn", cbTrazerProdutosFornecedor.Checked);
            Global.Config.Save();
        }
    }
}
