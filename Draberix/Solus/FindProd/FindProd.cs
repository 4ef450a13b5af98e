/*
 * Looks up a product from a typed code in up to three steps: the barcode in CDPRODUTOS, then an
 * alternative barcode joined through CDALTERNATIVO, then CODPROD when the text parses as a long.
 * Each step runs only if the one before found no row. All three share the optional INATIVO = 'N'
 * filter chosen in the constructor.
 */
using System.Data;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Solus.FindProd
{
    /// <summary>A product as found by FindProd.</summary>
    public class ProdSerialized
    {
        public string CodBarra = string.Empty;
        public string Descricao = string.Empty;
    }

    public class Prod : ProdSerialized
    {
        public string DescricaoPDV = string.Empty;
    }

    /// <summary>
    /// Finds a product by what was typed: its barcode, an alternative barcode (CDALTERNATIVO) or
    /// its product code; inactive products only when asked.
    /// </summary>
    public class FindProd
    {
        private readonly DatabaseConnection db;
        private readonly dbUtils dbu;
        private readonly bool somenteAtivos;

        /// <summary>
        /// The two-argument form searches active products only.
        /// </summary>
        public FindProd(DatabaseConnection adb, dbUtils adbu) : this(adb, adbu, true) { }

        public FindProd(DatabaseConnection adb, dbUtils adbu, bool aSomenteAtivos)
        {
            db = adb;
            dbu = adbu;
            somenteAtivos = aSomenteAtivos;
        }

        public bool BuscaProduto(ref Prod aProd, string aCodigo)
        {
            if (string.IsNullOrEmpty(aCodigo) || aCodigo.Trim() == string.Empty) return false;
            string cod = aCodigo.Trim();
            string filtro = somenteAtivos ? " AND P.INATIVO = 'N'" : string.Empty;
            string sel = "SELECT P.CODBARRA, P.DESCRICAO, P.DESCRPDV FROM CDPRODUTOS P ";
            DataSet ds = db.AsDataset(sel + "WHERE P.CODBARRA = @p0" + filtro, cod);
            if (!Achou(ds))
                ds = db.AsDataset(sel + "INNER JOIN CDALTERNATIVO A ON A.CODBARRA = P.CODBARRA WHERE A.BARRA = @p0" + filtro, cod);
            // The CODPROD step runs only for text that parses as a long, for example "123" but not
            // "ABC1". The trimmed text is bound as the parameter.
            if (!Achou(ds) && long.TryParse(aCodigo.Trim(), out long n))
                ds = db.AsDataset(sel + "WHERE P.CODPROD = @p0" + filtro, cod);
            if (!Achou(ds)) return false;

            // aProd is replaced only on success. On false it keeps whatever the caller passed.
            aProd = new Prod();
            aProd.CodBarra = ConvertValue.ToString("CODBARRA", ds);
            aProd.Descricao = ConvertValue.ToString("DESCRICAO", ds);
            aProd.DescricaoPDV = ConvertValue.ToString("DESCRPDV", ds);
            // Callers therefore get a PDV description whenever DESCRICAO has one.
            if (aProd.DescricaoPDV == string.Empty) aProd.DescricaoPDV = aProd.Descricao;
            return true;
        }

        private static bool Achou(DataSet ds)
        {
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }
    }
}
