using System.Collections.Generic;

namespace Draberix.Solus
{
    /// <summary>Situações tributárias (CDTRIBUTACAO): the ICMS situation and whether it has ST.</summary>
    public static class CadSitTrib
    {
        public static void Cadastrar()
        {
            new CadTabela { Tabela = "CDTRIBUTACAO", Chave = "CODTRIB", Titulo = "Cadastro de Situações Tributárias",
                Campos = new[] { new[] { "Situação", "SITTRIB", "80" }, new[] { "Descrição", "DESCRICAO", "300" },
                                 new[] { "Subst. trib. (S/N)", "SUBTRIB", "90" }, new[] { "Simples (S/N)", "SIMPLESNACIONAL", "90" } } }.Abrir();
        }
    }

    /// <summary>Modelos de tributação (CDTEMPLATETRIB): a named set of ICMS/PIS/COFINS codes for products.</summary>
    public static class CadTemplateTrib
    {
        public static void Cadastrar()
        {
            new CadTabela { Tabela = "CDTEMPLATETRIB", Chave = "IDTEMPLATETRIB", Titulo = "Cadastro de Modelos de Tributação",
                Campos = new[] { new[] { "Descrição", "DESCRICAO", "250" }, new[] { "Situação trib.", "CODTRIB", "80" },
                                 new[] { "Alíquota", "CODALIQ", "80" }, new[] { "CST PIS", "CODCSTPIS", "70" },
                                 new[] { "CST COFINS", "CODCSTCOFINS", "70" }, new[] { "CFOP", "CODCFOP", "70" } } }.Abrir();
        }
    }

    /// <summary>Tipos de produto (CDTIPOPRODUTO), read by the purchase entry (CODTIPOPRODUTO).</summary>
    public static class CadTipo_Produto
    {
        public static void Cadastrar()
        {
            new CadTabela { Tabela = "CDTIPOPRODUTO", Chave = "CODTIPOPRODUTO", Titulo = "Cadastro de Tipos de Produtos",
                Campos = new[] { new[] { "Descrição", "DESCRICAO", "300" } } }.Abrir();
        }
    }

    /// <summary>Combinações CST / CFOP / alíquota (CDREGRAS), each stamped with the user that saved it.</summary>
    public static class CadRegras
    {
        public static void Cadastrar(int codUsuario)
        {
            new CadTabela { Tabela = "CDREGRAS", Chave = "IDREGRA", Titulo = "Combinação CST / CFOP / Alíquota",
                Campos = new[] { new[] { "CST", "CST", "60" }, new[] { "CFOP", "CFOP", "70" }, new[] { "Alíquota", "CODALIQ", "70" } },
                Fixos = new Dictionary<string, object> { { "CODUSUARIO", codUsuario } } }.Abrir();
        }
    }
}
