using System.Drawing;
using System.Windows.Forms;
using Draberix.Controls;

namespace ELVABEX.Compras.EntradaNF
{
    partial class mdfEntradaItens
    {
        private System.ComponentModel.IContainer components = null;

        private TabPage tbTributacao;
        private TabPage tbPreco;
        private Label lblProduto;
        private Label lblSitTrib;
        private Label lblSitTribSaida;
        private Label lblAliquota;
        private Button btnPesqProduto;
        private Button btnCodProdForn;
        private Button btnPISCredito;
        private Button btnPISDebito;
        private Button btnCOFINSCredito;
        private Button btnCOFINSDebito;
        private Button btnBonificar;
        private CheckBox cbTrazerProdutosFornecedor;

        internal kcmTextBox txtCodBarra;
        internal kcmTextBox txtCodProdForn;
        internal kcmTextBox txtDescricaoNF;
        internal kcmTextBox txtUndCompra;
        internal kcmTextBox txtQtde;
        internal kcmTextBox txtQtdeEmbal;
        internal kcmTextBox txtQtdeTotal;
        internal kcmTextBox txtVlrUnEmbal;
        internal kcmTextBox txtVlrUnCaixa;
        internal kcmTextBox txtVlrTotal;
        internal kcmTextBox txtPercDesc;
        internal kcmTextBox txtVlrDesc;
        internal kcmTextBox txtVlrTotalCaixa;
        internal kcmTextBox txtVlrTotalFrete;
        internal kcmTextBox txtVlrTotalSeguro;
        internal kcmTextBox txtVlrTotalAcessorias;
        internal kcmTextBox txtVlrTotalFinanceiro;
        internal kcmTextBox txtCFOP;
        internal kcmTextBox txtCFOPEntrada;
        internal kcmTextBox txtCodTributacao;
        internal kcmTextBox txtCodTributacaoSaida;
        internal kcmTextBox txtCodAliq;
        internal kcmTextBox txtPercReducao;
        internal kcmTextBox txtVlrBaseICMS;
        internal kcmTextBox txtVlrICMS;
        internal kcmTextBox txtPercIPI;
        internal kcmTextBox txtVlrTotalIPI;
        internal kcmTextBox txtPercMVA;
        internal kcmTextBox txtPercST;
        internal kcmTextBox txtPercReducaoST;
        internal kcmTextBox txtVlrBaseST;
        internal kcmTextBox txtVlrTotalST;
        internal kcmTextBox txtPercFcpSt;
        internal kcmTextBox txtVlrTotalFcpSt;
        internal kcmTextBox txtPercICMSCredito;
        internal kcmTextBox txtPercICMSDebito;
        internal kcmTextBox txtPrecoCusto;
        internal kcmTextBox txtPrecoReal;
        internal kcmTextBox txtPercDespFixas;
        internal kcmTextBox txtPercDespVariaveis;
        internal kcmTextBox txtPrecoEfetivo;
        internal kcmTextBox txtMargemBruta;
        internal kcmTextBox txtPrecoVenda;
        internal kcmTextBox txtMargemLiquida;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>A label above a text box at (x, y) on the page; numeric boxes align right.</summary>
        private kcmTextBox Campo(Control aPagina, string aTitulo, string aNome, int x, int y, int aLargura, bool aNumerico, bool aSomenteLeitura)
        {
            Label lbl = new Label();
            lbl.Location = new Point(x, y);
            lbl.Size = new Size(aLargura + 6, 14);
            lbl.Text = aTitulo;
            aPagina.Controls.Add(lbl);

            kcmTextBox txt = new kcmTextBox();
            txt.Name = aNome;
            txt.Location = new Point(x, y + 15);
            txt.Size = new Size(aLargura, 20);
            if (aNumerico)
            {
                txt.AutoTypeValue = enmAutoTypeValue.Decimal;
                txt.TextAlign = HorizontalAlignment.Right;
                txt.Text = "0,00";
            }
            if (aSomenteLeitura)
            {
                txt.ReadOnly = true;
                txt.TabStop = false;
                txt.AutoToColor = false;
                txt.BackColor = SystemColors.Control;
            }
            else
            {
                txt.Enter += new System.EventHandler(this.EnterGenerico);
                txt.TextChanged += new System.EventHandler(this.Campo_TextChanged);
            }
            aPagina.Controls.Add(txt);
            return txt;
        }

        private Button Botao(Control aPagina, string aTexto, int x, int y, int aLargura, System.EventHandler aClick)
        {
            Button btn = new Button();
            btn.Location = new Point(x, y);
            btn.Size = new Size(aLargura, 23);
            btn.Text = aTexto;
            btn.Click += aClick;
            aPagina.Controls.Add(btn);
            return btn;
        }

        private Label Rotulo(Control aPagina, int x, int y, int aLargura)
        {
            Label lbl = new Label();
            lbl.BorderStyle = BorderStyle.Fixed3D;
            lbl.Location = new Point(x, y);
            lbl.Size = new Size(aLargura, 20);
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            aPagina.Controls.Add(lbl);
            return lbl;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbTributacao = new TabPage();
            this.tbPreco = new TabPage();
            this.SuspendLayout();
            this.tcEdit.SuspendLayout();

            this.tcEdit.Location = new Point(8, 8);
            this.tcEdit.Size = new Size(634, 300);
            this.tbGeneral.Text = "Produto";
            this.tbTributacao.Text = "Tributação";
            this.tbTributacao.UseVisualStyleBackColor = true;
            this.tbPreco.Text = "Formação de Preço";
            this.tbPreco.UseVisualStyleBackColor = true;
            this.tcEdit.Controls.Add(this.tbTributacao);
            this.tcEdit.Controls.Add(this.tbPreco);

            // Produto
            TabPage p = this.tbGeneral;
            this.txtCodBarra = Campo(p, "Código de Barras", "txtCodBarra", 6, 6, 120, false, false);
            this.txtCodBarra.CharacterCasing = CharacterCasing.Upper;
            this.txtCodBarra.MaxLength = 20;
            this.txtCodBarra.Leave += new System.EventHandler(this.txtCodBarra_Leave);
            this.txtCodBarra.KeyDown += new KeyEventHandler(this.txtCodBarra_KeyDown);
            this.btnPesqProduto = Botao(p, "...", 127, 20, 28, new System.EventHandler(this.btnPesqProduto_Click));
            this.lblProduto = Rotulo(p, 158, 21, 300);
            this.txtCodProdForn = Campo(p, "Cód. Fornecedor", "txtCodProdForn", 464, 6, 110, false, false);
            this.txtCodProdForn.Leave += new System.EventHandler(this.txtCodProdForn_Leave);
            this.btnCodProdForn = Botao(p, "...", 575, 20, 28, new System.EventHandler(this.btnCodProdForn_Click));
            this.cbTrazerProdutosFornecedor = new CheckBox();
            this.cbTrazerProdutosFornecedor.Location = new Point(6, 44);
            this.cbTrazerProdutosFornecedor.Size = new Size(330, 20);
            this.cbTrazerProdutosFornecedor.Text = "&Trazer produtos somente do fornecedor selecionado";
            p.Controls.Add(this.cbTrazerProdutosFornecedor);
            this.txtDescricaoNF = Campo(p, "Descrição na Nota", "txtDescricaoNF", 6, 66, 450, false, false);
            this.txtDescricaoNF.MaxLength = 100;
            this.txtUndCompra = Campo(p, "Und. Compra", "txtUndCompra", 464, 66, 80, false, false);
            this.txtUndCompra.CharacterCasing = CharacterCasing.Upper;
            this.txtUndCompra.MaxLength = 6;

            this.txtQtde = Campo(p, "Qtde", "txtQtde", 6, 106, 96, true, false);
            this.txtQtdeEmbal = Campo(p, "Qtde Embal.", "txtQtdeEmbal", 108, 106, 96, true, false);
            this.txtQtdeTotal = Campo(p, "Qtde Total", "txtQtdeTotal", 210, 106, 96, true, true);
            this.txtVlrUnEmbal = Campo(p, "Valor Embalagem", "txtVlrUnEmbal", 312, 106, 96, true, false);
            this.txtVlrUnCaixa = Campo(p, "Valor Unitário", "txtVlrUnCaixa", 414, 106, 96, true, true);
            this.txtVlrTotal = Campo(p, "Valor Total", "txtVlrTotal", 516, 106, 100, true, true);

            this.txtPercDesc = Campo(p, "% Desconto", "txtPercDesc", 6, 146, 96, true, false);
            this.txtVlrDesc = Campo(p, "Valor Desconto", "txtVlrDesc", 108, 146, 96, true, false);
            this.txtVlrTotalCaixa = Campo(p, "Total Líquido", "txtVlrTotalCaixa", 210, 146, 96, true, true);

            this.txtVlrTotalFrete = Campo(p, "Frete", "txtVlrTotalFrete", 6, 186, 96, true, false);
            this.txtVlrTotalSeguro = Campo(p, "Seguro", "txtVlrTotalSeguro", 108, 186, 96, true, false);
            this.txtVlrTotalAcessorias = Campo(p, "Outras Despesas", "txtVlrTotalAcessorias", 210, 186, 96, true, false);
            this.txtVlrTotalFinanceiro = Campo(p, "Desp. Financeiras", "txtVlrTotalFinanceiro", 312, 186, 96, true, false);
            this.btnBonificar = Botao(p, "&Bonificar", 516, 200, 100, new System.EventHandler(this.btnBonificar_Click));

            // Tributação
            p = this.tbTributacao;
            this.txtCFOP = Campo(p, "CFOP Nota", "txtCFOP", 6, 6, 70, false, false);
            this.txtCFOPEntrada = Campo(p, "CFOP Entrada", "txtCFOPEntrada", 86, 6, 76, false, false);
            this.txtCodTributacao = Campo(p, "Trib. Entr.", "txtCodTributacao", 172, 6, 60, false, false);
            this.txtCodTributacao.Leave += new System.EventHandler(this.txtCodTributacao_Leave);
            this.lblSitTrib = Rotulo(p, 234, 21, 50);
            this.txtCodTributacaoSaida = Campo(p, "Trib. Saída", "txtCodTributacaoSaida", 294, 6, 60, false, false);
            this.txtCodTributacaoSaida.Leave += new System.EventHandler(this.txtCodTributacaoSaida_Leave);
            this.lblSitTribSaida = Rotulo(p, 356, 21, 50);
            this.txtCodAliq = Campo(p, "Alíquota ICMS", "txtCodAliq", 416, 6, 60, false, false);
            this.txtCodAliq.Leave += new System.EventHandler(this.txtCodAliq_Leave);
            this.lblAliquota = Rotulo(p, 478, 21, 60);

            this.txtPercReducao = Campo(p, "% Redução BC", "txtPercReducao", 6, 46, 96, true, false);
            this.txtVlrBaseICMS = Campo(p, "Base ICMS", "txtVlrBaseICMS", 108, 46, 96, true, true);
            this.txtVlrICMS = Campo(p, "Valor ICMS", "txtVlrICMS", 210, 46, 96, true, true);
            this.txtPercICMSCredito = Campo(p, "% ICMS Crédito", "txtPercICMSCredito", 312, 46, 96, true, false);
            this.txtPercICMSDebito = Campo(p, "% ICMS Débito", "txtPercICMSDebito", 414, 46, 96, true, false);

            this.txtPercIPI = Campo(p, "% IPI", "txtPercIPI", 6, 86, 96, true, false);
            this.txtVlrTotalIPI = Campo(p, "Valor IPI", "txtVlrTotalIPI", 108, 86, 96, true, false);

            this.txtPercMVA = Campo(p, "% MVA", "txtPercMVA", 6, 126, 96, true, false);
            this.txtPercST = Campo(p, "% ICMS ST", "txtPercST", 108, 126, 96, true, false);
            this.txtPercReducaoST = Campo(p, "% Redução BC ST", "txtPercReducaoST", 210, 126, 96, true, false);
            this.txtVlrBaseST = Campo(p, "Base ST", "txtVlrBaseST", 312, 126, 96, true, true);
            this.txtVlrTotalST = Campo(p, "Valor ST", "txtVlrTotalST", 414, 126, 96, true, false);

            this.txtPercFcpSt = Campo(p, "% FCP ST", "txtPercFcpSt", 6, 166, 96, true, false);
            this.txtVlrTotalFcpSt = Campo(p, "Valor FCP ST", "txtVlrTotalFcpSt", 108, 166, 96, true, true);

            this.btnPISCredito = Botao(p, "PIS Crédito", 6, 214, 110, new System.EventHandler(this.btnPISCredito_Click));
            this.btnPISDebito = Botao(p, "PIS Débito", 120, 214, 110, new System.EventHandler(this.btnPISDebito_Click));
            this.btnCOFINSCredito = Botao(p, "COFINS Crédito", 234, 214, 110, new System.EventHandler(this.btnCOFINSCredito_Click));
            this.btnCOFINSDebito = Botao(p, "COFINS Débito", 348, 214, 110, new System.EventHandler(this.btnCOFINSDebito_Click));

            // Formação de preço
            p = this.tbPreco;
            this.txtPrecoCusto = Campo(p, "Preço de Custo", "txtPrecoCusto", 6, 6, 110, true, true);
            this.txtPrecoReal = Campo(p, "Preço Real", "txtPrecoReal", 122, 6, 110, true, true);
            this.txtPercDespFixas = Campo(p, "% Desp. Fixas", "txtPercDespFixas", 6, 46, 110, true, false);
            this.txtPercDespVariaveis = Campo(p, "% Desp. Variáveis", "txtPercDespVariaveis", 122, 46, 110, true, false);
            this.txtPrecoEfetivo = Campo(p, "Preço Efetivo", "txtPrecoEfetivo", 238, 46, 110, true, true);
            this.txtMargemBruta = Campo(p, "% Margem Bruta", "txtMargemBruta", 6, 86, 110, true, false);
            this.txtPrecoVenda = Campo(p, "Preço de Venda", "txtPrecoVenda", 122, 86, 110, true, false);
            this.txtMargemLiquida = Campo(p, "Margem Líquida", "txtMargemLiquida", 238, 86, 110, true, true);

            this.btnConfirmar.Location = new Point(446, 316);
            this.btnConfirmar.Size = new Size(96, 23);
            this.btnCancelar.Location = new Point(546, 316);
            this.btnCancelar.Size = new Size(96, 23);

            this.ClientSize = new Size(650, 347);
            this.Name = "mdfEntradaItens";
            this.Text = "Item da Nota Fiscal";
            this.Load += new System.EventHandler(this.mdfItensEntrada_Load);
            this.tcEdit.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
