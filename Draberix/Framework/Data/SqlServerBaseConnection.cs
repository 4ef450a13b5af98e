using System.Data;
using System.Data.Common;
using Draberix.Database;
using SqlServer;

namespace Draberix.Framework.Data
{
    /// <summary>
    /// A SQL Server connection that fills DataSets from SQL text (reached here through the SQL Server
    /// stand-in). Built from a connection string, or over the program's DatabaseConnection.
    /// </summary>
    public class SqlServerBaseConnection
    {
        public SqlServerBaseConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public SqlServerBaseConnection(DatabaseConnection db)
            : this(db.Conn.ConnectionString)
        {
        }

        public string ConnectionString { get; }

        /// <summary>Runs the SQL and adds its result sets to the DataSet (tables Table, Table1, ...).</summary>
        public int Fill(DataSet ds, string sql)
        {
            return Fill(ds, "Table", sql);
        }

        /// <summary>Runs the SQL and adds its result sets to the DataSet as tableName, tableName1, ...</summary>
        public int Fill(DataSet ds, string tableName, string sql)
        {
            using (var conn = new TSqlConnection(ConnectionString))
            using (var adapter = new TSqlDataAdapter(sql, conn))
            {
                conn.Open();
                return adapter.Fill(ds, tableName);
            }
        }
    }
}
