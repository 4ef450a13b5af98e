using Draberix.Solus;
using Draberix.Solus.Consultas;

namespace ELVABEX.Produtos
{
    /// <summary>Utilitários > Estoque multi-lojas: picks a product and shows its balance in every stock type.</summary>
    public static class ConsultaMultiEstoque
    {
        public static void Run()
        {
            string codBarra = frmAdvancedQueryProd.Run(Global.db, "ConsultaMultiEstoque", Global.par.Compras.IdCdTipoEstoque);
            if (codBarra != "")
                frmConsultaMultiplosEstoques.Show(codBarra, Global.db, Global.dbu);
        }
    }
}
