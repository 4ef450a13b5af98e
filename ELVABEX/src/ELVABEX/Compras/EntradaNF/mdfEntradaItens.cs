/*
 * Edits one line of a purchase invoice and derives its totals, taxes, costs and sale price. The
 * entry form fills the public fields, shows the editor and reads the fields back afterwards. Load,
 * which the NF-e import also runs by hand, fills gaps from CDPRODUTOS and copies the fields into
 * the boxes through MostraValores. Each edit runs CalculaTudo: LeControles pulls the typed boxes
 * into fields, Calcular derives every other value in a fixed order with the bsRegra helpers, and
 * MostraValores writes the fields back. The blnCarregando and blnCalculando flags keep those box
 * writes from starting another calculation. ToConfirm recalculates, checks the line with
 * FaltaPreencher, and reports a failure either as a message or, during import, through
 * erroImportItemNfe.
 */
using Draberix.Class;
using Draberix.Controls;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Solus.Structs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// Item editor of the purchase invoice entry: one invoice line with its product, quantity,
    /// prices, expenses and taxes. The entry form sets the public values before showing it and
    /// reads them back after it closes (even after Dispose), so every value lives in a field.
    /// Quantities: Qtde packages of QtdeEmbal units give QtdeTotal units. Values: vlrUnEmbal is
    /// the price of one package, vlrTotal the gross line total, vlrDesc its discount and
    /// vlrTotalCaixa the net line total; the Vlr*/vlr* fields without "Total" hold the share
    /// per unit (costs and prices) or the item's share as the entry form spreads it.
    /// </summary>
    public partial class mdfEntradaItens : mdlBaseEdit
    {
        /// <summary>Tax codes and situations of the line (CDTRIBUTACAO), entry and exit side.</summary>
        public struct strctTributacao
        {
            /// <summary>
            /// CODTRIB of the product record, kept apart from the entry code actually in use below.
            /// </summary>
            public int CodTributacaoAnterior;
            /// <summary>
            /// Entry tax code of the line; Calcular tests it against Global.lstSitTribZeraBCICMS to
            /// decide whether the ICMS base is zeroed.
            /// </summary>
            public int CodTributacaoAtual;
            /// <summary>
            /// Exit tax code; CarregaSaida takes it from CODTRIBSN when the company's regime is 1
            /// and from CODTRIB otherwise. No calculation uses it.
            /// </summary>
            public int CodTributacaoSaida;
            public string SitTribAtual;
            public string SitTribSaida;
            /// <summary>
            /// ICMS base reduction in percent that Calcular takes off the base.
            /// </summary>
            public decimal PercReducaoCorreto;
            /// <summary>
            /// ST base reduction in percent, passed to DRABERIX_Calcula_ValorSubstituicao.
            /// </summary>
            public decimal PercReducaoST;
        }

        #region Valores do item

        public string strCodBarra;
        public string strCodProdForn;
        public string strDescricaoNF;
        public string strUnidade;
        public string strUndCompra;
        public int CodProd;
        public int CodTipoProduto;
        public string EX_IPI;
        public bool blnProdServico;
        public int CodCFOP;
        public int CodCFOPEntrada;
        public strctTributacao Tributacao;
        public stcICMSNota IcmsNota;

        /// <summary>
        /// Number of packages; QtdeTotal = Qtde * QtdeEmbal, where QtdeEmbal is the units per
        /// package.
        /// </summary>
        public decimal Qtde;
        public decimal QtdeEmbal;
        public decimal QtdeTotal;
        public decimal QtdeEmbalAnterior;
        /// <summary>
        /// Price of one package. VlrUnCaixa is this divided by QtdeEmbal, kept to 4 decimals on
        /// screen.
        /// </summary>
        public decimal vlrUnEmbal;
        public decimal VlrUnCaixa;
        public decimal vlrTotal;
        public decimal PercDesc;
        public decimal vlrDesc;
        public decimal vlrTotalCaixa;
        /// <summary>
        /// Net value per unit (vlrTotalCaixa / QtdeTotal), or 0 when there is no quantity.
        /// </summary>
        public decimal vlrLiquido;

        /// <summary>
        /// Each expense has three fields filled by Rateia: Perc* is the item's total as a
        /// percentage of the header's merchandise total, the plain Vlr* field is that percentage of
        /// the item's net value, and VlrTotal* is the item's amount.
        /// </summary>
        public decimal PercFrete;
        public decimal vlrFrete;
        public decimal vlrTotalFrete;
        public decimal PercSeguro;
        public decimal VlrSeguro;
        public decimal VlrTotalSeguro;
        public decimal PercAcessorias;
        public decimal VlrAcessorias;
        public decimal VlrTotalAcessorias;
        public decimal PercFinanceiro;
        public decimal VlrFinanceiro;
        public decimal VlrTotalFinanceiro;
        /// <summary>
        /// Set by typing the expense box, so Rateia keeps the typed total instead of recomputing
        /// the item's share of the header amount.
        /// </summary>
        public bool blnFretePersonalizado;
        public bool blnSeguroPersonalizado;
        public bool blnAcessoriasPersonalizado;
        public bool blnFinanceiroPersonalizado;
        /// <summary>
        /// Set when the IPI value was typed and cleared when the IPI percentage was typed; only
        /// Campo_TextChanged changes it here.
        /// </summary>
        public bool blnIPIPersonalizado;

        public decimal PercIPI;
        public decimal VlrIPI;
        public decimal VlrTotalIPI;
        /// <summary>
        /// ICMS base after the reduction; the unreduced base exists only inside Calcular, where it
        /// feeds the ST.
        /// </summary>
        public decimal vlrBaseICMS;
        public decimal vlrBaseICMSUn;
        public decimal VlrICMS;
        public decimal VlrTotalICMS;
        public decimal PercMVA;
        public decimal PercST;
        /// <summary>
        /// ST rate brought by the import; Load copies it into PercST when PercST is still 0.
        /// </summary>
        public decimal pICMSST;
        public decimal vlrBaseST;
        /// <summary>
        /// ST per unit of QtdeTotal; VlrTotalSubstituicao is the line's total ST.
        /// </summary>
        public decimal vlrSubstituicao;
        public decimal VlrTotalSubstituicao;
        public decimal PercFcpSt;
        public decimal vlrBaseFcpSt;
        public decimal vlrFcpSt;
        public decimal vlrTotalFcpSt;
        public decimal PercICMSCredito;
        public decimal VlrICMSCredito;
        public decimal PercICMSDebito;
        public decimal VlrICMSDebito;
        public InfoItemPIS InfoPIS = new InfoItemPIS();
        public InfoItemCOFINS InfoCOFINS = new InfoItemCOFINS();

        public decimal VlrPrecoCusto;
        public decimal VlrPrecoReal;
        public decimal PercDespFixas;
        public decimal VlrDespFixas;
        public decimal PercDespVariaveis;
        public decimal VlrDespVariaveis;
        public decimal VlrPrecoEfetivo;
        public decimal PercMargemBruta;
        public decimal VlrMargemBruta;
        public decimal VlrPrecoVenda;
        public decimal VlrMargemLiquida;

        /// <summary>
        /// Bonus quantity and value that frmBonificarItemNF gave this line; the value is taken off
        /// the cost in Calcular.
        /// </summary>
        public decimal QtdeBonificada;
        public decimal VlrTotalBonificacao;

        #endregion

        #region Valores da nota (capa) e contexto

        /// <summary>
        /// Company of the invoice: CODLOJA decides the PIS/COFINS credit setting and
        /// REGIME_TRIBUTACAO the exit tax code.
        /// </summary>
        public stcEmpresa EMPRESA;
        public int aCodForn;
        public int IDItem;
        public string strOrigemItem;
        public int intIDOrigemItem;
        /// <summary>
        /// Header's net merchandise total, the divisor Rateia uses to spread the header expenses;
        /// when it is 0, DRABERIX_Calcula_Percentual returns 0 and the shares are 0.
        /// </summary>
        public decimal TotalLiquidoMercCapa;
        public decimal TotalSubstituicaoCapa;
        public decimal VlrFreteCapa;
        public decimal VlrSeguroCapa;
        public decimal VlrAcessoriasCapa;
        public decimal VlrFinanceiroCapa;
        public decimal VlrIPICapa;
        public decimal VlrICMSCapa;
        public decimal VlrDescontoCapa;
        /// <summary>
        /// 1 when the header shows that expense; only then does the item's share enter the ICMS
        /// base.
        /// </summary>
        public byte bytDestacaFreteCapa;
        public byte bytDestacaSeguroCapa;
        public byte bytDestacaAcessoriasCapa;
        public byte bytDestacaFinanceiroCapa;
        public bool CFOP_SERVICO_CAPA;
        public bool ObrigaItensCapa;
        /// <summary>
        /// CFOP of the invoice, preferred over CodCFOPCapa when a new line gets its CFOP.
        /// </summary>
        public int CodCFOPNota;
        public int CodCFOPCapa;
        public string CodBarraSugestao;
        /// <summary>
        /// Barcodes of the invoice's other lines; PesquisaBarra refuses any of them except the
        /// line's own original code.
        /// </summary>
        public List<string> ItensIncluidos = new List<string>();
        /// <summary>
        /// Supplier product codes of the other lines, checked by FaltaPreencher for duplicates.
        /// </summary>
        public List<string> _CodigosProdutosFornecedores = new List<string>();

        public bool blnUsaBonificacao;
        /// <summary>
        /// Limits and earlier choices handed to frmBonificarItemNF; this form only passes them on.
        /// </summary>
        public decimal MaximoPermitidoBonificar;
        public decimal ValorJaBonificadoEmTodosOsItens;
        public List<cls_Bonificacoes_Itens> ItensBonificacao = new List<cls_Bonificacoes_Itens>();
        /// <summary>
        /// Bonus pieces chosen for this line. The bonus dialog gets a copy, so a cancelled dialog
        /// leaves this list as it was.
        /// </summary>
        public List<cls_Bonificacoes_Prod> _CheckedItems = new List<cls_Bonificacoes_Prod>();
        public List<cls_Bonificacoes_Prod> _DemaisCheckedItems = new List<cls_Bonificacoes_Prod>();
        public List<cls_NotasBonificadas> lstNotasBonificadas = new List<cls_NotasBonificadas>();

        /// <summary>
        /// True for a new line. Load then takes the CFOP from the invoice and gives the discount
        /// percentage priority; for a saved line the discount value has priority.
        /// </summary>
        public bool blnIncluindo = true;
        public bool blnFormacaoPrecoVenda;
        public bool blnImportNfe;
        public bool ImportNfeInfoBd;
        /// <summary>
        /// Set while the import confirms lines without showing them: messages are suppressed and a
        /// failure goes to erroImportItemNfe.
        /// </summary>
        public bool carregandoItemNfe;
        public bool erroImportItemNfe;
        public bool blnConfirmouItem;

        #endregion

        /// <summary>
        /// Percentage, value and ST helpers shared with the entry form's calculations.
        /// </summary>
        private bsRegra regras = new bsRegra(Global.db, Global.sa);
        /// <summary>
        /// Starts true so no box event recalculates before Load has filled the fields;
        /// PesquisaBarra and ToConfirm also set it for a while.
        /// </summary>
        private bool blnCarregando = true;
        /// <summary>
        /// True while CalculaTudo or MostraValores runs; box changes made then are ignored, which
        /// stops the recursion the box writes would cause.
        /// </summary>
        private bool blnCalculando = false;
        /// <summary>
        /// Whether the store claims PIS/COFINS credit; when false, the credit bases are 0.
        /// </summary>
        private bool blnApuraCredPisCofins = false;
        // Which of two linked boxes the user typed last: it is kept and the other one follows.
        private bool blnDescontoPorValor = false;
        /// <summary>
        /// True means the IPI percentage was typed last and the value follows from it; false means
        /// the value is kept and the percentage follows.
        /// </summary>
        private bool blnIPIPorPercentual = false;
        /// <summary>
        /// True means the sale price follows from the margin; false means the typed price is kept
        /// and the margin follows.
        /// </summary>
        private bool blnPrecoPorMargem = false;
        /// <summary>
        /// Codes the line had when it was opened, so checking for duplicates does not refuse the
        /// line's own product or supplier code.
        /// </summary>
        private string strCodBarraOriginal = "";
        private string strCodProdFornOriginal = "";

        public mdfEntradaItens()
        {
            // Builds the three tabs; Campo wires EnterGenerico and Campo_TextChanged to each
            // editable box.
            InitializeComponent();
        }

        #region Carga

        private void ConfiguraDecimais()
        {
            // Decimal places come from the general parameters, by the kind of value each box
            // holds.
            foreach (kcmTextBox txt in new[] { txtQtde, txtQtdeEmbal, txtQtdeTotal })
                txt.AmountOfDecimals = Global.par.Geral.DigitsQtde;
            foreach (kcmTextBox txt in new[] { txtVlrTotal, txtVlrDesc, txtVlrTotalCaixa, txtVlrTotalFrete, txtVlrTotalSeguro, txtVlrTotalAcessorias,
                txtVlrTotalFinanceiro, txtVlrBaseICMS, txtVlrICMS, txtVlrTotalIPI, txtVlrBaseST, txtVlrTotalST, txtVlrTotalFcpSt, txtMargemLiquida })
                txt.AmountOfDecimals = Global.par.Geral.DigitsValor;
            foreach (kcmTextBox txt in new[] { txtPercDesc, txtPercReducao, txtPercICMSCredito, txtPercICMSDebito, txtPercIPI, txtPercMVA, txtPercST,
                txtPercReducaoST, txtPercFcpSt, txtPercDespFixas, txtPercDespVariaveis, txtMargemBruta })
                txt.AmountOfDecimals = Global.par.Geral.DigitsPercentual;
            foreach (kcmTextBox txt in new[] { txtPrecoCusto, txtPrecoReal, txtPrecoEfetivo })
                txt.AmountOfDecimals = Global.par.Geral.DigitsPrecoCusto;
            txtPrecoVenda.AmountOfDecimals = Global.par.Geral.DigitsPrecoVenda;
            // Unit prices keep the 4 decimals the entry form keeps for them.
            txtVlrUnEmbal.AmountOfDecimals = 4;
            txtVlrUnCaixa.AmountOfDecimals = 4;
        }

        /// <summary>
        /// Load of the form. The NF-e import calls it by hand (ImportNfeInfoBd set) before the
        /// form is shown: the line then keeps the invoice's values and takes from the product
        /// what the XML does not bring.
        /// </summary>
        public void mdfItensEntrada_Load(object sender, EventArgs e)
        {
            blnCarregando = true;
            ConfiguraDecimais();
            // Without a store code the PIS/COFINS credit flag keeps its default, false.
            if (EMPRESA.CODLOJA != null)
                blnApuraCredPisCofins = Empresa.ApuraCredPisCofins(EMPRESA.CODLOJA.ToInt());
            try
            {
                // Any failure while reading the saved preference leaves the supplier filter
                // unchecked.
                cbTrazerProdutosFornecedor.Checked = Global.Config.Key("trzProdForn", false).ToBool();
            }
            catch
            {
                cbTrazerProdutosFornecedor.Checked = false;
            }

            if (blnIncluindo)
            {
                // A new line takes the invoice's CFOP, or the header's when the invoice has none.
                CodCFOP = CodCFOPNota != 0 ? CodCFOPNota : CodCFOPCapa;
                blnDescontoPorValor = false;
                // A new line gives the margin priority only when sale price formation is in use.
                blnPrecoPorMargem = blnFormacaoPrecoVenda;
            }
            else
            {
                // Kept before any edit so the duplicate checks can tell the line's own codes from
                // another line's.
                strCodBarraOriginal = strCodBarra ?? "";
                strCodProdFornOriginal = strCodProdForn ?? "";
                // An imported line keeps its invoice values; CompletaComProduto fills only the
                // ones still empty or 0 from the product record.
                if (ImportNfeInfoBd)
                {
                    CompletaComProduto();
                    if (PercST == 0) PercST = pICMSST;
                }
                // The rate percentage is re-read from CDALIQUOTA when it is missing, and always on
                // import, so the rate code decides the percentage.
                if (IcmsNota.CodAliq != 0 && (IcmsNota.Percentual == 0 || ImportNfeInfoBd))
                    IcmsNota.Percentual = PercentualAliquota(IcmsNota.CodAliq);
                // A saved line keeps its discount value and its IPI value.
                blnDescontoPorValor = true;
                blnIPIPorPercentual = false;
                // The margin drives the price only when a margin is stored; otherwise the stored
                // sale price stays and the margin follows from it.
                blnPrecoPorMargem = blnFormacaoPrecoVenda && PercMargemBruta != 0;
            }

            // The boxes get their values before blnCarregando is cleared, so this write starts no
            // calculation.
            MostraValores();
            lblProduto.Text = DescricaoProduto(strCodBarra);
            lblSitTrib.Text = Tributacao.SitTribAtual;
            lblSitTribSaida.Text = Tributacao.SitTribSaida;
            lblAliquota.Text = IcmsNota.CodAliq != 0 ? IcmsNota.Percentual.ToString("N2") + "%" : "";
            // From here on, box changes recalculate the line.
            blnCarregando = false;

            btnBonificar.Enabled = blnUsaBonificacao;
            if (StatusForm == enmStatusForm.sfVisualizando)
            {
                // In view mode every editable control is disabled, and Confirm moves to Cancel's
                // place as the only way to close.
                foreach (TabPage pagina in tcEdit.TabPages)
                    foreach (Control c in pagina.Controls)
                        if (c is TextBox || c is Button || c is CheckBox) c.Enabled = false;
                btnCancelar.Enabled = false;
                btnConfirmar.Location = btnCancelar.Location;
                btnConfirmar.Select();
            }
            else if (blnIncluindo)
            {
                // A barcode suggested by the caller is looked up without messages; if it is found,
                // focus goes to the quantity.
                if (!string.IsNullOrEmpty(CodBarraSugestao))
                {
                    txtCodBarra.Text = CodBarraSugestao;
                    PesquisaBarra(false);
                }
                if (string.IsNullOrEmpty(strCodBarra)) txtCodBarra.Select(); else txtQtde.Select();
            }
            else
            {
                txtQtde.Select();
            }
        }

        /// <summary>Fills the values the product record gives and the imported invoice does not.</summary>
        private void CompletaComProduto()
        {
            // With no product row nothing is filled and the line keeps its imported values.
            DataSet ds = Global.db.AsDataset("SELECT * FROM CDPRODUTOS WHERE CODBARRA = @p0", strCodBarra ?? "");
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            if (string.IsNullOrEmpty(strUnidade)) strUnidade = ConvertValue.ToString("UNIDADE", ds);
            if (string.IsNullOrEmpty(strUndCompra)) strUndCompra = UnidadeCompra(ds);
            if (CodTipoProduto == 0) CodTipoProduto = ConvertValue.ToInt("CODTIPOPRODUTO", ds);
            if (CodProd == 0) CodProd = ConvertValue.ToInt("CODPROD", ds);
            // Both package sizes fall back to the product's, and to 1 when the product has none.
            if (QtdeEmbal == 0) QtdeEmbal = QtdeEmbalagem(ds);
            if (QtdeEmbalAnterior == 0) QtdeEmbalAnterior = QtdeEmbalagem(ds);
            if (CodCFOPEntrada == 0) CodCFOPEntrada = ConvertValue.ToInt("CODCFOP_ENTRADA", ds);
            if (IcmsNota.CodAliq == 0) IcmsNota.CodAliq = ConvertValue.ToInt("CODALIQNF", ds);
            if (PercICMSCredito == 0) PercICMSCredito = ConvertValue.ToDecimal("PERCICMSCR", ds);
            // The product's tax code always replaces the previous one; the entry code takes it
            // only when the import brought none.
            Tributacao.CodTributacaoAnterior = ConvertValue.ToInt("CODTRIB", ds);
            if (Tributacao.CodTributacaoAtual == 0) Tributacao.CodTributacaoAtual = Tributacao.CodTributacaoAnterior;
            Tributacao.SitTribAtual = SituacaoTributaria(Tributacao.CodTributacaoAtual);
            // CarregaSaida fills only the exit side and the PIS/COFINS credits still at 0.
            CarregaSaida(ds);
        }

        /// <summary>Exit side of the product: tax code by the company's regime, debit rates, margin and price.</summary>
        private void CarregaSaida(DataSet ds)
        {
            // Regime 1 takes the product's CODTRIBSN; any other regime takes CODTRIB.
            Tributacao.CodTributacaoSaida = EMPRESA.REGIME_TRIBUTACAO == 1 ? ConvertValue.ToInt("CODTRIBSN", ds) : ConvertValue.ToInt("CODTRIB", ds);
            Tributacao.SitTribSaida = SituacaoTributaria(Tributacao.CodTributacaoSaida);
            // Debit rate comes from the exit rate code (CODALIQ), apart from the invoice rate code
            // CODALIQNF used for the entry.
            PercICMSDebito = PercentualAliquota(ConvertValue.ToInt("CODALIQ", ds));
            PercMargemBruta = ConvertValue.ToDecimal("MARGBRUT", ds);
            VlrPrecoVenda = ConvertValue.ToDecimal("PRECOVEND", ds);
            // The debit percentages always come from the product; the credit CSTs and percentages
            // only fill values that are still 0.
            InfoPIS.PercValorDebPIS = ConvertValue.ToDecimal("PERCPIS", ds);
            InfoCOFINS.PercValorDebCOFINS = ConvertValue.ToDecimal("PERCCOFINS", ds);
            if (InfoPIS.IdCSTPIS == 0) InfoPIS.IdCSTPIS = ConvertValue.ToInt("CODCSTPIS_ENTRADA", ds);
            if (InfoPIS.PercValorCredPIS == 0) InfoPIS.PercValorCredPIS = ConvertValue.ToDecimal("PERCPIS_ENTRADA", ds);
            if (InfoCOFINS.IdCSTCOFINS == 0) InfoCOFINS.IdCSTCOFINS = ConvertValue.ToInt("CODCSTCOFINS_ENTRADA", ds);
            if (InfoCOFINS.PercValorCredCOFINS == 0) InfoCOFINS.PercValorCredCOFINS = ConvertValue.ToDecimal("PERCCOFINS_ENTRADA", ds);
            // Same rule as Load: the margin leads only when sale price formation is in use and the
            // product has a margin.
            blnPrecoPorMargem = blnFormacaoPrecoVenda && PercMargemBruta != 0;
        }

        private static decimal QtdeEmbalagem(DataSet ds)
        {
            // A package size of 0 or less becomes 1, so QtdeTotal equals Qtde and VlrUnCaixa
            // equals the package price.
            decimal qtde = ConvertValue.ToDecimal("QTDEMBAL", ds);
            return qtde > 0 ? qtde : 1;
        }

        private static string UnidadeCompra(DataSet ds)
        {
            // Purchase unit, falling back to the sale unit when UNDCOMPRA is empty.
            string und = ConvertValue.ToString("UNDCOMPRA", ds);
            return und != "" ? und : ConvertValue.ToString("UNIDADE", ds);
        }

        private static string DescricaoProduto(string aCodBarra)
        {
            if (string.IsNullOrEmpty(aCodBarra)) return "";
            return Global.db.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = @p0", aCodBarra).ToString();
        }

        private static decimal PercentualAliquota(int aCodAliq)
        {
            return Global.db.SQL("SELECT PERCENTUAL FROM CDALIQUOTA WHERE CODALIQ = @p0", aCodAliq).ToDecimal();
        }

        private static bool ExisteAliquota(int aCodAliq)
        {
            return Global.db.SQL("SELECT COUNT(*) FROM CDALIQUOTA WHERE CODALIQ = @p0", aCodAliq).ToInt() > 0;
        }

        /// <summary>SITTRIB of a tax code, or null when CDTRIBUTACAO has no such code.</summary>
        private static string SituacaoTributaria(int aCodTrib)
        {
            DataSet ds = Global.db.AsDataset("SELECT SITTRIB FROM CDTRIBUTACAO WHERE CODTRIB = @p0", aCodTrib);
            // null, not "", marks an unknown code; an existing code with an empty SITTRIB returns
            // "" and still counts as found.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return null;
            return ConvertValue.ToString("SITTRIB", ds);
        }

        private static bool ExisteCFOP(int aCFOP)
        {
            return Global.db.SQL("SELECT COUNT(*) FROM CDCFOP WHERE CODCFOP = @p0", aCFOP).ToInt() > 0;
        }

        #endregion

        #region Produto

        /// <summary>
        /// Looks the typed barcode up (main or alternative code) and fills the line with the
        /// product's data. A product already on the invoice or not found is refused.
        /// </summary>
        private bool PesquisaBarra(bool aMensagem)
        {
            // Return value tells callers such as btnPesqProduto_Click whether to move focus on.
            string cod = txtCodBarra.Text.Trim();
            if (cod == "") return false;
            // Compares the typed text with the other lines' barcodes; the line's own original code
            // is allowed, so reopening a line is not refused.
            if (cod != strCodBarraOriginal && ItensIncluidos.Contains(cod))
            {
                if (aMensagem) Msg.Warning("Este produto já foi incluído na nota. Favor verificar!");
                LimpaProduto();
                return false;
            }
            // Matches an active product by main barcode or through CDALTERNATIVO, taking
            // MAX(CODBARRA) when an alternative code is shared by several products.
            DataSet ds = Global.db.AsDataset("SELECT * FROM CDPRODUTOS WHERE INATIVO = 'N' AND (CODBARRA = @p0 OR CODBARRA = (SELECT MAX(CODBARRA) FROM CDALTERNATIVO WHERE BARRA = @p0))", cod);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                if (aMensagem) Msg.Warning("Código de Barras inexistente!");
                LimpaProduto();
                return false;
            }

            // Blocks recalculation while the fields are filled; CalculaTudo runs once at the end.
            blnCarregando = true;
            // The main barcode of the row replaces what was typed, so an alternative code shows as
            // the main one.
            strCodBarra = ConvertValue.ToString("CODBARRA", ds);
            lblProduto.Text = ConvertValue.ToString("DESCRICAO", ds);
            strDescricaoNF = ConvertValue.ToString("DESCRNF", ds);
            if (strDescricaoNF == "") strDescricaoNF = lblProduto.Text;
            strUnidade = ConvertValue.ToString("UNIDADE", ds);
            strUndCompra = UnidadeCompra(ds);
            CodProd = ConvertValue.ToInt("CODPROD", ds);
            CodTipoProduto = ConvertValue.ToInt("CODTIPOPRODUTO", ds);
            QtdeEmbal = QtdeEmbalagem(ds);
            QtdeEmbalAnterior = QtdeEmbal;
            // A first lookup starts with one package; a quantity already typed stays.
            if (Qtde == 0) Qtde = 1;
            int cfopEntrada = ConvertValue.ToInt("CODCFOP_ENTRADA", ds);
            // A product without an entry CFOP keeps the CFOP the line already had.
            if (cfopEntrada != 0) CodCFOPEntrada = cfopEntrada;
            Tributacao.CodTributacaoAnterior = ConvertValue.ToInt("CODTRIB", ds);
            Tributacao.CodTributacaoAtual = Tributacao.CodTributacaoAnterior;
            Tributacao.SitTribAtual = SituacaoTributaria(Tributacao.CodTributacaoAtual);
            Tributacao.PercReducaoCorreto = ConvertValue.ToDecimal("PERCREDUC", ds);
            Tributacao.PercReducaoST = ConvertValue.ToDecimal("PERCREDUCST", ds);
            IcmsNota = new stcICMSNota(ConvertValue.ToInt("CODALIQNF", ds), PercentualAliquota(ConvertValue.ToInt("CODALIQNF", ds)));
            PercST = ConvertValue.ToDecimal("PERCALIQSUBTRIBNF", ds);
            PercICMSCredito = ConvertValue.ToDecimal("PERCICMSCR", ds);
            // The PIS/COFINS credits are zeroed so that CarregaSaida, which fills only zero
            // values, takes the new product's values instead of the previous product's.
            InfoPIS.IdCSTPIS = 0;
            InfoPIS.PercValorCredPIS = 0;
            InfoCOFINS.IdCSTCOFINS = 0;
            InfoCOFINS.PercValorCredCOFINS = 0;
            CarregaSaida(ds);
            // The supplier's code is looked up in PRODFORN only when none was typed; with several
            // codes MAX is taken.
            if (string.IsNullOrEmpty(strCodProdForn) && aCodForn != 0)
                strCodProdForn = Global.db.SQL("SELECT MAX(CODPRODFORN) FROM PRODFORN WHERE CODFORN = @p0 AND CODBARRA = @p1", aCodForn, strCodBarra).ToString();
            txtCodBarra.Text = strCodBarra;
            // Clearing Modified keeps the Leave handler from looking this barcode up again.
            txtCodBarra.Modified = false;
            lblSitTrib.Text = Tributacao.SitTribAtual;
            lblSitTribSaida.Text = Tributacao.SitTribSaida;
            lblAliquota.Text = IcmsNota.CodAliq != 0 ? IcmsNota.Percentual.ToString("N2") + "%" : "";
            MostraValores();
            blnCarregando = false;
            CalculaTudo();
            return true;
        }

        private void LimpaProduto()
        {
            // Leaves the other fields as they were; only the product code and its description are
            // cleared.
            strCodBarra = "";
            lblProduto.Text = "";
            txtCodBarra.Text = "";
            txtCodBarra.Select();
        }

        private void btnPesqProduto_Click(object sender, EventArgs e)
        {
            // Opens the product search, limited to the supplier when one is set and the box is
            // checked.
            bool trazerTudo = Global.Config.Key("TrazerTudo", false).ToBool();
            var codigoBarra = frmAdvancedQueryProd.Run(Global.db, false, Name, aCodForn != 0 && cbTrazerProdutosFornecedor.Checked, aCodForn, trazerTudo, true, new stcTabPreco(), Global.par.Compras.IdCdTipoEstoque);
            if (codigoBarra != "")
            {
                txtCodBarra.Text = codigoBarra;
                if (PesquisaBarra(true)) txtQtde.Select();
            }
        }

        private void txtCodBarra_Leave(object sender, EventArgs e)
        {
            // Searches only when the text was edited and differs from the current product, so
            // tabbing through the box does nothing.
            if (txtCodBarra.Modified && txtCodBarra.Text.Trim() != "" && txtCodBarra.Text.Trim() != strCodBarra)
            {
                // Cleared before the search so a warning that moves focus cannot run the search
                // twice.
                txtCodBarra.Modified = false;
                PesquisaBarra(true);
            }
        }

        private void txtCodBarra_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on an empty code opens the product search.
            if (e.KeyCode == Keys.Return && txtCodBarra.Text == "")
            {
                // Marking the key handled keeps Enter from also reaching the form.
                e.Handled = true;
                btnPesqProduto_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>A supplier's product code finds the product through PRODFORN.</summary>
        private void txtCodProdForn_Leave(object sender, EventArgs e)
        {
            string codForn = txtCodProdForn.Text.Trim();
            // Needs an edited, non-empty code and a supplier; otherwise the code stays as typed.
            if (!txtCodProdForn.Modified || codForn == "" || aCodForn == 0) return;
            txtCodProdForn.Modified = false;
            // MAX(CODBARRA) picks one product when the supplier's code maps to several; an unknown
            // code gives "" and nothing changes.
            string barra = Global.db.SQL("SELECT MAX(CODBARRA) FROM PRODFORN WHERE CODFORN = @p0 AND CODPRODFORN = @p1", aCodForn, codForn).ToString();
            if (barra != "" && barra != strCodBarra)
            {
                txtCodBarra.Text = barra;
                PesquisaBarra(true);
            }
        }

        private void btnCodProdForn_Click(object sender, EventArgs e)
        {
            using (mdlCodProdForn frm = new mdlCodProdForn())
            {
                // The dialog edits a copy of the code; the line takes it only on OK.
                frm.CodProdForn = txtCodProdForn.Text;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    txtCodProdForn.Text = frm.CodProdForn;
                    strCodProdForn = frm.CodProdForn.Trim();
                }
            }
        }

        #endregion

        #region Tributação

        /// <summary>Takes the typed entry tax code and its situation (CDTRIBUTACAO).</summary>
        public void txtCodTributacao_Leave()
        {
            // Public so the import can run it directly. An unknown code sets CodTributacaoAtual to
            // 0 and SitTribAtual to null; the warning is skipped during import, and the line is
            // recalculated because the tax code decides whether the ICMS base is zeroed.
            int cod = txtCodTributacao.AsInt;
            string sit = SituacaoTributaria(cod);
            Tributacao.CodTributacaoAtual = sit != null ? cod : 0;
            Tributacao.SitTribAtual = sit;
            lblSitTrib.Text = sit;
            if (sit == null && cod != 0 && !carregandoItemNfe)
                Msg.Warning("Tributação de entrada inexistente!");
            CalculaTudo();
        }

        private void txtCodTributacao_Leave(object sender, EventArgs e)
        {
            // While loading, the box is being filled from the fields and nothing must be checked
            // yet.
            if (!blnCarregando) txtCodTributacao_Leave();
        }

        private void txtCodTributacaoSaida_Leave(object sender, EventArgs e)
        {
            // Does not recalculate: no calculation uses the exit tax code.
            int cod = txtCodTributacaoSaida.AsInt;
            string sit = SituacaoTributaria(cod);
            Tributacao.CodTributacaoSaida = sit != null ? cod : 0;
            Tributacao.SitTribSaida = sit;
            lblSitTribSaida.Text = sit;
            if (sit == null && cod != 0)
                Msg.Warning("Tributação de saída inexistente!");
        }

        private void txtCodAliq_Leave(object sender, EventArgs e)
        {
            int cod = txtCodAliq.AsInt;
            // An unknown rate code warns and becomes 0, giving an ICMS percentage of 0.
            if (cod != 0 && !ExisteAliquota(cod))
            {
                Msg.Warning("Alíquota de ICMS inexistente!");
                cod = 0;
            }
            IcmsNota = new stcICMSNota(cod, cod != 0 ? PercentualAliquota(cod) : 0);
            lblAliquota.Text = cod != 0 ? IcmsNota.Percentual.ToString("N2") + "%" : "";
            CalculaTudo();
        }

        private void AbrePIS(enmCredDeb aTipo)
        {
            // Recalculated before the dialog so it sees the current bases, and again after so the
            // PIS values it sets feed the real cost and the net margin.
            CalculaTudo();
            using (frmNotaFiscalItemPIS frm = new frmNotaFiscalItemPIS(EMPRESA, InfoPIS, aTipo))
            {
                frm.StatusForm = StatusForm;
                frm.ShowDialog(this);
            }
            CalculaTudo();
        }

        private void AbreCOFINS(enmCredDeb aTipo)
        {
            CalculaTudo();
            using (frmNotaFiscalItemCOFINS frm = new frmNotaFiscalItemCOFINS(EMPRESA, InfoCOFINS, aTipo))
            {
                frm.StatusForm = StatusForm;
                frm.ShowDialog(this);
            }
            CalculaTudo();
        }

        private void btnPISCredito_Click(object sender, EventArgs e) { AbrePIS(enmCredDeb.Crédito); }
        private void btnPISDebito_Click(object sender, EventArgs e) { AbrePIS(enmCredDeb.Débito); }
        private void btnCOFINSCredito_Click(object sender, EventArgs e) { AbreCOFINS(enmCredDeb.Crédito); }
        private void btnCOFINSDebito_Click(object sender, EventArgs e) { AbreCOFINS(enmCredDeb.Débito); }

        #endregion

        #region Bonificação

        /// <summary>
        /// Gives part of the bonus invoices' goods to this line (frmBonificarItemNF): the bonus
        /// value comes off the line's cost.
        /// </summary>
        private void btnBonificar_Click(object sender, EventArgs e)
        {
            // Guards the button even though Load already disables it when bonuses are not in use.
            if (!blnUsaBonificacao) return;
            // The dialog gets current values, so the line is recalculated first.
            CalculaTudo();
            using (frmBonificarItemNF frm = new frmBonificarItemNF())
            {
                frm.Itens = ItensBonificacao;
                // A copy, so choices made in a cancelled dialog do not reach the line; the other
                // lines' choices are passed as the list itself.
                frm.CheckedItems = new List<cls_Bonificacoes_Prod>(_CheckedItems);
                frm.DemaisCheckedItens = _DemaisCheckedItems;
                frm.dcmValorMaximoBonificar = MaximoPermitidoBonificar;
                frm.dcmValorJaBonificadoEmTodosOsItens = ValorJaBonificadoEmTodosOsItens;
                frm.dcmValorTotalCaixa = vlrTotalCaixa;
                frm.dcmQtdeTotal = QtdeTotal;
                // Expenses and taxes per unit. For example, 12.00 of expenses on 24 units gives
                // 0.50.
                frm.dcmValorTributos = QtdeTotal > 0 ? DespesasDoItem() / QtdeTotal : 0;
                frm.dcmICMSCredito = VlrICMSCredito;
                // Unit cost before the bonus: net per unit plus expenses per unit less ICMS
                // credit. With 54.00 net on 24 units, 0.50 of expenses and 0.10 of credit: 2.25 +
                // 0.50 - 0.10 = 2.65.
                frm.dcmValorUnitarioEmbalagem = QtdeTotal > 0 ? vlrTotalCaixa / QtdeTotal + frm.dcmValorTributos - VlrICMSCredito : 0;
                frm.dcmQtdeBonificada = QtdeBonificada;
                frm.dcmValorBonificadado = VlrTotalBonificacao;
                // A line with a bonus already given opens the dialog in alteration mode.
                frm.Status = (QtdeBonificada != 0 || VlrTotalBonificacao != 0) ? enmStatusCompra.Alteracao : enmStatusCompra.Inclusao;
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    QtdeBonificada = frm.dcmQtdeBonificada;
                    VlrTotalBonificacao = frm.dcmValorBonificadado;
                    _CheckedItems = frm.CheckedItems;
                }
                else if (frm.blnReiniciar)
                {
                    // Reset from the dialog removes this line's bonus completely.
                    QtdeBonificada = 0;
                    VlrTotalBonificacao = 0;
                    _CheckedItems = new List<cls_Bonificacoes_Prod>();
                }
            }
            // The bonus value lowers VlrPrecoCusto, so prices and margins are recalculated.
            CalculaTudo();
        }

        #endregion

        #region Cálculo

        private void EnterGenerico(object sender, EventArgs e)
        {
            // Selects the whole content on entry so a typed value replaces it.
            if (StatusForm != enmStatusForm.sfVisualizando) ((kcmTextBox)sender).SelectAll();
        }

        /// <summary>
        /// Every typed value recalculates the line. Typing one of two linked values (percentage
        /// or value of discount and IPI, margin or sale price) makes it the one that is kept;
        /// typing an expense makes it the item's own instead of its share of the header's.
        /// </summary>
        private void Campo_TextChanged(object sender, EventArgs e)
        {
            // Changes made by code (loading, or MostraValores inside a calculation) are not user
            // input.
            if (blnCarregando || blnCalculando) return;
            if (sender == txtCodBarra)
            {
                // A changed barcode only clears the description; the lookup waits for Leave.
                lblProduto.Text = "";
                return;
            }
            // The codes are checked and applied in their Leave handlers, not on each keystroke.
            if (sender == txtCodProdForn || sender == txtCodTributacao || sender == txtCodTributacaoSaida || sender == txtCodAliq) return;
            // Each pair keeps the box typed last. For example, typing 10 in % Desconto on a 60.00
            // total makes the discount 6.00; typing 5.00 in Valor Desconto makes the percentage
            // 8.33.
            if (sender == txtPercDesc) blnDescontoPorValor = false;
            else if (sender == txtVlrDesc) blnDescontoPorValor = true;
            else if (sender == txtPercIPI) { blnIPIPorPercentual = true; blnIPIPersonalizado = false; }
            else if (sender == txtVlrTotalIPI) { blnIPIPorPercentual = false; blnIPIPersonalizado = true; }
            else if (sender == txtVlrTotalFrete) blnFretePersonalizado = true;
            else if (sender == txtVlrTotalSeguro) blnSeguroPersonalizado = true;
            else if (sender == txtVlrTotalAcessorias) blnAcessoriasPersonalizado = true;
            else if (sender == txtVlrTotalFinanceiro) blnFinanceiroPersonalizado = true;
            else if (sender == txtMargemBruta) blnPrecoPorMargem = true;
            else if (sender == txtPrecoVenda) blnPrecoPorMargem = false;
            CalculaTudo();
        }

        private void CalculaTudo()
        {
            // Re-entry would loop, because MostraValores writes the boxes that call back here.
            if (blnCarregando || blnCalculando) return;
            blnCalculando = true;
            try
            {
                // Order matters: the typed boxes into fields, then the derivation, then the
                // results back onto the screen.
                LeControles();
                Calcular();
                MostraValores();
            }
            catch (Exception ex)
            {
                // A failure is logged instead of thrown; the fields keep what the steps before the
                // failure set and the screen is not refreshed.
                Global.le.Save("mdfEntradaItens.CalculaTudo", ex);
            }
            finally
            {
                // Cleared in finally so one failure does not block every later calculation.
                blnCalculando = false;
            }
        }

        private void LeControles()
        {
            // Reads only the boxes a user can type in; every derived field is rebuilt by Calcular.
            strDescricaoNF = txtDescricaoNF.Text.Trim();
            strUndCompra = txtUndCompra.Text.Trim();
            strCodProdForn = txtCodProdForn.Text.Trim();
            Qtde = txtQtde.AsDecimal;
            QtdeEmbal = txtQtdeEmbal.AsDecimal;
            vlrUnEmbal = txtVlrUnEmbal.AsDecimal;
            PercDesc = txtPercDesc.AsDecimal;
            vlrDesc = txtVlrDesc.AsDecimal;
            vlrTotalFrete = txtVlrTotalFrete.AsDecimal;
            VlrTotalSeguro = txtVlrTotalSeguro.AsDecimal;
            VlrTotalAcessorias = txtVlrTotalAcessorias.AsDecimal;
            VlrTotalFinanceiro = txtVlrTotalFinanceiro.AsDecimal;
            CodCFOP = txtCFOP.AsInt;
            CodCFOPEntrada = txtCFOPEntrada.AsInt;
            Tributacao.CodTributacaoAtual = txtCodTributacao.AsInt;
            Tributacao.CodTributacaoSaida = txtCodTributacaoSaida.AsInt;
            // The rate is re-read only when its code changed, so a percentage set at load survives
            // recalculation.
            if (txtCodAliq.AsInt != IcmsNota.CodAliq)
                IcmsNota = new stcICMSNota(txtCodAliq.AsInt, PercentualAliquota(txtCodAliq.AsInt));
            Tributacao.PercReducaoCorreto = txtPercReducao.AsDecimal;
            Tributacao.PercReducaoST = txtPercReducaoST.AsDecimal;
            PercICMSCredito = txtPercICMSCredito.AsDecimal;
            PercICMSDebito = txtPercICMSDebito.AsDecimal;
            PercIPI = txtPercIPI.AsDecimal;
            VlrTotalIPI = txtVlrTotalIPI.AsDecimal;
            PercMVA = txtPercMVA.AsDecimal;
            PercST = txtPercST.AsDecimal;
            // The typed ST value is read too, because without a MVA Calcular keeps it.
            VlrTotalSubstituicao = txtVlrTotalST.AsDecimal;
            PercFcpSt = txtPercFcpSt.AsDecimal;
            PercDespFixas = txtPercDespFixas.AsDecimal;
            PercDespVariaveis = txtPercDespVariaveis.AsDecimal;
            PercMargemBruta = txtMargemBruta.AsDecimal;
            VlrPrecoVenda = txtPrecoVenda.AsDecimal;
        }

        private void MostraValores()
        {
            // Saves and restores the flag so box changes made here are ignored, whether or not a
            // calculation is running.
            bool calculando = blnCalculando;
            blnCalculando = true;
            txtCodBarra.Text = strCodBarra ?? "";
            txtCodProdForn.Text = strCodProdForn ?? "";
            txtDescricaoNF.Text = strDescricaoNF ?? "";
            txtUndCompra.Text = strUndCompra ?? "";
            txtQtde.AsDecimal = Qtde;
            txtQtdeEmbal.AsDecimal = QtdeEmbal;
            txtQtdeTotal.AsDecimal = QtdeTotal;
            txtVlrUnEmbal.AsDecimal = vlrUnEmbal;
            txtVlrUnCaixa.AsDecimal = VlrUnCaixa;
            txtVlrTotal.AsDecimal = vlrTotal;
            txtPercDesc.AsDecimal = PercDesc;
            txtVlrDesc.AsDecimal = vlrDesc;
            txtVlrTotalCaixa.AsDecimal = vlrTotalCaixa;
            txtVlrTotalFrete.AsDecimal = vlrTotalFrete;
            txtVlrTotalSeguro.AsDecimal = VlrTotalSeguro;
            txtVlrTotalAcessorias.AsDecimal = VlrTotalAcessorias;
            txtVlrTotalFinanceiro.AsDecimal = VlrTotalFinanceiro;
            txtCFOP.AsInt = CodCFOP;
            txtCFOPEntrada.AsInt = CodCFOPEntrada;
            txtCodTributacao.AsInt = Tributacao.CodTributacaoAtual;
            txtCodTributacaoSaida.AsInt = Tributacao.CodTributacaoSaida;
            txtCodAliq.AsInt = IcmsNota.CodAliq;
            txtPercReducao.AsDecimal = Tributacao.PercReducaoCorreto;
            txtVlrBaseICMS.AsDecimal = vlrBaseICMS;
            txtVlrICMS.AsDecimal = VlrTotalICMS;
            txtPercICMSCredito.AsDecimal = PercICMSCredito;
            txtPercICMSDebito.AsDecimal = PercICMSDebito;
            txtPercIPI.AsDecimal = PercIPI;
            txtVlrTotalIPI.AsDecimal = VlrTotalIPI;
            txtPercMVA.AsDecimal = PercMVA;
            txtPercST.AsDecimal = PercST;
            txtPercReducaoST.AsDecimal = Tributacao.PercReducaoST;
            txtVlrBaseST.AsDecimal = vlrBaseST;
            txtVlrTotalST.AsDecimal = VlrTotalSubstituicao;
            // With a MVA the ST is calculated; without one its value is typed.
            txtVlrTotalST.ReadOnly = PercMVA > 0;
            txtPercFcpSt.AsDecimal = PercFcpSt;
            txtVlrTotalFcpSt.AsDecimal = vlrTotalFcpSt;
            txtPrecoCusto.AsDecimal = VlrPrecoCusto;
            txtPrecoReal.AsDecimal = VlrPrecoReal;
            txtPercDespFixas.AsDecimal = PercDespFixas;
            txtPercDespVariaveis.AsDecimal = PercDespVariaveis;
            txtPrecoEfetivo.AsDecimal = VlrPrecoEfetivo;
            txtMargemBruta.AsDecimal = PercMargemBruta;
            txtPrecoVenda.AsDecimal = VlrPrecoVenda;
            txtMargemLiquida.AsDecimal = VlrMargemLiquida;
            blnCalculando = calculando;
        }

        /// <summary>Freight, insurance, other and financial expenses, IPI, ST and FCP-ST of the line.</summary>
        private decimal DespesasDoItem()
        {
            // Everything paid on top of the net merchandise value: IPI, ST, FCP-ST and the four
            // expenses.
            return VlrTotalIPI + VlrTotalSubstituicao + vlrTotalFcpSt + vlrTotalFrete + VlrTotalSeguro + VlrTotalAcessorias + VlrTotalFinanceiro;
        }

        /// <summary>
        /// The item's share of a header expense, spread by the item's net value over the
        /// header's merchandise total as the entry form spreads it; an expense of the item's own
        /// (personalizado) keeps its total.
        /// </summary>
        private void Rateia(decimal aValorCapa, bool aPersonalizado, ref decimal aPerc, ref decimal aValor, ref decimal aTotal)
        {
            // Item share = header amount * item net / header net. For example, 54.00 of 540.00 is
            // 10%, so 30.00 of header freight gives 3.00.
            if (!aPersonalizado)
            {
                var percItem = regras.DRABERIX_Calcula_Percentual(vlrTotalCaixa, TotalLiquidoMercCapa);
                aTotal = Math.Round(regras.DRABERIX_Calcula_Valor(aValorCapa, percItem), 2);
            }
            // Continuing the example: 3.00 / 540.00 gives 0.5556%, and 0.5556% of 54.00 gives 0.30
            // as aValor.
            aPerc = regras.DRABERIX_Calcula_Percentual(aTotal, TotalLiquidoMercCapa);
            aValor = regras.DRABERIX_Calcula_Valor(vlrTotalCaixa, aPerc);
        }

        /// <summary>Calculates every derived value of the line from the values typed or given.</summary>
        private void Calcular()
        {
            // For example, 2 packages of 12 at 30.00: QtdeTotal 24, vlrTotal 60.00, VlrUnCaixa
            // 2.50.
            QtdeTotal = Qtde * QtdeEmbal;
            // Gross total rounded to cents; the unit price keeps its 4 decimals.
            vlrTotal = Math.Round(Qtde * vlrUnEmbal, 2);
            // With QtdeEmbal 0 this stays 0; FaltaPreencher later refuses the line anyway.
            VlrUnCaixa = QtdeEmbal != 0 ? vlrUnEmbal / QtdeEmbal : 0;
            if (blnDescontoPorValor)
                PercDesc = regras.DRABERIX_Calcula_Percentual(vlrDesc, vlrTotal);
            else
                vlrDesc = Math.Round(regras.DRABERIX_Calcula_Valor(vlrTotal, PercDesc), 2);
            // Net line value that every expense share, the IPI and the costs start from.
            vlrTotalCaixa = vlrTotal - vlrDesc;

            // Expenses are spread after the net value exists, since Rateia divides by it.
            Rateia(VlrFreteCapa, blnFretePersonalizado, ref PercFrete, ref vlrFrete, ref vlrTotalFrete);
            Rateia(VlrSeguroCapa, blnSeguroPersonalizado, ref PercSeguro, ref VlrSeguro, ref VlrTotalSeguro);
            Rateia(VlrAcessoriasCapa, blnAcessoriasPersonalizado, ref PercAcessorias, ref VlrAcessorias, ref VlrTotalAcessorias);
            Rateia(VlrFinanceiroCapa, blnFinanceiroPersonalizado, ref PercFinanceiro, ref VlrFinanceiro, ref VlrTotalFinanceiro);

            // IPI on the net value. For example, 10% of 54.00 is 5.40, or a typed 5.40 gives 10%.
            // VlrIPI repeats the amount from the percentage, unrounded.
            if (blnIPIPorPercentual)
                VlrTotalIPI = Math.Round(regras.DRABERIX_Calcula_Valor(vlrTotalCaixa, PercIPI), 2);
            else
                PercIPI = regras.DRABERIX_Calcula_Percentual(VlrTotalIPI, vlrTotalCaixa);
            VlrIPI = regras.DRABERIX_Calcula_Valor(vlrTotalCaixa, PercIPI);

            // ICMS as the entry form's Calcula_ICMS: each header expense enters the base only
            // while the header shows it, IPI only for the CFOPs that add it.
            decimal baseIntegral = 0;
            // Tax codes in Global.lstSitTribZeraBCICMS zero both base and ICMS, and then no ST is
            // calculated either.
            if (!Global.lstSitTribZeraBCICMS.Exists(s => s == Tributacao.CodTributacaoAtual))
            {
                // For example, 54.00 net with shown freight of 3.00 gives 57.00; a 10% reduction
                // gives 51.30, and at 12% the ICMS is 6.156, which is not rounded here.
                vlrBaseICMS = vlrTotal - vlrDesc
                    + (bytDestacaFreteCapa == 1 ? vlrTotalFrete : 0) + (bytDestacaSeguroCapa == 1 ? VlrTotalSeguro : 0)
                    + (bytDestacaAcessoriasCapa == 1 ? VlrTotalAcessorias : 0) + (bytDestacaFinanceiroCapa == 1 ? VlrTotalFinanceiro : 0)
                    + (Global.lstCFOPIPISomaBCICMS.Exists(c => c == CodCFOPEntrada) ? VlrIPI : 0);
                // The unreduced base is kept for the ST, which starts from it.
                baseIntegral = vlrBaseICMS;
                vlrBaseICMS -= regras.DRABERIX_Calcula_Valor(vlrBaseICMS, Tributacao.PercReducaoCorreto);
                VlrICMS = vlrBaseICMS * IcmsNota.Percentual / 100;
            }
            else
            {
                vlrBaseICMS = 0;
                VlrICMS = 0;
            }
            // Per-unit base that the ICMS credit percentage is applied to.
            vlrBaseICMSUn = QtdeTotal > 0 ? vlrBaseICMS / QtdeTotal : 0;
            VlrTotalICMS = VlrICMS;

            // ST as the entry form's Calcula_ST, from the unreduced ICMS base; without a MVA the
            // typed ST value stays.
            if (PercMVA > 0 && baseIntegral > 0)
            {
                // For example, base 100.00 plus IPI 10.00 with MVA 40% gives 154.00; 18% of it is
                // 27.72, less ICMS 12.00 leaves 15.72 ST, or 0.655 per unit over 24 units. A
                // negative ST becomes 0.
                vlrSubstituicao = regras.DRABERIX_Calcula_ValorSubstituicao(baseIntegral, PercST, PercMVA, VlrICMS, QtdeTotal, Tributacao.PercReducaoST, VlrTotalIPI, out vlrBaseST, out VlrTotalSubstituicao);
            }
            else
            {
                // A MVA without an ICMS base gives no ST; without a MVA, the typed ST total is
                // spread per unit.
                if (PercMVA > 0) VlrTotalSubstituicao = 0;
                vlrBaseST = 0;
                vlrSubstituicao = QtdeTotal > 0 ? VlrTotalSubstituicao / QtdeTotal : 0;
            }
            // FCP-ST uses the ST base and is 0 when it has no rate or no ST base.
            vlrBaseFcpSt = PercFcpSt > 0 ? vlrBaseST : 0;
            vlrTotalFcpSt = Math.Round(regras.DRABERIX_Calcula_Valor(vlrBaseFcpSt, PercFcpSt), 2);
            vlrFcpSt = QtdeTotal > 0 ? vlrTotalFcpSt / QtdeTotal : 0;

            // Credit per unit, since it starts from the per-unit base; the costs below subtract it
            // per unit.
            VlrICMSCredito = regras.DRABERIX_Calcula_Valor(vlrBaseICMSUn, PercICMSCredito);
            // Without PIS/COFINS credit apuration, both credit bases are 0.
            decimal basePisCofins = blnApuraCredPisCofins ? Math.Round(PIS.GetValorBasePIS(vlrTotal, vlrDesc, vlrTotalFrete, VlrTotalSeguro, VlrTotalAcessorias, VlrTotalFinanceiro, VlrTotalIPI), 2) : 0;
            InfoPIS.VlrBaseCredPIS = basePisCofins;
            InfoCOFINS.VlrBaseCredCOFINS = blnApuraCredPisCofins ? Math.Round(COFINS.GetValorBaseCOFINS(vlrTotal, vlrDesc, vlrTotalFrete, VlrTotalSeguro, VlrTotalAcessorias, VlrTotalFinanceiro, VlrTotalIPI), 2) : 0;

            // Costs per unit: the net value less the bonus, plus the expenses and taxes paid,
            // less the ICMS credit (cost); less the PIS/COFINS credit too (real); plus the fixed
            // and variable expenses of the sale (effective).
            if (QtdeTotal > 0)
            {
                vlrLiquido = vlrTotalCaixa / QtdeTotal;
                // For example, 54.00 net, no bonus and 12.00 of expenses on 24 units: 66.00 / 24 =
                // 2.75, less 0.10 of credit, gives 2.65.
                VlrPrecoCusto = (vlrTotalCaixa - VlrTotalBonificacao + DespesasDoItem()) / QtdeTotal - VlrICMSCredito;
                VlrPrecoReal = VlrPrecoCusto - (InfoPIS.VlrCredPIS + InfoCOFINS.VlrCredCOFINS) / QtdeTotal;
            }
            else
            {
                vlrLiquido = 0;
                VlrPrecoCusto = 0;
                VlrPrecoReal = 0;
            }

            // Margin over cost. For example, cost 3.00 with 50% gives 4.50, rounded to the sale
            // price decimals; a typed price of 4.50 gives back 50%. With no cost the margin is 0.
            if (blnPrecoPorMargem)
                VlrPrecoVenda = Math.Round(VlrPrecoCusto * (1 + PercMargemBruta / 100), Global.par.Geral.DigitsPrecoVenda);
            else
                PercMargemBruta = VlrPrecoCusto > 0 ? (VlrPrecoVenda / VlrPrecoCusto - 1) * 100 : 0;
            VlrMargemBruta = VlrPrecoVenda - VlrPrecoCusto;
            VlrICMSDebito = regras.DRABERIX_Calcula_Valor(VlrPrecoVenda, PercICMSDebito);
            // Debit bases are the sale price times the quantity bought.
            InfoPIS.VlrBaseDebPIS = Math.Round(VlrPrecoVenda * QtdeTotal, 2);
            InfoCOFINS.VlrBaseDebCOFINS = Math.Round(VlrPrecoVenda * QtdeTotal, 2);
            VlrDespFixas = regras.DRABERIX_Calcula_Valor(VlrPrecoVenda, PercDespFixas);
            VlrDespVariaveis = regras.DRABERIX_Calcula_Valor(VlrPrecoVenda, PercDespVariaveis);
            VlrPrecoEfetivo = VlrPrecoReal + VlrDespFixas + VlrDespVariaveis;
            // Net margin per unit: sale price less effective cost, ICMS debit and the per-unit
            // PIS/COFINS debits.
            VlrMargemLiquida = VlrPrecoVenda - VlrPrecoEfetivo - VlrICMSDebito
                - (QtdeTotal > 0 ? (InfoPIS.VlrDebPIS + InfoCOFINS.VlrDebCOFINS) / QtdeTotal : 0);

        }

        #endregion

        #region Confirmação

        /// <summary>The first thing that keeps the line from being confirmed, or "" when none.</summary>
        private string FaltaPreencher()
        {
            // Order of the checks decides which message is shown; only the first failure is
            // reported.
            if (string.IsNullOrEmpty(strCodBarra) || DescricaoProduto(strCodBarra) == "")
                return "O produto não foi informado. Favor verificar!";
            if (Qtde <= 0 || QtdeEmbal <= 0)
                return "A quantidade e a quantidade da embalagem são obrigatórias. Favor verificar!";
            if (vlrUnEmbal <= 0)
                return "O valor da embalagem é obrigatório. Favor verificar!";
            // The discount must lie between 0 and the gross total, so the net value is never
            // negative.
            if (vlrDesc < 0 || vlrDesc > vlrTotal)
                return "O desconto não pode ser maior que o valor total do item. Favor verificar!";
            // The invoice CFOP only has to be set; the entry CFOP must exist in CDCFOP.
            if (CodCFOP == 0)
                return "O CFOP da nota é obrigatório. Favor verificar!";
            if (!ExisteCFOP(CodCFOPEntrada))
                return "CFOP de entrada inexistente. Favor verificar!";
            if (SituacaoTributaria(Tributacao.CodTributacaoAtual) == null)
                return "Tributação de entrada inexistente. Favor verificar!";
            if (!ExisteAliquota(IcmsNota.CodAliq))
                return "Alíquota de ICMS inexistente. Favor verificar!";
            // Another line's supplier code is refused unless it is the code this line had when
            // opened.
            if (!string.IsNullOrEmpty(strCodProdForn) && strCodProdForn != strCodProdFornOriginal && _CodigosProdutosFornecedores.Contains(strCodProdForn))
                return "Este código do fornecedor já foi informado em outro item da nota. Favor verificar!";
            return "";
        }

        /// <summary>
        /// Recalculates and checks the line. During the silent NF-e import (carregandoItemNfe)
        /// nothing is shown: a line that cannot be confirmed sets erroImportItemNfe and the entry
        /// form then shows the editor.
        /// </summary>
        public override void ToConfirm()
        {
            // In view mode nothing is recalculated or checked.
            if (StatusForm == enmStatusForm.sfVisualizando)
            {
                base.ToConfirm();
                return;
            }
            // The loading flag is lifted for this one calculation so it also runs when the import
            // confirms the line, and then restored.
            bool carregando = blnCarregando;
            blnCarregando = false;
            CalculaTudo();
            blnCarregando = carregando;
            // Situations are re-read so the caller gets those of the codes finally typed.
            Tributacao.SitTribAtual = SituacaoTributaria(Tributacao.CodTributacaoAtual);
            Tributacao.SitTribSaida = SituacaoTributaria(Tributacao.CodTributacaoSaida);
            // The item counts as a service when the header CFOP is one or the entry CFOP is marked
            // SERVICO = 'S'.
            blnProdServico = CFOP_SERVICO_CAPA || Global.db.SQL("SELECT SERVICO FROM CDCFOP WHERE CODCFOP = @p0", CodCFOPEntrada).ToString() == "S";

            string msg = FaltaPreencher();
            blnConfirmouItem = msg == "";
            // Only a failure during the silent import is reported through this flag; a failure in
            // the open form shows a message and keeps the form open.
            erroImportItemNfe = !blnConfirmouItem && carregandoItemNfe;
            if (!blnConfirmouItem)
            {
                if (!carregandoItemNfe) Msg.Warning(msg);
                return;
            }
            // During import the form neither closes nor saves the preference; the caller reads
            // blnConfirmouItem.
            if (!carregandoItemNfe)
            {
                Global.Config.EditKey("trzProdForn", cbTrazerProdutosFornecedor.Checked);
                Global.Config.Save();
                base.ToConfirm();
            }
        }

        #endregion
    }
}
