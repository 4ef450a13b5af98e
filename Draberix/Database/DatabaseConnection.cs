using System;
using System.Data;
using System.Globalization;
using System.IO;
using Draberix.Class;
using Draberix.Log_Events;
using SqlServer;

namespace Draberix.Database
{
    public enum enmDatabaseStatus
    {
        Open = 0,
        Error = 1
    }

    /// <summary>How a date is written: the date alone, the time alone, or both.</summary>
    public enum enmTypeDateField
    {
        Date,
        Time,
        DateTime
    }

    /// <summary>When set, database errors are shown to the user as well as logged.</summary>
    public static class DataBaseLog
    {
        public static bool ShowErros { get; set; }
    }

    /// <summary>
    /// The program's connection to its database (SQL Server, reached here through the stand-in in
    /// stubs/SqlServer). Without arguments the settings are read from Config.xml beside the program
    /// (keys DbType, DbServer, DbDatabase, DbUser, DbPassword).
    /// </summary>
    public partial class DatabaseConnection
    {
        private readonly LogEvents log = new LogEvents();

        public DatabaseConnection()
        {
            var cfg = new Params.Param(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"));
            Connect(cfg.Key("DbType", "SQLSERVER").ToString(), cfg.Key("DbServer", "").ToString(), cfg.Key("DbDatabase", "").ToString(),
                    cfg.Key("DbUser", "").ToString(), cfg.Key("DbPassword", "").ToString());
        }

        /// <summary>Database, user and password; the server is the one in the settings.</summary>
        public DatabaseConnection(string database, string user, string password)
        {
            var cfg = new Params.Param(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"));
            Connect("SQLSERVER", cfg.Key("DbServer", "").ToString(), database, user, password);
        }

        public DatabaseConnection(string server, string database, string user, string password)
        {
            Connect("SQLSERVER", server, database, user, password);
        }

        public DatabaseConnection(string dbType, string server, string database, string user, string password)
        {
            Connect(dbType, server, database, user, password);
        }

        public DatabaseConnection(string dbType, IDbConnection conn)
        {
            DbType = dbType;
            Conn = conn;
            Status = conn != null && conn.State == ConnectionState.Open ? enmDatabaseStatus.Open : enmDatabaseStatus.Error;
        }

        public string DbType { get; private set; }

        public IDbConnection Conn { get; private set; }

        public enmDatabaseStatus Status { get; private set; }

        /// <summary>The text of the last statement run (kept for error messages).</summary>
        public string LastSql { get; private set; }

        private void Connect(string dbType, string server, string database, string user, string password)
        {
            DbType = string.IsNullOrEmpty(dbType) ? "SQLSERVER" : dbType;
            try
            {
                Conn = new TSqlConnection(string.Format("data source={0};initial catalog={1};user id={2};password={3}", server, database, user, password));
                Conn.Open();
                Status = enmDatabaseStatus.Open;
            }
            catch (Exception e)
            {
                Status = enmDatabaseStatus.Error;
                log.Save("Erro ao conectar no banco " + database, e);
            }
        }

        /// <summary>A command over the open connection; values, when given, are its parameters @p0, @p1, ...</summary>
        private IDbCommand Command(string sql, params object[] values)
        {
            LastSql = sql;
            if (Conn.State != ConnectionState.Open)
            {
                Conn.Close();
                Conn.Open();
            }
            IDbCommand cmd = Conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        internal IDbCommand CreateCommand(string sql) => Command(sql);

        private void Fail(string sql, Exception e)
        {
            log.Save("Erro no comando: " + sql, e);
            if (DataBaseLog.ShowErros)
                Dialog.Msg.Error("Erro no banco de dados: " + e.Message);
        }

        /// <summary>The first column of the first row; an empty value when there is no row or the query fails.</summary>
        public ConvertValue SQL(string sql, params object[] values)
        {
            try
            {
                object v = Command(sql, values).ExecuteScalar();
                return new ConvertValue(v == DBNull.Value ? null : v);
            }
            catch (Exception e)
            {
                Fail(sql, e);
                return new ConvertValue(null);
            }
        }

        /// <summary>All result sets of the query, one table each; a DataSet without tables when it fails.</summary>
        public DataSet AsDataset(string sql, params object[] values)
        {
            var ds = new DataSet();
            try
            {
                using (IDataReader r = Command(sql, values).ExecuteReader())
                {
                    do
                    {
                        var t = new DataTable(ds.Tables.Count == 0 ? "Table" : "Table" + ds.Tables.Count);
                        for (int i = 0; i < r.FieldCount; i++)
                        {
                            string name = r.GetName(i);
                            while (t.Columns.Contains(name)) name += "1";
                            t.Columns.Add(name, r.GetFieldType(i));
                        }
                        var row = new object[r.FieldCount];
                        while (r.Read())
                        {
                            r.GetValues(row);
                            t.Rows.Add(row);
                        }
                        t.AcceptChanges();
                        ds.Tables.Add(t);
                    } while (r.NextResult());
                }
            }
            catch (Exception e)
            {
                Fail(sql, e);
                return new DataSet();
            }
            return ds;
        }

        /// <summary>Runs an INSERT/UPDATE/DELETE (or any statement); false when it fails.</summary>
        public bool ToModify(string sql, params object[] values)
        {
            if (string.IsNullOrWhiteSpace(sql)) return false;
            try
            {
                Command(sql, values).ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                Fail(sql, e);
                return false;
            }
        }

        public DateTime DateTimeServer()
        {
            return SQL("SELECT GETDATE()").ToDateTime();
        }

        /// <summary>A date as the server reads it inside quotes (day first).</summary>
        public string getDbDateValue(enmTypeDateField type, DateTime value)
        {
            switch (type)
            {
                case enmTypeDateField.Date: return value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                case enmTypeDateField.Time: return "01/01/1900 " + value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                default: return value.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>An expression joining a date column and a time column into one date and time.</summary>
        public string getDateTimeConcatenado(string dateField, string timeField)
        {
            return "CAST(CAST(" + dateField + " AS DATE) AS DATETIME) + CAST(CAST(" + timeField + " AS TIME) AS DATETIME)";
        }
    }
}
