/*
 * Holds a database connection and its dbUtils helper, built from an existing connection or from
 * argument strings, and releases both through Disconnect. Subclasses such as DbDraberix run their
 * queries through the db and dbu pair set up here.
 */
using System;
using Draberix.Database;
using Draberix.Dialog;

namespace Draberix.ImpostoIBPT
{
    public class Dados
    {
        public DatabaseConnection db { get; set; }

        public dbUtils dbu { get; set; }

        public Dados(DatabaseConnection adb)
        {
            db = adb;
            dbu = new dbUtils(db);
        }

        public Dados(string[] Args)
        {
            try
            {
                // Three, four or five arguments select the matching DatabaseConnection overload in
                // order. Any other count, including zero, falls back to the parameterless
                // constructor.
                switch (Args.Length)
                {
                    case 5:
                        db = new DatabaseConnection(Args[0], Args[1], Args[2], Args[3], Args[4]);
                        break;
                    case 4:
                        db = new DatabaseConnection(Args[0], Args[1], Args[2], Args[3]);
                        break;
                    case 3:
                        db = new DatabaseConnection(Args[0], Args[1], Args[2]);
                        break;
                    default:
                        db = new DatabaseConnection();
                        break;
                }
                dbu = new dbUtils(db);
            }
            catch (Exception e)
            {
                // A failure, including a null Args, only shows a warning, so db and dbu can remain
                // null afterwards.
                Msg.Warning("Erro ao conectar no Banco: " + e.Message);
            }
        }

        public void Disconnect()
        {
            if (db != null)
            {
                if (db.Conn != null)
                {
                    db.Conn.Close();
                    db.Conn.Dispose();
                }
            }
            // Both are cleared even when no connection was open, so a repeated call does nothing
            // further.
            db = null;
            dbu = null;
        }
    }
}
