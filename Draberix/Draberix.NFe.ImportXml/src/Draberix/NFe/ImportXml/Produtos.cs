/*
 * Holds seven per-product values as a plain data carrier; it has no logic or validation of its
 * own.
 */
namespace Draberix.NFe.ImportXml
{
    /// <summary>
    /// Being a struct, assigning or passing a value copies all its properties, so edits to a copy
    /// never reach the original.
    /// </summary>
    public struct Produtos
    {
        public string origem { get; set; }
        public string codForn { get; set; }
        public string codBarra { get; set; }
        public string descricao { get; set; }
        public string unidade { get; set; }

        public bool localizouCodBarraForn { get; set; }
        public decimal aliquotaIcms { get; set; }
    }

}
