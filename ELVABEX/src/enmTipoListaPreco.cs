/// <summary>
/// Declares a global-namespace enum in which VENDA is zero and therefore the default value.
/// </summary>
public enum enmTipoListaPreco
{
    VENDA = 0,
    CUSTO = 1,
}
