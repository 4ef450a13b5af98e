namespace Draberix.Solus
{
    /// <summary>
    /// How many labels a purchase entry asks for each product: none, one when the sale price
    /// changed (Otimizado), the stock, the invoice quantity; teePreco when labels are not asked for.
    /// </summary>
    public enum enmTipoEmissaoEtiqueta
    {
        NenhumOuOtimizado,
        Otimizado = 1,
        Estoque,
        NF,
        teePreco
    }
}
