using System.Collections.Generic;

namespace Draberix.Arquivos.SPDIA
{
    /// <summary>Column headers of the supplier's price spreadsheet (the member name is the header text).</summary>
    public enum enmColunas
    {
        Artigo,
        Nome,
        Marca,
        Formato,
        SECO,
        CMMD,
        FLV,
        LIQUIDOS,
        Custo,
        EAN,
        Miolo,
        Capa,
        Destaque,
        Fluxo,
        Status,
        Preço,
        Promocao,
        DiasPromocao
    }

    /// <summary>The kind of shop the spreadsheet is read for (the main window passes 1).</summary>
    public enum enmTipoEmpresa
    {
        SPDIA = 1
    }

    /// <summary>Where a spreadsheet product stands against the database.</summary>
    public enum ProdutoExcelStats
    {
        Inexistente,
        Existente,
        Associacao,
        Atualizado
    }

    /// <summary>One product row of the spreadsheet.</summary>
    public class ProdutoExcel
    {
        public string Artigo { get; set; }
        public string Nome { get; set; }
        public string Marca { get; set; }
        public string Formato { get; set; }
        public string EAN { get; set; }
        public decimal VlrSeco { get; set; }
        public decimal VlrCustoUnidade { get; set; }
        public ProdutoExcelStats Stats { get; set; }
        public List<string> ErrorMessagesOnUpdate { get; } = new List<string>();
    }
}
