/*
 * Declares an internal enum, visible only inside this assembly, where Entrada is zero and Saida is
 * one.
 */
namespace ELVABEX.Compras.EntradaNF
{
    internal enum tipoCFOP
    {
        Entrada = 0,
        Saida = 1
    }
}
