namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// PIS of one purchase item as frmNotaFiscalItemPIS edits it: CST, credit base and credit type
    /// ids, and the credit and debit bases and rates; the amounts follow from base × rate.
    /// </summary>
    public class InfoItemPIS
    {
        public int IdCSTPIS;
        public int IdBaseCalcCredPIS;
        public int IdTipoCredPIS;
        public decimal VlrBaseCredPIS;
        public decimal PercValorCredPIS;
        public decimal VlrBaseDebPIS;
        public decimal PercValorDebPIS;

        public decimal VlrCredPIS
        {
            get { return System.Math.Round(VlrBaseCredPIS * PercValorCredPIS / 100, 2); }
        }

        public decimal VlrDebPIS
        {
            get { return System.Math.Round(VlrBaseDebPIS * PercValorDebPIS / 100, 2); }
        }
    }

    /// <summary>COFINS of one purchase item as frmNotaFiscalItemCOFINS edits it (see InfoItemPIS).</summary>
    public class InfoItemCOFINS
    {
        public int IdCSTCOFINS;
        public int IdBaseCalcCredCOFINS;
        public int IdTipoCredCOFINS;
        public decimal VlrBaseCredCOFINS;
        public decimal PercValorCredCOFINS;
        public decimal VlrBaseDebCOFINS;
        public decimal PercValorDebCOFINS;

        public decimal VlrCredCOFINS
        {
            get { return System.Math.Round(VlrBaseCredCOFINS * PercValorCredCOFINS / 100, 2); }
        }

        public decimal VlrDebCOFINS
        {
            get { return System.Math.Round(VlrBaseDebCOFINS * PercValorDebCOFINS / 100, 2); }
        }
    }
}
