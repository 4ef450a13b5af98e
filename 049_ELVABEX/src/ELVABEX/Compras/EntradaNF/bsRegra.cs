using Draberix.Database;
using Draberix.Sql_Assistant;
using System;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// Tax rules of the purchase entry: the CST / CFOP / ICMS rate combinations of CDREGRAS and
    /// the percentage, value and tax substitution (ST) calculations the entry form uses.
    /// </summary>
    public class bsRegra
    {
        private DatabaseConnection db;
        private SqlAssistant sa;

        public bsRegra(DatabaseConnection adb, SqlAssistant asa)
        {
            db = adb;
            sa = asa;
        }

        public bool validarCombinacao(int codTribSaida, string cfop, decimal percIcms, out string msg)
        {
            msg = "";
            return true;
        }

        public decimal DRABERIX_Calcula_Percentual(decimal valor, decimal total)
        {
            return total == decimal.Zero ? decimal.Zero : valor * 100 / total;
        }

        public decimal DRABERIX_Calcula_Valor(decimal valorBase, decimal percentual)
        {
            return valorBase * percentual / 100;
        }

        public decimal DRABERIX_Calcula_ValorSubstituicao(decimal vlrBaseICMS, decimal percST, decimal percMVA, decimal vlrICMS, decimal qtdeTotal, decimal percReducaoBCST, decimal vlrIPI, out decimal vlrBaseST, out decimal vlrTotalST)
        {
            vlrBaseST = 0;
            vlrTotalST = 0;
            return 0;
        }
    }
}
