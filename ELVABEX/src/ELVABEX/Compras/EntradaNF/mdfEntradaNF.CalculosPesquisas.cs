/*
 * Computes the per-item freight, insurance, other charges, financial charges, IPI, ICMS and
 * ICMS-ST values of an incoming invoice, and looks up the supplier, CFOP, store, product family
 * and prices that fill or check the form's header fields. CalculaTudo drives the calculations: it
 * shares each header charge among the items in proportion to the item's value against
 * txtTotalMercadoria, stores the results on the item, then derives the ICMS base and value and,
 * when the item has an MVA, the substitution values. The lookup methods query Global.db and write
 * straight into form controls and shared fields such as cnpjFornecedor, id_fis, CFOP_SERVICO and
 * _EMPRESA. Their UsaFocus and MostrarMensagem flags let the same lookup run without warnings or
 * focus moves.
 */
namespace ELVABEX.Compras.EntradaNF
{
    using ELVABEX;
    using ELVABEX.Compras;
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections.Generic;



    using System.Data;




    using System.Linq;





    using System.Windows.Forms;


    using System.Xml.Serialization;

    using Draberix.Class;

    using Draberix.Controls;

    using Draberix.Security;

    using Draberix.Dialog;


    using Draberix.Forms;

    using Draberix.Functions;

    using Draberix.Help;

    using Draberix.Models;



    using Draberix.Report;



    using Draberix.Solus.dbControls;

    using Draberix.Solus.FindProd;

    using Draberix.Solus.Historico;

    using Draberix.Solus.MovEstoque;

    using Draberix.Solus.Param;

    using Draberix.Solus.Structs;

    using Draberix.Sql_Assistant;




    public partial class mdfEntradaNF : mdlBaseEdit
    {
        /// <summary>
        /// Reads the SUBTRIB flag of the given tax code from CDTRIBUTACAO and converts it to a
        /// bool.
        /// </summary>
        private bool blnCalculaSubstituicao(int CodTributacao)
        {
            return ConvertValue.ToBool(Global.db.SQL("SELECT SUBTRIB FROM CDTRIBUTACAO WHERE CODTRIB = " + CodTributacao.ToString()).ToString());
        }

        /// <summary>
        /// Shares the header freight value among items. The item's share of the header goods total
        /// is computed first and used to take a portion of the header freight, rounded to 2
        /// decimals as the item's total freight. The percentage is then computed again from that
        /// rounded total, and that percentage is applied back to the item value. Because of this,
        /// the stored percentage and value match the rounded amount and not the unrounded share.
        /// </summary>
        private void Calcula_Frete(decimal ValorFreteCapa, decimal TotalLiquidoMercCapa, decimal ValorLiquidoItem, out decimal PercFrete, out decimal vlrFrete, out decimal vlrTotalFrete)
        {
            var percItem = this.regras.DRABERIX_Calcula_Percentual(ValorLiquidoItem, TotalLiquidoMercCapa);
            vlrTotalFrete = Math.Round(this.regras.DRABERIX_Calcula_Valor(ValorFreteCapa, percItem), 2);
            PercFrete = this.regras.DRABERIX_Calcula_Percentual(vlrTotalFrete, TotalLiquidoMercCapa);
            vlrFrete = this.regras.DRABERIX_Calcula_Valor(ValorLiquidoItem, PercFrete);
        }

        /// <summary>
        /// Works the same way as Calcula_Frete, but for the header insurance value: share of the
        /// goods total, portion rounded to 2 decimals, percentage recomputed from the rounded
        /// amount, then applied to the item value.
        /// </summary>
        private void Calcula_Seguro(decimal ValorSeguroCapa, decimal TotalLiquidoMercCapa, decimal ValorLiquidoItem, out decimal PercSeguro, out decimal VlrSeguro, out decimal vlrTotalSeguro)
        {
            var percItem = this.regras.DRABERIX_Calcula_Percentual(ValorLiquidoItem, TotalLiquidoMercCapa);
            vlrTotalSeguro = Math.Round(this.regras.DRABERIX_Calcula_Valor(ValorSeguroCapa, percItem), 2);
            PercSeguro = this.regras.DRABERIX_Calcula_Percentual(vlrTotalSeguro, TotalLiquidoMercCapa);
            VlrSeguro = this.regras.DRABERIX_Calcula_Valor(ValorLiquidoItem, PercSeguro);
        }

        /// <summary>
        /// Works the same way as Calcula_Frete, but for the header's other charges (acessórias).
        /// </summary>
        private void Calcula_DespAcessorias(decimal ValorAcessoriasCapa, decimal TotalLiquidoMercCapa, decimal ValorLiquidoItem, out decimal PercAcessorias, out decimal VlrAcessorias, out decimal vlrTotalAcessorias)
        {
            var percItem = this.regras.DRABERIX_Calcula_Percentual(ValorLiquidoItem, TotalLiquidoMercCapa);
            vlrTotalAcessorias = Math.Round(this.regras.DRABERIX_Calcula_Valor(ValorAcessoriasCapa, percItem), 2);
            PercAcessorias = this.regras.DRABERIX_Calcula_Percentual(vlrTotalAcessorias, TotalLiquidoMercCapa);
            VlrAcessorias = this.regras.DRABERIX_Calcula_Valor(ValorLiquidoItem, PercAcessorias);
        }

        /// <summary>
        /// Works the same way as Calcula_Frete, but for the header's financial charges.
        /// </summary>
        private void Calcula_DespFinanceiro(decimal ValorFinanceiroCapa, decimal TotalLiquidoMercCapa, decimal ValorLiquidoItem, out decimal PercFinanceiro, out decimal VlrFinanceiro, out decimal vlrTotalFinanceiro)
        {
            var percItem = this.regras.DRABERIX_Calcula_Percentual(ValorLiquidoItem, TotalLiquidoMercCapa);
            vlrTotalFinanceiro = Math.Round(this.regras.DRABERIX_Calcula_Valor(ValorFinanceiroCapa, percItem), 2);
            PercFinanceiro = this.regras.DRABERIX_Calcula_Percentual(vlrTotalFinanceiro, TotalLiquidoMercCapa);
            VlrFinanceiro = this.regras.DRABERIX_Calcula_Valor(ValorLiquidoItem, PercFinanceiro);
        }

        /// <summary>
        /// Does not share IPI out. The IPI amount passed in is returned unchanged as the total, and
        /// the rate is derived as that amount relative to the item's net value and then applied
        /// back to the item value. CalculaTudo passes the item's own VlrTotIPI here, so the total
        /// it writes back is the same value it read.
        /// </summary>
        private void Calcula_IPI(decimal ValorIPICapa, decimal QtdeTot, decimal ValorLiquidoItem, out decimal PercIPI, out decimal VlrIPI, out decimal vlrTotalIpi)
        {
            vlrTotalIpi = ValorIPICapa;
            PercIPI = this.regras.DRABERIX_Calcula_Percentual(ValorIPICapa, ValorLiquidoItem);
            VlrIPI = this.regras.DRABERIX_Calcula_Valor(ValorLiquidoItem, PercIPI);
        }

        /// <summary>
        /// Returns zero base, zero integral base and zero ICMS when the tax situation is in
        /// Global.lstSitTribZeraBCICMS. Otherwise the base is the item total minus its discount,
        /// plus each charge whose header checkbox is ticked, plus IPI only when the entry CFOP is
        /// in Global.lstCFOPIPISomaBCICMS. The unreduced base is kept for the ST calculation before
        /// the reduction is taken off. Example: total 1000, discount 100, freight 50 ticked,
        /// insurance 20 unticked, no IPI gives a base of 950; with no reduction and an 18% rate the
        /// ICMS is 171.
        /// </summary>
        private void Calcula_ICMS(int SitTributaria, decimal ValorTotalFrete, decimal ValorTotalSeguro, decimal ValorTotalDespAcessorias, decimal ValorTotalDespFinanc, decimal ValorDesc, decimal ValorTotal, decimal PercReducaoIcms, decimal PerAliq, decimal vlrIpi, int CFOPEntrada, out decimal VlrBaseICMS, out decimal VlrICMS, out decimal vlrBaseIntegralICMS)
        {
            if (!Global.lstSitTribZeraBCICMS.Exists(s => s == SitTributaria))
            {
                var vlrIpiBC = Global.lstCFOPIPISomaBCICMS.Exists(s => s == CFOPEntrada) ? vlrIpi : decimal.Zero;
                VlrBaseICMS = ((ValorTotal - ValorDesc) + (cbFrete.Checked ? ValorTotalFrete : decimal.Zero) + (cbSeguro.Checked ? ValorTotalSeguro : decimal.Zero) + (cbAcessorias.Checked ? ValorTotalDespAcessorias : decimal.Zero) + (cbFinanceiro.Checked ? ValorTotalDespFinanc : decimal.Zero) + vlrIpiBC);
                // This value is captured before the reduction. CalculaTudo passes it to Calcula_ST
                // as the unreduced base.
                vlrBaseIntegralICMS = VlrBaseICMS;
				// If the helper returned 95 for the reduction, the base would fall to 855 and the
				// ICMS at 18% to 153.90.
				var vlrReducao = this.regras.DRABERIX_Calcula_Valor(VlrBaseICMS, PercReducaoIcms);
                VlrBaseICMS -= vlrReducao;
                // The rate is kept as a percentage, so it is divided by 100 here; the result is
                // not rounded.
                VlrICMS = VlrBaseICMS * (PerAliq / new decimal(100));
            }
            else
            {
                VlrBaseICMS = decimal.Zero;
                vlrBaseIntegralICMS = decimal.Zero;
                VlrICMS = decimal.Zero;
            }
        }

        /// <summary>
        /// Calculates ST only when the unreduced ICMS base is positive. The result comes from
        /// regras.DRABERIX_Calcula_ValorSubstituicao, which also fills the ST base and total. A
        /// zero or negative base, for example when the tax situation zeroes the ICMS base, yields
        /// all three outputs as zero.
        /// </summary>
        private void Calcula_ST(decimal vlrBaseICMSSemReducao, decimal vlrICMS, decimal percST, decimal percMVA, decimal percReducaoBCST, decimal QtdeTotal, decimal vlrIPI, out decimal VlrBaseST, out decimal VlrST, out decimal vlrTotalST)
        {
            if (vlrBaseICMSSemReducao > decimal.Zero)
            {
                VlrST = this.regras.DRABERIX_Calcula_ValorSubstituicao(vlrBaseICMSSemReducao, percST, percMVA, vlrICMS, QtdeTotal, percReducaoBCST, vlrIPI, out VlrBaseST, out vlrTotalST);
            }
            else
            {
                VlrBaseST = decimal.Zero;
                VlrST = decimal.Zero;
                vlrTotalST = decimal.Zero;
            }
        }

        /// <summary>
        /// Recalculates one item in place from the header fields. Each charge and the IPI is
        /// recalculated only when its "personalizado" flag on the item is false, so values the user
        /// entered by hand are kept. Taxes are recalculated only if at least one of the five was
        /// recalculated, so an item with all five customized keeps its ICMS and ST untouched. Any
        /// exception is logged under "CalculaTudo" and swallowed, so the fields assigned before the
        /// failure remain changed.
        /// </summary>
        private void CalculaTudo(ref cls_ItensEntrada Item)
        {
            var PercFrete = decimal.Zero;
            var VlrFrete = decimal.Zero;
            var VlrTotFrete = decimal.Zero;
            var PercSegur = decimal.Zero;
            var VlrSeguro = decimal.Zero;
            var VlrTotSegur = decimal.Zero;
            var PercDespAces = decimal.Zero;
            var VlrAcessorias = decimal.Zero;
            var VlrTotDespAces = decimal.Zero;
            var PercFin = decimal.Zero;
            var VlrDespFin = decimal.Zero;
            var VlrTotDespFin = decimal.Zero;
            var PercIPI = decimal.Zero;
            var VlrIPI = decimal.Zero;
            var VlrTotIPI = decimal.Zero;
            var VlrBaseICMS = decimal.Zero;
            var Sem_Reducao = decimal.Zero;
            var VlrICMS = decimal.Zero;
            var VlrBaseST = decimal.Zero;
            var VlrST = decimal.Zero;
            var VlrTotSubs = decimal.Zero;
            // Every charge is shared against this header goods total, read from the text box at
            // call time. It must already hold the invoice's goods total before items are
            // recalculated.
            decimal capa = ConvertValue.ToDecimal(txtTotalMercadoria.Text);
            var recalculaImpostos = false;
            try
            {
                if (!Item.ItemNF.fretePersonalizado)
                {
                    recalculaImpostos = true;
                    Calcula_Frete(this.txtFrete.AsDecimal, capa, Item.ItemNF.VlrTotalCaixa, out PercFrete, out VlrFrete, out VlrTotFrete);
                    Item.ItemNF.PercFrete = PercFrete;
                    Item.ItemNF.VlrFrete = VlrFrete;
                    Item.ItemNF.VlrTotFrete = VlrTotFrete;
                }
                if (!Item.ItemNF.seguroPersonalizado)
                {
                    recalculaImpostos = true;
                    Calcula_Seguro(this.txtSeguro.AsDecimal, capa, Item.ItemNF.VlrTotalCaixa, out PercSegur, out VlrSeguro, out VlrTotSegur);
                    Item.ItemNF.PercSegur = PercSegur;
                    Item.ItemNF.VlrSegur = VlrSeguro;
                    Item.ItemNF.VlrTotSegur = VlrTotSegur;
                }
                if (!Item.ItemNF.acessoriasPersonalizado)
                {
                    recalculaImpostos = true;
                    Calcula_DespAcessorias(this.txtDespAcessorias.AsDecimal, capa, Item.ItemNF.VlrTotalCaixa, out PercDespAces, out VlrAcessorias, out VlrTotDespAces);
                    Item.ItemNF.PercDespAces = PercDespAces;
                    Item.ItemNF.VlrDespAces = VlrAcessorias;
                    Item.ItemNF.VlrTotDespAces = VlrTotDespAces;
                }
                if (!Item.ItemNF.financeirasPersonalizado)
                {
                    recalculaImpostos = true;
                    Calcula_DespFinanceiro(this.txtDespFinanceiro.AsDecimal, capa, Item.ItemNF.VlrTotalCaixa, out PercFin, out VlrDespFin, out VlrTotDespFin);
                    Item.ItemNF.PercFin = PercFin;
                    Item.ItemNF.VlrDespFin = VlrDespFin;
                    Item.ItemNF.VlrTotDespFin = VlrTotDespFin;
                }
                if (!Item.ItemNF.ipiPersonalizado)
                {
                    recalculaImpostos = true;
                    Calcula_IPI(Item.ItemNF.VlrTotIPI, Item.ItemNF.QtdeTotal, Item.ItemNF.VlrTotalCaixa, out PercIPI, out VlrIPI, out VlrTotIPI);
                    Item.ItemNF.AliqIPI = PercIPI;
                    Item.ItemNF.VlrIPI = VlrIPI;
                    Item.ItemNF.VlrTotIPI = VlrTotIPI;
                }
                // ICMS reads the charges back from the item rather than from the locals, so
                // customized charges that were not recalculated still enter the base.
                if (recalculaImpostos)
                {
                    // The per-item VlrIPI feeds the ICMS base, while Calcula_ST below receives
                    // VlrTotIPI.
                    Calcula_ICMS(Item.ItemNF.Tributacao_Item.CodTributacaoAtual, Item.ItemNF.VlrTotFrete, Item.ItemNF.VlrTotSegur, Item.ItemNF.VlrTotDespAces, Item.ItemNF.VlrTotDespFin, Item.ItemNF.VlrDesc, Item.ItemNF.VlrTotal, Item.ItemNF.Tributacao_Item.PercReducaoCorreto, Item.ItemNF.AliqICMS, Item.ItemNF.VlrIPI, Item.ItemNF.CodCFOPEntrada, out VlrBaseICMS, out VlrICMS, out Sem_Reducao);
                    Item.ItemNF.BaseICMS = VlrBaseICMS;
                    // The per-unit base is guarded against a zero quantity and is set to zero in
                    // that case.
                    Item.ItemNF.BaseICMSUn = (Item.ItemNF.QtdeTotal > decimal.Zero) ? (VlrBaseICMS / Item.ItemNF.QtdeTotal) : decimal.Zero;
                    Item.ItemNF.VlrICMS = VlrICMS;
                    Item.ItemNF.VlrTotICMS = VlrICMS;
                    // ST is recalculated only when the item has a positive MVA. Otherwise the
                    // item's previous BaseSubs, VlrSubs and VlrTotSubs are left as they were.
                    if (Item.ItemNF.PercMVA > decimal.Zero)
                    {
                        Calcula_ST(Sem_Reducao, VlrICMS, Item.ItemNF.PercSubsNF, Item.ItemNF.PercMVA, Item.ItemNF.Tributacao_Item.PercReducaoST, Item.ItemNF.QtdeTotal, Item.ItemNF.VlrTotIPI, out VlrBaseST, out VlrST, out VlrTotSubs);
                        Item.ItemNF.BaseSubs = VlrBaseST;
                        Item.ItemNF.VlrSubs = VlrST;
                        Item.ItemNF.VlrTotSubs = VlrTotSubs;
                    }
                }
            }
            catch (Exception exception)
            {
                Global.le.Save("CalculaTudo", exception);
            }
        }

        /// <summary>
        /// Returns true only when every item in Itens has a non-zero PercICMSDeb. Each item with a
        /// zero value adds a "barcode - description" line, ending in a newline, to aProdutos for
        /// display. An empty Itens returns true with an empty list.
        /// </summary>
        private bool VerificaICMSDebitoPreenchido(out List<string>aProdutos)
        {
            aProdutos = new List<string>();
            var todosPreenchidos = true;
            foreach (var item in Itens)
            {
                if (item.ItemNF.PercICMSDeb == decimal.Zero)
                {
                    aProdutos.Add(item.ItemNF.CodBarra + " - " + item.ItemNF.DescrNf + "\n");
                    todosPreenchidos = false;
                }
            }
            return todosPreenchidos;
        }

        /// <summary>
        /// Returns the barcodes of every product sharing the given product's family, including the
        /// product itself. The inner join means a family code missing from CDFAMILIAS gives no
        /// result. An empty barcode, a family code of 0 or less, or no rows each return an empty
        /// list, never null.
        /// </summary>
        private List<string>RetornaItensFamilia(string aCodBarra)
        {
            var itensFamilia = new List<string>();
            if (!string.IsNullOrEmpty(aCodBarra))
            {
                var codFamilia = Global.db.SQL("SELECT P.CODFAMILIA FROM CDPRODUTOS P INNER JOIN CDFAMILIAS F ON (P.CODFAMILIA = F.CODFAMILIA) WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra)).ToInt();
                if (codFamilia > 0)
                {
                    var sql = "SELECT CODBARRA FROM CDPRODUTOS WHERE CODFAMILIA = " + codFamilia.ToString();
                    var data = Global.db.AsDataset(sql);
                    if (((data != null) && (data.Tables.Count > 0)) && (data.Tables[0].Rows.Count > 0))
                    {
                        for (var i = 0; i <= (data.Tables[0].Rows.Count - 1); i++)
                        {
                            itensFamilia.Add(ConvertValue.ToString("CODBARRA", i, data));
                        }
                    }
                }
            }
            return itensFamilia;
        }

        /// <summary>
        /// Returns the product's current PRECOVEND from CDPRODUTOS. Any exception during the query
        /// or conversion yields 0, which the caller cannot tell apart from a real zero price.
        /// </summary>
        private decimal RetornaPrecoAnterior(string aCodBarra)
        {
            try
            {
                return Global.db.SQL("SELECT PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra)).ToDecimal();
            }
            catch
            {
                return 0M;
            }
        }

        /// <summary>
        /// Interactive form of the lookup: it warns when the supplier is not found and moves focus
        /// when it is.
        /// </summary>
        private void PesquisaFornecedor()
        {
            this.PesquisaFornecedor(true);
        }

        /// <summary>
        /// Looks up the active supplier whose code is in txtFornecedor, and does nothing while the
        /// code is 0. When found, it fills the name label and cnpjFornecedor and, when the fiscal
        /// document field is blank, id_fis. In insert mode it also loads that fiscal document and
        /// the supplier's default grouping. An unknown or inactive code clears the label, the field
        /// and cnpjFornecedor; the warning and refocus happen only when UsaFocus is true.
        /// </summary>
        private void PesquisaFornecedor(bool UsaFocus)
        {
            if (this.txtFornecedor.AsInt != 0)
            {
                var data = Global.db.AsDataset("SELECT RAZAOSOCIAL, CNPJ, CODCOND, ID_FIS_DOC_ICMS, id_nf_agrupamento FROM CDFORNECEDOR WHERE CODFORN = " + this.txtFornecedor.AsInt + " AND INATIVO = " + Global.dbu.QuotedStr("N"));
                if (((data != null) && (data.Tables.Count > 0)) && (data.Tables[0].Rows.Count > 0))
                {
                    this.lblFornecedor.Text = ConvertValue.ToString("RAZAOSOCIAL", data);
                    this.cnpjFornecedor = ConvertValue.ToString("CNPJ", data);
                    if (this.txtid_fis_doc_icms.Text == "")
                    {
                        this.id_fis = ConvertValue.ToInt("ID_FIS_DOC_ICMS", data);
                    }
                    // The fiscal document is filled from the supplier only while inserting and
                    // only when the user has not chosen one yet. A supplier without a document id
                    // (0 or less) is skipped.
                    if (string.IsNullOrEmpty(this.txtid_fis_doc_icms.Text) && (base.StatusForm == enmStatusForm.Insert))
                    {
                        var idDocIcms = ConvertValue.ToInt("ID_FIS_DOC_ICMS", data);
                        if (idDocIcms > 0)
                        {
                            var docICMS = Global.db.SQL("SELECT  COD_DOC_ICMS FROM FIS_DOC_ICMS WHERE ID_FIS_DOC_ICMS = " + idDocIcms.ToString()).ToString();
                            this.PesquisarDocumentoFiscalICMS(docICMS, false);
                        }
                    }
                    // The supplier's grouping replaces the header grouping only when the combo has
                    // a value, that value is 0 (none chosen), the form is inserting, and the
                    // supplier has a grouping above 0. The SelectedValue is cast to int, so it
                    // must hold an int.
                    if ((this.cmbAgrupamentoCapa.SelectedValue != null) && ((((int)this.cmbAgrupamentoCapa.SelectedValue).Equals(0) && (base.StatusForm == enmStatusForm.Insert)) ? (ConvertValue.ToInt("id_nf_agrupamento", data) > 0) : false))
                    {
                        var idAgrupamento = ConvertValue.ToInt("id_nf_agrupamento", data);
                        if (idAgrupamento > 0)
                        {
                            this.cmbAgrupamentoCapa.SelectedValue = idAgrupamento;
                        }
                    }
                    if (UsaFocus)
                    {
                        if (this.txtCFOPCapa.Enabled)
                        {
                            this.txtCFOPCapa.Select();
                            this.txtCFOPCapa.SelectAll();
                        }
                        else
                        {
                            // The Leave handler is detached while focus jumps to the invoice
                            // number, so leaving txtFornecedor here does not run
                            // txtFornecedor_Leave again. It is reattached right after.
                            this.txtFornecedor.Leave -= new EventHandler(this.txtFornecedor_Leave);
                            this.txtNotaFiscal.Select();
                            this.txtNotaFiscal.SelectAll();
                            this.txtFornecedor.Leave += new EventHandler(this.txtFornecedor_Leave);
                        }
                    }
                }
                else
                {
                    this.lblFornecedor.Text = "";
                    this.txtFornecedor.Clear();
                    this.cnpjFornecedor = null;
                    if (UsaFocus)
                    {
                        Msg.Warning("Fornecedor inexistente!");
                        this.txtFornecedor.Select();
                        this.txtFornecedor.SelectAll();
                    }
                }
            }
        }

        /// <summary>
        /// Finds an active supplier by CNPJ, ignoring '.', '/' and '-' on both the stored and the
        /// given value, so "12.345.678/0001-90" and "12345678000190" match the same row. On a match
        /// it sets the supplier code and locks the supplier field and search button. It stores the
        /// CNPJ exactly as given and shows the name. No match only clears cnpjFornecedor, and a
        /// null or empty CNPJ does nothing.
        /// </summary>
        private void PesquisaFornecedor(string CNPJ, bool validaAgrupNulo = true)
        {
            if (!string.IsNullOrEmpty(CNPJ))
            {
                var data = Global.db.AsDataset("SELECT CODFORN, RAZAOSOCIAL, id_nf_agrupamento FROM CDFORNECEDOR WHERE REPLACE(REPLACE(REPLACE(CNPJ,'.', ''),'/',''),'-','') = " + Global.dbu.QuotedStr(CNPJ.Replace(".", "").Replace("/", "").Replace("-", "")) + " AND INATIVO = " + Global.dbu.QuotedStr("N"));
                if (((data != null) && (data.Tables.Count > 0)) && (data.Tables[0].Rows.Count > 0))
                {
                    this.txtFornecedor.AsInt = ConvertValue.ToInt("CODFORN", data);
                    if (this.txtFornecedor.Text.Trim() != "")
                    {
                        this.txtFornecedor.Enabled = false;
                        this.btnPesqFornecedor.Enabled = false;
                    }
                    this.cnpjFornecedor = CNPJ;
                    this.lblFornecedor.Text = ConvertValue.ToString("RAZAOSOCIAL", data);
                    // With validaAgrupNulo the supplier's grouping is applied only when the combo
                    // is still at 0. Without it, any grouping above 0 overwrites whatever is
                    // selected.
                    if (validaAgrupNulo)
                    {
                        if ((this.cmbAgrupamentoCapa.SelectedValue != null) && (((int)this.cmbAgrupamentoCapa.SelectedValue).Equals(0) && (ConvertValue.ToInt("id_nf_agrupamento", data) > 0)))
                        {
                            var idAgrupamento = ConvertValue.ToInt("id_nf_agrupamento", data);
                            if (idAgrupamento > 0)
                            {
                                this.cmbAgrupamentoCapa.SelectedValue = idAgrupamento;
                            }
                        }
                    }
                    else
                    {
                        var idAgrupamento = ConvertValue.ToInt("id_nf_agrupamento", data);
                        if (idAgrupamento > 0)
                        {
                            this.cmbAgrupamentoCapa.SelectedValue = idAgrupamento;
                        }
                    }
                }
                else
                {
                    this.cnpjFornecedor = null;
                }
            }
        }

        /// <summary>
        /// Opens the AdvancedQuery search over open purchase orders (STATUS 'AB') with their
        /// supplier and payment form and condition. It returns the chosen order's code, or 0 when
        /// the dialog is not confirmed.
        /// </summary>
        private int PesquisaPedidoCompra(int codFornecedor)
        {
            var id = 0;
            string field;
            if (codFornecedor != 0)
            {
                field = codFornecedor.ToString();
            }
            else
            {
                field = "%";
            }
            var frm = new AdvancedQuery(Global.db, base.Name, "PesquisaNRPedidoCpr");
            frm.Table = "CDPEDCOMPRA P";
            frm.Sql = "SELECT P.CODPEDCOMPRA, P.DTEMISSAO, P.DTENTREGA, P.CODFORN, F.RAZAOSOCIAL, FP.DESCRICAO, C.DESCRICAO FROM CDPEDCOMPRA P INNER JOIN CDFORNECEDOR F ON(P.CODFORN = F.CODFORN) LEFT OUTER JOIN CDFORMAPGTO FP ON(P.CODFORMA = FP.CODFORMA) LEFT OUTER JOIN CDCONDPGTO C ON(P.CODCOND = C.CODCOND) ";
            frm.AditionalFilter = " P.STATUS = 'AB'";
            frm.AddColumn("Código", "P.CODPEDCOMPRA", 55, HorizontalAlignment.Right);
            frm.AddColumn("Dt. Emissão", "P.DTEMISSAO", 65, HorizontalAlignment.Center);
            frm.AddColumn("Dt. Entrega", "P.DTENTREGA", 65, HorizontalAlignment.Center);
            frm.AddColumn("Forn.", "P.CODFORN", 45, HorizontalAlignment.Right);
            frm.AddColumn("Razão Social", "F.RAZAOSOCIAL", 270, HorizontalAlignment.Left);
            frm.AddColumn("Forma de Pgto", "FP.DESCRICAO", 110, HorizontalAlignment.Left);
            frm.AddColumn("Condição de Pgto", "C.DESCRICAO", 110, HorizontalAlignment.Left);
            if (frm.Confirmed())
            {
                id = frm.ID.ToInt();
            }
            return id;
        }

        /// <summary>
        /// Resets the CFOP field of the given type after a failed lookup: Saida uses the header
        /// CFOP box, anything else uses the destination box. The warning appears only when both
        /// UsaFocus and MostrarMensagem are true. The field and its description are cleared in
        /// every case, even when focus is not moved.
        /// </summary>
        private void MensagemCFOPInvalido(bool UsaFocus, bool MostrarMensagem, tipoCFOP Tipo)
        {
            if (UsaFocus)
            {
                if (MostrarMensagem)
                {
                    Msg.Warning("Código do CFOP inexistente!");
                }
                if (Tipo == tipoCFOP.Saida)
                {
                    this.txtCFOPCapa.Select();
                    this.txtCFOPCapa.SelectAll();
                }
                else
                {
                    this.txtCFOPDestinoCapa.Select();
                    this.txtCFOPDestinoCapa.SelectAll();
                }
            }
            if (Tipo == tipoCFOP.Saida)
            {
                this.lblDescCFOPCapa.Text = "";
                this.txtCFOPCapa.Clear();
            }
            else
            {
                this.lblDescCFOPDestinoCapa.Text = "";
                this.txtCFOPDestinoCapa.Clear();
            }
        }

        /// <summary>
        /// Interactive overload: focus moves and messages show.
        /// </summary>
        private void PesquisaCFOP(tipoCFOP Tipo)
        {
            this.PesquisaCFOP(true, Tipo);
        }

        /// <summary>
        /// Shows messages by default; only the focus behaviour is chosen by the caller.
        /// </summary>
        private void PesquisaCFOP(bool UsaFocus, tipoCFOP Tipo)
        {
            this.PesquisaCFOP(UsaFocus, true, Tipo);
        }

        /// <summary>
        /// Validates the CFOP typed in the box of the given type (destination box for Entrada,
        /// header box otherwise) against active CDCFOP rows. It first checks the direction (TIPOES)
        /// and then the first digit against the supplier's state. An accepted code sets
        /// CFOP_SERVICO and shows its NATUREZA; both types write the same CFOP_SERVICO field, so
        /// the last accepted code wins. A code of 0 does nothing, and a code not found falls
        /// through to MensagemCFOPInvalido.
        /// </summary>
        private void PesquisaCFOP(bool UsaFocus, bool MostrarMensagem, tipoCFOP Tipo)
        {
            int codCfop;
            if (Tipo == tipoCFOP.Entrada)
            {
                codCfop = this.txtCFOPDestinoCapa.AsInt;
            }
            else
            {
                codCfop = this.txtCFOPCapa.AsInt;
            }
            if (codCfop != 0)
            {
                var data = Global.db.AsDataset("SELECT CODCFOP, NATUREZA, SERVICO FROM CDCFOP WHERE CODCFOP = " + Global.dbu.QuotedStr(codCfop.ToString()) + " AND INATIVO = 'N' ");
                if (((data != null) && (data.Tables.Count > 0)) && (data.Tables[0].Rows.Count > 0))
                {
                    var ufFornecedor = "";
                    // With no supplier typed, the state stays empty and the state rule below
                    // accepts any CFOP of the right direction.
                    if (this.txtFornecedor.Text != "")
                    {
                        ufFornecedor = Global.db.SQL("SELECT ESTADO FROM CDFORNECEDOR WHERE CODFORN = " + this.txtFornecedor.AsInt.ToString()).ToString();
                    }
                    // The supplier's state is compared with destinatarioUF to decide between
                    // in-state and out-of-state codes.
                    var mesmaUF = ufFornecedor.Equals(this.destinatarioUF);
                    if (Tipo == tipoCFOP.Saida)
                    {
                        if (CFOPSaida(codCfop))
                        {
                            // Output codes must start with 5 in the same state, or with 6 or 7
                            // across states. For example, a supplier in another state accepts 6102
                            // and rejects 5102.
                            if ((ufFornecedor == "") || (mesmaUF && (codCfop.ToString().Substring(0, 1) == "5")) || (!mesmaUF && ((codCfop.ToString().Substring(0, 1) == "6") || (codCfop.ToString().Substring(0, 1) == "7"))))
                            {
                                this.CFOP_SERVICO = ConvertValue.ToBool(ConvertValue.ToString("SERVICO", data));
                                this.lblDescCFOPCapa.Text = ConvertValue.ToString("NATUREZA", data);
                            }
                            else
                            {
                                // On a state mismatch the field is cleared only when messages are
                                // shown; in silent mode the invalid code stays in the box without
                                // a description.
                                if (MostrarMensagem)
                                {
                                    Msg.Warning("CFOP nota fiscal incorreto para a UF do fornecedor");
                                    this.txtCFOPCapa.Select();
                                    this.txtCFOPCapa.Clear();
                                    this.lblDescCFOPCapa.Text = "";
                                }
                            }
                        }
                        else
                        {
                            // A code whose direction is not 'S' is always cleared, but focus moves
                            // only when UsaFocus is true.
                            if (MostrarMensagem)
                            {
                                Msg.Warning("CFOP não corresponde à operação de saída!");
                            }
                            if (UsaFocus)
                            {
                                this.txtCFOPCapa.Select();
                            }
                            this.txtCFOPCapa.SelectAll();
                            this.txtCFOPCapa.Clear();
                            this.lblDescCFOPCapa.Text = "";
                        }
                    }
                    else if (this.CFOPEntrada(codCfop))
                    {
                        // Entry codes follow the same rule with 1 for the same state and 2 or 3
                        // across states.
                        if ((ufFornecedor == "") || (mesmaUF && (codCfop.ToString().Substring(0, 1) == "1")) || (!mesmaUF && ((codCfop.ToString().Substring(0, 1) == "2") || (codCfop.ToString().Substring(0, 1) == "3"))))
                        {
                            this.CFOP_SERVICO = ConvertValue.ToBool(ConvertValue.ToString("SERVICO", data));
                            this.lblDescCFOPDestinoCapa.Text = ConvertValue.ToString("NATUREZA", data);
                        }
                        else
                        {
                            if (MostrarMensagem)
                            {
                                Msg.Warning("CFOP destino incorreto para a UF do fornecedor");
                                this.txtCFOPDestinoCapa.Select();
                                this.txtCFOPDestinoCapa.Clear();
                                this.lblDescCFOPDestinoCapa.Text = "";
                            }
                        }
                    }
                    else
                    {
                        // A code whose direction is not 'E' is cleared in every case, like the
                        // output branch.
                        if (MostrarMensagem)
                        {
                            Msg.Warning("CFOP não corresponde à operação de entrada!");
                        }
                        if (UsaFocus)
                        {
                            this.txtCFOPDestinoCapa.Select();
                        }
                        this.txtCFOPDestinoCapa.SelectAll();
                        this.lblDescCFOPDestinoCapa.Text = "";
                        this.txtCFOPDestinoCapa.Clear();
                    }
                }
                else
                {
                    this.MensagemCFOPInvalido(UsaFocus, MostrarMensagem, Tipo);
                }
            }
        }

        /// <summary>
        /// True only when CDCFOP.TIPOES for the code is exactly "S". Each call runs its own query,
        /// separate from the lookup in PesquisaCFOP.
        /// </summary>
        private bool CFOPSaida(int CFOP)
        {
            return (Global.db.SQL(string.Format("SELECT TIPOES FROM CDCFOP WHERE CODCFOP = {0} ", CFOP)).ToString() == "S");
        }

        /// <summary>
        /// True only when TIPOES is exactly "E". A code whose TIPOES is any other value is neither
        /// an entry nor an output code.
        /// </summary>
        private bool CFOPEntrada(int CFOP)
        {
            return (Global.db.SQL(string.Format("SELECT TIPOES FROM CDCFOP WHERE CODCFOP = {0} ", CFOP)).ToString() == "E");
        }

        /// <summary>
        /// Interactive overload: it warns and moves focus.
        /// </summary>
        private void PesquisaLoja()
        {
            this.PesquisaLoja(true);
        }

        /// <summary>
        /// Loads the store typed in txtCodLoja into _EMPRESA and shows its trade name. An empty
        /// FANTASIA is treated as an unknown store: the code is cleared, and a warning and refocus
        /// follow only when UsaFocus is true. _EMPRESA keeps whatever GetEmpresa returned even
        /// then. An empty code only clears the label.
        /// </summary>
        private void PesquisaLoja(bool UsaFocus)
        {
            if (this.txtCodLoja.Text != "")
            {
                this._EMPRESA = Draberix.Solus.Empresa.GetEmpresa(this.txtCodLoja.AsInt);
                if (!string.IsNullOrEmpty(this._EMPRESA.FANTASIA))
                {
                    this.lblEmpresa.Text = this._EMPRESA.FANTASIA;
                    if (UsaFocus)
                    {
                        this.dtEmissao.Select();
                    }
                }
                else
                {
                    this.txtCodLoja.Text = "";
                    if (UsaFocus)
                    {
                        Msg.Warning("Loja inexistente!");
                        this.txtCodLoja.Select();
                        this.txtCodLoja.SelectAll();
                    }
                }
            }
            else
            {
                this.lblEmpresa.Text = "";
            }
        }

        /// <summary>
        /// Reads the stored entry price for the barcode from PRECOSOFFLINE, filtered by the
        /// reference id and the 'E' screen marker.
        /// </summary>
        private decimal PesquisaPrecosOffLine(string aCodBarra, int aCodigo)
        {
            return Global.db.SQL("SELECT PRECOENTR FROM PRECOSOFFLINE WHERE CODBARRA = " + Global.dbu.QuotedStr(aCodBarra) + " AND IDREF = " + aCodigo.ToString() + " AND IDLANCTELAS = " + Global.dbu.QuotedStr("E")).ToDecimal();
        }

        /// <summary>
        /// Runs the query built by PreencheSqlPesquisaPrecosAnteriores and returns
        /// PRECOENTRADA_ATUAL from its first row. An empty query, no rows or an exception returns
        /// 0, and an exception is also logged.
        /// </summary>
        private decimal PesquisaPrecosOnLine(string aCodBarra, int aCodigo)
        {
            try
            {
                var sql = this.PreencheSqlPesquisaPrecosAnteriores(aCodBarra, aCodigo);
                if (!string.IsNullOrEmpty(sql))
                {
                    var data = Global.db.AsDataset(sql);
                    if (((data != null) && (data.Tables.Count > 0)) && (data.Tables[0].Rows.Count > 0))
                    {
                        return ConvertValue.ToDecimal("PRECOENTRADA_ATUAL", data);
                    }
                    return decimal.Zero;
                }
            }
            catch (Exception exception)
            {
                Global.le.Save(exception);
            }
            return decimal.Zero;
        }

        /// <summary>
        /// When UsaPrecoOffLine is off, only the online price is used. When it is on, the offline
        /// price is tried first and the online lookup runs whenever that price is 0, so a stored
        /// offline price of exactly 0 is never returned by itself.
        /// </summary>
        private decimal RetornaValorLiquido(string aCodBarra, int aCodigo)
        {
            if (!Global.par.Geral.UsaPrecoOffLine)
            {
                return this.PesquisaPrecosOnLine(aCodBarra, aCodigo);
            }
            var precoOffLine = this.PesquisaPrecosOffLine(aCodBarra, aCodigo);
            if (precoOffLine != decimal.Zero)
            {
                return precoOffLine;
            }
            return this.PesquisaPrecosOnLine(aCodBarra, aCodigo);
        }

        /// <summary>
        /// Returns the CFOP's BAIXAESTOQ flag as a bool. An empty code returns false without
        /// querying.
        /// </summary>
        private bool CFOPBaixaEstoque(string CFOP)
        {
            if (CFOP != "")
            {
                return ConvertValue.ToBool(Global.db.SQL("SELECT BAIXAESTOQ FROM CDCFOP WHERE CODCFOP = " + Global.dbu.QuotedStr(CFOP)).ToString());
            }
            return false;
        }

        /// <summary>
        /// Shorthand for FaltaPreencher(false).
        /// </summary>
        private bool FaltaPreencher()
        {
            return this.FaltaPreencher(false);
        }
    }
}
