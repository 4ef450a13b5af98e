namespace Draberix.Solus.Structs
{
    /// <summary>
    /// An invoice grouping (row of FIS_NF_AGRUPAMENTO). Id and description are properties so that
    /// a combo binds to them by name.
    /// </summary>
    public struct stcAgrupamento
    {
        public int ID_NF_AGRUPAMENTO { get; set; }
        public string DESCRICAO { get; set; }
        public bool OBRIGA_ITENS;
        public string BLOCO_EFD_PIS_COFINS;
    }
}
