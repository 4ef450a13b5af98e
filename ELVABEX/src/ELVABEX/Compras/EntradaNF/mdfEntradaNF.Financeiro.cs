using System.Collections.Generic;
using Draberix.Solus.Financeiro.BLL;

namespace ELVABEX.Compras.EntradaNF
{
    partial class mdfEntradaNF
    {
        // The payables of the invoice and of its freight; the parts the user chose in them, which
        // GravaFormaNF writes to NFFORMAPGTO.
        private readonly clsLancamentoFinanceiro LancFin = new clsLancamentoFinanceiro(Global.db);
        private readonly List<stcLancItem> FormasNF = new List<stcLancItem>();
        private readonly List<stcLancItem> FormasFreteNF = new List<stcLancItem>();
    }
}
