/*
 * Handles the item lines of an entry form: editing, adding and deleting them, all working on the
 * shared Itens collection and the lstItens list view. Alterar_Itens finds one line and copies its
 * stored values, together with header totals, into an stcItemNF. It passes that to
 * ModificarItemCompleto and copies the results back only when the editor confirms. Inserir_Itens
 * builds the same kind of struct from header fields alone and appends what AdicionarItemCompleto
 * returns. ExcluirItem removes or deactivates the selected line, returns its bonus quantities and
 * renumbers Numero_ItemArray. After each change, AtualizaItensList rebuilds the list from Itens,
 * then AdicionarBonificacoes and carregaToolTipVlrRedBCIcms run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Draberix.Forms;
using Draberix.Controls;
using Draberix.Models;

using Draberix.Functions;
using Draberix.Class;
using Draberix.Sql_Assistant;

using Draberix.Log_Events;
using Draberix.Dialog;
using Draberix.Params;
using Draberix.Solus.Param;




namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF : mdlBaseEdit
    {
        /// <summary>
        /// Opens the item editor for one line and writes the confirmed values back into that line's
        /// ItemNF. The line comes from itemNfe when it is not -1, otherwise from the list
        /// selection.
        /// </summary>
        private void Alterar_Itens()
        {
            // The list gets focus before its selection is read or changed below.
            if (!lstItens.Focused)
            {
                lstItens.Select();
            }

            // If the list has lines but none is selected, the last one is selected, so
            // SelectedItems[0] can be read below when itemNfe is -1.
            if ((lstItens.SelectedItems.Count == 0) && (lstItens.Items.Count > 0))
            {
                lstItens.Items[lstItens.Items.Count - 1].Selected = true;
            }

            // itemNfe is taken as an item number counted from 1, and the list index as that number
            // minus one; for example, itemNfe 5 gives NroItem 5 and index 4. With -1 the index
            // starts at 0 and is replaced below when the list has lines.
            int NroItem = itemNfe;
            int IndiceSelecionado = itemNfe == -1 ? 0 : itemNfe - 1;

            if (itemNfe == -1 && lstItens.Items.Count > 0)
            {
                // The item number is read from the text of the first selected list line, and the
                // index to restore later is read from SelectedIndices.
                NroItem = ConvertValue.ToInt(lstItens.SelectedItems[0].Text);
                IndiceSelecionado = ConvertValue.ToInt(lstItens.SelectedIndices[0].ToString());
            }

            // Set to true only when the editor returns with blnConfirmouItem; it decides whether
            // the list and bonuses are rebuilt after the loop.
            bool CancelouItem = false;

            // Linear search for the line whose Numero_ItemArray equals NroItem. If no line
            // matches, nothing is edited and only the selection and tooltip are restored.
            foreach (cls_ItensEntrada _Item in Itens)
            {
                if (_Item.ItemNF.Numero_ItemArray == NroItem)
                {
                    // The line is marked as changed before the editor opens. It gets its earlier
                    // value back below if the editor returns without confirmation.
                    bool AlteradoAnterior = _Item.Alterado;
                    _Item.Alterado = true;

                    //Ao alterar o item é perdida a referência a lista de produtos do fornecedor
                    //salvar a lista antes de alterar 
                    //e no fim da alteração, é atualizada a referencia da lista de produtos
                    string codigoProdForn = _Item.ItemNF.CodProdForn;
                    // The item's id is kept apart and sent to the editor as ID_Item.
                    int _idItem = _Item.ItemNF.IDENFITENS;
                    // Barcodes of every new or active stored line, the edited one included;
                    // deactivated lines (srAntigo_Inativo) are left out. The editor receives this
                    // as BarrasIncluidas.
                    List<string> BarrasIncluidas = new List<string>();
                    foreach (cls_ItensEntrada _NF in Itens)
                    {
                        if (_NF.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo ||
                            _NF.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo) BarrasIncluidas.Add(_NF.ItemNF.CodBarra);
                    }

                    // Same filter as above, this time collecting supplier product codes; the
                    // editor receives them as sCodigosProdutosFornecedor.
                    List<string> sCodigosProdutosFornecedor = new List<string>();
                    foreach (cls_ItensEntrada _NF in Itens)
                    {
                        if (_NF.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo ||
                            _NF.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo) sCodigosProdutosFornecedor.Add(_NF.ItemNF.CodProdForn);
                    }

                    // Carries the header ("Capa") values and the current line values to the
                    // editor.
                    stcItemNF item = new stcItemNF();
                    item.ValorMaximoPermitidoBonificar = dcmValorMaximoPermitidoBonificar;
                    item.CheckedItensBonificados = _Item.CheckedItensBonificados;
                    item.CodForn = txtFornecedor.AsInt;
                    item.strCodProdForn = codigoProdForn;
                    item.blnUsaBonificacao = (NotasBonificadas.Count > 0);
                    // Header amounts are rounded to Global.par.Geral.DigitsValor digits.
                    // Math.Round on decimals uses round-half-to-even, so with 2 digits 10.456
                    // becomes 10.46 and 0.125 becomes 0.12.
                    item.dcmTotalLiquidoMercCapa = Math.Round(ConvertValue.ToDecimal(txtTotalMercadoria.Text), Global.par.Geral.DigitsValor);
                    item.dcmTotalSubstituicaoCapa = Math.Round(txtTotalSubstituicao.AsDecimal, Global.par.Geral.DigitsValor);
                    item.dcmVlrFreteCapa = Math.Round(txtFrete.AsDecimal, Global.par.Geral.DigitsValor);
                    item.dcmVlrSeguroCapa = Math.Round(txtSeguro.AsDecimal, Global.par.Geral.DigitsValor);
                    item.dcmVlrAcessoriasCapa = Math.Round(txtDespAcessorias.AsDecimal, Global.par.Geral.DigitsValor);
                    item.dcmVlrFinanceiroCapa = Math.Round(txtDespFinanceiro.AsDecimal, Global.par.Geral.DigitsValor);
                    item.dcmVlrIPICapa = Math.Round(txtTotalIPI.AsDecimal, Global.par.Geral.DigitsValor);
                    item.dcmVlrICMSCapa = Math.Round(txtTotalValorICMS.AsDecimal, Global.par.Geral.DigitsValor);
                    item.blnDestacaFreteCapa = cbFrete.Checked;
                    item.blnDestacaSeguroCapa = cbSeguro.Checked;
                    item.blnDestacaAcessoriasCapa = cbAcessorias.Checked;
                    item.blnDestacaFinanceiroCapa = cbFinanceiro.Checked;
                    item.CFOP_SERVICO_CAPA = this.CFOP_SERVICO;
                    item.dcmPercAliqICMS = _Item.ItemNF.AliqICMS;
                    item.dcmPercIPI = _Item.ItemNF.AliqIPI;
                    item.dcmVlrBaseICMS = _Item.ItemNF.BaseICMS;
                    item.dcmVlrBaseICMSUn = _Item.ItemNF.BaseICMSUn;
                    item.strCodBarra = _Item.ItemNF.CodBarra;
                    item.intCodTributacaoAnterior = _Item.ItemNF.Tributacao_Item.CodTributacaoAnterior;
                    item.intCodTributacaoAtual = _Item.ItemNF.Tributacao_Item.CodTributacaoAtual;
                    item.intCodTributacaoSaida = _Item.ItemNF.Tributacao_Item.CodTributacaoSaida;
                    item.strSitTrib = _Item.ItemNF.Tributacao_Item.SitTribAtual;
                    item.strSitTribSaida = _Item.ItemNF.Tributacao_Item.SitTribSaida;
                    item.dcmPercentualReducaoCorreto = _Item.ItemNF.Tributacao_Item.PercReducaoCorreto;
                    item.dcmPercentualReducaoST = _Item.ItemNF.Tributacao_Item.PercReducaoST;
                    item.strDescricaoNF = _Item.ItemNF.DescrNf;
                    item.ICMSNota = _Item.ItemNF.IcmsNota;
                    item.strUnidade = _Item.ItemNF.Unidade;
                    item.strUndCompra = _Item.ItemNF.UnidadeCmp;
                    item.blnProdServico = _Item.ItemNF.Servico;
                    item.Notas_Bonificadas = NotasBonificadas;
                    // FormaPreco is sent as true here and in Inserir_Itens alike.
                    item.FormaPreco = true;
                    item.ID_Item = _idItem;
                    item.dcmQtdeEmbalAnterior = _Item.ItemNF.QtdeEmbalAnterior;
                    item.BarrasIncluidas = BarrasIncluidas;
                    item.OrigemItem = _Item.ItemNF.StrOrigemItem;
                    item.idOrigemItem = _Item.ItemNF.IntIDOrigemItem;
                    // The form's current mode goes to the editor as Status.
                    item.Status = StatusForm;
                    item.sCodigosProdutosFornecedor = sCodigosProdutosFornecedor;
                    item.intCodCFOP = _Item.ItemNF.CodCFOP;
                    item.intCodCFOPEntrada = _Item.ItemNF.CodCFOPEntrada;
                    item.CodProd = _Item.ItemNF.CodProd;
                    item.CodTipoProduto = _Item.ItemNF.CodTipoProduto;
                    item.EX_IPI = _Item.ItemNF.EX_IPI;

                    #region Ratear Alterar item

                    // These flags tell the editor which apportioned expenses were set per line
                    // rather than taken from the header.
                    item.blnFretePersonalizado = _Item.ItemNF.fretePersonalizado;
                    item.blnAcessoriasPersonalizado = _Item.ItemNF.acessoriasPersonalizado;
                    item.blnFinanceiroPersonalizado = _Item.ItemNF.financeirasPersonalizado;
                    item.blnSeguroPersonalizado = _Item.ItemNF.seguroPersonalizado;
                    item.blnIpiPersonalizado = _Item.ItemNF.ipiPersonalizado;

                    // The line's expense totals are rounded to a fixed 2 digits, not to
                    // DigitsValor.
                    item.dcmVlrTotalIPI = Math.Round(_Item.ItemNF.VlrTotIPI, 2);

                    item.dcmVlrTotalDespAces = Math.Round(_Item.ItemNF.VlrTotDespAces, 2);
                    item.dcmVlrTotalDespFin = Math.Round(_Item.ItemNF.VlrTotDespFin, 2);
                    item.dcmVlrTotalFrete = Math.Round(_Item.ItemNF.VlrTotFrete, 2);
                    item.dcmVlrTotalSeguro = Math.Round(_Item.ItemNF.VlrTotSegur, 2);

                    // Four digits are used for the percentages, quantities and unit values in the
                    // next two blocks; for example, 1.23456 becomes 1.2346.
                    int Digitos = 4;

                    // Todas as despesas em percentual
                    item.dcmPercDesc = Math.Round(_Item.ItemNF.PercDesc, Digitos);
                    item.dcmPercFrete = Math.Round(_Item.ItemNF.PercFrete, Digitos);
                    item.dcmPercAcessorias = Math.Round(_Item.ItemNF.PercDespAces, Digitos);
                    item.dcmPercDespFixas = Math.Round(_Item.ItemNF.PercDespFixas, Digitos);
                    item.dcmPercDespVariaveis = Math.Round(_Item.ItemNF.PercDespVariaveis, Digitos);
                    item.dcmPercFinanceiro = Math.Round(_Item.ItemNF.PercFin, Digitos);
                    item.dcmPercSeguro = Math.Round(_Item.ItemNF.PercSegur, Digitos);
                    item.dcmPercMVA = Math.Round(_Item.ItemNF.PercMVA, Digitos);
                    item.dcmPercSubsNF = Math.Round(_Item.ItemNF.PercSubsNF, Digitos);
                    item.dcmPercFcpSt = Math.Round(_Item.ItemNF.PercFcpSt, Digitos);

                    // Mercadoria, quantidade e valor
                    item.dcmQtde = Math.Round(_Item.ItemNF.Qtde, Digitos);
                    item.dcmQtdeEmbal = Math.Round(_Item.ItemNF.QtdeEmbal, Digitos);
                    item.dcmQtdeTotal = Math.Round(_Item.ItemNF.QtdeTotal, Digitos);
                    item.dcmVlrDesc = Math.Round(_Item.ItemNF.VlrDesc, Digitos);
                    item.dcmVlrEmbal = Math.Round(_Item.ItemNF.VlrUnCaixa, Digitos);
                    item.dcmVlrUnitario = Math.Round(_Item.ItemNF.VlrUnEmbal, Digitos);
                    item.dcmQtdeTotalBonificacao = Math.Round(_Item.ItemNF.QtdeBonif, Digitos);

                    // tributação e despesa
                    item.dcmVlrIPI = Math.Round(_Item.ItemNF.VlrIPI, Global.par.Geral.DigitsValor);
                    item.dcmVlrSubstituicao = Math.Round(_Item.ItemNF.VlrSubs, Global.par.Geral.DigitsValor);
                    item.dcmVlrFcpSt = Math.Round(_Item.ItemNF.VlrFcpSt, Global.par.Geral.DigitsValor);

                    // analise item
                    item.dcmPercMargemBruta = Math.Round(_Item.ItemNF.MargBrut, Global.par.Geral.DigitsPercentual);
                    item.dcmVlrMargemLiquida = Math.Round(_Item.ItemNF.MargLiq, Global.par.Geral.DigitsPercentual);
                    item.dcmPercICMSCredito = Math.Round(_Item.ItemNF.PercICMSCr, Global.par.Geral.DigitsPercentual);
                    item.dcmPercICMSDebito = Math.Round(_Item.ItemNF.PercICMSDeb, Global.par.Geral.DigitsPercentual);
                    item.dcmVlrPrecoCusto = Math.Round(_Item.ItemNF.PrecoCusto, Global.par.Geral.DigitsPrecoCusto);
                    item.dcmVlrPrecoEfetivo = Math.Round(_Item.ItemNF.PrecoEfetivo, Global.par.Geral.DigitsValor);
                    item.dcmVlrPrecoReal = Math.Round(_Item.ItemNF.PrecoReal, Global.par.Geral.DigitsPrecoCusto);
                    item.dcmVlrPrecoVenda = Math.Round(_Item.ItemNF.PrecoVenda, Global.par.Geral.DigitsPrecoVenda);
                    item.dcmVlrAcessorias = Math.Round(_Item.ItemNF.VlrDespAces, Global.par.Geral.DigitsValor);
                    item.dcmVlrFinanceiro = Math.Round(_Item.ItemNF.VlrDespFin, Global.par.Geral.DigitsValor);
                    item.dcmVlrDespFixas = Math.Round(_Item.ItemNF.VlrDespFixas, Global.par.Geral.DigitsValor);
                    item.dcmVlrDespVariaveis = Math.Round(_Item.ItemNF.VlrDespVariaveis, Global.par.Geral.DigitsValor);
                    item.dcmVlrFrete = Math.Round(_Item.ItemNF.VlrFrete, Global.par.Geral.DigitsValor);
                    item.dcmVlrICMSCredito = Math.Round(_Item.ItemNF.VlrICMSCr, Global.par.Geral.DigitsValor);
                    item.dcmVlrICMSDebito = Math.Round(_Item.ItemNF.VlrICMSDeb, Global.par.Geral.DigitsValor);
                    item.dcmVlrMargemBruta = Math.Round(_Item.ItemNF.VlrMargBrut, Global.par.Geral.DigitsValor);
                    item.dcmVlrSeguro = Math.Round(_Item.ItemNF.VlrSegur, Global.par.Geral.DigitsValor);
                    item.dcmVlrTotal = Math.Round(_Item.ItemNF.VlrTotal, Global.par.Geral.DigitsValor);

                    // total
                    item.dcmVlrTotalSubstituicao = Math.Round(_Item.ItemNF.VlrTotSubs, Global.par.Geral.DigitsValor);
                    item.dcmVlrTotalFcpSt = Math.Round(_Item.ItemNF.VlrTotFcpSt, Global.par.Geral.DigitsValor);
                    item.dcmVlrTotalICMS = Math.Round(_Item.ItemNF.VlrTotICMS, Global.par.Geral.DigitsValor);
                    item.dcmVlrTotalBonificacao = Math.Round(_Item.ItemNF.VlrTotBonif, Global.par.Geral.DigitsValor);

                    // COFINS and PIS values travel as flat fields here, but come back from the
                    // editor grouped in InfoCOFINS and InfoPIS.
                    item.dcmPercCofins = Math.Round(_Item.ItemNF.PercCofins, Global.par.Geral.DigitsPercentual);
                    item.dcmVlrCofins = Math.Round(_Item.ItemNF.VlrCofins, Global.par.Geral.DigitsValor);
                    item.dcmVlrBaseCofins = Math.Round(_Item.ItemNF.VlrBaseCofins, Global.par.Geral.DigitsValor);
                    item.IdBaseCalculoCreditoCofins = _Item.ItemNF.IdBaseCalculoCreditoCofins;
                    item.IdCSTCofins = _Item.ItemNF.IdCSTCofins;
                    item.IdTipoCreditoCofins = _Item.ItemNF.IdTipoCreditoCofins;
                    item.dcmVlrCofinsCred = Math.Round(_Item.ItemNF.VlrCofinsCredito, Global.par.Geral.DigitsValor);
                    item.dcmVlrBaseCofinsCred = Math.Round(_Item.ItemNF.VlrBaseCofinsCredito, Global.par.Geral.DigitsValor);
                    item.dcmPercCofinsCredito = Math.Round(_Item.ItemNF.PercCofinsCredito, Global.par.Geral.DigitsPercentual);

                    item.dcmPercPIS = Math.Round(_Item.ItemNF.PercPIS, Global.par.Geral.DigitsPercentual);
                    item.dcmVlrPIS = Math.Round(_Item.ItemNF.VlrPIS, Global.par.Geral.DigitsValor);
                    item.dcmVlrBasePIS = Math.Round(_Item.ItemNF.VlrBasePIS, Global.par.Geral.DigitsValor);
                    item.IdBaseCalculoCreditoPIS = _Item.ItemNF.IdBaseCalculoCreditoPIS;
                    item.IdCSTPIS = _Item.ItemNF.IdCSTPIS;
                    item.IdTipoCreditoPIS = _Item.ItemNF.IdTipoCreditoPIS;
                    item.dcmVlrPISCred = Math.Round(_Item.ItemNF.VlrPISCredito, Global.par.Geral.DigitsValor);
                    item.dcmVlrBasePISCred = Math.Round(_Item.ItemNF.VlrBasePISCredito, Global.par.Geral.DigitsValor);
                    item.dcmPercPISCredito = Math.Round(_Item.ItemNF.PercPISCredito, Global.par.Geral.DigitsPercentual);

                    #endregion

                    // The importNfe flag is sent as it stands and is cleared below once an edit is
                    // confirmed.
                    item.importNfe = _Item.ItemNF.importNfe;
                    item.pICMSST = _Item.ItemNF.pICMSST;

                    item.EMPRESA = _EMPRESA;

                    // The editor's result is either null or an instance whose fields are read
                    // below. this.Update() repaints the form's invalidated areas right away.
                    mdfEntradaItens _item = ModificarItemCompleto(item);

                    this.Update();

                    // A null result writes nothing back and leaves CancelouItem false; Alterado
                    // keeps the true value set above, because it is restored only in the else
                    // branch.
                    if (_item != null)
                    {
                        if (_item.blnConfirmouItem)
                        {
                            // From here on, every field the editor exposes overwrites the stored
                            // line, tax data included.
                            CancelouItem = true;
                            _Item.CheckedItensBonificados = _item._CheckedItems;
                            _Item.ItemNF.AliqICMS = _item.IcmsNota.Percentual;
                            _Item.ItemNF.AliqIPI = _item.PercIPI;
                            _Item.ItemNF.BaseICMS = _item.vlrBaseICMS;
                            _Item.ItemNF.BaseICMSUn = _item.vlrBaseICMSUn;
                            _Item.ItemNF.BaseIPI = _item.VlrIPI;
                            _Item.ItemNF.BaseSubs = _item.vlrBaseST;
                            _Item.ItemNF.BaseFcpSt = _item.vlrBaseFcpSt;
                            _Item.ItemNF.CodBarra = _item.strCodBarra;
                            _Item.ItemNF.CodProdForn = _item.strCodProdForn;

                            mdfEntradaItens.strctTributacao Tributacao;
                            Tributacao = new mdfEntradaItens.strctTributacao();
                            Tributacao = _item.Tributacao;

                            // The tax classification returned by the editor replaces the line's
                            // Tributacao_Item.
                            _Item.ItemNF.Tributacao_Item = Tributacao;
                            _Item.ItemNF.DescrNf = _item.strDescricaoNF;
                            _Item.ItemNF.MargBrut = _item.PercMargemBruta;
                            _Item.ItemNF.MargLiq = _item.VlrMargemLiquida;
                            _Item.ItemNF.PercDesc = _item.PercDesc;
                            _Item.ItemNF.PercFrete = _item.PercFrete;
                            _Item.ItemNF.PercDespAces = _item.PercAcessorias;
                            _Item.ItemNF.PercDespFixas = _item.PercDespFixas;
                            _Item.ItemNF.PercDespVariaveis = _item.PercDespVariaveis;
                            _Item.ItemNF.PercFin = _item.PercFinanceiro;
                            _Item.ItemNF.IcmsNota = _item.IcmsNota;
                            _Item.ItemNF.PercICMSCr = _item.PercICMSCredito;
                            _Item.ItemNF.PercICMSDeb = _item.PercICMSDebito;
                            _Item.ItemNF.PercSegur = _item.PercSeguro;
                            _Item.ItemNF.PercMVA = _item.PercMVA;
                            _Item.ItemNF.PercSubsNF = _item.PercST;
                            _Item.ItemNF.PercFcpSt = _item.PercFcpSt;
                            _Item.ItemNF.PrecoCusto = _item.VlrPrecoCusto;
                            _Item.ItemNF.PrecoEfetivo = _item.VlrPrecoEfetivo;
                            _Item.ItemNF.PrecoReal = _item.VlrPrecoReal;
                            _Item.ItemNF.PrecoVenda = _item.VlrPrecoVenda;
                            _Item.ItemNF.Qtde = _item.Qtde;
                            _Item.ItemNF.QtdeEmbal = _item.QtdeEmbal;
                            _Item.ItemNF.QtdeTotal = _item.QtdeTotal;
                            _Item.ItemNF.Unidade = _item.strUnidade;
                            _Item.ItemNF.UnidadeCmp = _item.strUndCompra;
                            _Item.ItemNF.VlrDesc = _item.vlrDesc;
                            _Item.ItemNF.VlrDespAces = _item.VlrAcessorias;
                            _Item.ItemNF.VlrTotDespAces = _item.VlrTotalAcessorias;
                            _Item.ItemNF.VlrDespFin = _item.VlrFinanceiro;
                            _Item.ItemNF.VlrTotDespFin = _item.VlrTotalFinanceiro;
                            _Item.ItemNF.VlrDespFixas = _item.VlrDespFixas;
                            _Item.ItemNF.VlrDespVariaveis = _item.VlrDespVariaveis;
                            _Item.ItemNF.VlrFrete = _item.vlrFrete;
                            _Item.ItemNF.VlrTotFrete = _item.vlrTotalFrete;
                            _Item.ItemNF.VlrICMS = _item.VlrICMS;
                            _Item.ItemNF.VlrICMSCr = _item.VlrICMSCredito;
                            _Item.ItemNF.VlrICMSDeb = _item.VlrICMSDebito;
                            _Item.ItemNF.VlrIPI = _item.VlrIPI;
                            _Item.ItemNF.VlrMargBrut = _item.VlrMargemBruta;
                            _Item.ItemNF.VlrSegur = _item.VlrSeguro;
                            _Item.ItemNF.VlrTotSegur = _item.VlrTotalSeguro;
                            _Item.ItemNF.VlrSubs = _item.vlrSubstituicao;
                            _Item.ItemNF.VlrFcpSt = _item.vlrFcpSt;
                            _Item.ItemNF.VlrTotal = _item.vlrTotal;
                            _Item.ItemNF.VlrTotalCaixa = _item.vlrTotalCaixa;
                            _Item.ItemNF.VlrUnCaixa = _item.VlrUnCaixa;
                            _Item.ItemNF.VlrUnEmbal = _item.vlrUnEmbal;
                            _Item.ItemNF.VlrTotIPI = _item.VlrTotalIPI;
                            _Item.ItemNF.VlrTotSubs = _item.VlrTotalSubstituicao;
                            _Item.ItemNF.VlrTotFcpSt = _item.vlrTotalFcpSt;
                            _Item.ItemNF.VlrTotICMS = _item.VlrTotalICMS;
                            _Item.ItemNF.Servico = _item.blnProdServico;
                            _Item.ItemNF.VlrLiquido = _item.vlrLiquido;
                            _Item.ItemNF.CodCFOP = _item.CodCFOP;
                            _Item.ItemNF.CodCFOPEntrada = _item.CodCFOPEntrada;
                            _Item.ItemNF.CodProd = _item.CodProd;
                            _Item.ItemNF.CodTipoProduto = _item.CodTipoProduto;
                            _Item.ItemNF.EX_IPI = _item.EX_IPI;

                            _Item.ItemNF.fretePersonalizado = _item.blnFretePersonalizado;
                            _Item.ItemNF.acessoriasPersonalizado = _item.blnAcessoriasPersonalizado;
                            _Item.ItemNF.financeirasPersonalizado = _item.blnFinanceiroPersonalizado;
                            _Item.ItemNF.seguroPersonalizado = _item.blnSeguroPersonalizado;
                            _Item.ItemNF.ipiPersonalizado = _item.blnIPIPersonalizado;

                            // The debit and credit COFINS values are unpacked from InfoCOFINS into
                            // the flat ItemNF fields.
                            _Item.ItemNF.PercCofins = _item.InfoCOFINS.PercValorDebCOFINS;
                            _Item.ItemNF.VlrCofins = _item.InfoCOFINS.VlrDebCOFINS;
                            _Item.ItemNF.VlrBaseCofins = _item.InfoCOFINS.VlrBaseDebCOFINS;
                            _Item.ItemNF.IdBaseCalculoCreditoCofins = _item.InfoCOFINS.IdBaseCalcCredCOFINS;
                            _Item.ItemNF.IdCSTCofins = _item.InfoCOFINS.IdCSTCOFINS;
                            _Item.ItemNF.IdTipoCreditoCofins = _item.InfoCOFINS.IdTipoCredCOFINS;

                            _Item.ItemNF.PercCofinsCredito = _item.InfoCOFINS.PercValorCredCOFINS;
                            _Item.ItemNF.VlrCofinsCredito = _item.InfoCOFINS.VlrCredCOFINS;
                            _Item.ItemNF.VlrBaseCofinsCredito = _item.InfoCOFINS.VlrBaseCredCOFINS;

                            // PIS is unpacked the same way from InfoPIS.
                            _Item.ItemNF.PercPIS = _item.InfoPIS.PercValorDebPIS;
                            _Item.ItemNF.VlrPIS = _item.InfoPIS.VlrDebPIS;
                            _Item.ItemNF.VlrBasePIS = _item.InfoPIS.VlrBaseDebPIS;
                            _Item.ItemNF.IdBaseCalculoCreditoPIS = _item.InfoPIS.IdBaseCalcCredPIS;
                            _Item.ItemNF.IdCSTPIS = _item.InfoPIS.IdCSTPIS;
                            _Item.ItemNF.IdTipoCreditoPIS = _item.InfoPIS.IdTipoCredPIS;

                            _Item.ItemNF.VlrPISCredito = _item.InfoPIS.VlrCredPIS;
                            _Item.ItemNF.VlrBasePISCredito = _item.InfoPIS.VlrBaseCredPIS;
                            _Item.ItemNF.PercPISCredito = _item.InfoPIS.PercValorCredPIS;

                            // The bonus quantity and value are written back only when the form is
                            // in Update mode; in any other mode the line keeps its previous
                            // QtdeBonif and VlrTotBonif.
                            if (this.StatusForm == enmStatusForm.Update)
                            {
                                _Item.ItemNF.QtdeBonif = _item.QtdeBonificada;
                                _Item.ItemNF.VlrTotBonif = _item.VlrTotalBonificacao;
                            }

                            // QtdeEmbalAnterior is copied back so that the next edit sends the
                            // editor the value this one ended with.
                            _Item.ItemNF.QtdeEmbalAnterior = _item.QtdeEmbalAnterior;
                            // After a confirmed edit, the line no longer carries the importNfe
                            // flag.
                            _Item.ItemNF.importNfe = false;
                        }
                        else
                        {
                            // When the editor is not confirmed, the changed flag set above is
                            // undone, so a cancelled edit leaves the line as it was.
                            CancelouItem = false;
                            _Item.Alterado = AlteradoAnterior;
                        }
                    }
                    // The search ends at the first match, whether the edit was confirmed or not.
                    break;
                }
            }

            // The list is rebuilt from Itens before the bonuses are recalculated, so both reflect
            // the edited values.
            if (CancelouItem)
            {
                AtualizaItensList();
                AdicionarBonificacoes();
            }

            // The earlier selection is restored by index. This assumes IndiceSelecionado is still
            // inside the list, which holds when itemNfe matches a list position.
            lstItens.Select();
            if (lstItens.Items.Count > 0)
            {
                lstItens.Items[IndiceSelecionado].Focused = true;
                lstItens.Items[IndiceSelecionado].Selected = true;
                lstItens.EnsureVisible(IndiceSelecionado);
            }

            // The reduced-base ICMS tooltip is refreshed on every path, confirmed or not.
            carregaToolTipVlrRedBCIcms();
        }

        /// <summary>
        /// Adds one new line. Only runs when ValidaCodigoNotaModeloDoc accepts txtNotaFiscal;
        /// otherwise FaltaPreencher is called with ToConfirm so the missing header data is
        /// reported. Inside, nothing happens in view mode or while FaltaPreencher() reports missing
        /// fields.
        /// </summary>
        private void Inserir_Itens()
        {
            if (ValidaCodigoNotaModeloDoc(txtNotaFiscal))
            {
                if ((StatusForm != Draberix.Models.enmStatusForm.sfVisualizando) && !FaltaPreencher())
                {
                    // Busca os produtos já adicionados na lista
                    List<string> BarrasIncluidas = new List<string>();
                    // Same filter as in Alterar_Itens: only new or active lines count as already
                    // present, so a deactivated line's barcode does not appear in BarrasIncluidas.
                    foreach (cls_ItensEntrada _Item in Itens)
                    {
                        if (_Item.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo ||
                            _Item.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo) BarrasIncluidas.Add(_Item.ItemNF.CodBarra);
                    }

                    //buscando os codigos dos produtos do fornecedor ja adicionados na lista
                    List<string> sCodigosProdutosFornecedor = new List<string>();
                    foreach (cls_ItensEntrada _Item in Itens)
                    {
                        if (_Item.Status == cls_ClassesAuxiliares.StatusRegistro.srNovo ||
                            _Item.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo) sCodigosProdutosFornecedor.Add(_Item.ItemNF.CodProdForn);
                    }

                    // Unlike Alterar_Itens, the header values are passed without rounding, no line
                    // values are filled in, and CheckedItensBonificados starts empty.
                    stcItemNF item = new stcItemNF();

                    item.ValorMaximoPermitidoBonificar = dcmValorMaximoPermitidoBonificar;
                    item.CheckedItensBonificados = new List<cls_Bonificacoes_Prod>();
                    item.CodForn = txtFornecedor.AsInt;
                    item.blnUsaBonificacao = (NotasBonificadas.Count > 0);
                    item.dcmTotalLiquidoMercCapa = ConvertValue.ToDecimal(txtTotalMercadoria.Text);
                    item.dcmTotalSubstituicaoCapa = txtTotalSubstituicao.AsDecimal;
                    item.dcmVlrFreteCapa = txtFrete.AsDecimal;
                    item.dcmVlrSeguroCapa = txtSeguro.AsDecimal;
                    item.dcmVlrAcessoriasCapa = txtDespAcessorias.AsDecimal;
                    item.dcmVlrFinanceiroCapa = txtDespFinanceiro.AsDecimal;
                    item.dcmVlrIPICapa = txtTotalIPI.AsDecimal;
                    item.dcmVlrICMSCapa = txtTotalValorICMS.AsDecimal;
                    item.blnDestacaFreteCapa = cbFrete.Checked;
                    item.blnDestacaSeguroCapa = cbSeguro.Checked;
                    item.blnDestacaAcessoriasCapa = cbAcessorias.Checked;
                    item.blnDestacaFinanceiroCapa = cbFinanceiro.Checked;
                    item.CFOP_SERVICO_CAPA = this.CFOP_SERVICO;
                    item.Notas_Bonificadas = NotasBonificadas;
                    item.FormaPreco = true;
                    item.BarrasIncluidas = BarrasIncluidas;
                    item.sCodigosProdutosFornecedor = sCodigosProdutosFornecedor;
                    // The header's item-requirement setting and CFOP go to the editor so the new
                    // line can be checked against them.
                    item.ObrigaItensCapa = this.NF_PedeItens;
                    item.CodCFOPCapa = txtCFOPCapa.AsInt;
                    item.EMPRESA = _EMPRESA;
                    item.VlrDescontoCapa = this.txtDesconto.AsDecimal;
                    // Header discount as a percentage of the gross merchandise total, for example
                    // 50 / 1000 * 100 = 5. A zero total gives 0, because decimal division by zero
                    // would throw DivideByZeroException.
                    item.dcmPercDesc = txtTotalBrutoMercadoria.AsDecimal != 0 ? this.txtDesconto.AsDecimal / txtTotalBrutoMercadoria.AsDecimal * 100 : 0;
                    // The header barcode field is offered to the editor as a suggestion.
                    item.CodBarraSugestao = txtCodBarra.Text;

                    // A null result means no line is added, but the selection and tooltip steps
                    // below still run.
                    mdfEntradaItens _item = AdicionarItemCompleto(item);

                    if (_item != null)
                    {
                        // Header controls are disabled once a line exists; ExcluirItem re-enables
                        // them when Itens becomes empty again.
                        DesabilitarControles();

                        // PreencheItens turns the editor result into a cls_ItensEntrada, which is
                        // appended at the end of Itens.
                        Itens.Add(PreencheItens(_item));

                        AtualizaItensList();

                        AdicionarBonificacoes();
                    }

                    // Whenever the list has lines, the last one is selected and scrolled into
                    // view, whether or not a line was just added.
                    if (lstItens.Items.Count > 0)
                    {
                        lstItens.Select();
                        lstItens.Items[lstItens.Items.Count - 1].Focused = true;
                        lstItens.Items[lstItens.Items.Count - 1].Selected = true;
                        lstItens.EnsureVisible(lstItens.Items.Count - 1);
                    }
                    carregaToolTipVlrRedBCIcms();
                }
            }
            else
            {
                FaltaPreencher(ToConfirm: true);
            }
        }


        /// <summary>
        /// Deletes the selected line after confirmation. The guard reads as (a line is selected and
        /// there are two or more) or (there is exactly one line). A single line is handled even
        /// without a selection, while an empty list, or two or more lines with none selected, only
        /// shows the message at the end.
        /// </summary>
        private void ExcluirItem()
        {
            if (lstItens.SelectedItems.Count != 0 && lstItens.Items.Count > 1 || lstItens.Items.Count == 1)
            {
                if (this.StatusForm != enmStatusForm.sfVisualizando)
                {
                    string msg = "Confirma excluir o item?";
                    string codigoBarrasRemover = "";
                    if (!lstItens.Focused)
                    {
                        lstItens.Select();
                    }
                    // With only one line, the prompt wording changes and that line is selected, so
                    // SelectedItems[0] exists for the search below.
                    if (lstItens.Items.Count == 1)
                    {
                        msg = "Confirma excluir o último item?";
                        if (lstItens.Items.Count > 0)
                        {
                            lstItens.Items[lstItens.Items.Count - 1].Selected = true;
                        }
                    }

                    if (lstItens.Items.Count > 0)
                    {
                        if (Draberix.Dialog.Msg.Question(msg))
                        {
                            int _item = -1;

                            // The stored line is matched by comparing Numero_ItemArray, as text,
                            // with the text of the selected list line.
                            for (int i = 0; i <= Itens.Count - 1; i++)
                            {
                                if (Itens[i].ItemNF.Numero_ItemArray.ToString() == lstItens.SelectedItems[0].Text)
                                {
                                    //Se o item possui bonificações de entrada, decrementar as bonificações de entrada
                                    foreach (cls_Bonificacoes_Prod bonificacoes_prod in Itens[i].CheckedItensBonificados)
                                    {
                                        foreach (cls_Bonificacoes_Itens bonificacoes_itens in Bonificacoes_Itens)
                                        {
                                            if (bonificacoes_prod.IDBonificacoes_Itens == bonificacoes_itens.IDBonificacoes_Itens)
                                            {
                                                // decrementa a quantidade e o valor bonificados do item
                                                bonificacoes_itens.QtdeBonificado -= bonificacoes_prod.Qtde;
                                                bonificacoes_itens.ValorBonificado -= bonificacoes_prod.Valor;
                                                break;
                                            }
                                        }
                                    }
                                    _item = i;
                                    codigoBarrasRemover = Itens[i].ItemNF.CodBarra;
                                    // New lines and lines imported from a purchase order are
                                    // removed from Itens outright. Any other line stays in Itens
                                    // as srAntigo_Inativo with number -1, so its removal can be
                                    // carried to stored data later.
                                    if (Itens[i].Status == cls_ClassesAuxiliares.StatusRegistro.srNovo ||
                                        Itens[i].Status == cls_ClassesAuxiliares.StatusRegistro.srImportado_Pedido_Compra)
                                    {
                                        Itens.Remove(Itens[i]);
                                    }
                                    else
                                    {
                                        Itens[i].Status = cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo;
                                        Itens[i].ItemNF.Numero_ItemArray = -1;
                                    }
                                    break;
                                }
                            }

                            // Every entry left in Itens, deactivated ones included, is numbered
                            // again from 1 in collection order. For example, three remaining
                            // entries get 1, 2 and 3, and NumItem ends at 4.
                            NumItem = 1;

                            foreach (cls_ItensEntrada _Item in Itens)
                            {
                                _Item.ItemNF.Numero_ItemArray = NumItem++;
                            }

                            AtualizaItensList();

                            // The new selection is derived from the index _item had in Itens
                            // before deletion. With more than one line left, the previous position
                            // is chosen: deleting index 3 selects 2, and deleting index 0 gives
                            // -1, so nothing is selected. With one line left the choice is 0, and
                            // with none it is -1.
                            if (lstItens.Items.Count > 1)
                            {
                                _item--;
                            }
                            else
                            {
                                if (lstItens.Items.Count == 1)
                                {
                                    _item = 0;
                                }
                                else
                                {
                                    _item = -1;
                                }
                            }

                            if (_item != -1)
                            {
                                // An index that does not fit the rebuilt list throws here. The
                                // exception is logged through Global.le.Save and the deletion
                                // still completes.
                                try
                                {
                                    lstItens.Items[_item].Selected = true;
                                    lstItens.Items[_item].Focused = true;
                                    lstItens.EnsureVisible(_item);
                                }
                                catch (Exception er)
                                {
                                    Global.le.Save(er);
                                }
                            }

                            // With no lines left, the header controls are enabled again and the
                            // rule about whether items are required is checked again.
                            if (Itens.Count == 0)
                            {
                                HabilitarControles();
                                this.validaObrigatoriedadeItens();
                            }

                            // ItmBonifProd is rebuilt without the entries that carry the removed
                            // line's barcode; entries for all other barcodes keep their order.
                            List<cls_Bonificacoes_Prod> itmBonifProd = new List<cls_Bonificacoes_Prod>();
                            foreach (cls_Bonificacoes_Prod bonifProd in ItmBonifProd)
                            {
                                if (bonifProd.CodBarra != codigoBarrasRemover)
                                {
                                    itmBonifProd.Add(bonifProd);
                                }
                                else
                                {
                                    continue;
                                }
                            }

                            ItmBonifProd = itmBonifProd;

                            // Bonuses are recalculated after both the returned quantities and the
                            // filtered ItmBonifProd are in place.
                            AdicionarBonificacoes();
                        }
                    }
                }
            }
            else
            {
                // Reached when the list is empty, or when it has two or more lines and none is
                // selected.
                Msg.Information("Selecione um item para exclusão!");
            }
            // The tooltip is refreshed on every path, including after the message and a declined
            // confirmation.
            carregaToolTipVlrRedBCIcms();
        }
    }
}
