/*
 * Holds the complete state of one note item as a mutable value type. It carries the amounts and
 * flags suffixed Capa, rates, bases and amounts for ICMS, IPI, substitution, FCP ST, PIS and
 * Cofins, price and cost figures, quantities and bonification lists. Because it is a struct,
 * assigning it copies every field, but the List fields in the copy still refer to the same list
 * objects. A default instance has zero numbers, false flags, and null strings and lists.
 */
using Draberix.Models;
using Draberix.Solus.Structs;
using System.Collections.Generic;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// Struct de Itens da NF
    /// </summary>
    public struct stcItemNF
    {
        #region Propriedades
        public int Numero_ItemArray;
        public decimal ValorMaximoPermitidoBonificar;
        /// <summary>
        /// This is the only internal field, so this list can be reached only from inside this
        /// assembly. Like the other lists, it starts null.
        /// </summary>
        internal List<cls_Bonificacoes_Prod> CheckedItensBonificados;
        public int CodForn;//Código do Fornecedor
        public string strCodProdForn;
        public bool blnUsaBonificacao;
        public decimal dcmTotalLiquidoMercCapa;
        public decimal dcmTotalSubstituicaoCapa;
        public decimal dcmVlrFreteCapa;
        public decimal dcmVlrSeguroCapa;
        public decimal dcmVlrAcessoriasCapa;
        public decimal dcmVlrFinanceiroCapa;
        public decimal dcmVlrIPICapa;
        public decimal dcmVlrICMSCapa;
        /// <summary>
        /// These four Destaca flags share their suffixes with the Capa amounts above: Frete,
        /// Seguro, Acessorias and Financeiro. Each flag is false until it is set.
        /// </summary>
        public bool blnDestacaFreteCapa;
        public bool blnDestacaSeguroCapa;
        public bool blnDestacaAcessoriasCapa;
        public bool blnDestacaFinanceiroCapa;
        public bool CFOP_SERVICO_CAPA;
        public decimal dcmPercAliqICMS;
        public decimal dcmPercIPI;
        public decimal dcmVlrBaseICMS;
        public decimal dcmVlrBaseICMSUn;
        public decimal dcmVlrIPI;
        public decimal dcmVlrSubstituicao;
        public decimal dcmVlrFcpSt;
        public string strCodBarra;
        /// <summary>
        /// These three tax codes and the two situation strings that follow have no link enforced
        /// between them. An unset item reads 0 for the codes and null for the strings, so readers
        /// must allow for both.
        /// </summary>
        public int intCodTributacaoAnterior;
        public int intCodTributacaoAtual;
        public int intCodTributacaoSaida;
        public string strSitTrib;
        public string strSitTribSaida;
        public decimal dcmPercentualReducaoAnterior;
        public decimal dcmPercentualReducaoST;
        public decimal dcmPercentualReducaoAtual;
        public decimal dcmPercentualReducaoCorreto;
        public int intCodCFOP;
        public int intCodCFOPEntrada;
        public string strDescricaoNF;
        public decimal dcmPercMargemBruta;
        public decimal dcmVlrMargemLiquida;
        public decimal dcmPercDesc;
        public decimal dcmPercFrete;
        public decimal dcmPercAcessorias;
        public decimal dcmPercDespFixas;
        public decimal dcmPercDespVariaveis;
        public decimal dcmPercFinanceiro;
        public stcICMSNota ICMSNota;
        public decimal dcmPercICMSCredito;
        public decimal dcmPercICMSDebito;
        public decimal dcmPercSeguro;
        public decimal dcmPercMVA;
        public decimal dcmPercSubsNF;
        public decimal dcmPercFcpSt;
        public decimal dcmVlrPrecoCusto;
        public decimal dcmVlrPrecoEfetivo;
        public decimal dcmVlrPrecoReal;
        public decimal dcmVlrPrecoVenda;
        public decimal dcmQtde;
        public decimal dcmQtdeEmbal;
        public decimal dcmQtdeTotal;
        public string strUnidade;
        public string strUndCompra;
        public decimal dcmVlrDesc;
        public decimal dcmVlrAcessorias;
        public decimal dcmVlrFinanceiro;
        public decimal dcmVlrDespFixas;
        public decimal dcmVlrDespVariaveis;
        public decimal dcmVlrFrete;
        public decimal dcmVlrICMSCredito;
        public decimal dcmVlrICMSDebito;
        public decimal dcmVlrMargemBruta;
        public decimal dcmVlrSeguro;
        public decimal dcmVlrTotal;
        public decimal dcmVlrEmbal;
        public decimal dcmVlrUnitario;
        public decimal dcmVlrTotalFrete;
        public decimal dcmVlrTotalSeguro;
        public decimal dcmVlrTotalDespAces;
        public decimal dcmVlrTotalDespFin;
        public decimal dcmVlrTotalIPI;
        public decimal dcmVlrTotalSubstituicao;
        public decimal dcmVlrTotalFcpSt;
        public decimal dcmVlrTotalICMS;
        public bool blnProdServico;
        public decimal dcmVlrTotalBonificacao;
        public decimal dcmQtdeTotalBonificacao;
        /// <summary>
        /// This is a reference field, so a copied stcItemNF shares this list. Adding or removing
        /// entries through one copy shows in every copy, while assigning a new list changes only
        /// that one copy.
        /// </summary>
        public List<cls_NotasBonificadas> Notas_Bonificadas;
        public bool FormaPreco;
        public int ID_Item;
        public decimal dcmQtdeEmbalAnterior;
        /// <summary>
        /// This list is null in a default item, so it must be created before anything is added to
        /// it. It is shared between copies in the same way as Notas_Bonificadas.
        /// </summary>
        public List<string> BarrasIncluidas;
        public string OrigemItem;
        public int idOrigemItem;
        public enmStatusForm Status;
        /// <summary>
        /// This list is also null by default and is shared by reference between copies of the
        /// struct.
        /// </summary>
        public List<string> sCodigosProdutosFornecedor;
        /// <summary>
        /// Representa a empresa que esta tendo a nota digitada
        /// </summary>
        public stcEmpresa EMPRESA;
        public int CodProd;
        public int CodTipoProduto;
        public string EX_IPI;
        public bool ObrigaItensCapa;
        public int CodCFOPCapa;
        public decimal VlrDescontoCapa;
        public string CodBarraSugestao;
        /// <summary>
        /// These five Personalizado flags cover frete, seguro, acessorias, financeiro and IPI, and
        /// all are false in a default item.
        /// </summary>
        public bool blnFretePersonalizado;
        public bool blnSeguroPersonalizado;
        public bool blnAcessoriasPersonalizado;
        public bool blnFinanceiroPersonalizado;
        public bool blnIpiPersonalizado;
        /// <summary>
        /// PIS e Cofins
        /// </summary>
        public decimal dcmPercCofins;
        public decimal dcmPercCofinsCredito;
        public decimal dcmVlrCofins;
        public decimal dcmVlrBaseCofins;
        public int IdBaseCalculoCreditoCofins;
        public int IdCSTCofins;
        public int IdTipoCreditoCofins;
        public decimal dcmVlrCofinsCred;
        public decimal dcmVlrBaseCofinsCred;
        /// <summary>
        /// The PIS block mirrors the Cofins block above field for field. Each has a rate and a
        /// credit rate, an amount and its base, three int ids, and a credit amount with its base. A
        /// field added to one block has no counterpart in the other unless it is added there too.
        /// </summary>
        public decimal dcmPercPIS;
        public decimal dcmPercPISCredito;
        public decimal dcmVlrPIS;
        public decimal dcmVlrBasePIS;
        public int IdBaseCalculoCreditoPIS;
        public int IdCSTPIS;
        public int IdTipoCreditoPIS;
        public decimal dcmVlrPISCred;
        public decimal dcmVlrBasePISCred;
        public bool importNfe;
        //aliquota St por item
        public decimal pICMSST;

        #endregion
    }
}
