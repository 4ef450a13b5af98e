/*
 * Records price adjustments. stcReajustePrecosItem carries the before and after values of one
 * product's prices and margins. clsReajuste.Precos resets the after values the change may not
 * alter, then inserts one REAJUSTES_PRECOS row stamped with Usr.Codigo through Sls.db. So it needs
 * Sls.Inicialize and, for a real user code, a completed login.
 */
using System;
using Draberix.Database;
using Draberix.Sql_Assistant;

namespace Draberix.Solus
{
    /// <summary>Kind of price change: the outcome of a write (Online, Offline, Error) or where an adjustment came from.</summary>
    public enum enmTipoAlteracao
    {
        /// <summary>
        /// Stored in TIPOALTERACAO by position (Online 0 through MANUAL 5), so reordering the
        /// members changes the meaning of rows already saved.
        /// </summary>
        Online,
        Offline,
        Error,
        Preco,
        NotaFiscal,
        MANUAL
    }

    /// <summary>One product's prices before (first of each pair) and after a change, for REAJUSTES_PRECOS.</summary>
    public struct stcReajustePrecosItem
    {
        /// <summary>
        /// Fields are public so callers can fill or adjust single values after construction.
        /// </summary>
        public decimal PrecoEntradaAnterior, PrecoEntradaAtual, PrecoCustoAnterior, PrecoCustoAtual;
        public decimal MargemBrutaAnterior, MargemBrutaAtual, PrecoVendaAnterior, PrecoVendaAtual;
        public decimal MargemParamAnterior, MargemParamAtual, PrecoMedioAnterior, PrecoMedioAtual;
        public DateTime DataAlteracao;
        public enmTipoAlteracao TipoAlteracao;

        /// <summary>
        /// The parameters come in the same before/after pairs as the fields, each previous value
        /// first.
        /// </summary>
        public stcReajustePrecosItem(decimal aPrecoEntradaAnterior, decimal aPrecoEntradaAtual,
            decimal aPrecoCustoAnterior, decimal aPrecoCustoAtual,
            decimal aMargemBrutaAnterior, decimal aMargemBrutaAtual,
            decimal aPrecoVendaAnterior, decimal aPrecoVendaAtual,
            decimal aMargemParamAnterior, decimal aMargemParamAtual,
            decimal aPrecoMedioAnterior, decimal aPrecoMedioAtual,
            DateTime aDataAlteracao, enmTipoAlteracao aTipoAlteracao)
        {
            PrecoEntradaAnterior = aPrecoEntradaAnterior; PrecoEntradaAtual = aPrecoEntradaAtual;
            PrecoCustoAnterior = aPrecoCustoAnterior; PrecoCustoAtual = aPrecoCustoAtual;
            MargemBrutaAnterior = aMargemBrutaAnterior; MargemBrutaAtual = aMargemBrutaAtual;
            PrecoVendaAnterior = aPrecoVendaAnterior; PrecoVendaAtual = aPrecoVendaAtual;
            MargemParamAnterior = aMargemParamAnterior; MargemParamAtual = aMargemParamAtual;
            PrecoMedioAnterior = aPrecoMedioAnterior; PrecoMedioAtual = aPrecoMedioAtual;
            DataAlteracao = aDataAlteracao;
            TipoAlteracao = aTipoAlteracao;
        }
    }

    /// <summary>Price adjustment history (REAJUSTES_PRECOS).</summary>
    public static class clsReajuste
    {
        /// <summary>
        /// Records one adjustment of aCodBarra made by screen aLancTelas (IDREF = its document).
        /// Sale price and margin, or cost, keep their previous values when the change may not alter them.
        /// </summary>
        public static bool Precos(string aCodBarra, int aIdRef, string aLancTelas, stcReajustePrecosItem aItem, bool aAlteraPrecoVenda, bool aAlteraPrecoCusto)
        {
            // aItem is a struct passed by value, so these resets change only the copy written
            // here, never the caller's value. Example: sale price 10 to 12 with aAlteraPrecoVenda
            // false is stored as 10 and 10.
            if (!aAlteraPrecoVenda)
            {
                aItem.PrecoVendaAtual = aItem.PrecoVendaAnterior;
                aItem.MargemParamAtual = aItem.MargemParamAnterior;
            }
            // Only cost is held back here. Entry price, gross margin and average price are stored
            // as given.
            if (!aAlteraPrecoCusto)
                aItem.PrecoCustoAtual = aItem.PrecoCustoAnterior;

            SqlAssistant sa = new SqlAssistant(Sls.db, "REAJUSTES_PRECOS");
            sa.AddField("CODBARRA", aCodBarra);
            sa.AddField("IDREF", aIdRef);
            // The screen identifier is a string and goes into IDLANCTELAS as is.
            sa.AddField("IDLANCTELAS", aLancTelas);
            sa.AddField("TIPOALTERACAO", (int)aItem.TipoAlteracao);
            // Date and time both come from DataAlteracao, not from the server.
            sa.AddField("DTALTERACAO", enmTypeDateField.Date, aItem.DataAlteracao);
            sa.AddField("HRALTERACAO", enmTypeDateField.Time, aItem.DataAlteracao);
            // The global user code, which is 0 before any login.
            sa.AddField("CODUSUARIO", Usr.Codigo);
            sa.AddField("PRECOENTRADA_ANTERIOR", aItem.PrecoEntradaAnterior);
            sa.AddField("PRECOENTRADA_ATUAL", aItem.PrecoEntradaAtual);
            sa.AddField("PRECOCUSTO_ANTERIOR", aItem.PrecoCustoAnterior);
            sa.AddField("PRECOCUSTO_ATUAL", aItem.PrecoCustoAtual);
            sa.AddField("MARGEMBRUTA_ANTERIOR", aItem.MargemBrutaAnterior);
            sa.AddField("MARGEMBRUTA_ATUAL", aItem.MargemBrutaAtual);
            sa.AddField("PRECOVENDA_ANTERIOR", aItem.PrecoVendaAnterior);
            sa.AddField("PRECOVENDA_ATUAL", aItem.PrecoVendaAtual);
            sa.AddField("MARGEMPARAM_ANTERIOR", aItem.MargemParamAnterior);
            sa.AddField("MARGEMPARAM_ATUAL", aItem.MargemParamAtual);
            sa.AddField("PRECOMEDIO_ANTERIOR", aItem.PrecoMedioAnterior);
            sa.AddField("PRECOMEDIO_ATUAL", aItem.PrecoMedioAtual);
            return sa.Insert("IDREAJUSTES_PRECOS");
        }
    }
}
