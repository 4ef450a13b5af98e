// Stand-in for SQL Server (not available here): a DbConnection over a local MariaDB, reached through
// MySqlConnector. It reads a SQL Server connection string (data source, initial catalog, user id,
// password) and runs every command through TSql.Rewrite first. The server is always the stand-in on this
// machine: its host and port come from SQLSERVER_HOST / SQLSERVER_PORT (default 127.0.0.1:13306), never
// from an address written in the code.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer
{
    public class TSqlConnection : DbConnection
    {
        private readonly MySqlConnection inner = new MySqlConnection();
        private string connectionString;

        public TSqlConnection() { }

        public TSqlConnection(string connectionString) { ConnectionString = connectionString; }

        public TSqlConnection(string database, string user, string password)
        {
            ConnectionString = string.Format("initial catalog={0};user id={1};password={2}", database, user, password);
        }

        public static string Host => Environment.GetEnvironmentVariable("SQLSERVER_HOST") ?? "127.0.0.1";

        public static int Port => int.TryParse(Environment.GetEnvironmentVariable("SQLSERVER_PORT"), out int p) ? p : 13306;

        public MySqlConnection Inner => inner;

        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                connectionString = value;
                // Only the database, user and password keys are read from the SQL Server string,
                // so other keywords such as connect timeout or pooling settings are dropped,
                // whereas SqlConnection honors them; a missing user id falls back to "sa".
                var b = new DbConnectionStringBuilder { ConnectionString = value ?? "" };
                var m = new MySqlConnectionStringBuilder
                {
                    Server = Host,
                    Port = (uint)Port,
                    Database = Get(b, "initial catalog", "database") ?? "",
                    UserID = Get(b, "user id", "uid", "user") ?? "sa",
                    Password = Get(b, "password", "pwd") ?? "",
                    AllowUserVariables = true,
                    ConvertZeroDateTime = true,
                    SslMode = MySqlSslMode.None,
                    CharacterSet = "utf8mb4",
                };
                inner.ConnectionString = m.ConnectionString;
            }
        }

        private static string Get(DbConnectionStringBuilder b, params string[] keys)
        {
            foreach (string k in keys)
                if (b.TryGetValue(k, out object v)) return Convert.ToString(v);
            return null;
        }

        public override string Database => inner.Database;
        public override string DataSource => inner.DataSource;
        public override string ServerVersion => inner.ServerVersion;
        public override ConnectionState State => inner.State;
        public override void ChangeDatabase(string databaseName) => inner.ChangeDatabase(databaseName);
        public override void Close() => inner.Close();
        public override void Open() => inner.Open();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new TSqlCommand { Connection = this };
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>A command whose T-SQL text is rewritten for MariaDB when it runs.</summary>
    public class TSqlCommand : DbCommand
    {
        private readonly MySqlCommand inner = new MySqlCommand();
        private TSqlConnection connection;

        public TSqlCommand() { }

        public TSqlCommand(string text, TSqlConnection conn) { CommandText = text; Connection = conn; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }

        protected override DbConnection DbConnection
        {
            get => connection;
            set { connection = (TSqlConnection)value; inner.Connection = connection?.Inner; }
        }

        protected override DbParameterCollection DbParameterCollection => inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get => inner.Transaction;
            set => inner.Transaction = (MySqlTransaction)value;
        }

        public override void Cancel() => inner.Cancel();
        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        private void RewriteCommandText()
        {
            // T-SQL parameters are written @name; MySqlConnector reads them the same way.
            inner.CommandText = TSql.Rewrite(CommandText);
        }

        public override int ExecuteNonQuery() { RewriteCommandText(); return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { RewriteCommandText(); return inner.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { RewriteCommandText(); return inner.ExecuteReader(behavior); }
        /// <summary>
        /// Prepare does nothing in this stub, unlike SqlClient's SqlCommand.Prepare, which creates
        /// a prepared version of the command on the server; each execute here sends the rewritten
        /// text as it is.
        /// </summary>
        public override void Prepare() { }
    }

    public class TSqlDataAdapter : DbDataAdapter
    {
        public TSqlDataAdapter() { }

        public TSqlDataAdapter(DbCommand select) { SelectCommand = select; }

        public TSqlDataAdapter(string sql, TSqlConnection conn) { SelectCommand = new TSqlCommand(sql, conn); }
    }
}
