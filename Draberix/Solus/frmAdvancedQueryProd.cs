/*
 * Builds the product search on AdvancedQuery. Every overload funnels into the ten-argument Run,
 * which sets the parameters, the SELECT over CDPRODUTOS, an AND-joined filter and the grid
 * columns. It then shows the query and turns the confirmed ID into a string.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Forms;
using Draberix.Solus.Structs;

namespace Draberix.Solus
{
    /// <summary>
    /// Product lookup: active products (all when aTrazerTudo), only a supplier's when asked, with
    /// the balance of the stock type and the cost when aMostraCusto; returns the chosen barcode
    /// (empty when cancelled).
    /// </summary>
    public static class frmAdvancedQueryProd
    {
        /// <summary>
        /// Shortcut for the usual lookup: active products only, no supplier filter, no cost column
        /// and no extra filter.
        /// </summary>
        public static string Run(DatabaseConnection adb, string aMenu, int aIdCdTipoEstoque)
        {
            return Run(adb, false, aMenu, false, 0, false, false, new stcTabPreco(), aIdCdTipoEstoque);
        }

        /// <summary>
        /// Same as above, but lets the caller include inactive products.
        /// </summary>
        public static string Run(DatabaseConnection adb, string aMenu, bool aTrazerTudo, int aIdCdTipoEstoque)
        {
            return Run(adb, false, aMenu, false, 0, aTrazerTudo, false, new stcTabPreco(), aIdCdTipoEstoque);
        }

        public static string Run(DatabaseConnection adb, bool aMultiSelect, string aMenu, bool aSomenteFornecedor, int aCodFornecedor,
                                 bool aTrazerTudo, bool aMostraCusto, stcTabPreco aTabPreco, int aIdCdTipoEstoque)
        {
            return Run(adb, aMultiSelect, aMenu, aSomenteFornecedor, aCodFornecedor, aTrazerTudo, aMostraCusto, aTabPreco, aIdCdTipoEstoque, string.Empty);
        }

        public static string Run(DatabaseConnection adb, bool aMultiSelect, string aMenu, bool aSomenteFornecedor, int aCodFornecedor,
                                 bool aTrazerTudo, bool aMostraCusto, stcTabPreco aTabPreco, int aIdCdTipoEstoque, string aFiltro)
        {
            using (AdvancedQuery q = new AdvancedQuery(adb, aMenu, "PesquisaProduto"))
            {
                // With a stock type above 0, the balance comes from that type's CDESTOQUE row
                // through a subquery. With 0 or less it falls back to the product's own P.ESTOATU
                // column, and @tipoestoque goes unused.
                string estoque = aIdCdTipoEstoque > 0
                    ? "(SELECT E.QTDE FROM CDESTOQUE E WHERE E.CODBARRA = P.CODBARRA AND E.IDCDTIPOESTOQUE = @tipoestoque)"
                    : "P.ESTOATU";
                // Both parameters are set even when their clause is absent, so the SQL text alone
                // decides whether they are read.
                q.Parameters["@tipoestoque"] = aIdCdTipoEstoque;
                q.Parameters["@codforn"] = aCodFornecedor;
                q.Table = "CDPRODUTOS";
                q.Sql = "SELECT P.CODBARRA, P.DESCRICAO, P.UNIDADE, P.PRECOVEND, " + estoque + " AS ESTOQUE" +
                        (aMostraCusto ? ", P.PRECOCUSTO" : string.Empty) + " FROM CDPRODUTOS P";
                // Each active condition becomes one entry, and with none the joined filter is an
                // empty string. For example, aTrazerTudo false with aSomenteFornecedor true and
                // supplier 12 gives "P.INATIVO = 'N' AND P.CODBARRA IN (...)".
                List<string> filtros = new List<string>();
                if (!aTrazerTudo) filtros.Add("P.INATIVO = 'N'");
                if (aSomenteFornecedor && aCodFornecedor > 0)
                    filtros.Add("P.CODBARRA IN (SELECT F.CODBARRA FROM PRODFORN F WHERE F.CODFORN = @codforn)");
                // aFiltro is appended as raw SQL text, so it must be a valid condition over the
                // alias P.
                if (!string.IsNullOrEmpty(aFiltro) && aFiltro.Trim() != string.Empty) filtros.Add(aFiltro);
                q.AditionalFilter = string.Join(" AND ", filtros.ToArray());
                q.AddColumn("Código", "P.CODBARRA", 110);
                q.AddColumn("Descrição", "P.DESCRICAO", 300);
                q.AddColumn("Unidade", "P.UNIDADE", 50);
                q.AddColumn("Preço", "P.PRECOVEND", 80, HorizontalAlignment.Right);
                q.AddColumn("Estoque", "ESTOQUE", 80, HorizontalAlignment.Right);
                if (aMostraCusto) q.AddColumn("Custo", "P.PRECOCUSTO", 80, HorizontalAlignment.Right);
                return q.Confirmed() ? q.ID.ToString() : string.Empty;
            }
        }
    }
}
