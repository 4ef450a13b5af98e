/*
 * Saves a purchase-invoice entry to the database and runs the steps tied to it. gravarItem writes
 * one item row into NFENTRADAITEM, first rounding its values and working out the PIS and COFINS
 * bases and amounts. gravaDocTransp and gravaDocReferenciado save the changed entries of two
 * static lists, keyed to the invoice id. NFLancamentoFinanceiro and LancamentoFinanceiroFrete open
 * the financial launch through LancFin; callbacks collect the chosen payment items into FormasNF
 * and FormasFreteNF, and GravaFormaNF writes each one to NFFORMAPGTO. The promotion helpers keep
 * CDPROMOCAOITEM prices and percentages in line with a new sale price.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Models;
using Draberix.Dialog;

using Draberix.Solus;
using Draberix.Solus.Financeiro.BLL;

namespace ELVABEX.Compras.EntradaNF
{
    partial class mdfEntradaNF
    {
        /// <summary>
        /// Inserts, updates or deletes one item row of the invoice, depending on IncAlt and the
        /// item's status. IDENFITENS is -1 unless an insert succeeds, and then it holds the
        /// generated key. The method returns false for an IncAlt other than 'I' or 'A', for an 'A'
        /// item whose status is neither srAntigo_Ativo nor srAntigo_Inativo, and for any exception,
        /// which is logged first.
        /// </summary>
        private bool gravarItem(out int IDENFITENS, cls_ItensEntrada Item, char IncAlt)
        {
            IDENFITENS = -1;
            try
            {
                bool lSalvou = false;

                int codtrib = Item.ItemNF.Tributacao_Item.CodTributacaoAtual;
                int codTribSaida = Item.ItemNF.Tributacao_Item.CodTributacaoSaida;
                string sittrib = Item.ItemNF.Tributacao_Item.SitTribAtual;
                string sittribSaida = Item.ItemNF.Tributacao_Item.SitTribSaida;
                int codaliq = Item.ItemNF.IcmsNota.CodAliq;
                int codPedido = Item.ItemNF.CodPedCompra;
                int codprod = Item.ItemNF.CodProd;
                int codTipoProduto = Item.ItemNF.CodTipoProduto;
                string codbarra = Item.ItemNF.CodBarra;
                string descr = Item.ItemNF.DescrNf;
                string unidade = Item.ItemNF.Unidade;
                string undcompra = Item.ItemNF.UnidadeCmp;
                string servico = Item.ItemNF.Servico ? "S" : "N";
                string exipi = Item.ItemNF.EX_IPI;
                string fretePers = Item.ItemNF.fretePersonalizado ? "S" : "N";
                string seguroPers = Item.ItemNF.seguroPersonalizado ? "S" : "N";
                string acessoriaPers = Item.ItemNF.acessoriasPersonalizado ? "S" : "N";
                string financeiraPers = Item.ItemNF.financeirasPersonalizado ? "S" : "N";
                string ipiPers = Item.ItemNF.ipiPersonalizado ? "S" : "N";

                // Percentages are rounded to Global.par.Geral.DigitsPercentual. Tax bases are
                // rounded to 2 decimals, except BASEICMSUN, which keeps 4.
                decimal aliqicms = Math.Round(Item.ItemNF.AliqICMS, Global.par.Geral.DigitsPercentual);
                decimal aliqipi = Math.Round(Item.ItemNF.AliqIPI, Global.par.Geral.DigitsPercentual);
                decimal baseicms = Math.Round(Item.ItemNF.BaseICMS, 2);
                decimal baseicmsun = Math.Round(Item.ItemNF.BaseICMSUn, 4);
                decimal baseipi = Math.Round(Item.ItemNF.BaseIPI, 2);
                decimal basesubs = Math.Round(Item.ItemNF.BaseSubs, 2);
                decimal basefcpst = Math.Round(Item.ItemNF.BaseFcpSt, 2);
                decimal margbrut = Math.Round(Item.ItemNF.MargBrut, Global.par.Geral.DigitsPercentual);
                decimal marglivre = Math.Round(Item.ItemNF.MargLiq, Global.par.Geral.DigitsPercentual);
                decimal percdesc = Math.Round(Item.ItemNF.PercDesc, Global.par.Geral.DigitsPercentual);
                decimal percfrete = Math.Round(Item.ItemNF.PercFrete, Global.par.Geral.DigitsPercentual);
                decimal percdespace = Math.Round(Item.ItemNF.PercDespAces, Global.par.Geral.DigitsPercentual);
                decimal percdespfix = Math.Round(Item.ItemNF.PercDespFixas, Global.par.Geral.DigitsPercentual);
                decimal percdespvar = Math.Round(Item.ItemNF.PercDespVariaveis, Global.par.Geral.DigitsPercentual);
                decimal percfin = Math.Round(Item.ItemNF.PercFin, Global.par.Geral.DigitsPercentual);
                decimal percicmsDeb = Math.Round(Item.ItemNF.PercICMSDeb, Global.par.Geral.DigitsPercentual);
                decimal percicmsCr = Math.Round(Item.ItemNF.PercICMSCr, Global.par.Geral.DigitsPercentual);
                decimal percReducao = Math.Round(Item.ItemNF.Tributacao_Item.PercReducaoCorreto, Global.par.Geral.DigitsPercentual);
                decimal percReducaoST = Math.Round(Item.ItemNF.Tributacao_Item.PercReducaoST, Global.par.Geral.DigitsPercentual);

                #region COFINS

                int IdTipoCreditoCofins = Item.ItemNF.IdTipoCreditoCofins;
                int IdBaseCalculoCreditoCofins = Item.ItemNF.IdBaseCalculoCreditoCofins;
                int IdCSTCofins = Item.ItemNF.IdCSTCofins;
                decimal PercCOFINS = Math.Round(Item.ItemNF.PercCofins, Global.par.Geral.DigitsPercentual);
                decimal PercCOFINSCredito = Math.Round(Item.ItemNF.PercCofinsCredito, Global.par.Geral.DigitsPercentual);

                // The COFINS debit base is the sale price times the total quantity, for example
                // 2.50 × 12 = 30.00. The credit base further down is instead built from the item's
                // purchase totals: value, discount, freight, insurance, accessory and financial
                // expenses, and IPI.
                decimal BaseCOFINS = Math.Round(Item.ItemNF.PrecoVenda * Item.ItemNF.QtdeTotal, 2);

                BaseCOFINS = Math.Round(BaseCOFINS, 2);

                decimal VlrCofins = COFINS.GetValorCOFINS(BaseCOFINS, PercCOFINS);

                VlrCofins = Math.Round(VlrCofins, Global.par.Geral.DigitsValor);

                // The credit base and the debit base use different rates, PercCOFINSCredito and
                // PercCOFINS, and both are stored so the row keeps the sale side and the purchase
                // side apart.
                decimal BaseCofinsCredito = COFINS.GetValorBaseCOFINS(Item.ItemNF.VlrTotal, Item.ItemNF.VlrDesc, Item.ItemNF.VlrTotFrete,
                    Item.ItemNF.VlrTotSegur, Item.ItemNF.VlrTotDespAces, Item.ItemNF.VlrTotDespFin, Item.ItemNF.VlrTotIPI);

                BaseCofinsCredito = Math.Round(BaseCofinsCredito, 2);

                decimal VlrCofinsCredito = COFINS.GetValorCOFINS(BaseCofinsCredito, PercCOFINSCredito);

                VlrCofinsCredito = Math.Round(VlrCofinsCredito, Global.par.Geral.DigitsValor);

                #endregion

                #region PIS

                int IdTipoCreditoPIS = Item.ItemNF.IdTipoCreditoPIS;
                int IdBaseCalculoCreditoPIS = Item.ItemNF.IdBaseCalculoCreditoPIS;
                int IdCSTPIS = Item.ItemNF.IdCSTPIS;
                decimal PercPIS = Math.Round(Item.ItemNF.PercPIS, Global.par.Geral.DigitsPercentual);
                decimal PercPISCredito = Math.Round(Item.ItemNF.PercPISCredito, Global.par.Geral.DigitsPercentual);

                // The PIS figures follow the same pattern as the COFINS block: the debit base
                // comes from sale price × total quantity, and the credit base from the purchase
                // totals, each with its own rate.
                decimal BasePIS = Math.Round(Item.ItemNF.PrecoVenda * Item.ItemNF.QtdeTotal, 2);

                BasePIS = Math.Round(BasePIS, 2);

                decimal VlrPIS = PIS.GetValorPIS(BasePIS, PercPIS);

                VlrPIS = Math.Round(VlrPIS, Global.par.Geral.DigitsValor);

                decimal BasePISCredito = PIS.GetValorBasePIS(Item.ItemNF.VlrTotal, Item.ItemNF.VlrDesc, Item.ItemNF.VlrTotFrete,
                    Item.ItemNF.VlrTotSegur, Item.ItemNF.VlrTotDespAces, Item.ItemNF.VlrTotDespFin, Item.ItemNF.VlrTotIPI);

                BasePISCredito = Math.Round(BasePISCredito, 2);

                decimal VlrPISCredito = PIS.GetValorPIS(BasePISCredito, PercPISCredito);

                VlrPISCredito = Math.Round(VlrPISCredito, Global.par.Geral.DigitsValor);

                #endregion

                decimal percSegur = Math.Round(Item.ItemNF.PercSegur, Global.par.Geral.DigitsPercentual);
                decimal percMVA = Math.Round(Item.ItemNF.PercMVA, Global.par.Geral.DigitsPercentual);
                decimal percSubsNF = Math.Round(Item.ItemNF.PercSubsNF, Global.par.Geral.DigitsPercentual);
                decimal percFcpSt = Math.Round(Item.ItemNF.PercFcpSt, Global.par.Geral.DigitsPercentual);
                decimal cfop = (decimal)Item.ItemNF.CodCFOP;
                decimal cfopEntrada = (decimal)Item.ItemNF.CodCFOPEntrada;
                decimal precocusto = Math.Round(Item.ItemNF.PrecoCusto, Global.par.Geral.DigitsPrecoCusto);
                decimal precoefetivo = Math.Round(Item.ItemNF.PrecoEfetivo, Global.par.Geral.DigitsValor);
                decimal precoreal = Math.Round(Item.ItemNF.PrecoReal, Global.par.Geral.DigitsValor);
                decimal precovenda = Math.Round(Item.ItemNF.PrecoVenda, Global.par.Geral.DigitsPrecoVenda);
                decimal qtde = Math.Round(Item.ItemNF.Qtde, Global.par.Geral.DigitsQtde);
                decimal qtdebonif = Math.Round(Item.ItemNF.QtdeBonif, Global.par.Geral.DigitsQtde);
                decimal qtdeembal = Math.Round(Item.ItemNF.QtdeEmbal, Global.par.Geral.DigitsQtde);
                decimal qtdetotal = Math.Round(Item.ItemNF.QtdeTotal, Global.par.Geral.DigitsQtde);
                // Money values taken straight from the item are rounded to 4 decimals. Prices,
                // quantities and the gross-margin value use their own digit settings from
                // Global.par.Geral.
                decimal vlrdesc = Math.Round(Item.ItemNF.VlrDesc, 4);
                decimal vlrdespace = Math.Round(Item.ItemNF.VlrDespAces, 4);
                decimal vlrtotdespace = Math.Round(Item.ItemNF.VlrTotDespAces, 4);
                decimal vlrdespfin = Math.Round(Item.ItemNF.VlrDespFin, 4);
                decimal vlrtotdespfin = Math.Round(Item.ItemNF.VlrTotDespFin, 4);
                decimal vlrdespfixa = Math.Round(Item.ItemNF.VlrDespFixas, 4);
                decimal vlrdespvar = Math.Round(Item.ItemNF.VlrDespVariaveis, 4);
                decimal vlrfrete = Math.Round(Item.ItemNF.VlrFrete, 4);
                decimal vlrtotfrete = Math.Round(Item.ItemNF.VlrTotFrete, 4);
                decimal vlricms = Math.Round(Item.ItemNF.VlrICMS, 4);
                decimal vlricmscr = Math.Round(Item.ItemNF.VlrICMSCr, 4);
                decimal vlricmsdeb = Math.Round(Item.ItemNF.VlrICMSDeb, 4);
                decimal vlripi = Math.Round(Item.ItemNF.VlrIPI, 4);
                decimal vlrmargbrut = Math.Round(Item.ItemNF.VlrMargBrut, Global.par.Geral.DigitsValor);
                decimal vlrSegur = Math.Round(Item.ItemNF.VlrSegur, 4);
                decimal vlrtotsegur = Math.Round(Item.ItemNF.VlrTotSegur, 4);
                decimal vlrsubs = Math.Round(Item.ItemNF.VlrSubs, 4);
                decimal vlrfcpst = Math.Round(Item.ItemNF.VlrFcpSt, 4);
                decimal vlrtotal = Math.Round(Item.ItemNF.VlrTotal, 4);
                decimal vlrtotbonif = Math.Round(Item.ItemNF.VlrTotBonif, 4);
                decimal vlruncaixa = Math.Round(Item.ItemNF.VlrUnCaixa, 4);
                decimal vlrunembal = Math.Round(Item.ItemNF.VlrUnEmbal, 4);
                decimal vlrtotipi = Math.Round(Item.ItemNF.VlrTotIPI, 4);
                decimal vlrtotsubs = Math.Round(Item.ItemNF.VlrTotSubs, 4);
                decimal vlrtotfcpst = Math.Round(Item.ItemNF.VlrTotFcpSt, 4);
                decimal vlrtoticms = Math.Round(Item.ItemNF.VlrTotICMS, 4);
                
                // The operation value adds freight only when cbFrete is checked. Example: total
                // 100, discount 5, IPI 10, accessory 2, freight 3 gives 110 when checked and 107
                // when not. Discount is taken from VlrDesc, while the other terms are the Tot
                // fields.
                decimal vl_opr = vlrtotal - vlrdesc + vlrtotipi + vlrtotsubs + vlrtotdespace + vlrtotdespfin +
                        (cbFrete.Checked ? vlrtotfrete : 0) + vlrtotsegur + vlrtotfcpst;

                // The field list is the same for insert, update and delete; IDENF ties the row to
                // the invoice currently open in the form.
                Draberix.Sql_Assistant.SqlAssistant val = new Draberix.Sql_Assistant.SqlAssistant(Global.db, "NFENTRADAITEM");
                val.AddField("IDENF", base.ID.ToInt());
                val.AddField("CODTRIB", codtrib);
                val.AddField("SITTRIB", sittrib);
                val.AddField("CODTRIBSAIDA", codTribSaida);
                val.AddField("SITTRIBSAIDA", sittribSaida);
                val.AddField("ALIQICMS", aliqicms);
                val.AddField("ALIQIPI", aliqipi);
                val.AddField("BASEICMS", baseicms);
                val.AddField("BASEICMSUN", baseicmsun);
                val.AddField("BASEIPI", baseipi);
                val.AddField("BASESUBS", basesubs);
                val.AddField("BASEFCPST", basefcpst);
                val.AddField("CODBARRA", codbarra);
                val.AddField("DESCRNF", descr);
                val.AddField("MARGBRUT", margbrut);
                val.AddField("MARGLIQ", marglivre);
                val.AddField("PERCDESC", percdesc);
                val.AddField("PERCFRETE", percfrete);
                val.AddField("PERCDESPACES", percdespace);
                val.AddField("PERCDESPFIXAS", percdespfix);
                val.AddField("PERCDESPVAR", percdespvar);
                val.AddField("PERCFIN", percfin);
                val.AddField("PERICMSDEB", percicmsDeb);
                val.AddField("PERCICMSCR", percicmsCr);
                val.AddField("PERCSEGUR", percSegur);
                // The PERCSUBS column receives the MVA percentage. The NF substitution percentage
                // goes to PERCSUBSNF on the next line.
                val.AddField("PERCSUBS", percMVA);
                val.AddField("PERCSUBSNF", percSubsNF);
                val.AddField("PERCFCPST", percFcpSt);
                val.AddField("PRECOCUSTO", precocusto);
                val.AddField("PRECOEFETIVO", precoefetivo);
                val.AddField("PRECOREAL", precoreal);
                val.AddField("PRECOVENDA", precovenda);
                val.AddField("QTDE", qtde);
                val.AddField("QTDEBONIF", qtdebonif);
                val.AddField("QTDEEMBAL", qtdeembal);
                val.AddField("QTDETOTAL", qtdetotal);
                val.AddField("UNIDADE", unidade);
                val.AddField("UNDCOMPRA", undcompra);
                val.AddField("VLRDESC", vlrdesc);
                val.AddField("VLRDESPACES", vlrdespace);
                val.AddField("VLRDESPFIN", vlrdespfin);
                val.AddField("VLRDESPFIXAS", vlrdespfixa);
                val.AddField("VLRDESPVAR", vlrdespvar);
                val.AddField("VLRFRETE", vlrfrete);
                val.AddField("VLRICMS", vlricms);
                val.AddField("VLRICMSCR", vlricmscr);
                val.AddField("VLRICMSDEB", vlricmsdeb);
                val.AddField("VLRIPI", vlripi);
                val.AddField("VLRMARGBRUT", vlrmargbrut);
                val.AddField("VLRSEGUR", vlrSegur);
                val.AddField("VLRSUBS", vlrsubs);
                val.AddField("VLRFCPST", vlrfcpst);
                val.AddField("VLRTOTAL", vlrtotal);
                val.AddField("VLRTOTBONIF", vlrtotbonif);
                val.AddField("VLRUNCAIXA", vlruncaixa);
                val.AddField("VLRUNEMBAL", vlrunembal);
                val.AddField("VLRTOTIPI", vlrtotipi);
                val.AddField("VLRTOTSUBS", vlrtotsubs);
                val.AddField("VLRTOTFCPST", vlrtotfcpst);
                val.AddField("VLRTOTICMS", vlrtoticms);

                val.AddField("ISS", servico);
                val.AddField("CODALIQ", codaliq);
                val.AddField("CFOP", cfop);
                val.AddField("CFOP_ENTRADA", cfopEntrada);
                val.AddField("PERCOFINS", PercCOFINS);
                val.AddField("PERCCOFINSCRED", PercCOFINSCredito);
                val.AddField("VLRCOFINS", VlrCofins);
                val.AddField("BASECOFINS", BaseCOFINS);
                val.AddField("COD_NAT_BC_CRED_COFINS", IdBaseCalculoCreditoCofins);
                val.AddField("COD_TIPO_CREDITO_COFINS", IdTipoCreditoCofins);
                val.AddField("CSTCOFINS", IdCSTCofins);
                val.AddField("BASECOFINSCRED", BaseCofinsCredito);
                val.AddField("VLRCOFINSCRED", VlrCofinsCredito);
                val.AddField("PERCPIS", PercPIS);
                val.AddField("PERCPISCRED", PercPISCredito);
                val.AddField("VLRPIS", VlrPIS);
                val.AddField("BASEPIS", BasePIS);
                val.AddField("COD_NAT_BC_CRED_PIS", IdBaseCalculoCreditoPIS);
                val.AddField("COD_TIPO_CREDITO_PIS", IdTipoCreditoPIS);
                val.AddField("CSTPIS", IdCSTPIS);
                val.AddField("BASEPISCRED", BasePISCredito);
                val.AddField("VLRPISCRED", VlrPISCredito);
                val.AddField("CODPROD", codprod);
                val.AddField("CODTIPOPRODUTO", codTipoProduto);
                val.AddField("EX_IPI", exipi);
                val.AddField("CODPEDCOMPRA", codPedido);
                val.AddField("FRETEPERSONALIZADO", fretePers);
                val.AddField("SEGUROPERSONALIZADO", seguroPers);
                val.AddField("DESPACESPERSONALIZADO", acessoriaPers);
                val.AddField("DESPFINPERSONALIZADO", financeiraPers);
                val.AddField("IPIPERSONALIZADO", ipiPers);
                val.AddField("PERCICMSREDUC", percReducao);
                val.AddField("VL_OPR", vl_opr);
                val.AddField("VLRTOTDESPACES", vlrtotdespace);
                val.AddField("VLRTOTDESPFIN", vlrtotdespfin);
                val.AddField("VLRTOTFRETE", vlrtotfrete);
                val.AddField("VLRTOTSEGUR", vlrtotsegur);
                val.AddField("PERCICMSREDUCST", percReducaoST);

                // 'I' creates the row and reads back the key generated for IDENFITENS. 'A' acts on
                // rows that already exist: an active item is updated, and an inactive one is
                // deleted, both matched by the item's stored IDENFITENS.
                if (IncAlt == 'I')
                {
                    int intNewPk = 0;

                    lSalvou = val.Insert(out intNewPk, "IDENFITENS");

                    if (lSalvou)
                    {
                        IDENFITENS = intNewPk;
                    }
                }
                else if (IncAlt == 'A')
                {
                    if (Item.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Ativo)
                    {
                        lSalvou = val.Update("WHERE IDENFITENS = " + Item.ItemNF.IDENFITENS.ToString());
                    }
                    else if (Item.Status == cls_ClassesAuxiliares.StatusRegistro.srAntigo_Inativo)
                    {
                        lSalvou = val.Delete("WHERE IDENFITENS = " + Item.ItemNF.IDENFITENS.ToString());
                    }
                }

                return lSalvou;
            }
            catch (Exception ex)
            {
                Global.le.Save("Erro ao gravar o item da nota fiscal!", ex);
                return false;
            }
        }

        /// <summary>
        /// Reads the NF_OBRIG_ITENS flag of a CFOP from CDCFOP and converts it to bool; the code is
        /// passed as a quoted string.
        /// </summary>
        private bool NfObrigaItens(string sCfop)
        {
            return  Global.db.SQL("SELECT NF_OBRIG_ITENS FROM CDCFOP WHERE CODCFOP = " +
                Global.dbu.QuotedStr(sCfop)).ToBool();
        }

        /// <summary>
        /// Saves every transport fiscal document in the static list frmCadDocTransporte.lstTransp
        /// that is flagged houveAlteracao, tying each one to idRef. A failed write shows a message
        /// and the loop goes on to the next entry; an exception stops the loop and is only logged.
        /// </summary>
        private void gravaDocTransp(int idRef)
        {
            try
            {
                if (Draberix.Solus.frmCadDocTransporte.lstTransp.Count > 0)
                {
                    foreach (Draberix.Solus.CamposDocFiscTransp docFTrans in Draberix.Solus.frmCadDocTransporte.lstTransp)
                    {
                        if (docFTrans.houveAlteracao)
                        {
                            bool gravar = false;

                            Draberix.Sql_Assistant.SqlAssistant objSql =
                                new Draberix.Sql_Assistant.SqlAssistant(Global.db, "CDDOCFISCALTRANSPORTE");

                            objSql.AddField("IDREF", idRef);
                            objSql.AddField("IDLANCTELAS", docFTrans.idLancTelas);
                            objSql.AddField("CODTRANS", docFTrans.codTrans);
                            objSql.AddField("NRDOC", docFTrans.nrDoc);
                            objSql.AddField("ID_FIS_DOC_ICMS", docFTrans.idModDocFisc);
                            // Empty series, subseries and ICMS CST strings are stored as null
                            // rather than as empty text.
                            objSql.AddField("SERIE", docFTrans.serie == "" ? null : docFTrans.serie);
                            objSql.AddField("SUBSERIE", docFTrans.subSerie == "" ? null : docFTrans.subSerie);
                            objSql.AddField("STATUS", docFTrans.statusCD);
                            objSql.AddField("DTEMISSAO", enmTypeDateField.DateTime, docFTrans.dtEmissao);
                            objSql.AddField("DTPRESTSERVICO", enmTypeDateField.DateTime, docFTrans.dtPrestServc);
                            objSql.AddField("VLRTOTAL", docFTrans.vlrTotal);
                            objSql.AddField("VLRDESC", docFTrans.vlrDesc);
                            objSql.AddField("VLRPRESTSERVICO", docFTrans.vlrPrestServc);
                            objSql.AddField("VLRBASEICMS", docFTrans.vlrBaseICMS);
                            objSql.AddField("VLRICMS", docFTrans.vlrICMS);
                            objSql.AddField("VLRNAOTRIB", docFTrans.vlrNTrib);
                            objSql.AddField("TIPO_FRETE", docFTrans.tpFrete);
                            objSql.AddField("OBS", docFTrans.obs);
                            // IBGE municipality codes of zero or less are stored as null; positive
                            // codes are stored as text.
                            objSql.AddField("CODIBGE_MUNICIPIO_ORIG", docFTrans.codigoIbgeMunicipioOrigem > 0 ? docFTrans.codigoIbgeMunicipioOrigem.ToString() : null);
                            objSql.AddField("CODIBGE_MUNICIPIO_DEST", docFTrans.codigoIbgeMunicipioDestino > 0 ? docFTrans.codigoIbgeMunicipioDestino.ToString() : null);
                            objSql.AddField("ESTADO_ORIG", docFTrans.estadoOrigem);
                            objSql.AddField("ESTADO_DEST", docFTrans.estadoDestino);
                            objSql.AddField("MUNICIPIO_ORIG", docFTrans.municipioOrigem);
                            objSql.AddField("MUNICIPIO_DEST", docFTrans.municipioDestino);

                            // An idInfoCompl of 0 means no complementary info, so the column is
                            // stored as null.
                            if (docFTrans.idInfoCompl == 0)
                            {
                                objSql.AddField("IDINFOCOMPLEMENTAR", (string)null);
                            }
                            else
                            {
                                objSql.AddField("IDINFOCOMPLEMENTAR", docFTrans.idInfoCompl);
                            }

                            objSql.AddField("CHAVECTE", docFTrans.chaveAcesso);

                            // Only CT-e types 0 to 3 are stored; any other value is stored as
                            // null.
                            if (docFTrans.tpCTE < 0 || docFTrans.tpCTE > 3)
                            {
                                objSql.AddField("TIPOCTE", (string)null);
                            }
                            else
                            {
                                objSql.AddField("TIPOCTE", docFTrans.tpCTE);
                            }

                            objSql.AddField("CHAVECTEREFERENCIADO", docFTrans.chaveRef);
                            objSql.AddField("CSTICMS", docFTrans.cstICMS == "" ? null : docFTrans.cstICMS);
                            objSql.AddField("CFOP", docFTrans.CFOP_DOC);
                            objSql.AddField("CFOP_DESTINO", docFTrans.CFOP_DESTINO);
                            objSql.AddField("ALIQICMS", docFTrans.aliqICMS);

                            // DTALTER takes the form's dtServidor value, and CODUSER the logged
                            // user taken from Global.lgAdm cast to CustomLogin.
                            objSql.AddField("DTALTER", enmTypeDateField.DateTime, dtServidor);
                            objSql.AddField("CODUSER", ((CustomLogin)Global.lgAdm).CodUsuario);

                            // A status other than Insert or Update leaves gravar false, so the
                            // error message is shown for that entry as well.
                            if (docFTrans.statusParaGravar == enmStatusForm.Insert)
                            {
                                gravar = objSql.Insert();
                            }
                            else if (docFTrans.statusParaGravar == enmStatusForm.Update)
                            {
                                gravar = objSql.Update("WHERE ID_CDDOCFISCALTRANSPORTE = " + docFTrans.idDocFiscTrans.ToString());
                            }

                            if (!gravar)
                            {
                                Draberix.Dialog.Msg.Information("Erro ao gravar documento fiscal de transporte. Cheque a pasta de Logs.");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Erro na função gravaDocTransp()\n Src: " + ex.Source, ex);
            }
        }

        /// <summary>
        /// Syncs the static list ucDocumentoReferenciado.lstDocRef with DOCREFERENCIADO for the
        /// document idRef. Entries marked excluir are deleted, and changed entries are updated or
        /// inserted according to whether they already have a key.
        /// </summary>
        private void gravaDocReferenciado(int idRef)
        {
            try
            {
                if (Draberix.Solus.ucDocumentoReferenciado.lstDocRef.Count > 0)
                {
                    foreach (Draberix.Solus.CamposDocReferenciado docRef in Draberix.Solus.ucDocumentoReferenciado.lstDocRef)
                    {
                        if (docRef.excluir)
                        {
                            // An entry marked for exclusion that has no key (0 or less) was never
                            // stored, so there is nothing to delete and it is skipped.
                            if (docRef.IDDOCREFERENCIADO > 0)
                            {
                                if (!Global.db.ToModify("DELETE FROM DOCREFERENCIADO WHERE IDDOCREFERENCIADO = " +
                                    docRef.IDDOCREFERENCIADO.ToString()))
                                {
                                    Draberix.Dialog.Msg.Information("Erro ao excluir linha da tabela DOCREFERENCIADO. Cheque a pasta de logs.");
                                }
                            }
                        }
                        else
                        {
                            if (docRef.houveIteracao)
                            {
                                bool gravar = false;

                                SqlAssistant objSql =
                                    new SqlAssistant(Global.db, "DOCREFERENCIADO");

                                objSql.AddField("TIPODOC", docRef.TIPODOC);
                                objSql.AddField("IDDOC", idRef);
                                objSql.AddField("TIPODOCREF", docRef.TIPODOCREF);
                                objSql.AddField("IDDOCREF", docRef.IDDOCREF);

                                objSql.AddField("DTALTER", enmTypeDateField.DateTime, dtServidor);
                                objSql.AddField("CODUSER", docRef.CODUSER);

                                // A positive IDDOCREFERENCIADO means the row already exists and is
                                // updated; otherwise a new row is inserted.
                                if (docRef.IDDOCREFERENCIADO > 0)
                                {
                                    gravar = objSql.Update("WHERE IDDOCREFERENCIADO = " + docRef.IDDOCREFERENCIADO.ToString());
                                }
                                else
                                {
                                    gravar = objSql.Insert();
                                }

                                if (!gravar)
                                {
                                    Draberix.Dialog.Msg.Information("Erro ao gravar documento referenciado. Cheque a pasta de Logs.");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Global.le.Save("Erro na função gravaDocReferenciado()\n Src: " + ex.Source, ex);
            }
        }

        /// <summary>
        /// Opens the financial launch for the invoice total as a payable of type "E". The payment
        /// items chosen there reach FormasNF through the SalvarFormasPgto callback. Stock is
        /// updated for each item only when the launch is confirmed and the form is inserting a new
        /// invoice, so editing an existing invoice never posts stock again.
        /// </summary>
        private bool NFLancamentoFinanceiro(bool aExecutaGravacao)
        {
            ((Control)this).Update();

            bool lVl = false;

            // Arguments in order: invoice total, supplier code, invoice number, form record id,
            // launch type "E", issue date, payable, history text starting "CPR ", and the callback
            // that collects payment items.
            clsParamLancamentoFinanceiro lparLancF = new clsParamLancamentoFinanceiro(
                txtTotalNota.AsDecimal,
                txtFornecedor.AsInt,
                txtNotaFiscal.AsInt,
                base.ID.ToInt(),
                "E",
                dtEmissao.Value,
                TipoTransEnum.Pagar,
                RetornaHistoricoLancamento("CPR "),
                SalvarFormasPgto);

            lVl = LancFin.Confirmed(lparLancF);

            #region lançar as formas de pgtos informadas no lançamento financeiro da nota de compras nas formas utilizadas

            // The condition is true when there is no freight, or when there is freight and cbFrete
            // is checked. With freight and cbFrete unchecked, nothing is written here, and
            // LancamentoFinanceiroFrete writes the forms later.
            if (txtFrete.AsDecimal == 0 || (txtFrete.AsDecimal != 0 && cbFrete.Checked))
            {
                // as parcelas só são lançadas no contas a pagar no destaque do frete para não duplicar as parcelas.
                LancFin.Gravar();

                for (int i = 0; i <= FormasNF.Count - 1; i++)
                {
                    GravaFormaNF(FormasNF[i]);
                }
            }

            #endregion

            if (lVl)
            {
                // este código conclui que a entrada de nota fiscal de compras foi conluídaa
                // o método AtualizaEstoque atualiza o estoque com o valor das nota fiscais.

                if (base.StatusForm == enmStatusForm.Insert)
                {
                    foreach (cls_ItensEntrada item in Itens)
                    {
                        AtualizaEstoque(item);
                    }
                }
            }

            return lVl;
        }

        /// <summary>
        /// Opens a second launch of type "T" for the freight value alone, warning the user first.
        /// Once it is confirmed, it writes the launch, then the invoice payment items still held in
        /// FormasNF, then the freight items gathered in FormasFreteNF by SalvarFormasPgtoFrete.
        /// </summary>
        private bool LancamentoFinanceiroFrete()
        {
            Draberix.Dialog.Msg.Warning("Esta nota fiscal tem frete e não está destacado. O sistema abrirá novamente o lançamento no financeiro para o lançamento do frete");

            ((Control)this).Update();

            bool lVl = false;
            clsParamLancamentoFinanceiro lparLancF = new clsParamLancamentoFinanceiro(
                txtFrete.AsDecimal,
                txtFornecedor.AsInt,
                txtNotaFiscal.AsInt,
                base.ID.ToInt(),
                "T",
                dtEmissao.Value,
                TipoTransEnum.Pagar,
                RetornaHistoricoLancamento("PGTO FRETE "),
                SalvarFormasPgtoFrete);
            
            lVl = LancFin.Confirmed(lparLancF);

            if (lVl)
            {
                LancFin.Gravar();

                #region salva parcelas frete

                for (int i = 0; i <= FormasNF.Count - 1; i++)
                {
                    GravaFormaNF(FormasNF[i]);
                }

                for (int i = 0; i <= FormasFreteNF.Count - 1; i++)
                {
                    GravaFormaNF(FormasFreteNF[i]);
                }

                #endregion
            }
            return lVl;
        }

        /// <summary>
        /// Inserts one NFFORMAPGTO row for a payment item. Each attempt takes a new key from the
        /// generator and runs the insert; the loop stops on the first success and gives up silently
        /// after 100 failed attempts. The value is rounded to DigitsPrecoVenda and any comma is
        /// replaced by a dot, so 12,5 is written as 12.5.
        /// </summary>
        private void GravaFormaNF(stcLancItem Item)
        {
            int i = 0;
            int nPK = 0;

            int codRef = Item.IdRef;
            int codForma = Item.CodFormaPgto;
            int codCond = Item.Condicao.CodCond;
            decimal vlrForma = Item.ValorForma;

            while (i++ < 100)
            {
                nPK = Global.dbu.GeneratorID("NFFORMAPGTO", "IDNFFORMAPGTO", enmTypeGenerator.IdDefault);

                string sSql = "INSERT INTO NFFORMAPGTO(IDNFFORMAPGTO, IDENF, CODFORMA, CODCOND, VLRFORMAPGTO) " +
                              "VALUES(" + nPK.ToString() + ", " + codRef.ToString() + ", " + codForma.ToString() + ", " + codCond.ToString() +
                              ", " + Math.Round(vlrForma, Global.par.Geral.DigitsPrecoVenda).ToString().Replace(",", ".") + ");";

                if (Global.db.ToModify(sSql)) break;
            }
        }

        /// <summary>
        /// Handed to LancFin as the callback; appends the launch items it receives to FormasNF.
        /// </summary>
        private void SalvarFormasPgto(object sender, ItensLancamentoEventArgs e)
        {
            FormasNF.AddRange(e.Itens);
        }

        /// <summary>
        /// Freight counterpart of SalvarFormasPgto; appends the items to FormasFreteNF.
        /// </summary>
        private void SalvarFormasPgtoFrete(object sender, ItensLancamentoEventArgs e)
        {
            FormasFreteNF.AddRange(e.Itens);
        }

        /// <summary>
        /// função apara formatar o histórico do lançamento finaceiro
        /// </summary>
        /// <param name="inicio">String que identifica pra onde o lançamento é direcionado</param>
        /// <returns>string</returns>
        string RetornaHistoricoLancamento(string inicio)
        {
            // Builds "<prefix><supplier label> NF <number>", for example "CPR ABC NF 123", and
            // then copies it one character at a time, stopping at 200, so longer text is cut to
            // 200 characters.
            string sTemp = inicio + lblFornecedor.Text.Trim() + " NF " + txtNotaFiscal.AsInt.ToString();
            string sHistorico = string.Empty;

            foreach (char c in sTemp)
            {
                if (sHistorico.Length < 200)
                {
                    sHistorico = sHistorico + c.ToString();
                } 
                else
                    break;
            }

            return sHistorico;
        }

        /// <summary>
        /// Returns the discount percentage of the promotional price against the sale price.
        /// Example: promo 8 and price 10 give 100 − 80 = 20. A sale price of zero or less returns 0
        /// and avoids the division.
        /// </summary>
        private decimal CalculaPercentualPromocao(decimal vlrPromo, decimal vlrPrecoVenda)
        {
            decimal nPerc = 0;

            if (vlrPrecoVenda > 0)
                nPerc = (100 - ((vlrPromo * 100) / vlrPrecoVenda));

            return Math.Round(nPerc, Global.par.Geral.DigitsPercentual);
        }

        /// <summary>
        /// If the barcode has a promotion item, that item is updated by its ID with the new sale
        /// price, rounded to DigitsPrecoVenda, and with the percentage recalculated against that
        /// price. Decimal commas are turned into dots for the SQL.
        /// </summary>
        void AtualizaPromocao(string CodBarra, decimal PrecoVenda)
        {
            decimal nPrecoPromo = 0;
            int nID = 0;

            if (VerificaProdutoPromocao(CodBarra, out nPrecoPromo, out nID))
            {
                decimal nPerc = CalculaPercentualPromocao(nPrecoPromo, PrecoVenda);
                nPerc = Math.Round(nPerc, Global.par.Geral.DigitsPercentual);

                PrecoVenda = Math.Round(PrecoVenda, Global.par.Geral.DigitsPrecoVenda);
                          
                string sSql = "UPDATE CDPROMOCAOITEM SET PRECOVEND = " + 
                              PrecoVenda.ToString().Replace(",", ".") + ", " + 
                              "PERCENTUAL = " + nPerc.ToString().Replace(",", ".") + 
                              " WHERE ID = " + nID.ToString();

                Global.db.ToModify(sSql);
            }
        }

        /// <summary>
        /// Acts only when the barcode has at least one item in a promotion whose DATAATE is not
        /// before the server's current time. The percentage is computed from the price stored in
        /// CDPRODUTOS, not from the PrecoVenda argument, and the update runs only when those two
        /// prices differ.
        /// </summary>
        void AlteraPromocao(string CodigoDeBarras, decimal PrecoVenda)
        {
            DateTime dtAtual = Global.db.DateTimeServer();
            string sData = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.DateTime, dtAtual));
            string sData1 = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.Date, dtAtual));
            string sSql = "SELECT COUNT(I.CODBARRA) AS QTDE FROM CDPROMOCAOITEM I INNER JOIN CDPROMOCAO P ON (P.CODPROMO = I.CODPROMO) " +
                   "WHERE P.DATAATE >= " + sData + " AND CODBARRA = " + Global.dbu.QuotedStr(CodigoDeBarras);

            bool bTemPromocao = Global.db.SQL(sSql).ToInt() > 0;

            if (bTemPromocao)
            {
                decimal PrecoVendaProd = Global.db.SQL("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = " + 
                    Global.dbu.QuotedStr(CodigoDeBarras)).ToDecimal();

                decimal PrecoVendaProm = Global.db.SQL("SELECT PRECOPROMO FROM CDPROMOCAOITEM I INNER JOIN CDPROMOCAO P ON (P.CODPROMO = I.CODPROMO) " +
                    "WHERE P.DATAATE >= " + sData + " AND CODBARRA = " + Global.dbu.QuotedStr(CodigoDeBarras)).ToDecimal();

                decimal nPerc = PrecoVendaProd > 0 ? Math.Round(100 - ((PrecoVendaProm * 100) / PrecoVendaProd), Global.par.Geral.DigitsPercentual) : 0;

                if (PrecoVendaProd != PrecoVenda)
                {
                    // Updates every promotion item for the barcode except those belonging to
                    // promotions that have already ended.
                    string strSql2 = "UPDATE CDPROMOCAOITEM SET PRECOVEND = " + PrecoVenda.ToString("#.##0.00").Replace(",", ".") + ", " +
                       "PERCENTUAL = " + nPerc.ToString().Replace(",", ".") + " WHERE CODBARRA = " + Global.dbu.QuotedStr(CodigoDeBarras) +
                       " AND CODPROMO NOT IN (SELECT CODPROMO FROM CDPROMOCAO WHERE DATAATE < " + sData + ");";
                    Global.db.ToModify(strSql2);
                }
            }
        }

        /// <summary>
        /// Looks up a promotion item for the barcode with DATAATE not before the server's current
        /// time, and returns its ID and promotional price through the out parameters. The result is
        /// true when the ID read from the dataset is nonzero; a conversion error makes the result
        /// false. The dataset is always disposed in the finally block.
        /// </summary>
        bool VerificaProdutoPromocao(string CodBarra,  out decimal aPrecoPromo, out int aID)
        {
            aPrecoPromo = 0;
            aID = 0;

            DateTime dtAtual = Global.db.DateTimeServer();
            string sData = Global.dbu.QuotedStr(Global.db.getDbDateValue(enmTypeDateField.DateTime, dtAtual));
            string sSql = "SELECT ID, PRECOPROMO FROM CDPROMOCAOITEM WHERE DATAATE >= " + sData + " AND CODBARRA = " + Global.dbu.QuotedStr(CodBarra);

            decimal nVlrPromo = 0;

            System.Data.DataSet dtsQuery = new System.Data.DataSet();

            try
            {
                dtsQuery = Global.db.AsDataset(sSql);

                if (dtsQuery.Tables.Count > 0)
                {
                    if (dtsQuery.Tables[0].Rows.Count > 0)
                    {
                        try
                        {
                            nVlrPromo = (decimal)Draberix.Class.ConvertValue.ToInt("ID", dtsQuery);
                            aID = Draberix.Class.ConvertValue.ToInt("ID", dtsQuery);
                            aPrecoPromo = Draberix.Class.ConvertValue.ToDecimal("PRECOPROMO", dtsQuery);
                        }
                        catch
                        {
                            nVlrPromo = 0;
                        }
                    }
                }
            }
            finally
            {
                dtsQuery.Dispose();
            }

            return (nVlrPromo != 0);
        }
    }
}
