/*
 * Compares supplied amounts with calculated ones and, when they differ, opens a Variacoes dialog
 * loaded with both sets so the user can confirm or cancel. The result comes back as a
 * Ret_Variacoes value. MostrarVariacoesBonif checks only the merchandise pair with no tolerance.
 * MostraVariacoes checks ten pairs with a one-cent tolerance and, under one tax-regime setting,
 * rejects confirmed gaps of 1.00 or more. VerLancNF finds the LANC_FIN entries tied to an
 * NFENTRADA id and, if none has a paid amount, removes them one by one before reporting whether
 * posting may go on.
 */
using System;

namespace ELVABEX
{
    public class Local_Funcoes
    { 
        /// <summary>
        /// rtNaoHaVariacoes means no dialog was shown, rtHaVariacoes means the dialog was confirmed
        /// and accepted, and rtCancelou means it was cancelled or its gaps were rejected.
        /// </summary>
        public enum Ret_Variacoes 
        { 
            rtHaVariacoes, 
            rtNaoHaVariacoes, 
            rtCancelou 
        }

        /// <summary>
        /// Only the merchandise pair is compared, so the dialog receives just those two values and
        /// the caller gets one of the three Ret_Variacoes outcomes.
        /// </summary>
        public static Ret_Variacoes MostrarVariacoesBonif(decimal vlrFornecidoMercadoria,
                                                          decimal vlrCalculadoMercadoria)
        {
            Ret_Variacoes result = Ret_Variacoes.rtNaoHaVariacoes;
            bool mostra = false;

            decimal vlrMercdoria = vlrFornecidoMercadoria - vlrCalculadoMercadoria;

            // This is an exact comparison with no rounding tolerance, so a gap of 0.001 still
            // opens the dialog, unlike the 0.01 threshold in MostraVariacoes.
            mostra = vlrMercdoria != 0;

            if (mostra)
            {
                // The using block disposes the dialog once Confirmed has returned, whichever
                // branch is taken.
                using (Variacoes rV = new Variacoes())
                {
                    rV.vlrFornecidoMercadoria = vlrFornecidoMercadoria;
                    rV.vlrCalculadoMercadoria = vlrCalculadoMercadoria;

                    // Only the merchandise pair and QuemChamou are set here, so the dialog's other
                    // amount properties keep whatever values Variacoes gives them.
                    rV.QuemChamou = 1;

                    if (rV.Confirmed())
                        result = Ret_Variacoes.rtHaVariacoes;
                    else
                        result = Ret_Variacoes.rtCancelou;
                } //using
            } //

            return result;
        } //f.MostrarVariacoesBonif

        /// <summary>
        /// Each supplied value is paired with the calculated value of the same name. The dialog
        /// opens only if some pair differs by at least a cent.
        /// </summary>
        public static Ret_Variacoes MostraVariacoes(decimal vlrFornecidoMercadoria,
                                                    decimal vlrFornecidoBaseICMS,
                                                    decimal vlrFornecidoValorICMS,
                                                    decimal vlrFornecidoTotalIPI,
                                                    decimal vlrFornecidoSubstituicao,
                                                    decimal vlrFornecidoFrete,
                                                    decimal vlrFornecidoDespAces,
                                                    decimal vlrFornecidoDespFin,
                                                    decimal vlrFornecidoSeguro,
                                                    decimal vlrFornecidoDesconto,
                                                    decimal vlrCalculadoMercadoria,
                                                    decimal vlrCalculadoBaseICMS,
                                                    decimal vlrCalculadoValorICMS,
                                                    decimal vlrCalculadoTotalIPI,
                                                    decimal vlrCalculadoSubstituicao,
                                                    decimal vlrCalculadoFrete,
                                                    decimal vlrCalculadoDespAces,
                                                    decimal vlrCalculadoDespFin,
                                                    decimal vlrCalculadoSeguro,
                                                    decimal vlrCalculadoDesconto)
        {
            Ret_Variacoes result = Ret_Variacoes.rtNaoHaVariacoes;

            bool mostra = false;

            // Each gap is supplied minus calculated, so its sign shows which side is larger, but
            // the checks below use only the magnitude.
            decimal vlrMercdoria = vlrFornecidoMercadoria - vlrCalculadoMercadoria;
            decimal vlrBaseICMS = vlrFornecidoBaseICMS - vlrCalculadoBaseICMS;
            decimal vlrValorICMS = vlrFornecidoValorICMS - vlrCalculadoValorICMS;
            decimal vlrTotalIPI = vlrFornecidoTotalIPI - vlrCalculadoTotalIPI;
            decimal vlrSubst = vlrFornecidoSubstituicao - vlrCalculadoSubstituicao;
            decimal vlrFrete = vlrFornecidoFrete - vlrCalculadoFrete;
            decimal vlrAces = vlrFornecidoDespAces - vlrCalculadoDespAces;
            decimal vlrDespFin = vlrFornecidoDespFin - vlrCalculadoDespFin;
            decimal vlrSeguro = vlrFornecidoSeguro - vlrCalculadoSeguro;
            decimal vlrDesconto = vlrFornecidoDesconto - vlrCalculadoDesconto;

            try
            {
                // A pair counts as different when its absolute gap is at least 0.01. For example,
                // a supplied frete of 100.00 against a calculated 99.995 gives 0.005 and is
                // ignored, while 99.99 gives 0.01 and opens the dialog.
                mostra = ((Math.Abs(vlrMercdoria) >= 0.01m) ||
                         (Math.Abs(vlrDesconto) >= 0.01m) ||
                         (Math.Abs(vlrBaseICMS) >= 0.01m) ||
                         (Math.Abs(vlrValorICMS) >= 0.01m) ||
                         (Math.Abs(vlrTotalIPI) >= 0.01m) ||
                         (Math.Abs(vlrSubst) >= 0.01m) ||
                         (Math.Abs(vlrFrete) >= 0.01m) ||
                         (Math.Abs(vlrAces) >= 0.01m) ||
                         (Math.Abs(vlrDespFin) >= 0.01m) ||
                         (Math.Abs(vlrSeguro) >= 0.01m));
            }
            catch
            {
                // If the comparison throws, no dialog is shown and the method returns
                // rtNaoHaVariacoes.
                mostra = false;
            }

            if (mostra)
            {
                using (Variacoes rV = new Variacoes())
                {
                    rV.vlrFornecidoMercadoria = vlrFornecidoMercadoria;
                    rV.vlrFornecidoBaseICMS = vlrFornecidoBaseICMS;
                    rV.vlrFornecidoValorICMS = vlrFornecidoValorICMS;
                    rV.vlrFornecidoTotalIPI = vlrFornecidoTotalIPI;
                    rV.vlrFornecidoSubstituicao = vlrFornecidoSubstituicao;
                    rV.vlrFornecidoFrete = vlrFornecidoFrete;
                    rV.vlrFornecidoDespAces = vlrFornecidoDespAces;
                    rV.vlrFornecidoDespFin = vlrFornecidoDespFin;
                    rV.vlrFornecidoSeguro = vlrFornecidoSeguro;
                    rV.vlrFornecidoDesconto = vlrFornecidoDesconto;
                    rV.vlrCalculadoMercadoria = vlrCalculadoMercadoria;
                    rV.vlrCalculadoBaseICMS = vlrCalculadoBaseICMS;
                    rV.vlrCalculadoValorICMS = vlrCalculadoValorICMS;
                    rV.vlrCalculadoTotalIPI = vlrCalculadoTotalIPI;
                    rV.vlrCalculadoSubstituicao = vlrCalculadoSubstituicao;
                    rV.vlrCalculadoFrete = vlrCalculadoFrete;
                    rV.vlrCalculadoDespAces = vlrCalculadoDespAces;
                    rV.vlrCalculadoDespFin = vlrCalculadoDespFin;
                    rV.vlrCalculadoSeguro = vlrCalculadoSeguro;
                    rV.vlrCalculadoDesconto = vlrCalculadoDesconto;
                    rV.QuemChamou = 1;

                    if (rV.Confirmed())
                    {
                        // Only when REGIME_TRIBUTACAO equals 3 is a confirmed dialog checked
                        // again, this time at a 1.00 threshold. Any other regime accepts every
                        // confirmed gap.
                        if (Global._EMPRESA.REGIME_TRIBUTACAO == 3)
                        {
                            // Desconto is left out of this check, so a discount gap of 5.00 on its
                            // own still ends as rtHaVariacoes. A frete gap of 1.50 fails, while
                            // one of 0.99 passes.
                            mostra = (Math.Abs(vlrMercdoria) >= 1.00m) ||
                                     (Math.Abs(vlrBaseICMS) >= 1.00m) ||
                                     (Math.Abs(vlrValorICMS) >= 1.00m) ||
                                     (Math.Abs(vlrTotalIPI) >= 1.00m) ||
                                     (Math.Abs(vlrSubst) >= 1.00m) ||
                                     (Math.Abs(vlrFrete) >= 1.00m) ||
                                     (Math.Abs(vlrAces) >= 1.00m) ||
                                     (Math.Abs(vlrDespFin) >= 1.00m) ||
                                     (Math.Abs(vlrSeguro) >= 1.00m);

                            // If every gap is under 1.00, the differences the user confirmed in
                            // the dialog are returned as rtHaVariacoes.
                            if (mostra)
                            {
                                // The user is warned and the result becomes rtCancelou, even
                                // though they confirmed the dialog.
                                Draberix.Dialog.Msg.Warning("Devido a escrituração do EFD de ICMS e IPI, não é permitida a existência de diferença superior a R$ 0,99.\n\nFavor corrigir o preenchimento da nota.");

                                result = Ret_Variacoes.rtCancelou;
                            } //if
                            else
                                result = Ret_Variacoes.rtHaVariacoes;
                        }
                        else
                            result = Ret_Variacoes.rtHaVariacoes;
                    }
                    else
                        result = Ret_Variacoes.rtCancelou;
                } //using
            } //if

            return result;

        } //f.MostraVariacoes

        public enum Ret_VerLancNF { rtLancaOk, rtLancaNao, rtNaoLanca }
        /// <summary>
        /// Returns rtLancaNao when no matching entries exist and rtLancaOk after a removal pass
        /// over unpaid entries. It returns rtNaoLanca when any entry has a paid amount or when
        /// anything throws outside the per-entry removal.
        /// </summary>
        public static Ret_VerLancNF VerLancNF(int QualNota)
        {
            // This default is never overwritten when a paid entry is found, so it doubles as the
            // "already paid" answer.
            Ret_VerLancNF result = Ret_VerLancNF.rtNaoLanca;

            try
            {
                int Ident = QualNota;

                bool Terminou = false;
                bool TemAlgum = false;

                // Matches only LANC_FIN rows whose IDREF is the given id, whose IDLANCTELAS is "E"
                // and which join to an existing NFENTRADA row.
                String StrSql = "SELECT LANC_FIN.VLRPAGO, LANC_FIN.IDLANCFIN " +
                                "FROM LANC_FIN INNER JOIN NFENTRADA ON(LANC_FIN.IDREF = NFENTRADA.IDENF) " +
                                "WHERE LANC_FIN.IDREF = " + Ident.ToString() + " AND LANC_FIN.IDLANCTELAS = " + Global.dbu.QuotedStr("E");
                System.Data.DataSet rsLancFin = Global.db.AsDataset(StrSql);
                try
                {
                    // A null result, a dataset with no tables or an empty first table all leave
                    // TemAlgum false, which leads to rtLancaNao.
                    if ((rsLancFin != null) &&
                        (rsLancFin.Tables.Count > 0) &&
                        (rsLancFin.Tables[0].Rows.Count > 0))
                        TemAlgum = true;
                }
                catch { TemAlgum = false; }


                if (TemAlgum)
                {
                    // The scan stops at the first row with VLRPAGO above zero, since one paid
                    // entry is enough to block removal.
                    for (int i = 0; i <= rsLancFin.Tables[0].Rows.Count - 1; i++)
                    {
                        if (Draberix.Class.ConvertValue.ToDecimal("VLRPAGO", i, rsLancFin) > 0)
                        {
                            Terminou = true;
                            break;
                        }
                    } //for
                } //if


                // Removal runs only when entries exist and none of them is paid.
                if (TemAlgum && (!Terminou))
                {
                    string strRetornoErro = "";

                    for (int i = 0; i <= rsLancFin.Tables[0].Rows.Count - 1; i++)
                    {
                        int varIdLanc = Draberix.Class.ConvertValue.ToInt("IDLANCFIN", i, rsLancFin);

                        // Only d is read after Start. If the constructor or Start throws, the
                        // error is logged and d stays false, which triggers the warning below.
                        Boolean b = false, c = false, d = false;

                        try
                        {
                            Draberix.Solus.Financeiro.BLL.clsRemoverLancamento rL = new Draberix.Solus.Financeiro.BLL.clsRemoverLancamento(Global.db, Global.dbu);
                            rL.Start(varIdLanc, out b, out c, out d);
                        }
                        catch (Exception erro)
                        {
                            Global.le.Save(erro);
                        } //

                        // The first entry whose removal does not set d ends the loop after a
                        // warning, so later entries are not attempted. The result is still
                        // rtLancaOk.
                        if (!d)
                        {
                            string msg = "Erros encontrados durante esta atualização:\n\n\n" +
                                         strRetornoErro + "\n" +
                                         "O sistema não continuará a atualizar os títulos. Clique em Ok para continuar com o Lançamento no Financeiro";
                            Draberix.Dialog.Msg.Warning(msg);
                            break;
                        } //if
                    } //for

                    result = Ret_VerLancNF.rtLancaOk;
                }
                else if (!TemAlgum)
                {
                    result = Ret_VerLancNF.rtLancaNao;
                } //if

            }
            catch
            {
                // Any exception from the query or the row scans ends as rtNaoLanca.
                result = Ret_VerLancNF.rtNaoLanca;
            }

            return result;
        } //function VerLancNF
    } //FIM CLASSE

} //FIM NAMESPACE
