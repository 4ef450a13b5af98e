/*
 * Declares a two-value enum in which Estorno is zero and therefore the default value.
 */
namespace ELVABEX
{
    public enum TipoOperacaoEstoque
    {
        Estorno = 0,
        Producao = 1
    }
}
