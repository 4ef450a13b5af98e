/*
 * Runs statements with values for the RMS and PWS modules directly on a DatabaseConnection's Conn,
 * opening it first when it is not open. Values are bound by position as @p0, @p1 and so on, and a
 * null value is sent as DBNull. Lista turns a written list into placeholders of that form. Dataset
 * lets any error reach its caller, while Executar logs the error through Global.log and returns
 * false.
 */
using System.Data;
using System.Linq;
using Draberix.Database;

namespace Draberix.Arquivos
{
    /// <summary>Queries of the RMS and PWS modules with their values as parameters @p0, @p1...</summary>
    internal static class Consulta
    {
        public static DataSet Dataset(DatabaseConnection db, string sql, params object[] valores)
        {
            if (db.Conn.State != ConnectionState.Open) db.Conn.Open();
            using (IDbCommand cmd = db.Conn.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < valores.Length; i++)
                {
                    IDbDataParameter p = cmd.CreateParameter();
                    p.ParameterName = "@p" + i;
                    p.Value = valores[i] ?? System.DBNull.Value;
                    cmd.Parameters.Add(p);
                }
                var ds = new DataSet();
                var dt = new DataTable();
                // DataTable.Load reads one result set, so the returned DataSet always holds
                // exactly this one table, and Existe relies on that.
                using (IDataReader r = cmd.ExecuteReader()) dt.Load(r);
                ds.Tables.Add(dt);
                return ds;
            }
        }

        public static bool Executar(DatabaseConnection db, string sql, params object[] valores)
        {
            try
            {
                if (db.Conn.State != ConnectionState.Open) db.Conn.Open();
                using (IDbCommand cmd = db.Conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    for (int i = 0; i < valores.Length; i++)
                    {
                        IDbDataParameter p = cmd.CreateParameter();
                        p.ParameterName = "@p" + i;
                        p.Value = valores[i] ?? System.DBNull.Value;
                        cmd.Parameters.Add(p);
                    }
                    cmd.ExecuteNonQuery();
                    return true;
                }
            }
            catch (System.Exception e)
            {
                // Global.log has to be set before any call reaches this point. The statement text
                // is logged with the exception.
                Global.log.Save("Erro no comando: " + sql, e);
                return false;
            }
        }

        /// <summary>A list written "(1,2,3)" as the parameters "(@p0, @p1, @p2)"; its items go into valores.</summary>
        public static string Lista(string lista, out object[] valores)
        {
            // Example: "('A', 'B')" is trimmed to "'A', 'B'" and split into the items A and B,
            // with blanks and quotes stripped; the text becomes "(@p0, @p1)". Null or blank input
            // gives "()" and no values. The items stay strings.
            valores = (lista ?? "").Trim().TrimStart('(').TrimEnd(')').Split(',').Select(v => v.Trim().Trim('\'')).Where(v => v != "").ToArray<object>();
            return "(" + string.Join(", ", valores.Select((v, i) => "@p" + i)) + ")";
        }

        public static bool Existe(DatabaseConnection db, string sql, params object[] valores)
        {
            return Dataset(db, sql, valores).Tables[0].Rows.Count > 0;
        }
    }
}
