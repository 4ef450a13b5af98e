/*
 * Keeps process-wide database state. ConectarBD fills dbLocal and log from arguments, while
 * getDbDraberix opens a separate SQL Server connection from application settings.
 */
using System.Data;
using System.Data.SqlClient;
using Draberix.Class;
using Draberix.Database;
using Draberix.Log_Events;

namespace Draberix.ImpostoIBPT
{
    public static class Global
    {
        public static LogEvents log;

        public static DatabaseConnection dbLocal { get; set; }

        public static void ConectarBD(string[] args)
        {
            Dados dt = new Dados(args);
            // Dados catches its own connection errors, so dbLocal can be null here after a failed
            // connect.
            Global.dbLocal = dt.db;
            Global.log = new LogEvents();
        }

        public static DatabaseConnection getDbDraberix()
        {
            try
            {
                // This is static state set before connecting, and it stays true after the method
                // returns.
                DataBaseLog.ShowErros = true;
                WebConfigDb cfg = new WebConfigDb();
                string connectionString = string.Format("packet size=4096;user id={0};password={1};data source={2};persist security info=false;initial catalog={3}", cfg.UserCfg, cfg.PasswordCfg, cfg.ServerCfg, cfg.DatabaseCfg);
                IDbConnection conn = new SqlServer.TSqlConnection(connectionString);
                conn.Open();
                return new DatabaseConnection(cfg.DbTypeCfg, conn);
            }
            catch
            {
                // Any failure while reading settings or opening the connection reaches the caller
                // as null, not as an exception.
                return null;
            }
        }
    }
}
