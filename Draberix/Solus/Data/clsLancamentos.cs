using System;
using System.Collections.Generic;

namespace Draberix.Solus.Data
{
    /// <summary>
    /// The postings of one invoice as another store sends them: the instalments (LANC_FIN) with
    /// their cheques (LANC_CHEQUES) and cost allocations (LANC_FIN_RATEIOS). Cheques and
    /// allocations belong to the instalment whose _IDX_RAT_CHQ equals their IDXCHQ / IDXRAT.
    /// </summary>
    public class clsLancamentos
    {
        public List<clslancamento> Lanc = new List<clslancamento>();
        public List<clsLANC_CHEQUES> Cheques = new List<clsLANC_CHEQUES>();
        public List<clsLANC_FIN_RATEIOS> Rateios = new List<clsLANC_FIN_RATEIOS>();
    }

    /// <summary>One instalment (LANC_FIN).</summary>
    public class clslancamento
    {
        public int _IDLANCFIN;
        public string _NRTITULO = "";
        public DateTime _DTVENC;
        public decimal _VLRTITULO;
        public int _IDX_RAT_CHQ;
    }

    /// <summary>One cheque paying an instalment (LANC_CHEQUES).</summary>
    public class clsLANC_CHEQUES
    {
        public int IDXCHQ;
        public string NRCHEQUE = "";
        public string CODBANCO = "";
        public string AGENCIA = "";
        public string CTACORRENTE = "";
    }

    /// <summary>One share of an instalment given to a cost centre and account (LANC_FIN_RATEIOS).</summary>
    public class clsLANC_FIN_RATEIOS
    {
        public int IDXRAT;
        public int IDCUSTO;
        public int IDPLANOCONTAS;
        public string DESCRCENTRO = "";
        public string DESCRPLANO = "";
        public decimal VLRRATEIO;
    }
}
