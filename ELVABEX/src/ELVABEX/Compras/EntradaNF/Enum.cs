/*
 * Declares three two-valued enums; in each, the first member is zero and so is the default value.
 */
namespace ELVABEX.Compras.EntradaNF
{
    public enum enmTipoCalculo
    {
        Calculo1 = 0,
        Calculo2 = 1
    }

    public enum enmStatusCompra
    {
        Inclusao = 0,
        Alteracao = 1
    }

    public enum enmCredDeb
    {
        Crédito = 0,
        Débito = 1
    }
}
