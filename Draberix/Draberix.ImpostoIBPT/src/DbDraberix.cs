/*
 * Checks a user name and password against the param table, using the connection inherited from
 * Dados.
 */
using System;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Database;

namespace Draberix.ImpostoIBPT
{
    public class DbDraberix : Dados
    {
        public DbDraberix(DatabaseConnection adb)
            : base(adb)
        {            
        }

        public bool IsLoginDraberix(string Usuario, string Senha)
        {
            try
            {
                // The user name is upper-cased and a null password is compared as empty. Any count
                // other than zero is a match. Any exception, such as one from a null user name,
                // yields false.
                return db.SQL(string.Format("select count(*) from param where usuario = {0} and senha = {1}", dbu.QuotedStr(Usuario.ToUpper()), dbu.QuotedStr(Senha ?? ""))).ToInt() != 0;
            }
            catch
            {
                return false;
            }
        }
    }
}
