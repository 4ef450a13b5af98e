using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using Draberix.Params;

namespace ELVABEX
{
    /// <summary>
    /// Classe de mapeamento da tabela CDPRODUCAOITEM
    /// </summary>
    public class CDPRODUCAOITEM
    {
        /// <summary>
        /// Row holder for CDPRODUCAOITEM; QTDE is the ingredient quantity used per unit of the
        /// finished product.
        /// </summary>
        public int CODPRODUCAOITEM { get; set; }

        public int CODPRODUCAO { get; set; }

        public string CODBARRA { get; set; }

        public decimal QTDE { get; set; }
    }
}
