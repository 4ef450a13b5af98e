using Draberix.Database;

namespace Draberix.Solus
{
    /// <summary>
    /// Logoff of the main window: asks for a login again on the login window. A valid login
    /// replaces the logged user (Usr, Sls.codEmpresa); false when the user cancels or fails the
    /// tries.
    /// </summary>
    public class Logoff
    {
        private readonly DatabaseConnection db;
        private readonly dbUtils dbu;

        public Logoff(DatabaseConnection adb, dbUtils adbu)
        {
            db = adb;
            dbu = adbu;
        }

        public bool Show()
        {
            using (mdlLoginSolus login = new mdlLoginSolus())
            {
                login.Text = "Logoff";
                login.atribuiDB(db);
                bsLoginSolus.Login l = new bsLoginSolus.Login(db, dbu);
                if (!l.Logar(login))
                    return false;
                Sls.codEmpresa = l.Loja.Codigo;
                return true;
            }
        }
    }
}
