using Draberix.Models;
using Draberix.Solus.Structs;
using System;
using System.Collections.Generic;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// Item editor of the purchase invoice entry: one invoice line with its product, quantity,
    /// prices, expenses and taxes. The entry form sets the public values before showing it and
    /// reads them back after it closes (even after Dispose), so every value lives in a field.
    /// </summary>
    public partial class mdfEntradaItens : mdlBaseEdit
    {
        /// <summary>Tax codes and situations of the line (CDTRIBUTACAO), entry and exit side.</summary>
        public struct strctTributacao
        {
            public int CodTributacaoAnterior;
            public int CodTributacaoAtual;
            public int CodTributacaoSaida;
            public string SitTribAtual;
            public string SitTribSaida;
            public decimal PercReducaoCorreto;
            public decimal PercReducaoST;
        }

        public List<cls_Bonificacoes_Prod> _CheckedItems = new List<cls_Bonificacoes_Prod>();
        public stcICMSNota IcmsNota;
        public decimal PercIPI;
        public decimal vlrBaseICMS;
        public decimal vlrBaseICMSUn;
        public decimal VlrIPI;
        public decimal vlrBaseST;
        public string strCodBarra;
        public string strCodProdForn;
        public strctTributacao Tributacao;
        public string strDescricaoNF;
        public decimal PercMargemBruta;
        public decimal VlrMargemLiquida;
        public decimal PercDesc;
        public decimal PercFrete;
        public decimal PercAcessorias;
        public decimal PercDespFixas;
        public decimal PercDespVariaveis;
        public decimal PercFinanceiro;
        public decimal PercICMSCredito;
        public decimal PercICMSDebito;
        public InfoItemCOFINS InfoCOFINS = new InfoItemCOFINS();
        public InfoItemPIS InfoPIS = new InfoItemPIS();
        public decimal PercSeguro;
        public decimal PercMVA;
        public decimal PercST;
        public decimal PercFcpSt;
        public decimal VlrPrecoCusto;
        public decimal VlrPrecoEfetivo;
        public decimal VlrPrecoReal;
        public decimal VlrPrecoVenda;
        public decimal Qtde;
        public decimal QtdeEmbal;
        public decimal QtdeTotal;
        public string strUnidade;
        public string strUndCompra;
        public decimal vlrDesc;
        public decimal VlrAcessorias;
        public decimal VlrTotalAcessorias;
        public decimal VlrFinanceiro;
        public decimal VlrTotalFinanceiro;
        public decimal VlrDespFixas;
        public decimal VlrDespVariaveis;
        public decimal vlrFrete;
        public decimal vlrTotalFrete;
        public decimal VlrICMS;
        public decimal VlrICMSCredito;
        public decimal VlrICMSDebito;
        public decimal VlrTotalIPI;
        public decimal VlrMargemBruta;
        public decimal VlrSeguro;
        public decimal VlrTotalSeguro;
        public decimal vlrSubstituicao;
        public decimal vlrFcpSt;
        public decimal vlrTotal;
        public decimal vlrTotalCaixa;
        public decimal VlrUnCaixa;
        public decimal vlrUnEmbal;
        public decimal VlrTotalSubstituicao;
        public decimal vlrTotalFcpSt;
        public decimal VlrTotalICMS;
        public decimal QtdeEmbalAnterior;
        public decimal vlrLiquido;
        public bool blnProdServico;
        public int CodCFOP;
        public int CodCFOPEntrada;
        public int CodProd;
        public int CodTipoProduto;
        public string EX_IPI;
        public bool blnFretePersonalizado;
        public bool blnAcessoriasPersonalizado;
        public bool blnFinanceiroPersonalizado;
        public bool blnSeguroPersonalizado;
        public bool blnIPIPersonalizado;
        public decimal QtdeBonificada;
        public decimal VlrTotalBonificacao;
        public List<string> ItensIncluidos = new List<string>();
        public stcEmpresa EMPRESA;
        public List<cls_Bonificacoes_Itens> ItensBonificacao = new List<cls_Bonificacoes_Itens>();
        public decimal ValorJaBonificadoEmTodosOsItens;
        public decimal MaximoPermitidoBonificar;
        public List<cls_Bonificacoes_Prod> _DemaisCheckedItems = new List<cls_Bonificacoes_Prod>();
        public string strOrigemItem;
        public int intIDOrigemItem;
        public int IDItem;
        public bool blnFormacaoPrecoVenda;
        public int aCodForn;
        public bool blnUsaBonificacao;
        public bool blnIncluindo;
        public decimal TotalLiquidoMercCapa;
        public decimal TotalSubstituicaoCapa;
        public decimal VlrFreteCapa;
        public decimal VlrSeguroCapa;
        public decimal VlrAcessoriasCapa;
        public decimal VlrFinanceiroCapa;
        public decimal VlrIPICapa;
        public decimal VlrICMSCapa;
        public byte bytDestacaFreteCapa;
        public byte bytDestacaSeguroCapa;
        public byte bytDestacaAcessoriasCapa;
        public byte bytDestacaFinanceiroCapa;
        public bool CFOP_SERVICO_CAPA;
        public List<cls_NotasBonificadas> lstNotasBonificadas = new List<cls_NotasBonificadas>();
        public List<string> _CodigosProdutosFornecedores = new List<string>();
        public bool blnImportNfe;
        public decimal pICMSST;
        public bool ImportNfeInfoBd;
        public bool carregandoItemNfe;
        public bool erroImportItemNfe;
        public bool blnConfirmouItem;
        public int CodCFOPNota;
        public int CodCFOPCapa;
        public bool ObrigaItensCapa;
        public decimal VlrDescontoCapa;
        public string CodBarraSugestao;
        public decimal vlrBaseFcpSt;

        public mdfEntradaItens()
        {
            InitializeComponent();
        }

        public void mdfItensEntrada_Load(object sender, EventArgs e)
        {
        }

        public void txtCodTributacao_Leave()
        {
        }

        public override void ToConfirm()
        {
        }
    }
}
