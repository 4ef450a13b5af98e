/*
 * Normal is zero and the default, and Composicao and Embalagem implicitly take one and two.
 */
namespace ELVABEX.Estoque
{
    public enum enmTipoProduto
    {
        Normal = 0,
        Composicao,
        Embalagem
    }
}
