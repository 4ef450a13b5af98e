namespace Draberix.Solus.GT
{
    /// <summary>The four tax burdens an IBPT row carries.</summary>
    public enum EnmTributoIbpt
    {
        Nacional,
        Importado,
        Estadual,
        Municipal
    }
}
