using System;

namespace Draberix.ImpostoIBPT
{
    /// <summary>
    /// One IBPT row of the master database as wsImpostoIBPT serves it (its client twin is wsIBPT.ImpostoIBPT).
    /// A struct, like Cest and CestNcm: getImpostosIBPT fills the elements of a new array in place.
    /// </summary>
    public struct ImpostoIBPT
    {
        public int IDIMPOSTO_IBPT;
        public string DESCRICAO;
        public string NCM_NBS;
        public int EX;
        public char TABELA;
        public decimal ALIQNAC;
        public decimal ALIQIMP;
        public decimal ALIQEST;
        public decimal ALIQMUN;
        public DateTime DTALTER;
        public DateTime HRALTER;
    }

    /// <summary>The CEST rows and CEST x NCM pairs changed since a date, as GetCest serves them.</summary>
    public struct RetornoAtualizaCest
    {
        public Cest[] Cests;
        public CestNcm[] CestsNcms;
    }
}
