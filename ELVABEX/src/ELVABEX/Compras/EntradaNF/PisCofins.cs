namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>PIS of a purchase item: the credit base and the value at a rate.</summary>
    public static class PIS
    {
        public static decimal GetValorPIS(decimal valorBase, decimal percentual)
        {
            return valorBase * percentual / 100;
        }

        public static decimal GetValorBasePIS(decimal vlrTotal, decimal vlrDesc, decimal vlrFrete, decimal vlrSeguro, decimal vlrDespAces, decimal vlrDespFin, decimal vlrIPI)
        {
            return vlrTotal - vlrDesc + vlrFrete + vlrSeguro + vlrDespAces + vlrDespFin + vlrIPI;
        }
    }

    /// <summary>COFINS of a purchase item: the credit base and the value at a rate.</summary>
    public static class COFINS
    {
        public static decimal GetValorCOFINS(decimal valorBase, decimal percentual)
        {
            return valorBase * percentual / 100;
        }

        public static decimal GetValorBaseCOFINS(decimal vlrTotal, decimal vlrDesc, decimal vlrFrete, decimal vlrSeguro, decimal vlrDespAces, decimal vlrDespFin, decimal vlrIPI)
        {
            return vlrTotal - vlrDesc + vlrFrete + vlrSeguro + vlrDespAces + vlrDespFin + vlrIPI;
        }
    }
}
