/*
 * Builds the item records of an incoming invoice for the mdfEntradaNF form, and runs the
 * mdfEntradaItens dialog that edits them. PreencheItens makes a cls_ItensEntrada in one of two
 * ways: from a product barcode, taking a few values from CDPRODUTOS and zeroing the rest, or by
 * copying a confirmed mdfEntradaItens dialog. ModificarItemCompleto and AdicionarItemCompleto load
 * a stcItemNF and the form's Capa totals into a new mdfEntradaItens. They then show it or, for an
 * NFe import item, run its load and confirm steps directly, and return the dialog when the item is
 * confirmed, or null. Both PreencheItens overloads draw item numbers from the shared NumItem
 * counter, and a confirmed dialog in Insert mode replaces the form's Bonificacoes_Itens list.
 */
using Draberix.Class;
using Draberix.Controls;
using Draberix.Functions;
using Draberix.Models;
using Draberix.Report;
using Draberix.Security;
using Draberix.Solus.Param;
using ELVABEX.Classes;
using ELVABEX.Produtos;
using System;
using System.Data;
using System.Windows.Forms;

namespace ELVABEX.Compras.EntradaNF
{
    partial class mdfEntradaNF
    {
        #region "Grid Notas de Produtos(Itens)"

        /// <summary>
        /// Builds a new item for a product picked by barcode. It reads the gross margin, the sale
        /// and purchase units and the package quantity from CDPRODUTOS, sets the quantity to 1 and
        /// sets the other tax, expense and price fields to zero. The item therefore starts blank
        /// apart from those product values and the given description.
        /// </summary>
        private cls_ItensEntrada PreencheItens(String CodBarra, String Descricao)
        {
            /* Encontrando percentual de margem do produto selecionado */
            DataSet dt = Global.db.AsDataset(
                @" SELECT " +
                "   MARGBRUT , " +
                "   UNIDADE, " +
                "   UNDCOMPRA, " +
                "   QTDEMBAL " +
                " FROM  " +
                "   CDPRODUTOS " +
                " WHERE " +
                " CODBARRA = " + Global.dbu.QuotedStr(CodBarra));

            cls_ItensEntrada itemNFTmp = new cls_ItensEntrada();

            // Post-increment: the item takes the current NumItem and the shared counter moves on.
            // For example, NumItem 5 gives this item 5 and leaves 6 for the next item, whichever
            // overload builds it.
            itemNFTmp.ItemNF.Numero_ItemArray = NumItem++;

            // Both ids start at 0, the same as in the dialog-based overload.
            itemNFTmp.ItemNF.IDENFITENS = 0;

            itemNFTmp.ItemNF.IDENF = 0;

            itemNFTmp.ItemNF.AliqICMS = 0;
            itemNFTmp.ItemNF.AliqIPI = 0;
            itemNFTmp.ItemNF.BaseICMS = 0;
            itemNFTmp.ItemNF.BaseICMSUn = 0;
            itemNFTmp.ItemNF.BaseIPI = 0;
            itemNFTmp.ItemNF.BaseSubs = 0;
            itemNFTmp.ItemNF.CodBarra = CodBarra;
            itemNFTmp.ItemNF.CodProdForn = "";
            // Tax codes start at 0 and the tax situation strings start at null.
            itemNFTmp.ItemNF.Tributacao_Item.CodTributacaoAnterior = 0;
            itemNFTmp.ItemNF.Tributacao_Item.CodTributacaoAtual = 0;
            itemNFTmp.ItemNF.Tributacao_Item.CodTributacaoSaida = 0;
            itemNFTmp.ItemNF.Tributacao_Item.SitTribAtual = null;
            itemNFTmp.ItemNF.Tributacao_Item.SitTribSaida = null;
            itemNFTmp.ItemNF.DescrNf = Descricao;
            // Only the gross margin comes from the product; the net margin and all percentages
            // below start at 0.
            itemNFTmp.ItemNF.MargBrut = ConvertValue.ToDecimal("MARGBRUT", dt);
            itemNFTmp.ItemNF.MargLiq = 0;
            itemNFTmp.ItemNF.PercDesc = 0;
            itemNFTmp.ItemNF.PercFrete = 0;
            itemNFTmp.ItemNF.PercDespAces = 0;
            itemNFTmp.ItemNF.PercDespFixas = 0;
            itemNFTmp.ItemNF.PercDespVariaveis = 0;
            itemNFTmp.ItemNF.PercFin = 0;
            // The invoice ICMS starts as an stcICMSNota built with both arguments set to 0.
            itemNFTmp.ItemNF.IcmsNota = new stcICMSNota(0, 0);
            itemNFTmp.ItemNF.PercICMSCr = 0;
            itemNFTmp.ItemNF.PercICMSDeb = 0;
            itemNFTmp.ItemNF.PercPIS = 0;
            itemNFTmp.ItemNF.PercSegur = 0;
            itemNFTmp.ItemNF.PercMVA = 0;
            itemNFTmp.ItemNF.PercSubsNF = 0;
            itemNFTmp.ItemNF.PrecoCusto = 0;
            itemNFTmp.ItemNF.PrecoEfetivo = 0;
            itemNFTmp.ItemNF.PrecoReal = 0;
            itemNFTmp.ItemNF.PrecoVenda = 0;
            // The default quantity is one purchase unit.
            itemNFTmp.ItemNF.Qtde = 1;
            itemNFTmp.ItemNF.QtdeBonif = 0;
            itemNFTmp.ItemNF.QtdeEmbal = ConvertValue.ToDecimal("QTDEMBAL", dt);
            // Total quantity is purchase units times units per package: with QTDEMBAL 12 the item
            // starts at 1 × 12 = 12.
            itemNFTmp.ItemNF.QtdeTotal = itemNFTmp.ItemNF.Qtde * itemNFTmp.ItemNF.QtdeEmbal;
            // Unidade takes the product's UNIDADE, and UnidadeCmp takes its UNDCOMPRA purchase
            // unit.
            itemNFTmp.ItemNF.Unidade = ConvertValue.ToString("UNIDADE", dt);
            itemNFTmp.ItemNF.UnidadeCmp = ConvertValue.ToString("UNDCOMPRA", dt);
            itemNFTmp.ItemNF.VlrCofins = 0;
            itemNFTmp.ItemNF.VlrCofinsCredito = 0;
            itemNFTmp.ItemNF.VlrDesc = 0;
            itemNFTmp.ItemNF.VlrDespAces = 0;
            itemNFTmp.ItemNF.VlrTotDespAces = 0;
            itemNFTmp.ItemNF.VlrDespFin = 0;
            itemNFTmp.ItemNF.VlrTotDespFin = 0;
            itemNFTmp.ItemNF.VlrDespFixas = 0;
            itemNFTmp.ItemNF.VlrDespVariaveis = 0;
            itemNFTmp.ItemNF.VlrFrete = 0;
            itemNFTmp.ItemNF.VlrTotFrete = 0;
            itemNFTmp.ItemNF.VlrICMS = 0;
            itemNFTmp.ItemNF.VlrICMSCr = 0;
            itemNFTmp.ItemNF.VlrICMSDeb = 0;
            itemNFTmp.ItemNF.VlrIPI = 0;
            itemNFTmp.ItemNF.VlrTotIPI = 0;
            itemNFTmp.ItemNF.VlrMargBrut = 0;
            itemNFTmp.ItemNF.VlrPIS = 0;
            itemNFTmp.ItemNF.VlrPISCredito = 0;
            itemNFTmp.ItemNF.VlrSegur = 0;
            itemNFTmp.ItemNF.VlrTotSegur = 0;
            itemNFTmp.ItemNF.VlrSubs = 0;
            itemNFTmp.ItemNF.VlrTotal = 0;
            itemNFTmp.ItemNF.VlrTotalCaixa = 0;
            itemNFTmp.ItemNF.VlrTotBonif = 0;
            itemNFTmp.ItemNF.VlrUnCaixa = 0;
            itemNFTmp.ItemNF.VlrUnEmbal = 0;
            itemNFTmp.ItemNF.VlrTotIPI = 0;
            itemNFTmp.ItemNF.VlrTotSubs = 0;
            itemNFTmp.ItemNF.VlrTotICMS = 0;
            itemNFTmp.ItemNF.VlrLiquido = 0;
            // QtdeEmbalAnterior, Servico and CodPedCompra get neutral values: 0, not a service,
            // and purchase order 0.
            itemNFTmp.ItemNF.QtdeEmbalAnterior = 0;
            itemNFTmp.ItemNF.Servico = false;
            itemNFTmp.ItemNF.CodPedCompra = 0;

            return itemNFTmp;
        }

        /// <summary>
        /// Turns a confirmed item dialog into a cls_ItensEntrada by copying its tax, expense, price
        /// and quantity values field by field; ModificarItemCompleto and AdicionarItemCompleto
        /// return such dialogs. Like the barcode overload, it takes a fresh number from NumItem and
        /// sets both ids to 0.
        /// </summary>
        private cls_ItensEntrada PreencheItens(mdfEntradaItens aItem)
        {
            cls_ItensEntrada itemNF = new cls_ItensEntrada();
            itemNF.ItemNF.Numero_ItemArray = NumItem++;
            itemNF.ItemNF.IDENFITENS = 0;
            itemNF.ItemNF.IDENF = 0;

            // Keeps the bonus selection made in the dialog with the item.
            itemNF.CheckedItensBonificados = aItem._CheckedItems;
            itemNF.ItemNF.AliqICMS = aItem.IcmsNota.Percentual;
            itemNF.ItemNF.AliqIPI = aItem.PercIPI;
            itemNF.ItemNF.BaseICMS = aItem.vlrBaseICMS;
            itemNF.ItemNF.BaseICMSUn = aItem.vlrBaseICMSUn;
            itemNF.ItemNF.BaseIPI = aItem.VlrIPI;
            itemNF.ItemNF.BaseSubs = aItem.vlrBaseST;
            itemNF.ItemNF.CodBarra = aItem.strCodBarra;
            itemNF.ItemNF.CodProdForn = aItem.strCodProdForn;
            // The item's tax classification is taken from the dialog's Tributacao as a whole.
            mdfEntradaItens.strctTributacao vlTributacao = new mdfEntradaItens.strctTributacao();
            vlTributacao = aItem.Tributacao;
            itemNF.ItemNF.Tributacao_Item = vlTributacao;
            itemNF.ItemNF.DescrNf = aItem.strDescricaoNF;
            itemNF.ItemNF.MargBrut = aItem.PercMargemBruta;
            itemNF.ItemNF.MargLiq = aItem.VlrMargemLiquida;
            itemNF.ItemNF.PercDesc = aItem.PercDesc;
            itemNF.ItemNF.PercFrete = aItem.PercFrete;
            itemNF.ItemNF.PercDespAces = aItem.PercAcessorias;
            itemNF.ItemNF.PercDespFixas = aItem.PercDespFixas;
            itemNF.ItemNF.PercDespVariaveis = aItem.PercDespVariaveis;
            itemNF.ItemNF.PercFin = aItem.PercFinanceiro;
            itemNF.ItemNF.IcmsNota = aItem.IcmsNota;
            itemNF.ItemNF.PercICMSCr = aItem.PercICMSCredito;
            itemNF.ItemNF.PercICMSDeb = aItem.PercICMSDebito;
            // PIS and COFINS come from the dialog's InfoCOFINS and InfoPIS groups: the debit
            // percent, value and base; the credit base-calculation, CST and credit-type ids; and
            // the credit percent, value and base.
            itemNF.ItemNF.PercCofins = aItem.InfoCOFINS.PercValorDebCOFINS;
            itemNF.ItemNF.VlrCofins = aItem.InfoCOFINS.VlrDebCOFINS;
            itemNF.ItemNF.VlrBaseCofins = aItem.InfoCOFINS.VlrBaseDebCOFINS;
            itemNF.ItemNF.IdBaseCalculoCreditoCofins = aItem.InfoCOFINS.IdBaseCalcCredCOFINS;
            itemNF.ItemNF.IdCSTCofins = aItem.InfoCOFINS.IdCSTCOFINS;
            itemNF.ItemNF.IdTipoCreditoCofins = aItem.InfoCOFINS.IdTipoCredCOFINS;
            itemNF.ItemNF.PercCofinsCredito = aItem.InfoCOFINS.PercValorCredCOFINS;
            itemNF.ItemNF.VlrCofinsCredito = aItem.InfoCOFINS.VlrCredCOFINS;
            itemNF.ItemNF.VlrBaseCofinsCredito = aItem.InfoCOFINS.VlrBaseCredCOFINS;
            itemNF.ItemNF.PercPIS = aItem.InfoPIS.PercValorDebPIS;
            itemNF.ItemNF.VlrPIS = aItem.InfoPIS.VlrDebPIS;
            itemNF.ItemNF.VlrBasePIS = aItem.InfoPIS.VlrBaseDebPIS;
            itemNF.ItemNF.IdBaseCalculoCreditoPIS = aItem.InfoPIS.IdBaseCalcCredPIS;
            itemNF.ItemNF.IdCSTPIS = aItem.InfoPIS.IdCSTPIS;
            itemNF.ItemNF.IdTipoCreditoPIS = aItem.InfoPIS.IdTipoCredPIS;
            itemNF.ItemNF.PercPISCredito = aItem.InfoPIS.PercValorCredPIS;
            itemNF.ItemNF.VlrPISCredito = aItem.InfoPIS.VlrCredPIS;
            itemNF.ItemNF.VlrBasePISCredito = aItem.InfoPIS.VlrBaseCredPIS;
            itemNF.ItemNF.PercSegur = aItem.PercSeguro;
            itemNF.ItemNF.PercMVA = aItem.PercMVA;
            itemNF.ItemNF.PercSubsNF = aItem.PercST;
            // The FCP ST percent, value and total are carried over here, alongside the ST values.
            itemNF.ItemNF.PercFcpSt = aItem.PercFcpSt;
            itemNF.ItemNF.PrecoCusto = aItem.VlrPrecoCusto;
            itemNF.ItemNF.PrecoEfetivo = aItem.VlrPrecoEfetivo;
            itemNF.ItemNF.PrecoReal = aItem.VlrPrecoReal;
            itemNF.ItemNF.PrecoVenda = aItem.VlrPrecoVenda;
            itemNF.ItemNF.Qtde = aItem.Qtde;
            itemNF.ItemNF.QtdeEmbal = aItem.QtdeEmbal;
            itemNF.ItemNF.QtdeTotal = aItem.QtdeTotal;
            itemNF.ItemNF.Unidade = aItem.strUnidade;
            itemNF.ItemNF.UnidadeCmp = aItem.strUndCompra;
            itemNF.ItemNF.VlrDesc = aItem.vlrDesc;
            itemNF.ItemNF.VlrDespAces = aItem.VlrAcessorias;
            itemNF.ItemNF.VlrTotDespAces = aItem.VlrTotalAcessorias;
            itemNF.ItemNF.VlrDespFin = aItem.VlrFinanceiro;
            itemNF.ItemNF.VlrTotDespFin = aItem.VlrTotalFinanceiro;
            itemNF.ItemNF.VlrDespFixas = aItem.VlrDespFixas;
            itemNF.ItemNF.VlrDespVariaveis = aItem.VlrDespVariaveis;
            itemNF.ItemNF.VlrFrete = aItem.vlrFrete;
            itemNF.ItemNF.VlrTotFrete = aItem.vlrTotalFrete;
            itemNF.ItemNF.VlrICMS = aItem.VlrICMS;
            itemNF.ItemNF.VlrICMSCr = aItem.VlrICMSCredito;
            itemNF.ItemNF.VlrICMSDeb = aItem.VlrICMSDebito;
            itemNF.ItemNF.VlrIPI = aItem.VlrIPI;
            itemNF.ItemNF.VlrTotIPI = aItem.VlrTotalIPI;
            itemNF.ItemNF.VlrMargBrut = aItem.VlrMargemBruta;
            itemNF.ItemNF.VlrSegur = aItem.VlrSeguro;
            itemNF.ItemNF.VlrTotSegur = aItem.VlrTotalSeguro;
            itemNF.ItemNF.VlrSubs = aItem.vlrSubstituicao;
            itemNF.ItemNF.VlrFcpSt = aItem.vlrFcpSt;
            itemNF.ItemNF.VlrTotal = aItem.vlrTotal;
            itemNF.ItemNF.VlrTotalCaixa = aItem.vlrTotalCaixa;
            // The bonus total starts at 0 and is replaced below only when the form is inserting.
            itemNF.ItemNF.VlrTotBonif = 0;
            itemNF.ItemNF.VlrUnCaixa = aItem.VlrUnCaixa;
            itemNF.ItemNF.VlrUnEmbal = aItem.vlrUnEmbal;
            itemNF.ItemNF.VlrTotSubs = aItem.VlrTotalSubstituicao;
            itemNF.ItemNF.VlrTotFcpSt = aItem.vlrTotalFcpSt;
            itemNF.ItemNF.VlrTotICMS = aItem.VlrTotalICMS;
            itemNF.ItemNF.QtdeEmbalAnterior = aItem.QtdeEmbalAnterior;
            itemNF.ItemNF.VlrLiquido = aItem.vlrLiquido;
            itemNF.ItemNF.Servico = aItem.blnProdServico;
            // CFOP codes, product code and type, EX_IPI, and the five personalizado flags for
            // freight, accessory, financial, insurance and IPI amounts are copied as the dialog
            // holds them.
            itemNF.ItemNF.CodCFOP = aItem.CodCFOP;
            itemNF.ItemNF.CodCFOPEntrada = aItem.CodCFOPEntrada;
            itemNF.ItemNF.CodProd = aItem.CodProd;
            itemNF.ItemNF.CodTipoProduto = aItem.CodTipoProduto;
            itemNF.ItemNF.EX_IPI = aItem.EX_IPI;
            itemNF.ItemNF.fretePersonalizado = aItem.blnFretePersonalizado;
            itemNF.ItemNF.acessoriasPersonalizado = aItem.blnAcessoriasPersonalizado;
            itemNF.ItemNF.financeirasPersonalizado = aItem.blnFinanceiroPersonalizado;
            itemNF.ItemNF.seguroPersonalizado = aItem.blnSeguroPersonalizado;
            itemNF.ItemNF.ipiPersonalizado = aItem.blnIPIPersonalizado;

       

            // Bonus quantity and value are copied only in Insert mode; in any other status
            // VlrTotBonif stays 0 and QtdeBonif is not set here.
            if (this.StatusForm == Draberix.Models.enmStatusForm.Insert)
            {
                itemNF.ItemNF.QtdeBonif = aItem.QtdeBonificada;
                itemNF.ItemNF.VlrTotBonif = aItem.VlrTotalBonificacao;
            }
            // The purchase order code is 0 for every item built by this overload.
            itemNF.ItemNF.CodPedCompra = 0;

            return itemNF;
        }

        #endregion

        /// <summary>
        /// Opens the item dialog to edit an existing item. It copies the values of aItemNF, the
        /// form's bonus state and the invoice Capa totals into a new mdfEntradaItens. It then shows
        /// the dialog or, for an NFe import item, runs it without showing it. It returns the dialog
        /// when the item ends confirmed, so the caller reads the edited values from it, or null
        /// otherwise.
        /// </summary>
        public mdfEntradaItens ModificarItemCompleto(stcItemNF aItemNF)
        {
            mdfEntradaItens dlgItens = new mdfEntradaItens();

            try
            {
                // Barcodes already on the invoice are handed to the dialog's ItensIncluidos list.
                foreach (String item in aItemNF.BarrasIncluidas)
                {
                    dlgItens.ItensIncluidos.Add(item);
                }

                dlgItens.EMPRESA = aItemNF.EMPRESA;
                // The dialog receives the form's own Bonificacoes_Itens list and the value from
                // ValorTotalBonificado. It also gets the item's bonus ceiling, its checked bonus
                // items, and ItmBonifProd as the other checked bonus selections.
                dlgItens.ItensBonificacao = this.Bonificacoes_Itens;
                dlgItens.ValorJaBonificadoEmTodosOsItens = this.ValorTotalBonificado();
                dlgItens.MaximoPermitidoBonificar = aItemNF.ValorMaximoPermitidoBonificar;
                dlgItens._CheckedItems = aItemNF.CheckedItensBonificados;
                dlgItens._DemaisCheckedItems = this.ItmBonifProd;
                dlgItens.strOrigemItem = aItemNF.OrigemItem;
                dlgItens.intIDOrigemItem = aItemNF.idOrigemItem;
                
                dlgItens.Text = "Modificar Item";
                dlgItens.QtdeEmbalAnterior = aItemNF.dcmQtdeEmbalAnterior;
                dlgItens.IDItem = aItemNF.ID_Item;
                dlgItens.blnFormacaoPrecoVenda = aItemNF.FormaPreco;
                dlgItens.StatusForm = this.StatusForm;
                dlgItens.aCodForn = aItemNF.CodForn;
                dlgItens.strCodProdForn = aItemNF.strCodProdForn;
                dlgItens.blnUsaBonificacao = aItemNF.blnUsaBonificacao;

                // Marks the dialog with blnIncluindo false; AdicionarItemCompleto never sets this
                // flag.
                dlgItens.blnIncluindo = false;

                // The Capa totals, destaca flags, service CFOP and bonused-invoice list are passed
                // the same way in both dialog methods.
                dlgItens.TotalLiquidoMercCapa = aItemNF.dcmTotalLiquidoMercCapa;
                dlgItens.TotalSubstituicaoCapa = aItemNF.dcmTotalSubstituicaoCapa;
                dlgItens.VlrFreteCapa = aItemNF.dcmVlrFreteCapa;
                dlgItens.VlrSeguroCapa = aItemNF.dcmVlrSeguroCapa;
                dlgItens.VlrAcessoriasCapa = aItemNF.dcmVlrAcessoriasCapa;
                dlgItens.VlrFinanceiroCapa = aItemNF.dcmVlrFinanceiroCapa;
                dlgItens.VlrIPICapa = aItemNF.dcmVlrIPICapa;
                dlgItens.VlrICMSCapa = aItemNF.dcmVlrICMSCapa;
                // Each bool flag becomes a byte for the dialog: true gives 1 and false gives 0.
                dlgItens.bytDestacaFreteCapa = Convert.ToByte(aItemNF.blnDestacaFreteCapa);
                dlgItens.bytDestacaSeguroCapa = Convert.ToByte(aItemNF.blnDestacaSeguroCapa);
                dlgItens.bytDestacaAcessoriasCapa = Convert.ToByte(aItemNF.blnDestacaAcessoriasCapa);
                dlgItens.bytDestacaFinanceiroCapa = Convert.ToByte(aItemNF.blnDestacaFinanceiroCapa);
                dlgItens.CFOP_SERVICO_CAPA = aItemNF.CFOP_SERVICO_CAPA;

                dlgItens.lstNotasBonificadas = aItemNF.Notas_Bonificadas;

                dlgItens.PercICMSDebito = aItemNF.dcmPercAliqICMS;
                dlgItens.vlrBaseICMS = aItemNF.dcmVlrBaseICMS;
                dlgItens.vlrBaseICMSUn = aItemNF.dcmVlrBaseICMSUn;
                dlgItens.VlrIPI = aItemNF.dcmVlrIPI;
                dlgItens.vlrSubstituicao = aItemNF.dcmVlrSubstituicao;
                dlgItens.vlrFcpSt = aItemNF.dcmVlrFcpSt;
                dlgItens.strCodBarra = aItemNF.strCodBarra;
                dlgItens.EX_IPI = aItemNF.EX_IPI;
                dlgItens.CodProd = aItemNF.CodProd;
                dlgItens.CodTipoProduto = aItemNF.CodTipoProduto;

                // The tax classification is rebuilt from the flat fields of aItemNF: the previous,
                // current and output tax codes, the two reduction percentages, and the current and
                // output situation strings.
                mdfEntradaItens.strctTributacao vlTributacao = new mdfEntradaItens.strctTributacao();
                vlTributacao.CodTributacaoAnterior = aItemNF.intCodTributacaoAnterior;
                vlTributacao.CodTributacaoAtual = aItemNF.intCodTributacaoAtual;
                vlTributacao.PercReducaoCorreto = aItemNF.dcmPercentualReducaoCorreto;
                vlTributacao.PercReducaoST = aItemNF.dcmPercentualReducaoST;
                vlTributacao.CodTributacaoSaida = aItemNF.intCodTributacaoSaida;
                vlTributacao.SitTribAtual = aItemNF.strSitTrib;
                vlTributacao.SitTribSaida = aItemNF.strSitTribSaida;
                dlgItens.Tributacao = vlTributacao;
                dlgItens.CodCFOP = aItemNF.intCodCFOP;
                dlgItens.CodCFOPEntrada = aItemNF.intCodCFOPEntrada;
                dlgItens._CodigosProdutosFornecedores = aItemNF.sCodigosProdutosFornecedor;

                dlgItens.strDescricaoNF = aItemNF.strDescricaoNF;
                dlgItens.PercMargemBruta = aItemNF.dcmPercMargemBruta;
                dlgItens.VlrMargemLiquida = aItemNF.dcmVlrMargemLiquida;
                dlgItens.PercDesc = aItemNF.dcmPercDesc;
                dlgItens.PercDespFixas = aItemNF.dcmPercDespFixas;
                dlgItens.PercDespVariaveis = aItemNF.dcmPercDespVariaveis;
                dlgItens.PercMVA = aItemNF.dcmPercMVA;
                dlgItens.PercST = aItemNF.dcmPercSubsNF;
                dlgItens.PercFcpSt = aItemNF.dcmPercFcpSt;
                dlgItens.PercFrete = aItemNF.dcmPercFrete;
                dlgItens.PercAcessorias = aItemNF.dcmPercAcessorias;
                dlgItens.PercFinanceiro = aItemNF.dcmPercFinanceiro;
                dlgItens.PercSeguro = aItemNF.dcmPercSeguro;
                dlgItens.PercIPI = aItemNF.dcmPercIPI;
                dlgItens.IcmsNota = aItemNF.ICMSNota;
                dlgItens.PercICMSCredito = aItemNF.dcmPercICMSCredito;
                dlgItens.PercICMSDebito = aItemNF.dcmPercICMSDebito;
                dlgItens.VlrICMSCredito = aItemNF.dcmVlrICMSCredito;
                dlgItens.VlrPrecoCusto = aItemNF.dcmVlrPrecoCusto;
                dlgItens.VlrPrecoEfetivo = aItemNF.dcmVlrPrecoEfetivo;
                dlgItens.VlrPrecoReal = aItemNF.dcmVlrPrecoReal;
                dlgItens.VlrPrecoVenda = aItemNF.dcmVlrPrecoVenda;
                dlgItens.Qtde = aItemNF.dcmQtde;
                dlgItens.QtdeEmbal = aItemNF.dcmQtdeEmbal;
                dlgItens.QtdeTotal = aItemNF.dcmQtdeTotal;
                dlgItens.strUnidade = aItemNF.strUnidade;
                dlgItens.strUndCompra = aItemNF.strUndCompra;
                dlgItens.vlrDesc = aItemNF.dcmVlrDesc;
                dlgItens.VlrAcessorias = aItemNF.dcmVlrAcessorias;
                dlgItens.VlrTotalAcessorias = aItemNF.dcmVlrTotalDespAces;
                dlgItens.VlrFinanceiro = aItemNF.dcmVlrFinanceiro;
                dlgItens.VlrTotalFinanceiro = aItemNF.dcmVlrTotalDespFin;
                dlgItens.vlrFrete = aItemNF.dcmVlrFrete;
                dlgItens.vlrTotalFrete = aItemNF.dcmVlrTotalFrete;
                dlgItens.VlrSeguro = aItemNF.dcmVlrSeguro;
                dlgItens.VlrTotalSeguro = aItemNF.dcmVlrTotalSeguro;
                dlgItens.VlrIPI = aItemNF.dcmVlrIPI;
                dlgItens.VlrTotalIPI = aItemNF.dcmVlrTotalIPI;
                dlgItens.VlrDespFixas = aItemNF.dcmVlrDespFixas;
                dlgItens.VlrDespVariaveis = aItemNF.dcmVlrDespVariaveis;
                dlgItens.vlrBaseICMS = aItemNF.dcmVlrBaseICMS;
                dlgItens.VlrICMSCredito = aItemNF.dcmVlrICMSCredito;
                dlgItens.VlrICMSDebito = aItemNF.dcmVlrICMSDebito;
                dlgItens.VlrMargemBruta = aItemNF.dcmVlrMargemBruta;
                dlgItens.vlrSubstituicao = aItemNF.dcmVlrSubstituicao;
                dlgItens.vlrTotal = aItemNF.dcmVlrTotal;
                // The names differ here: the dialog's VlrUnCaixa takes dcmVlrEmbal, and its
                // vlrUnEmbal takes dcmVlrUnitario.
                dlgItens.VlrUnCaixa = aItemNF.dcmVlrEmbal;
                dlgItens.vlrUnEmbal = aItemNF.dcmVlrUnitario;
                dlgItens.VlrTotalSubstituicao = aItemNF.dcmVlrTotalSubstituicao;
                dlgItens.vlrTotalFcpSt = aItemNF.dcmVlrTotalFcpSt;
                dlgItens.VlrTotalICMS = aItemNF.dcmVlrTotalICMS;
                dlgItens.blnProdServico = aItemNF.blnProdServico;
                dlgItens.VlrTotalBonificacao = aItemNF.dcmVlrTotalBonificacao;
                dlgItens.QtdeBonificada = aItemNF.dcmQtdeTotalBonificacao;
                dlgItens.blnAcessoriasPersonalizado = aItemNF.blnAcessoriasPersonalizado;
                dlgItens.blnFinanceiroPersonalizado = aItemNF.blnFinanceiroPersonalizado;
                dlgItens.blnFretePersonalizado = aItemNF.blnFretePersonalizado;
                dlgItens.blnIPIPersonalizado = aItemNF.blnIpiPersonalizado;
                dlgItens.blnSeguroPersonalizado = aItemNF.blnSeguroPersonalizado;

                // For COFINS and PIS only the debit percent, credit percent, debit base and the
                // three ids are loaded; their value fields in the dialog are not set here.
                dlgItens.InfoCOFINS.PercValorDebCOFINS = aItemNF.dcmPercCofins;
                dlgItens.InfoCOFINS.PercValorCredCOFINS = aItemNF.dcmPercCofinsCredito;
                dlgItens.InfoCOFINS.VlrBaseDebCOFINS = aItemNF.dcmVlrBaseCofins;
                dlgItens.InfoCOFINS.IdTipoCredCOFINS = aItemNF.IdTipoCreditoCofins;
                dlgItens.InfoCOFINS.IdBaseCalcCredCOFINS = aItemNF.IdBaseCalculoCreditoCofins;
                dlgItens.InfoCOFINS.IdCSTCOFINS = aItemNF.IdCSTCofins;

                dlgItens.InfoPIS.PercValorDebPIS = aItemNF.dcmPercPIS;
                dlgItens.InfoPIS.PercValorCredPIS = aItemNF.dcmPercPISCredito;
                dlgItens.InfoPIS.VlrBaseDebPIS = aItemNF.dcmVlrBasePIS;
                dlgItens.InfoPIS.IdTipoCredPIS = aItemNF.IdTipoCreditoPIS;
                dlgItens.InfoPIS.IdBaseCalcCredPIS = aItemNF.IdBaseCalculoCreditoPIS;
                dlgItens.InfoPIS.IdCSTPIS = aItemNF.IdCSTPIS;

                // Tells the dialog whether this item comes from an imported NFe, and passes
                // pICMSST.
                dlgItens.blnImportNfe = aItemNF.importNfe;
                dlgItens.pICMSST = aItemNF.pICMSST;

                #region Importacao Nfe
                // An itemNfe value other than -1 marks an NFe item import. In that case the
                // dialog's load handler, the tax code leave handler and ToConfirm run directly
                // with carregandoItemNfe set, so the item is worked out without the dialog being
                // shown.
                if (itemNfe != -1)
                {
                    // mdfItensEntrada_Load is called directly, with the dialog as sender and a new
                    // EventArgs. ImportNfeInfoBd is set first so that the load handler can already
                    // read it.
                    EventArgs a = new EventArgs();
                    dlgItens.ImportNfeInfoBd = true;
                    dlgItens.mdfItensEntrada_Load(dlgItens, a);
                    dlgItens.carregandoItemNfe = true;
                    dlgItens.txtCodTributacao_Leave();
                    dlgItens.ToConfirm();
                    // The dialog is shown only when that automatic pass reports erroImportItemNfe.
                    // carregandoItemNfe is cleared first, and the user can then correct the item
                    // by hand.
                    if (dlgItens.erroImportItemNfe)
                    {
                        dlgItens.carregandoItemNfe = false;
                        dlgItens.ShowDialog(this);
                        if (dlgItens.blnConfirmouItem)
                        {
                            // On confirmation calcularItemImporNfe is cleared, which also makes
                            // the finally block dispose this dialog.
                            dlgItens.blnConfirmouItem = true;
                            this.calcularItemImporNfe = false;
                        }
                        else
                        {
                            // On cancel the whole import is dropped. The items, controls, document
                            // id, series, access key and observation are cleared, and the grouping
                            // combo goes back to its first entry. The freight type is emptied, the
                            // item panel is hidden, and ob's list is cleaned when ob exists.
                            this.Itens.Clear();
                            this.LimpaControles();
                            this.txtid_fis_doc_icms.Clear();
                            this.txtSerie.Clear();
                            this.txtChaveAcessoNFe.Clear();
                            this.strObservacao = String.Empty;
                            this.cmbAgrupamentoCapa.SelectedIndex = 0;
                            this.cmbTPFrete.Text = null;
                            this.pnlItens.Visible = false;
                            if (this.ob != null)
                                this.ob.CleanLstDr();


                        }
                    }
                }
                else
                {
                    // For an ordinary edit the dialog is shown modally.
                    dlgItens.ShowDialog(this);
                }
                #endregion
                // Whichever path ran, blnConfirmouItem decides the result. When the import pass
                // succeeded without showing the dialog, it holds whatever those direct calls left
                // in it.
                if (dlgItens.blnConfirmouItem)
                {
                    // In Insert mode the dialog's bonus list replaces the form's list, and each
                    // bonus recalculates its quantity first, then its value.
                    if (this.StatusForm == Draberix.Models.enmStatusForm.Insert)
                    {
                        Bonificacoes_Itens = dlgItens.ItensBonificacao;
                        foreach (cls_Bonificacoes_Itens bonificacao in Bonificacoes_Itens)
                        {
                            bonificacao.AtualizaQtdeBonificada();
                            bonificacao.AtualizaValorBonificado();
                        }

                    }
                    return dlgItens;
                }
                else
                {
                    return null;
                }
            }
            finally
            {
                // Dispose is skipped while calcularItemImporNfe is true, so a dialog worked out
                // during an NFe import stays undisposed after it is returned. In every other case
                // the dialog is disposed, even when it is the return value.
                if (!this.calcularItemImporNfe)
                    dlgItens.Dispose();
            }

        }

        /// <summary>
        /// Opens the item dialog to add a new item. The dialog gets the bonus state, Capa totals,
        /// CFOP codes, company, discount values and suggested barcode, always with Insert status,
        /// and is always shown modally. Returns the dialog when the user confirms, or null.
        /// </summary>
        public mdfEntradaItens AdicionarItemCompleto(stcItemNF aItemNF)
        {
            mdfEntradaItens dlgItens = new mdfEntradaItens();

            try
            {

                // Barcodes already on the invoice go to ItensIncluidos, the same as when
                // modifying.
                foreach (String item in aItemNF.BarrasIncluidas)
                {
                    dlgItens.ItensIncluidos.Add(item);
                }

                dlgItens.ItensBonificacao = this.Bonificacoes_Itens;
                dlgItens.ValorJaBonificadoEmTodosOsItens = this.ValorTotalBonificado();
                dlgItens.MaximoPermitidoBonificar = aItemNF.ValorMaximoPermitidoBonificar;
                dlgItens._CheckedItems = aItemNF.CheckedItensBonificados;
                dlgItens._DemaisCheckedItems = this.ItmBonifProd;

                dlgItens._CodigosProdutosFornecedores = aItemNF.sCodigosProdutosFornecedor;
                dlgItens.Text = "Adicionar Item";
                dlgItens.blnFormacaoPrecoVenda = aItemNF.FormaPreco;
                // The status is forced to Insert, whatever the form's own StatusForm is.
                dlgItens.StatusForm = enmStatusForm.Insert;
                dlgItens.aCodForn = aItemNF.CodForn;
                dlgItens.blnUsaBonificacao = aItemNF.blnUsaBonificacao;


                dlgItens.TotalLiquidoMercCapa = aItemNF.dcmTotalLiquidoMercCapa;
                dlgItens.TotalSubstituicaoCapa = aItemNF.dcmTotalSubstituicaoCapa;
                dlgItens.VlrFreteCapa = aItemNF.dcmVlrFreteCapa;
                dlgItens.VlrSeguroCapa = aItemNF.dcmVlrSeguroCapa;
                dlgItens.VlrAcessoriasCapa = aItemNF.dcmVlrAcessoriasCapa;
                dlgItens.VlrFinanceiroCapa = aItemNF.dcmVlrFinanceiroCapa;
                dlgItens.VlrIPICapa = aItemNF.dcmVlrIPICapa;
                dlgItens.VlrICMSCapa = aItemNF.dcmVlrICMSCapa;
                dlgItens.bytDestacaFreteCapa = Convert.ToByte(aItemNF.blnDestacaFreteCapa);
                dlgItens.bytDestacaSeguroCapa = Convert.ToByte(aItemNF.blnDestacaSeguroCapa);
                dlgItens.bytDestacaAcessoriasCapa = Convert.ToByte(aItemNF.blnDestacaAcessoriasCapa);
                dlgItens.bytDestacaFinanceiroCapa = Convert.ToByte(aItemNF.blnDestacaFinanceiroCapa);
                dlgItens.CFOP_SERVICO_CAPA = aItemNF.CFOP_SERVICO_CAPA;
                dlgItens.lstNotasBonificadas = aItemNF.Notas_Bonificadas;

                // Here the invoice CFOP goes to CodCFOPNota rather than to CodCFOP as it does when
                // modifying; the entry CFOP and the Capa CFOP are passed next to it.
                dlgItens.CodCFOPNota = aItemNF.intCodCFOP;
                dlgItens.CodCFOPEntrada = aItemNF.intCodCFOPEntrada;
                dlgItens.CodCFOPCapa = aItemNF.CodCFOPCapa;
                dlgItens.EMPRESA = aItemNF.EMPRESA;

                // ObrigaItensCapa, the Capa discount and the item discount percent are passed only
                // when adding an item.
                dlgItens.ObrigaItensCapa = aItemNF.ObrigaItensCapa;
                dlgItens.VlrDescontoCapa = aItemNF.VlrDescontoCapa;
                dlgItens.PercDesc = aItemNF.dcmPercDesc;

                // CodBarraSugestao passes a barcode for the dialog to suggest.
                dlgItens.CodBarraSugestao = aItemNF.CodBarraSugestao;

                dlgItens.ShowDialog(this);

                // Bonus handling on confirmation is the same as in ModificarItemCompleto: in
                // Insert mode the form takes the dialog's bonus list and refreshes each entry.
                if (dlgItens.blnConfirmouItem)
                {
                    if (this.StatusForm == Draberix.Models.enmStatusForm.Insert)
                    {
                        Bonificacoes_Itens = dlgItens.ItensBonificacao;
                        foreach (cls_Bonificacoes_Itens bonificacao in Bonificacoes_Itens)
                        {
                            bonificacao.AtualizaQtdeBonificada();
                            bonificacao.AtualizaValorBonificado();
                        }

                    }
                    return dlgItens;
                }
                else
                {
                    return null;
                }
            }
            finally
            {
                // Unlike ModificarItemCompleto, this method disposes the dialog on every path,
                // including when the dialog is the return value.
                dlgItens.Dispose();
            }
        }

    }
}
