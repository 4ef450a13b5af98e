/*
 * Drives the edit dialog for one goods-receipt line, built on mdlBaseEdit. All working values live
 * only as text in the boxes, so each calculation reads what an earlier one wrote, and the order of
 * calls decides the result. Leaving any editable numeric box reruns the chain: total units, then
 * gross total, then net total. The barcode box looks up CDPRODUTOS by code, either directly or
 * through a search dialog when no code is given.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Database;
using Draberix.Framework.Data;
using Draberix.Forms;
using Draberix.Models;

namespace RecebimentoMercadorias
{    
    /// <summary>
    /// Edit dialog for one goods-receipt line. It loads from Item on open and writes back to Item
    /// only when confirmation passes the required-field check.
    /// </summary>
    public class frmRecebimentoItem : mdlBaseEdit
    {
        /// <summary>
        /// Display-only box, disabled in InitializeComponent and filled by CalculaQtdeTotal;
        /// ToConfirm never copies it into Item.
        /// </summary>
        private kcmTextBox txtQtdeTotal;
        private Label label6;
        private Label label15;
        private Label label8;
        private kcmTextBox txtDescontoPerc;
        private Label label7;
        private Label label9;
        /// <summary>
        /// Gross total is disabled and only computed, yet FaltaPreencher requires it, so
        /// confirmation passes only when boxes times box price is nonzero.
        /// </summary>
        private kcmTextBox txtVlrTotal;
        private Label label10;
        private Label label5;
        private Button btnPesquisaProd;
        private Label label11;
        /// <summary>
        /// Net total is display-only and, like total units, is not written back to Item; it is
        /// rebuilt from the stored fields on each load.
        /// </summary>
        private kcmTextBox txtVlrTotalCaixa;
        private Label label12;
        private Button btnCadProd;
        private kcmTextBox txtVlrDesconto;
        private Label label14;
        private kcmTextBox txtValorCaixa;
        public kcmTextBox txtQtdeCaixa;
        public kcmTextBox txtCodBarra;
        public kcmTextBox txtDescrProd;
        public kcmTextBox txtQtdeEmbal;

        /// <summary>
        /// Load reads this property, so a caller must assign it before the form is shown for the
        /// fields to reflect that record.
        /// </summary>
        public bsRECEBMERCADORIASITEM Item
        {
            get { return _Item; }
            set { _Item = value; }
        }
        /// <summary>
        /// Default record built on Global.db and Global.sa, used when no Item is assigned.
        /// </summary>
        private bsRECEBMERCADORIASITEM _Item = new bsRECEBMERCADORIASITEM(Global.db, Global.sa);

        private IContainer components = null;

        public frmRecebimentoItem()
        {
            InitializeComponent();
        }
               
        private void CalculaQtdeTotal()
        {
            // When either field is blank the previous total quantity stays on screen.
            if (txtQtdeCaixa.Text != "" && txtQtdeEmbal.Text != "")
            {
                // Total units are boxes times units per box, e.g. 5 boxes of 12 give 60.
                int Qtde = txtQtdeEmbal.AsInt * txtQtdeCaixa.AsInt;
                txtQtdeTotal.Text = ConvertValue.ToString(Qtde);
            }
        }

        private void CalculaPercentual()
        {
            // Skips when the gross total is zero to avoid dividing by zero, leaving the previous
            // percentage in place. Example: discount 20 on total 200 gives 10.
            if(txtVlrTotal.AsDecimal != 0)
            {
                decimal percentual = txtVlrDesconto.AsDecimal * 100 / txtVlrTotal.AsDecimal;
                txtDescontoPerc.Text = ConvertValue.ToString(percentual);
            }
        }

        /// <summary>
        /// No zero guard is needed here: a zero gross total yields a zero discount, which
        /// overwrites any amount typed before.
        /// </summary>
        private void CalculaValorDesconto()
        {
            // Example: 10 percent of a gross total of 200 gives a discount of 20.
            decimal valorDesconto = txtDescontoPerc.AsDecimal * txtVlrTotal.AsDecimal / 100;
            txtVlrDesconto.Text = ConvertValue.ToString(valorDesconto);
        }

        /// <summary>
        /// Money depends on box count and box price only; units per box affect total units but not
        /// any value.
        /// </summary>
        private void CalculaValorTotal()
        {
            // Gross total is boxes times box price, e.g. 5 × 30 = 150.
            decimal valorTotal = txtQtdeCaixa.AsDecimal * txtValorCaixa.AsDecimal;
            txtVlrTotal.Text = ConvertValue.ToString(valorTotal);
        }

        private void CalculaValorTotalCaixa()
        {
            // Net total is gross minus the discount amount, e.g. 150 − 15 = 135.
            decimal valorTotal = txtVlrTotal.AsDecimal - txtVlrDesconto.AsDecimal;
            txtVlrTotalCaixa.Text = ConvertValue.ToString(valorTotal);
        }

        /// <summary>
        /// Neither discount field is touched here, so callers that change the discount run their
        /// own step before or after.
        /// </summary>
        private void Calculos()
        {
            // Gross total must be computed before the net total, which reads it.
            this.CalculaQtdeTotal();
            this.CalculaValorTotal();
            this.CalculaValorTotalCaixa();
        }

        /// <summary>
        /// Both product fields are cleared first, so a failed or cancelled lookup never leaves an
        /// older description on screen.
        /// </summary>
        private void PesquisaProduto(string Cod)
        {
            //Limpa a Tela
            txtCodBarra.Clear();
            txtDescrProd.Clear();                        

            //Monta a query
            string sql = "SELECT CODBARRA, CODFABRIC, DESCRICAO, ESTOATU FROM CDPRODUTOS";
            // An empty code opens the search dialog. If it is cancelled, Cod stays empty and the
            // cleared fields stay blank.
            if (Cod.Trim() == "")
            {
                //Pesquisa o Codigo do Produto pela Tela
                AdvancedQuery AQ = new AdvancedQuery(Global.db, "Produtos", "Consulta");
                AQ.Sql = sql;
                AQ.AddColumn("Cod. Barras", "CODBARRA", 120);
                AQ.AddColumn("Cod. Fabric", "CODFABRIC", 120);
                AQ.AddColumn("Descrição", "DESCRICAO", 360);
                AQ.AddColumn("Estoque", "ESTOATU", 120);
                
                if (AQ.Confirmed())
                {
                    // The chosen ID is then matched against CODBARRA in the query below.
                    Cod = AQ.ID.ToString();
                }
            }

            // Because both fields were cleared above, a code with no match leaves barcode and
            // description empty.
            if (Cod.Trim() != "")
            {                                
                //Preenche a Tela
                DataSet Ds = Global.db.AsDataset(sql + " WHERE CODBARRA = " + Global.dbu.QuotedStr(Cod));   
                txtCodBarra.Text = ConvertValue.ToString("CODBARRA", Ds);
                txtDescrProd.Text = ConvertValue.ToString("DESCRICAO", Ds);                
            }
        }

        /// <summary>
        /// Compares the raw text, so only an empty string or exactly "0" counts as missing;
        /// description and discount are never required.
        /// </summary>
        private bool FaltaPreencher()
        {
            string Acumulador = "";
            // A value of "0" counts as not filled in, the same as an empty field.
            if (txtCodBarra.Text == "" || txtCodBarra.Text == "0")
            {
                Acumulador += " - Código de Barras \n ";
            }
            if (txtQtdeCaixa.Text == "" || txtQtdeCaixa.Text == "0")
            {
                Acumulador += " - Quantidade Caixa \n";
            }
            if (txtQtdeEmbal.Text == "" || txtQtdeEmbal.Text == "0")
            {
                Acumulador += " - Quantidade Embalagem \n";
            }
            if (txtValorCaixa.Text == "" || txtValorCaixa.Text == "0")
            {
                Acumulador += " - Valor Caixa \n";
            }
            if (txtVlrTotal.Text == "" || txtVlrTotal.Text == "0")
            {
                Acumulador += " - Valor Total Caixa \n";
            }
            if (Acumulador != "")
            {
                Msg.Warning("Falta Preencher : \n" + Acumulador);
            }

            // Returns true when at least one field is missing, after the warning has been shown.
            return (Acumulador != "");
        }
        /// <summary>
        /// The description comes from the stored record instead of a fresh product lookup, and the
        /// percentage is not stored, so it is always derived here.
        /// </summary>
        private void CarregaDados()
        {
            txtCodBarra.Text = Item.Tab.CODBARRA;
            txtQtdeCaixa.Text = Item.Tab.QTDECAIXA.ToString();
            txtQtdeEmbal.Text = Item.Tab.QTDEEMBAL.ToString();
            txtDescrProd.Text = Item.Tab.DESCRICAO;
            txtValorCaixa.Text = Item.Tab.VLRCAIXA.ToString();
            txtVlrDesconto.Text = Item.Tab.VLRDESCONTO.ToString();
            
            Calculos();            
            // On load the stored discount amount is the source, and the percentage is derived from
            // it once the totals exist.
            CalculaPercentual();
            // Focus starts on the barcode so a scan or typed code can follow at once.
            txtCodBarra.Select();
        }

        private void frmRecebimentoItem_Load(object sender, EventArgs e)
        {
            CarregaDados();
        }

        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
            // Only codes that read as a nonzero number trigger a lookup when focus leaves the
            // field.
            if (txtCodBarra.AsDecimal != 0)
            {
                this.PesquisaProduto(txtCodBarra.Text);
            }
        }

        /// <summary>
        /// Passing an empty code makes PesquisaProduto open the search dialog instead of querying
        /// directly.
        /// </summary>
        private void btnPesquisaProd_Click(object sender, EventArgs e)
        {
            this.PesquisaProduto("");
        }

        private void txtDescontoPerc_Leave(object sender, EventArgs e)
        {
            this.CalculaValorDesconto();
            // The discount amount comes from the percentage and the gross total as shown before
            // Calculos runs, and the net total is then recomputed from it.
            this.Calculos();
        }

        private void txtVlrDesconto_Leave(object sender, EventArgs e)
        {
            this.Calculos();
            // Runs after Calculos so the percentage is taken against the freshly recomputed gross
            // total.
            this.CalculaPercentual();
        }

        /// <summary>
        /// The discount amount stays as entered; only total units, gross and net totals are
        /// refreshed.
        /// </summary>
        private void txtQtdeCaixa_Leave(object sender, EventArgs e)
        {
            this.Calculos();
        }

        private void txtQtdeEmbal_Leave(object sender, EventArgs e)
        {
            this.Calculos();
        }

        private void txtValorCaixa_Leave(object sender, EventArgs e)
        {
            this.Calculos();
        }
        
        public override void ToConfirm()
        {
            // When fields are missing, Item is left untouched and the base confirmation is not
            // called.
            if (FaltaPreencher())
            {
                return;
            }
            // Counts are stored through AsInt and money through AsDecimal; no derived total is
            // stored.
            this.Item.Tab.CODBARRA = txtCodBarra.Text;
            this.Item.Tab.DESCRICAO = txtDescrProd.Text;
            this.Item.Tab.QTDECAIXA = txtQtdeCaixa.AsInt;
            this.Item.Tab.QTDEEMBAL = txtQtdeEmbal.AsInt;
            this.Item.Tab.VLRCAIXA = txtValorCaixa.AsDecimal;
            this.Item.Tab.VLRDESCONTO = txtVlrDesconto.AsDecimal;
            
            // Item is fully filled before the base confirmation runs.
            base.ToConfirm();
        }
        /// <summary>
        /// Enter looks up whatever text is in the box, without the nonzero check that the Leave
        /// handler applies.
        /// </summary>
        private void txtCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                PesquisaProduto(txtCodBarra.Text);
                // Focus moves on only when the lookup found a product.
                if (txtDescrProd.Text != "")
                {
                    txtQtdeCaixa.Select();
                }
            }
        }

        /// <summary>
        /// Releases the components container created in InitializeComponent, then lets the base
        /// form finish its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the line's controls on the inherited tbGeneral tab, resizes the inherited tcEdit,
        /// btnConfirmar and btnCancelar, and wires the Leave handlers of the five editable boxes,
        /// the barcode KeyPress, the search Click and the form Load. Boxes set disabled hold only
        /// computed or looked-up values, and btnCadProd is created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRecebimentoItem));
            this.txtQtdeTotal = new kcmTextBox(this.components);
            this.label15 = new Label();
            this.txtDescontoPerc = new kcmTextBox(this.components);
            this.txtQtdeCaixa = new kcmTextBox(this.components);
            this.txtVlrTotal = new kcmTextBox(this.components);
            this.txtCodBarra = new kcmTextBox(this.components);
            this.btnPesquisaProd = new Button();
            this.txtVlrTotalCaixa = new kcmTextBox(this.components);
            this.btnCadProd = new Button();
            this.label14 = new Label();
            this.txtDescrProd = new kcmTextBox(this.components);
            this.txtQtdeEmbal = new kcmTextBox(this.components);
            this.txtValorCaixa = new kcmTextBox(this.components);
            this.txtVlrDesconto = new kcmTextBox(this.components);
            this.label12 = new Label();
            this.label11 = new Label();
            this.label5 = new Label();
            this.label10 = new Label();
            this.label6 = new Label();
            this.label9 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.tbGeneral.SuspendLayout();
            this.tcEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbGeneral
            // 
            this.tbGeneral.Controls.Add(this.txtQtdeTotal);
            this.tbGeneral.Controls.Add(this.label6);
            this.tbGeneral.Controls.Add(this.label15);
            this.tbGeneral.Controls.Add(this.txtValorCaixa);
            this.tbGeneral.Controls.Add(this.label8);
            this.tbGeneral.Controls.Add(this.txtDescontoPerc);
            this.tbGeneral.Controls.Add(this.label7);
            this.tbGeneral.Controls.Add(this.txtQtdeCaixa);
            this.tbGeneral.Controls.Add(this.label9);
            this.tbGeneral.Controls.Add(this.txtVlrTotal);
            this.tbGeneral.Controls.Add(this.label10);
            this.tbGeneral.Controls.Add(this.txtCodBarra);
            this.tbGeneral.Controls.Add(this.label5);
            this.tbGeneral.Controls.Add(this.btnPesquisaProd);
            this.tbGeneral.Controls.Add(this.label11);
            this.tbGeneral.Controls.Add(this.txtVlrTotalCaixa);
            this.tbGeneral.Controls.Add(this.label12);
            this.tbGeneral.Controls.Add(this.btnCadProd);
            this.tbGeneral.Controls.Add(this.txtVlrDesconto);
            this.tbGeneral.Controls.Add(this.label14);
            this.tbGeneral.Controls.Add(this.txtDescrProd);
            this.tbGeneral.Controls.Add(this.txtQtdeEmbal);
            this.tbGeneral.Size = new Size(411, 135);
            // 
            // tcEdit
            // 
            this.tcEdit.Location = new Point(5, 3);
            this.tcEdit.Size = new Size(419, 161);
            this.tcEdit.TabIndex = 0;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new Point(338, 169);
            this.btnCancelar.Size = new Size(87, 23);
            this.btnCancelar.TabIndex = 2;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Location = new Point(248, 169);
            this.btnConfirmar.Size = new Size(87, 23);
            this.btnConfirmar.TabIndex = 1;
            // 
            // txtQtdeTotal
            // 
            this.txtQtdeTotal.AsDateTime = new DateTime(2009, 1, 15, 8, 34, 37, 218);
            this.txtQtdeTotal.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtQtdeTotal.Enabled = false;
            this.txtQtdeTotal.Location = new Point(220, 64);
            this.txtQtdeTotal.Name = "txtQtdeTotal";
            this.txtQtdeTotal.SelectedColor = SystemColors.Info;
            this.txtQtdeTotal.Size = new Size(91, 20);
            this.txtQtdeTotal.TabIndex = 12;
            this.txtQtdeTotal.UnSelectedColor = SystemColors.Window;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(217, 49);
            this.label15.Name = "label15";
            this.label15.Size = new Size(54, 13);
            this.label15.TabIndex = 8;
            this.label15.Text = "QtdeTotal";
            // 
            // txtDescontoPerc
            // 
            this.txtDescontoPerc.AsDateTime = new DateTime(2009, 1, 15, 8, 34, 37, 265);
            this.txtDescontoPerc.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDescontoPerc.Location = new Point(115, 99);
            this.txtDescontoPerc.Name = "txtDescontoPerc";
            this.txtDescontoPerc.SelectedColor = SystemColors.Info;
            this.txtDescontoPerc.Size = new Size(104, 20);
            this.txtDescontoPerc.TabIndex = 18;
            this.txtDescontoPerc.UnSelectedColor = SystemColors.Window;
            this.txtDescontoPerc.Leave += new EventHandler(this.txtDescontoPerc_Leave);
            // 
            // txtQtdeCaixa
            // 
            this.txtQtdeCaixa.AsDateTime = new DateTime(2009, 1, 15, 8, 34, 37, 265);
            this.txtQtdeCaixa.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtQtdeCaixa.Location = new Point(11, 64);
            this.txtQtdeCaixa.Name = "txtQtdeCaixa";
            this.txtQtdeCaixa.SelectedColor = SystemColors.Info;
            this.txtQtdeCaixa.Size = new Size(103, 20);
            this.txtQtdeCaixa.TabIndex = 10;
            this.txtQtdeCaixa.UnSelectedColor = SystemColors.Window;
            this.txtQtdeCaixa.Leave += new EventHandler(this.txtQtdeCaixa_Leave);
            // 
            // txtVlrTotal
            // 
            this.txtVlrTotal.AsDateTime = new DateTime(2009, 1, 15, 8, 34, 37, 281);
            this.txtVlrTotal.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtVlrTotal.Enabled = false;
            this.txtVlrTotal.Location = new Point(12, 99);
            this.txtVlrTotal.Name = "txtVlrTotal";
            this.txtVlrTotal.SelectedColor = SystemColors.Info;
            this.txtVlrTotal.Size = new Size(102, 20);
            this.txtVlrTotal.TabIndex = 21;
            this.txtVlrTotal.UnSelectedColor = SystemColors.Window;
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.AsDateTime = new DateTime(2009, 1, 15, 8, 34, 37, 296);
            this.txtCodBarra.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCodBarra.AutoFormat = false;
            this.txtCodBarra.AutoSelectNextControl = false;
            this.txtCodBarra.Location = new Point(11, 25);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.SelectedColor = SystemColors.Info;
            this.txtCodBarra.Size = new Size(119, 20);
            this.txtCodBarra.TabIndex = 2;
            this.txtCodBarra.UnSelectedColor = SystemColors.Window;
            this.txtCodBarra.Leave += new EventHandler(this.txtCodBarra_Leave);
            this.txtCodBarra.KeyPress += new KeyPressEventHandler(this.txtCodBarra_KeyPress);
            // 
            // btnPesquisaProd
            // 
            this.btnPesquisaProd.Image = (Image)resources.GetObject("btnPesquisaProd.Image");
            this.btnPesquisaProd.Location = new Point(136, 23);
            this.btnPesquisaProd.Name = "btnPesquisaProd";
            this.btnPesquisaProd.Size = new Size(30, 23);
            this.btnPesquisaProd.TabIndex = 3;
            this.btnPesquisaProd.UseVisualStyleBackColor = true;
            this.btnPesquisaProd.Click += new EventHandler(this.btnPesquisaProd_Click);
            // 
            // txtVlrTotalCaixa
            // 
            this.txtVlrTotalCaixa.AsDateTime = new DateTime(2009, 1, 15, 8, 34, 43, 593);
            this.txtVlrTotalCaixa.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtVlrTotalCaixa.Enabled = false;
            this.txtVlrTotalCaixa.Location = new Point(312, 99);
            this.txtVlrTotalCaixa.Name = "txtVlrTotalCaixa";
            this.txtVlrTotalCaixa.SelectedColor = SystemColors.Info;
            this.txtVlrTotalCaixa.Size = new Size(87, 20);
            this.txtVlrTotalCaixa.TabIndex = 20;
            this.txtVlrTotalCaixa.UnSelectedColor = SystemColors.Window;
            // 
            // btnCadProd
            // 
            this.btnCadProd.Image = (Image)resources.GetObject("btnCadProd.Image");
            this.btnCadProd.Location = new Point(281, -1);
            this.btnCadProd.Name = "btnCadProd";
            this.btnCadProd.Size = new Size(30, 23);
            this.btnCadProd.TabIndex = 4;
            this.btnCadProd.UseVisualStyleBackColor = true;
            this.btnCadProd.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new Point(169, 9);
            this.label14.Name = "label14";
            this.label14.Size = new Size(55, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "Descrição";
            // 
            // txtDescrProd
            // 
            this.txtDescrProd.AsDateTime = new DateTime(2009, 1, 15, 8, 34, 37, 359);
            this.txtDescrProd.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDescrProd.Enabled = false;
            this.txtDescrProd.Location = new Point(172, 25);
            this.txtDescrProd.Name = "txtDescrProd";
            this.txtDescrProd.SelectedColor = SystemColors.Info;
            this.txtDescrProd.Size = new Size(227, 20);
            this.txtDescrProd.TabIndex = 5;
            this.txtDescrProd.UnSelectedColor = SystemColors.Window;
            // 
            // txtQtdeEmbal
            // 
            this.txtQtdeEmbal.AsDateTime = new DateTime(2009, 1, 15, 8, 34, 37, 359);
            this.txtQtdeEmbal.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtQtdeEmbal.Location = new Point(115, 64);
            this.txtQtdeEmbal.Name = "txtQtdeEmbal";
            this.txtQtdeEmbal.SelectedColor = SystemColors.Info;
            this.txtQtdeEmbal.Size = new Size(104, 20);
            this.txtQtdeEmbal.TabIndex = 11;
            this.txtQtdeEmbal.UnSelectedColor = SystemColors.Window;
            this.txtQtdeEmbal.Leave += new EventHandler(this.txtQtdeEmbal_Leave);
            // 
            // txtValorCaixa
            // 
            this.txtValorCaixa.AsDateTime = new DateTime(2009, 1, 15, 8, 34, 37, 250);
            this.txtValorCaixa.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtValorCaixa.Location = new Point(312, 64);
            this.txtValorCaixa.Name = "txtValorCaixa";
            this.txtValorCaixa.SelectedColor = SystemColors.Info;
            this.txtValorCaixa.Size = new Size(87, 20);
            this.txtValorCaixa.TabIndex = 13;
            this.txtValorCaixa.UnSelectedColor = SystemColors.Window;
            this.txtValorCaixa.Leave += new EventHandler(this.txtValorCaixa_Leave);
            // 
            // txtVlrDesconto
            // 
            this.txtVlrDesconto.AsDateTime = new DateTime(2009, 1, 15, 8, 34, 37, 343);
            this.txtVlrDesconto.AsDecimal = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtVlrDesconto.Location = new Point(220, 99);
            this.txtVlrDesconto.Name = "txtVlrDesconto";
            this.txtVlrDesconto.SelectedColor = SystemColors.Info;
            this.txtVlrDesconto.Size = new Size(91, 20);
            this.txtVlrDesconto.TabIndex = 19;
            this.txtVlrDesconto.UnSelectedColor = SystemColors.Window;
            this.txtVlrDesconto.Leave += new EventHandler(this.txtVlrDesconto_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(9, 84);
            this.label12.Name = "label12";
            this.label12.Size = new Size(58, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "Valor Total";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(309, 49);
            this.label11.Name = "label11";
            this.label11.Size = new Size(54, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "Vlr (Caixa)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(8, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(51, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "CodBarra";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(112, 84);
            this.label10.Name = "label10";
            this.label10.Size = new Size(70, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "Desconto (%)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(8, 49);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Qtde (Caixa)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(217, 84);
            this.label9.Name = "label9";
            this.label9.Size = new Size(80, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Valor Desconto";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(112, 49);
            this.label7.Name = "label7";
            this.label7.Size = new Size(88, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "Qtde Embalagem";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(309, 84);
            this.label8.Name = "label8";
            this.label8.Size = new Size(86, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Vlr Total (Caixas)";
            // 
            // frmRecebimentoItem
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(429, 197);
            this.Name = "frmRecebimentoItem";
            this.Text = "Recebimento de Mercadorias - Itens";
            this.Load += new EventHandler(this.frmRecebimentoItem_Load);
            this.tbGeneral.ResumeLayout(false);
            this.tbGeneral.PerformLayout();
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
