/*
 * Computes and stores ideal stock per product. The single-product overload sums outflows since
 * aPeriodo months before the server date, divides by the days in that span and multiplies by
 * aDias. The three batch overloads pass an optional genre filter, or genre and group filter, to
 * Calcula. Calcula runs the single-product overload, with writing turned on, for each product not
 * marked inactive and advances the progress bar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Solus.Materiais
{
    /// <summary>
    /// Ideal stock (CDPRODUTOS.ESTOIDEAL): the product's average daily outflow (MOV_ESTOQUE, TIPO 'S')
    /// over the last aPeriodo months, times the purchase interval aDias.
    /// </summary>
    public static class EstoqueIdeal
    {
        public static void CalculaEstoqueIdeal(DatabaseConnection db, dbUtils dbu, ProgressBar pb, int aPeriodo, int aDias, out bool aDados)
        {
            Calcula(db, dbu, pb, aPeriodo, aDias, "", out aDados);
        }

        public static void CalculaEstoqueIdeal(DatabaseConnection db, dbUtils dbu, ProgressBar pb, int aPeriodo, int aCodGenero, int aDias, out bool aDados)
        {
            Calcula(db, dbu, pb, aPeriodo, aDias, " AND P.CODGENERO = @p0", out aDados, aCodGenero);
        }

        public static void CalculaEstoqueIdeal(DatabaseConnection db, dbUtils dbu, ProgressBar pb, int aPeriodo, int aCodGenero, int aCodGrupo, int aDias, out bool aDados)
        {
            Calcula(db, dbu, pb, aPeriodo, aDias, " AND P.CODGENERO = @p0 AND P.CODGRUPO = @p1", out aDados, aCodGenero, aCodGrupo);
        }

        /// <summary>One product; the value is rounded up to a whole unit unless aPermFracionar. Written only when aGravar.</summary>
        public static decimal CalculaEstoqueIdeal(DatabaseConnection db, dbUtils dbu, int aPeriodo, string aCodBarra, bool aPermFracionar, int aDias, bool aGravar, out bool aDados)
        {
            DateTime inicio = db.DateTimeServer().Date.AddMonths(-aPeriodo);
            decimal saidas = db.SQL("SELECT SUM(QTDE) FROM MOV_ESTOQUE WHERE TIPO = 'S' AND CODBARRA = @p0"
                + " AND DTMOVIMENTO >= @p1", aCodBarra, inicio).ToDecimal();
            // Max keeps the divisor at least 1 when aPeriodo is 0 or negative.
            int dias = Math.Max(1, (db.DateTimeServer().Date - inicio).Days);
            // For example, 180 units out over 89 days with aDias 15 gives about 30.337. That is
            // rounded up to 31, or kept as 30.337 when fractions are allowed.
            decimal ideal = saidas / dias * aDias;
            ideal = aPermFracionar ? Math.Round(ideal, 3) : Math.Ceiling(ideal);
            // aDados only says the barcode exists in CDPRODUTOS; the value is computed and
            // returned either way.
            aDados = db.SQL("SELECT CODBARRA FROM CDPRODUTOS WHERE CODBARRA = @p0", aCodBarra).ToString() != "";
            if (aDados && aGravar)
                db.ToModify("UPDATE CDPRODUTOS SET ESTOIDEAL = @p0"
                    + " WHERE CODBARRA = @p1", ideal, aCodBarra);
            return ideal;
        }

        private static void Calcula(DatabaseConnection db, dbUtils dbu, ProgressBar pb, int aPeriodo, int aDias, string aFiltro, out bool aDados, params object[] valores)
        {
            DataSet ds = db.AsDataset("SELECT P.CODBARRA, U.PERMFRACIONAR FROM CDPRODUTOS P LEFT JOIN CDUNIDADES U ON U.UNIDADE = P.UNIDADE WHERE P.INATIVO <> 'S'" + aFiltro, valores);
            int n = (ds != null && ds.Tables.Count > 0) ? ds.Tables[0].Rows.Count : 0;
            aDados = n > 0;
            // A Maximum of at least 1 keeps the bar valid when no product matches.
            if (pb != null) { pb.Minimum = 0; pb.Maximum = Math.Max(n, 1); pb.Value = 0; }
            for (int i = 0; i < n; i++)
            {
                bool dummy;
                // Each product is written (aGravar true), with its unit's PERMFRACIONAR deciding
                // between rounding up and keeping three decimals.
                CalculaEstoqueIdeal(db, dbu, aPeriodo, ConvertValue.ToString("CODBARRA", i, ds), ConvertValue.ToBool("PERMFRACIONAR", i, ds), aDias, true, out dummy);
                if (pb != null) { pb.Value = i + 1; Application.DoEvents(); }
            }
        }
    }
}
