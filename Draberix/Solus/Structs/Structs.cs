using Draberix.Class;

namespace Draberix.Solus.Structs
{
    /// <summary>A store (row of EMPRESA).</summary>
    public struct stcEmpresa
    {
        public ConvertValue CODLOJA;
        public string RAZAOSOCIAL;
        public string FANTASIA;
        public string CNPJ;
        public int REGIME_TRIBUTACAO;
    }

    /// <summary>The price table a product lookup shows prices from (the default one when empty).</summary>
    public struct stcTabPreco
    {
        public int IdTabPreco;
        public string Descricao;
    }
}
