using Draberix.Class;
using Draberix.Database;
using Draberix.Sql_Assistant;
using System;
using System.Data;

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

        /// <summary>
        /// Checks an item's exit CST, entry CFOP and ICMS rate against the combinations of
        /// CDREGRAS. A CFOP without rules is free; one with rules needs a rule with the CST of
        /// the exit tax code and an aliquot of that rate. msg tells why it was refused.
        /// </summary>
        public bool validarCombinacao(int codTribSaida, string cfop, decimal percIcms, out string msg)
        {
            msg = "";
            DataSet ds = db.AsDataset("SELECT R.CST, A.PERCENTUAL FROM CDREGRAS R LEFT JOIN CDALIQUOTA A ON A.CODALIQ = R.CODALIQ WHERE R.CFOP = @p0", ConvertValue.ToInt(cfop));
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return true;

            string cst = db.SQL("SELECT SITTRIB FROM CDTRIBUTACAO WHERE CODTRIB = @p0", codTribSaida).ToString().Trim();
            foreach (DataRow regra in ds.Tables[0].Rows)
            {
                if (ConvertValue.ToString("CST", regra).Trim() == cst &&
                    Math.Round(ConvertValue.ToDecimal("PERCENTUAL", regra), 2) == Math.Round(percIcms, 2))
                    return true;
            }
            msg = "A combinação CST " + cst + ", CFOP " + cfop + " e alíquota de ICMS " + percIcms.ToString("N2") +
                  "% não está cadastrada nas regras (Combinação CST / CFOP / Alíquota).";
            return false;
        }

        /// <summary>What percentage valor is of total; 0 when the total is 0.</summary>
        public decimal DRABERIX_Calcula_Percentual(decimal valor, decimal total)
        {
            return total == decimal.Zero ? decimal.Zero : valor * 100 / total;
        }

        /// <summary>percentual % of valorBase.</summary>
        public decimal DRABERIX_Calcula_Valor(decimal valorBase, decimal percentual)
        {
            return valorBase * percentual / 100;
        }

        /// <summary>
        /// ICMS tax substitution of an item: the base is the unreduced ICMS base plus IPI, raised
        /// by the MVA and lowered by the ST base reduction; the ST is the ST rate on that base
        /// less the item's own ICMS (never below 0). Returns the ST per unit of qtdeTotal.
        /// </summary>
        public decimal DRABERIX_Calcula_ValorSubstituicao(decimal vlrBaseICMS, decimal percST, decimal percMVA, decimal vlrICMS, decimal qtdeTotal, decimal percReducaoBCST, decimal vlrIPI, out decimal vlrBaseST, out decimal vlrTotalST)
        {
            vlrBaseST = (vlrBaseICMS + vlrIPI) * (1 + percMVA / 100);
            vlrBaseST = Math.Round(vlrBaseST - DRABERIX_Calcula_Valor(vlrBaseST, percReducaoBCST), 2);
            vlrTotalST = Math.Round(DRABERIX_Calcula_Valor(vlrBaseST, percST) - vlrICMS, 2);
            if (vlrTotalST < decimal.Zero) vlrTotalST = decimal.Zero;
            return qtdeTotal > decimal.Zero ? vlrTotalST / qtdeTotal : vlrTotalST;
        }
    }
}
