/*
 * Two plain data holders with no behaviour. ItemEntrada carries one invoice line's values as
 * public fields. cls_ItensEntrada wraps one of them with the bookkeeping the entry form's list
 * needs: the record status, a changed flag, the quantity first loaded, the purchase-order link and
 * the bonus parts assigned to the line. Nothing here computes or checks a value, so related fields
 * such as a base, a rate and the value derived from them stay in step only through the code that
 * sets them.
 */
using System.Collections.Generic;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// One purchase invoice line as the entry form holds it: the values of an NFENTRADAITEM row
    /// (prices, quantities, taxes, expenses, PIS/COFINS) under the names the form uses.
    /// </summary>
    public class ItemEntrada
    {
        public int Numero_ItemArray;
        public int IDENFITENS;
        public int IDENF;
        public decimal AliqICMS;
        public decimal AliqIPI;
        public decimal BaseICMS;
        public decimal BaseICMSUn;
        public decimal BaseIPI;
        public decimal BaseSubs;
        /// <summary>
        /// String fields here have no initializer and start as null, unlike the string fields of
        /// cls_Bonificacoes_Itens, which start as empty strings.
        /// </summary>
        public string CodBarra;
        public string CodProdForn;
        public mdfEntradaItens.strctTributacao Tributacao_Item;
        public string DescrNf;
        public decimal MargBrut;
        public decimal MargLiq;
        public decimal PercDesc;
        public decimal PercFrete;
        public decimal PercDespAces;
        public decimal PercDespFixas;
        public decimal PercDespVariaveis;
        public decimal PercFin;
        public stcICMSNota IcmsNota;
        public decimal PercICMSCr;
        public decimal PercICMSDeb;
        public decimal PercPIS;
        public decimal PercSegur;
        public decimal PercMVA;
        public decimal PercSubsNF;
        public decimal PrecoCusto;
        public decimal PrecoEfetivo;
        public decimal PrecoReal;
        public decimal PrecoVenda;
        public decimal Qtde;
        public decimal QtdeBonif;
        public decimal QtdeEmbal;
        public decimal QtdeTotal;
        public string Unidade;
        public string UnidadeCmp;
        /// <summary>
        /// InfoItemPIS and InfoItemCOFINS derive their amounts as base × rate / 100 rounded to 2
        /// places, but these values are stored, not derived.
        /// </summary>
        public decimal VlrCofins;
        public decimal VlrCofinsCredito;
        public decimal VlrDesc;
        public decimal VlrDespAces;
        public decimal VlrTotDespAces;
        public decimal VlrDespFin;
        public decimal VlrTotDespFin;
        public decimal VlrDespFixas;
        public decimal VlrDespVariaveis;
        public decimal VlrFrete;
        public decimal VlrTotFrete;
        public decimal VlrICMS;
        public decimal VlrICMSCr;
        public decimal VlrICMSDeb;
        public decimal VlrIPI;
        public decimal VlrTotIPI;
        public decimal VlrMargBrut;
        public decimal VlrPIS;
        public decimal VlrPISCredito;
        public decimal VlrSegur;
        public decimal VlrTotSegur;
        public decimal VlrSubs;
        public decimal VlrTotal;
        public decimal VlrTotalCaixa;
        public decimal VlrTotBonif;
        public decimal VlrUnCaixa;
        public decimal VlrUnEmbal;
        public decimal VlrTotSubs;
        public decimal VlrTotICMS;
        public decimal VlrLiquido;
        public decimal QtdeEmbalAnterior;
        public bool Servico;
        public int CodPedCompra;
        public decimal PercCofins;
        public decimal VlrBaseCofins;
        public int IdBaseCalculoCreditoCofins;
        public int IdCSTCofins;
        public int IdTipoCreditoCofins;
        public decimal PercCofinsCredito;
        public decimal VlrBaseCofinsCredito;
        public decimal VlrBasePIS;
        public int IdBaseCalculoCreditoPIS;
        public int IdCSTPIS;
        public int IdTipoCreditoPIS;
        public decimal PercPISCredito;
        public decimal VlrBasePISCredito;
        public decimal PercFcpSt;
        public decimal VlrFcpSt;
        public decimal VlrTotFcpSt;
        /// <summary>
        /// bsRegra.validarCombinacao takes the CFOP as text and turns it back into an int with
        /// ConvertValue.ToInt before it queries CDREGRAS.
        /// </summary>
        public int CodCFOP;
        public int CodCFOPEntrada;
        public int CodProd;
        public int CodTipoProduto;
        public string EX_IPI;
        public bool fretePersonalizado;
        public bool acessoriasPersonalizado;
        public bool financeirasPersonalizado;
        public bool seguroPersonalizado;
        public bool ipiPersonalizado;
        public bool importNfe;
        public decimal pICMSST;
        public string StrOrigemItem;
        public int IntIDOrigemItem;
        public decimal BaseFcpSt;
    }

    /// <summary>
    /// An invoice line in the entry form's list: the line's values, whether it is new, saved,
    /// dropped or imported from a purchase order, and the bonus parts given to it.
    /// </summary>
    public class cls_ItensEntrada
    {
        /// <summary>
        /// Created with each instance, so a new line always has an ItemEntrada to fill.
        /// </summary>
        public ItemEntrada ItemNF = new ItemEntrada();
        /// <summary>
        /// Starts at the enum's zero value until the form sets it.
        /// </summary>
        public cls_ClassesAuxiliares.StatusRegistro Status;
        public bool Alterado;
        /// <summary>Total quantity the line had when it was loaded from the saved invoice.</summary>
        public decimal QtdeAnterior;
        /// <summary>CDPEDCOMPRAITEM.CODITEM (boxed int) when the line comes from a purchase order.</summary>
        public object Tag;
        /// <summary>
        /// Starts empty, and each entry is a BONIFICACOES_PROD share. AtualizaQtdeBonificada and
        /// AtualizaValorBonificado on cls_Bonificacoes_Itens sum those rows as saved in the
        /// database, not the entries of this list.
        /// </summary>
        public List<cls_Bonificacoes_Prod> CheckedItensBonificados = new List<cls_Bonificacoes_Prod>();
    }
}
