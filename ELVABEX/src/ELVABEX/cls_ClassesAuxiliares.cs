namespace ELVABEX
{
    /// <summary>Helpers shared by the item grids (exchange items, invoice items).</summary>
    public static class cls_ClassesAuxiliares
    {
        /// <summary>Where a grid row stands against the database: new, loaded and kept, loaded and removed, or brought in from a purchase order.</summary>
        public enum StatusRegistro
        {
            srNovo,
            srAntigo_Ativo,
            srAntigo_Inativo,
            srImportado_Pedido_Compra
        }
    }
}
