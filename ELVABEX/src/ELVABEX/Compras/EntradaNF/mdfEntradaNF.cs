/*
 * Loads a stored incoming invoice into the edit form, and builds a query for the newest
 * price-adjustment row of a barcode. Alterar_Produto reads the NFENTRADA header into the header
 * controls and runs the supplier, CFOP, fiscal-document and store lookups. It then reads
 * BONIFICACOES_PROD rows into ItmBonifProd and NFENTRADAITEM rows into Itens, links each bonus to
 * the item whose IDENFITENS matches, and collects the distinct parent bonus records into
 * NotasBonificadas. The form fields ID_NotaAtual, chrStatus, strObservacao and NumItem are set
 * along the way, and both lists are refreshed at the end. PreencheSqlPesquisaPrecosAnteriores only
 * returns SQL text and runs nothing itself.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Controls;
using Draberix.Database;
using Draberix.Solus.dbControls;
using Draberix.Solus.Historico;
using Draberix.Solus.Structs;
using Draberix.Models;
using Draberix.Arquivos;

namespace ELVABEX.Compras.EntradaNF
{
    public partial class mdfEntradaNF : mdlBaseEdit
    {
        /// <summary>
        /// Does nothing when Codigo is 0 or when no header row exists for it. Otherwise it fills
        /// the header, then bonuses, then items, appending to ItmBonifProd, Itens and
        /// NotasBonificadas without clearing them first.
        /// </summary>
        private void Alterar_Produto(int Codigo)
        {
            if (Codigo != 0)
            {
                DataSet ds = Global.db.AsDataset("SELECT * FROM NFENTRADA WHERE IDENF = " + Codigo);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // ID_NotaAtual changes only once a header row has been found, so an unknown
                    // code leaves the current invoice id as it was.
                    ID_NotaAtual = Codigo;
                    txtFornecedor.AsInt = ds.ToInt("CODFORN");
                    // The supplier code is set before any item is read because the CODPRODFORN
                    // lookup for each item filters on txtFornecedor.AsInt.
                    PesquisaFornecedor(false);
                    txtNotaFiscal.AsInt = ds.ToInt("CODNOTA");
                    string strSerie = ds.ToString("SERIE");
                    // Pads a non-blank series to three characters with leading zeros, so "1"
                    // becomes "001" and "12" becomes "012". A series already three or more
                    // characters long is kept as it is, and a blank or whitespace-only series
                    // becomes "".
                    txtSerie.Text = strSerie.Trim() == "" ? "" : strSerie.PadLeft(3, '0');
                    txtSubSerie.Text = ds.ToString("SUBSERIE");
                    txtNrPedido.Clear();

                    // The grouping is looked up only for a positive id; otherwise AgrupamentoNota
                    // keeps whatever value it already had. List.Find returns the first grouping
                    // with that id.
                    if (ds.ToInt("id_nf_agrupamento") > 0)
                    {
                        AgrupamentoNota = ItensAgrupamento.Find(Agrupamento => Agrupamento.ID_NF_AGRUPAMENTO == ds.ToInt("id_nf_agrupamento"));
                    }

                    // ComboBox.FindString matches the first item whose text begins with the
                    // description, ignoring case. It returns -1 when nothing matches, and that
                    // leaves the combo with no selection.
                    cmbAgrupamentoCapa.SelectedIndex = cmbAgrupamentoCapa.FindString(AgrupamentoNota.DESCRICAO);

                    // Both CFOP codes are set before the two lookups, which run for the entry CFOP
                    // first and then for the destination CFOP.
                    txtCFOPCapa.AsInt = ds.ToInt("CODCFOPNF");
                    txtCFOPDestinoCapa.AsInt = ds.ToInt("CODCFOP");
                    PesquisaCFOP(true, false, tipoCFOP.Entrada);
                    PesquisaCFOP(true, false, tipoCFOP.Saida);

                    dtEmissao.Value = ConvertValue.ToDateTime(ds.ToString("DTEMISSAO"));

                    dtEntrada.Value = ConvertValue.ToDateTime(ds.ToString("DTENTRADA"));

                    strObservacao = ds.ToString("OBS");
                    // The four capa checkboxes have ClickCheckBoxValoresCapa detached while the
                    // freight, insurance, accessory-expense and financial-expense values and their
                    // flags are loaded, and it is reattached right after. Removing a handler that
                    // is not attached does nothing.
                    cbFrete.Click -= new EventHandler(ClickCheckBoxValoresCapa);
                    cbSeguro.Click -= new EventHandler(ClickCheckBoxValoresCapa);
                    cbAcessorias.Click -= new EventHandler(ClickCheckBoxValoresCapa);
                    cbFinanceiro.Click -= new EventHandler(ClickCheckBoxValoresCapa);
                    txtFrete.AsDecimal = ds.ToDecimal("VLRFRETE");
                    cbFrete.Checked = ds.ToBool("DESTFRETE");
                    txtSeguro.AsDecimal = ds.ToDecimal("VLRSEGURO");
                    cbSeguro.Checked = ds.ToBool("DESTSEGUR");
                    txtDespAcessorias.AsDecimal = ds.ToDecimal("VLRDESPACES");
                    cbAcessorias.Checked = ds.ToBool("DESTACES");
                    txtDespFinanceiro.AsDecimal = ds.ToDecimal("VLRDESPFIN");
                    cbFinanceiro.Checked = ds.ToBool("DESTFIN");
                    cbFrete.Click += new EventHandler(ClickCheckBoxValoresCapa);
                    cbSeguro.Click += new EventHandler(ClickCheckBoxValoresCapa);
                    cbAcessorias.Click += new EventHandler(ClickCheckBoxValoresCapa);
                    cbFinanceiro.Click += new EventHandler(ClickCheckBoxValoresCapa);
                    txtDesconto.AsDecimal = ds.ToDecimal("VLRDESC");
                    txtTotalIPI.AsDecimal = ds.ToDecimal("TOTIPI");
                    txtTotalSubstituicao.AsDecimal = ds.ToDecimal("TOTSUBSTRIB");
                    txtTotalBrutoMercadoria.AsDecimal = ds.ToDecimal("TOTBRTMERC");
                    
                    
                    txtTotalMercadoria.AsDecimal = ds.ToDecimal("TOTMERC");
                    txtTotalBaseICMS.AsDecimal = ds.ToDecimal("TOTBASEICMS");
                    txtTotalValorICMS.AsDecimal = ds.ToDecimal("TOTICMS");
                    
                    txtISS.AsDecimal = ds.ToDecimal("VLRISS");
                    txtTotalNota.AsDecimal = ds.ToDecimal("TOTNOTA");
                    string frete = ds.ToString("CONTAFRETE");
                    // GetIndexComboFrete turns the stored CONTAFRETE text into the index of the
                    // freight-type combo.
                    cmbTPFrete.SelectedIndex = GetIndexComboFrete(frete);

                    // If assigning the stored consumption class throws for any reason, the combo
                    // is left with nothing selected instead of aborting the load.
                    try { cmbCodClasseConsumo.SelectedValue = ds.ToString("CODCLASSE_CONSUMO_AGUA"); }
                    catch { cmbCodClasseConsumo.SelectedIndex = -1; }

                    // Leave fires when focus moves away, and btnConfirmar.Select below moves
                    // focus. Detaching txtFornecedor_Leave keeps that move and
                    // DesabilitarControles from running the supplier leave logic, and the handler
                    // is reattached afterwards.
                    txtFornecedor.Leave -= new EventHandler(txtFornecedor_Leave);
                    txtFornecedor.BackColor = SystemColors.Control;
                    btnConfirmar.Select();
                    DesabilitarControles();
                    txtFornecedor.Leave += new EventHandler(txtFornecedor_Leave);
                    // Uses the first character of STATUS. A null or empty value throws, and the
                    // catch then falls back to '1', so the NF label shows only when the stored
                    // status begins with '0'.
                    try { chrStatus = ds.ToString("STATUS")[0]; }
                    catch { chrStatus = '1'; }
                    lblNF.Visible = (chrStatus == '0');

                    // The stored fiscal-document id is turned into its COD_DOC_ICMS code for the
                    // text box. The search below runs only when that code is not empty.
                    int _id_fis_doc_icms = ds.ToInt("ID_FIS_DOC_ICMS");
                    string txtId = Global.db.SQL("SELECT  COD_DOC_ICMS FROM FIS_DOC_ICMS WHERE ID_FIS_DOC_ICMS = " + _id_fis_doc_icms.ToString()).ToString();

                    txtid_fis_doc_icms.Text = txtId;
                    
                    if (!txtid_fis_doc_icms.Text.Equals(""))
                    {
                        PesquisarDocumentoFiscalICMS(txtid_fis_doc_icms.Text, false);
                    }
                    txtChaveAcessoNFe.Text = ds.ToString("CHAVEACESSO");
                    txtCodLoja.AsInt = ds.ToInt("CODLOJA");
                    PesquisaLoja(false);

                    // Focus goes to the emission date after the header controls have been
                    // disabled.
                    dtEmissao.Select();

                    // Reads the invoice's bonus rows. Numero_ItemArray numbers them 1, 2, 3 in row
                    // order, and each row's barcode comes from one extra query on
                    // BONIFICACOES_ITENS.
                    DataSet ds1 = Global.db.AsDataset("SELECT * FROM BONIFICACOES_PROD WHERE IDENF = " + Codigo);
                    if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                    {
                        for (int I = 0; I <= ds1.Tables[0].Rows.Count - 1; I++)
                        {
                            cls_Bonificacoes_Prod ItmBonif = new cls_Bonificacoes_Prod();

                            ItmBonif.Numero_ItemArray = I + 1;
                            ItmBonif.IDBonificacoes_Itens = ds1.ToInt("IDBONIFICACOES_ITENS", I);
                            ItmBonif.IDBonificacoes_Prod = ds1.ToInt("IDBONIFICACOES_PROD", I);
                            ItmBonif.IDEnf = ds1.ToInt("IDENF", I);
                            ItmBonif.IDEnfItens = ds1.ToInt("IDENFITENS", I);
                            ItmBonif.Qtde = ds1.ToDecimal("QTDE", I);
                            ItmBonif.Valor = ds1.ToDecimal("VALOR", I);
                            ItmBonif.CodBarra = Global.db.SQL("SELECT CODBARRA FROM BONIFICACOES_ITENS WHERE IDBONIFICACOES_ITENS = " + ItmBonif.IDBonificacoes_Itens).ToString();                            
                            
                            ItmBonifProd.Add(ItmBonif);
                        }
                    }

                    // NumItem restarts at 1, and the post-increment below gives the loaded items
                    // 1, 2, 3 and so on, leaving NumItem one past the last item.
                    NumItem = 1;
                    // The header DataSet is emptied and the variable reused for the item rows.
                    ds.Clear();
                    ds = Global.db.AsDataset("SELECT * FROM NFENTRADAITEM WHERE IDENF = " + Codigo);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int I = 0; I <= ds.Tables[0].Rows.Count - 1; I++)
                        {
                            cls_ItensEntrada InsItem = new cls_ItensEntrada();
                            // Items read from the database are marked srAntigo_Ativo, which sets
                            // them apart from items added during editing.
                            InsItem.Status = cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo;
                            InsItem.ItemNF.Numero_ItemArray = NumItem++;
                            InsItem.ItemNF.IDENFITENS = ds.ToInt("IDENFITENS", I);

                            InsItem.ItemNF.IDENF = Codigo;

                            InsItem.ItemNF.AliqICMS = ds.ToDecimal("ALIQICMS", I);
                            InsItem.ItemNF.AliqIPI = ds.ToDecimal("ALIQIPI", I);

                            InsItem.ItemNF.BaseICMS = ds.ToDecimal("BASEICMS", I);
                            InsItem.ItemNF.BaseICMSUn = ds.ToDecimal("BASEICMSUN", I);
                            InsItem.ItemNF.BaseIPI = ds.ToDecimal("BASEIPI", I);
                            InsItem.ItemNF.BaseSubs = ds.ToDecimal("BASESUBS", I);
                            InsItem.ItemNF.BaseFcpSt = ds.ToDecimal("BASEFCPST", I);
                            InsItem.ItemNF.CodBarra = ds.ToString("CODBARRA", I);

                            // The previous and current taxation codes both come from CODTRIB, so
                            // they start out equal and any later change can be measured against
                            // the stored one.
                            InsItem.ItemNF.Tributacao_Item.CodTributacaoAnterior = ds.ToInt("CODTRIB", I);
                            InsItem.ItemNF.Tributacao_Item.CodTributacaoAtual = ds.ToInt("CODTRIB", I);
                            InsItem.ItemNF.Tributacao_Item.SitTribAtual = ds.ToString("SITTRIB", I);
                            
                            InsItem.ItemNF.Tributacao_Item.PercReducaoCorreto = ds.ToDecimal("PERCICMSREDUC", I);
                            InsItem.ItemNF.Tributacao_Item.PercReducaoST = ds.ToDecimal("PERCICMSREDUCST", I);
                            InsItem.ItemNF.Tributacao_Item.CodTributacaoSaida = ds.ToInt("CODTRIBSAIDA", I);
                            InsItem.ItemNF.Tributacao_Item.SitTribSaida = ds.ToString("SITTRIBSAIDA", I);

                            InsItem.ItemNF.DescrNf = ds.ToString("DESCRNF", I);
                            
                            InsItem.ItemNF.IcmsNota.CodAliq = ds.ToInt("CODALIQ", I);

                            // IcmsNota.Percentual comes from the same ALIQICMS column as AliqICMS,
                            // but it is rounded to the configured percentage digits.
                            InsItem.ItemNF.IcmsNota.Percentual = Math.Round(ds.ToDecimal("ALIQICMS", I), Global.par.Geral.DigitsPercentual);


                            InsItem.ItemNF.Unidade = ds.ToString("UNIDADE", I);

                            InsItem.ItemNF.UnidadeCmp = ds.ToString("UNDCOMPRA", I);

                            InsItem.ItemNF.CodPedCompra = ds.ToInt("CODPEDCOMPRA", I);

                            InsItem.ItemNF.CodCFOP = ds.ToInt("CFOP", I);

                            InsItem.ItemNF.CodCFOPEntrada = ds.ToInt("CFOP_ENTRADA", I);

                            InsItem.ItemNF.CodProd = ds.ToInt("CODPROD", I);

                            InsItem.ItemNF.CodTipoProduto = ds.ToInt("CODTIPOPRODUTO", I);

                            InsItem.ItemNF.EX_IPI = ds.ToString("EX_IPI", I);

                            InsItem.ItemNF.fretePersonalizado = ds.ToBool("FRETEPERSONALIZADO", I);

                            InsItem.ItemNF.seguroPersonalizado = ds.ToBool("SEGUROPERSONALIZADO", I);

                            InsItem.ItemNF.acessoriasPersonalizado = ds.ToBool("DESPACESPERSONALIZADO", I);

                            InsItem.ItemNF.financeirasPersonalizado = ds.ToBool("DESPFINPERSONALIZADO", I);

                            InsItem.ItemNF.ipiPersonalizado = ds.ToBool("IPIPERSONALIZADO", I);

                            // Expense, freight, IPI and insurance totals are rounded to a fixed 2
                            // places, not to the configured value digits.
                            InsItem.ItemNF.VlrTotDespAces = Math.Round(ds.ToDecimal("VLRTOTDESPACES", I),2);

                            InsItem.ItemNF.VlrTotDespFin = Math.Round(ds.ToDecimal("VLRTOTDESPFIN", I),2);

                            InsItem.ItemNF.VlrTotFrete = Math.Round(ds.ToDecimal("VLRTOTFRETE", I), 2);

                            InsItem.ItemNF.VlrTotIPI =Math.Round(ds.ToDecimal("VLRTOTIPI", I),2);

                            InsItem.ItemNF.VlrTotSegur = Math.Round(ds.ToDecimal("VLRTOTSEGUR", I),2);

                            // Percentages, quantities, discount and unit values are rounded to 4
                            // places. For example, 12.345678 becomes 12.3457; Math.Round on a
                            // decimal rounds an exact midpoint to the even digit.
                            int Arredondar = 4;

                            InsItem.ItemNF.PercDesc = Math.Round(ds.ToDecimal("PERCDESC", I), Arredondar);

                            InsItem.ItemNF.PercFrete = Math.Round(ds.ToDecimal("PERCFRETE", I), Arredondar);

                            InsItem.ItemNF.PercDespAces = Math.Round(ds.ToDecimal("PERCDESPACES", I), Arredondar);

                            InsItem.ItemNF.PercDespFixas = Math.Round(ds.ToDecimal("PERCDESPFIXAS", I), Arredondar);

                            InsItem.ItemNF.PercDespVariaveis = Math.Round(ds.ToDecimal("PERCDESPVAR", I), Arredondar);

                            InsItem.ItemNF.PercFin = Math.Round(ds.ToDecimal("PERCFIN", I), Arredondar);

                            InsItem.ItemNF.PercSegur = Math.Round(ds.ToDecimal("PERCSEGUR", I), Arredondar);

                            InsItem.ItemNF.PercMVA = Math.Round(ds.ToDecimal("PERCSUBS", I), Arredondar);

                            InsItem.ItemNF.PercSubsNF = Math.Round(ds.ToDecimal("PERCSUBSNF", I), Arredondar);

                            InsItem.ItemNF.PercFcpSt = Math.Round( ds.ToDecimal("PERCFCPST", I), Arredondar);

                            InsItem.ItemNF.Qtde = Math.Round(ds.ToDecimal("QTDE", I), Arredondar);

                            InsItem.ItemNF.QtdeBonif = Math.Round(ds.ToDecimal("QTDEBONIF", I), Arredondar);

                             InsItem.ItemNF.QtdeEmbal =  Math.Round(ds.ToDecimal("QTDEEMBAL", I), Arredondar);

                            InsItem.ItemNF.QtdeTotal = Math.Round(ds.ToDecimal("QTDETOTAL", I), Arredondar);
                            // QtdeAnterior keeps the stored total quantity as a baseline for later
                            // comparison with an edited quantity.
                            InsItem.QtdeAnterior = InsItem.ItemNF.QtdeTotal;

                            InsItem.ItemNF.VlrDesc = Math.Round(ds.ToDecimal("VLRDESC", I), Arredondar);

                            InsItem.ItemNF.VlrUnCaixa = Math.Round(ds.ToDecimal("VLRUNCAIXA", I), Arredondar);

                            InsItem.ItemNF.VlrUnEmbal = Math.Round( ds.ToDecimal("VLRUNEMBAL", I), Arredondar);

                            // Margins and ICMS percentages use DigitsPercentual, cost and real
                            // prices use DigitsPrecoCusto, the sale price uses DigitsPrecoVenda,
                            // and monetary values use DigitsValor.
                            InsItem.ItemNF.MargBrut = Math.Round(ds.ToDecimal("MARGBRUT", I), Global.par.Geral.DigitsPercentual);
                            InsItem.ItemNF.MargLiq = Math.Round(ds.ToDecimal("MARGLIQ", I), Global.par.Geral.DigitsPercentual);
                            InsItem.ItemNF.PercICMSCr = Math.Round(ds.ToDecimal("PERCICMSCR", I), Global.par.Geral.DigitsPercentual);
                            InsItem.ItemNF.PercICMSDeb = Math.Round(ds.ToDecimal("PERICMSDEB", I), Global.par.Geral.DigitsPercentual);

                            InsItem.ItemNF.PrecoCusto = Math.Round(ds.ToDecimal("PRECOCUSTO", I), Global.par.Geral.DigitsPrecoCusto);

                            InsItem.ItemNF.PrecoEfetivo = Math.Round(ds.ToDecimal("PRECOEFETIVO", I),  Global.par.Geral.DigitsValor);

                            InsItem.ItemNF.PrecoReal = Math.Round(ds.ToDecimal("PRECOREAL", I), Global.par.Geral.DigitsPrecoCusto);
                            InsItem.ItemNF.PrecoVenda = Math.Round(ds.ToDecimal("PRECOVENDA", I), Global.par.Geral.DigitsPrecoVenda);
                            InsItem.ItemNF.VlrDespAces = Math.Round(ds.ToDecimal("VLRDESPACES", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrDespFin = Math.Round(ds.ToDecimal("VLRDESPFIN", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrDespFixas = Math.Round(ds.ToDecimal("VLRDESPFIXAS", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrDespVariaveis = Math.Round(ds.ToDecimal("VLRDESPVAR", I), Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrFrete = Math.Round(ds.ToDecimal("VLRFRETE", I), Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrICMS = Math.Round(ds.ToDecimal("VLRICMS", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrICMSCr = Math.Round(ds.ToDecimal("VLRICMSCR", I), Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrICMSDeb = Math.Round(ds.ToDecimal("VLRICMSDEB", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrIPI = Math.Round(ds.ToDecimal("VLRIPI", I), Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrMargBrut = Math.Round(ds.ToDecimal("VLRMARGBRUT", I), Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrSegur = Math.Round(ds.ToDecimal("VLRSEGUR", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrSubs = Math.Round(ds.ToDecimal("VLRSUBS", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrFcpSt = Math.Round(ds.ToDecimal("VLRFCPST", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrTotal = Math.Round(ds.ToDecimal("VLRTOTAL", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrTotBonif = Math.Round(ds.ToDecimal("VLRTOTBONIF", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrTotSubs = Math.Round(ds.ToDecimal("VLRTOTSUBS", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrTotFcpSt = Math.Round(ds.ToDecimal("VLRTOTFCPST", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrTotICMS = Math.Round(ds.ToDecimal("VLRTOTICMS", I),  Global.par.Geral.DigitsValor);

                            // The net value does not come from a column. RetornaValorLiquido
                            // computes it from the item barcode and this invoice id, and a zero
                            // result triggers the fallback further down.
                            InsItem.ItemNF.VlrLiquido = Math.Round(RetornaValorLiquido(InsItem.ItemNF.CodBarra, Codigo), Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.PercCofins = Math.Round(ds.ToDecimal("PERCOFINS", I), Global.par.Geral.DigitsPercentual);
                            InsItem.ItemNF.VlrBaseCofins = Math.Round(ds.ToDecimal("BASECOFINS", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrCofins = Math.Round(ds.ToDecimal("VLRCOFINS", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.IdCSTCofins = ds.ToInt("CSTCOFINS", I);
                            InsItem.ItemNF.IdBaseCalculoCreditoCofins = ds.ToInt("COD_NAT_BC_CRED_COFINS", I);
                            InsItem.ItemNF.IdTipoCreditoCofins = ds.ToInt("COD_TIPO_CREDITO_COFINS", I);
                            InsItem.ItemNF.VlrBaseCofinsCredito = Math.Round(ds.ToDecimal("BASECOFINSCRED", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrCofinsCredito = Math.Round(ds.ToDecimal("VLRCOFINSCRED", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.PercCofinsCredito = Math.Round(ds.ToDecimal("PERCCOFINSCRED", I), Global.par.Geral.DigitsPercentual);
                            InsItem.ItemNF.PercPIS = Math.Round(ds.ToDecimal("PERCPIS", I), Global.par.Geral.DigitsPercentual);
                            InsItem.ItemNF.VlrBasePIS = Math.Round(ds.ToDecimal("BASEPIS", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrPIS = Math.Round(ds.ToDecimal("VLRPIS", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.IdCSTPIS = ds.ToInt("CSTPIS", I);
                            InsItem.ItemNF.IdBaseCalculoCreditoPIS = ds.ToInt("COD_NAT_BC_CRED_PIS", I);
                            InsItem.ItemNF.IdTipoCreditoPIS = ds.ToInt("COD_TIPO_CREDITO_PIS", I);
                            InsItem.ItemNF.VlrBasePISCredito = Math.Round(ds.ToDecimal("BASEPISCRED", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.VlrPISCredito = Math.Round(ds.ToDecimal("VLRPISCRED", I),  Global.par.Geral.DigitsValor);
                            InsItem.ItemNF.PercPISCredito = Math.Round(ds.ToDecimal("PERCPISCRED", I), Global.par.Geral.DigitsPercentual);

                            // For example, VlrTotal 100.00 with VlrDesc 5.00 gives VlrTotalCaixa
                            // 95.00. Both inputs are already rounded, so the result is not rounded
                            // again.
                            InsItem.ItemNF.VlrTotalCaixa = InsItem.ItemNF.VlrTotal - InsItem.ItemNF.VlrDesc;

                            // When RetornaValorLiquido gives 0, the net value is rebuilt as unit
                            // package value minus discount. For example, 10.50 - 0.50 gives 10.00,
                            // which is then rounded to DigitsValor.
                            if (InsItem.ItemNF.VlrLiquido == 0)
                            {
                                InsItem.ItemNF.VlrLiquido = InsItem.ItemNF.VlrUnEmbal - InsItem.ItemNF.VlrDesc;
                                InsItem.ItemNF.VlrLiquido = Math.Round(InsItem.ItemNF.VlrLiquido,  Global.par.Geral.DigitsValor);
                            }                            

                            // The supplier's own product code comes from PRODFORN, keyed by the
                            // item barcode and the supplier code set earlier in this method.
                            InsItem.ItemNF.CodProdForn = Global.db.SQL("SELECT CODPRODFORN FROM PRODFORN WHERE CODBARRA = " + Global.dbu.QuotedStr(InsItem.ItemNF.CodBarra) + " AND CODFORN = " + txtFornecedor.AsInt.ToString().Trim()).ToString();
                            

                            Itens.Add(InsItem);
                        }

                        // Gathers each distinct IDBONIFICACOES_ITENS referenced by a bonus that
                        // belongs to a loaded item.
                        List<int> auxBonificados = new List<int>();

                        // Every item is compared with every bonus, and a bonus is attached to each
                        // item whose IDENFITENS equals the bonus's IDEnfItens. A bonus with no
                        // matching item is attached to none and adds no id to the list.
                        foreach (cls_ItensEntrada itn in Itens)
                        {
                            foreach (cls_Bonificacoes_Prod itmBonif in ItmBonifProd)
                            {
                                if (itmBonif.IDEnfItens == itn.ItemNF.IDENFITENS)
                                {
                                    itn.CheckedItensBonificados.Add(itmBonif);

                                    if (!auxBonificados.Contains(itmBonif.IDBonificacoes_Itens))
                                    {
                                        auxBonificados.Add(itmBonif.IDBonificacoes_Itens);
                                    }
                                }
                            }
                        }

                        // Each distinct bonus item is mapped to its parent IDBONIFICACOES. A
                        // result of 0 is skipped and repeated parents are kept once, so the list
                        // holds unique non-zero ids.
                        List<int> idBonificacoesNotasRelacionadas = new List<int>();

                        if (auxBonificados.Count > 0)
                        {
                            for (int i = 0; i <= auxBonificados.Count - 1; i++)
                            {
                                int idBonificacoesIten = Global.db.SQL("SELECT IDBONIFICACOES FROM BONIFICACOES_ITENS WHERE IDBONIFICACOES_ITENS = " + auxBonificados[i]).ToInt();

                                if (idBonificacoesIten != 0)
                                {
                                    if (!idBonificacoesNotasRelacionadas.Contains(idBonificacoesIten))
                                    {
                                        idBonificacoesNotasRelacionadas.Add(idBonificacoesIten);
                                    }
                                }
                            }

                            if (idBonificacoesNotasRelacionadas.Count > 0)
                            {
                                for (int i = 0; i <= idBonificacoesNotasRelacionadas.Count - 1; i++)
                                {
                                    // Builds one cls_NotasBonificadas per related parent id, and
                                    // AtualizaNotasBonificadas runs only when at least one was
                                    // added.
                                    NotasBonificadas.Add(new cls_NotasBonificadas(idBonificacoesNotasRelacionadas[i]));
                                }
                                AtualizaNotasBonificadas();
                            }
                        }

                        // The item list is refreshed only when item rows exist. Bonus linking
                        // happens inside the same block, so an invoice without items links no
                        // bonuses.
                        AtualizaItensList();
                    }
                                        
                }
            }

        }

        /// <summary>
        /// Builds a query returning IDREAJUSTES_PRECOS and PRECOENTRADA_ATUAL for the highest
        /// IDREAJUSTES_PRECOS among the rows with this barcode and IDREF. The HAVING ... IN
        /// subquery narrows the grouped rows to that maximum id. With no matching rows the
        /// subquery's MAX is NULL, so the IN test matches nothing and the query returns no rows.
        /// </summary>
        private string PreencheSqlPesquisaPrecosAnteriores(string aCodBarra, int aCodigo)
        {
            StringBuilder SqlPreco = new StringBuilder();

            SqlPreco.Append("SELECT IDREAJUSTES_PRECOS,PRECOENTRADA_ATUAL ");
            SqlPreco.Append("FROM REAJUSTES_PRECOS ");
            // The outer query and the subquery filter on the same barcode and IDREF, so the
            // maximum is taken only within that pair. The barcode is quoted through QuotedStr,
            // while the integer code is appended as it is.
            SqlPreco.Append("WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra) + " AND IDREF = " + aCodigo.ToString() + " ");
            SqlPreco.Append("GROUP BY IDREAJUSTES_PRECOS, PRECOENTRADA_ATUAL ");
            SqlPreco.Append("HAVING IDREAJUSTES_PRECOS IN (");
            SqlPreco.Append("SELECT MAX(IDREAJUSTES_PRECOS) ");
            SqlPreco.Append("FROM REAJUSTES_PRECOS ");
            SqlPreco.Append("WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra) + " AND IDREF = " + aCodigo.ToString() + ")");

            return SqlPreco.ToString();
        }
    }
}
