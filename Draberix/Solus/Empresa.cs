/*
 * Reads one store's row from EMPRESA through the shared Sls.db connection. Read runs the query
 * with the store code bound to @loja and wraps the result in a one-table DataSet, which GetEmpresa
 * and ApuraCredPisCofins then read with ConvertValue.
 */
using System.Data;
using Draberix.Class;
using Draberix.Database;
using Draberix.Solus.Structs;

namespace Draberix.Solus
{
    /// <summary>Reads stores (EMPRESA) through the Solus connection.</summary>
    public static class Empresa
    {
        public static stcEmpresa GetEmpresa(int aCodLoja)
        {
            // CODLOJA starts as a ConvertValue of null, so a code with no row returns the result
            // with its other fields left unset.
            stcEmpresa e = new stcEmpresa { CODLOJA = new ConvertValue(null) };
            DataSet ds = Read("SELECT CODLOJA, RAZAOSOCIAL, FANTASIA, CNPJ, REGIME_TRIBUTACAO FROM EMPRESA WHERE CODLOJA = @loja", aCodLoja);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                e.CODLOJA = new ConvertValue(ds.Tables[0].Rows[0]["CODLOJA"]);
                e.RAZAOSOCIAL = ConvertValue.ToString("RAZAOSOCIAL", ds);
                e.FANTASIA = ConvertValue.ToString("FANTASIA", ds);
                e.CNPJ = ConvertValue.ToString("CNPJ", ds);
                e.REGIME_TRIBUTACAO = ConvertValue.ToInt("REGIME_TRIBUTACAO", ds);
            }
            return e;
        }

        /// <summary>Whether the store takes PIS/COFINS credits (APURA_CRED_PIS_COFINS = 'S').</summary>
        public static bool ApuraCredPisCofins(int aCodLoja)
        {
            DataSet ds = Read("SELECT APURA_CRED_PIS_COFINS FROM EMPRESA WHERE CODLOJA = @loja", aCodLoja);
            // When there is no row the result is false and ConvertValue.ToBool is never called.
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ConvertValue.ToBool("APURA_CRED_PIS_COFINS", ds);
        }

        private static DataSet Read(string sql, int aCodLoja)
        {
            DataSet ds = new DataSet();
            IDbCommand cmd = Sls.db.CreateCommand(sql);
            dbUtils.AddParam(cmd, "@loja", aCodLoja);
            DataTable t = new DataTable();
            // DataTable.Load builds the columns from the reader's schema, so the table holds
            // exactly the columns the query selects.
            using (IDataReader r = cmd.ExecuteReader()) t.Load(r);
            ds.Tables.Add(t);
            return ds;
        }
    }
}
