/*
 * Handles the program's login and user checks. Logar asks for credentials up to Tentativas times
 * through the login window and checks each pair with Valida. On success it reads the user's store
 * and fills both its own Loja and the static Usr. Valida is also usable on its own, optionally
 * accepting administrators only. Read runs a one-parameter query and wraps the result in a
 * DataSet.
 */
using System.Data;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Solus.bsLoginSolus
{
    /// <summary>
    /// The program's login: asks user and password on the login window and checks them against
    /// CDUSUARIO (active users only); three wrong tries end it. A valid login fills Usr and Loja.
    /// </summary>
    public class Login
    {
        public const int Tentativas = 3;
        private readonly DatabaseConnection db;
        private readonly dbUtils dbu;

        public Login(DatabaseConnection adb, dbUtils adbu)
        {
            db = adb;
            dbu = adbu;
            // The same Loja object becomes Usr.Loja after a successful login.
            Loja = new Loja();
        }

        public Loja Loja { get; private set; }

        /// <summary>
        /// Returns false when the window is cancelled or after the third wrong pair; each wrong
        /// pair shows an error first.
        /// </summary>
        public bool Logar(mdlLoginSolus aLogin)
        {
            for (int i = 0; i < Tentativas; i++)
            {
                string user, password;
                if (!aLogin.PedirLogin(out user, out password))
                    return false;

                int cod = Valida(db, user, password);
                if (cod > 0)
                {
                    DataSet ds = Read(db, "SELECT U.CODLOJA, E.FANTASIA FROM CDUSUARIO U LEFT JOIN EMPRESA E ON E.CODLOJA = U.CODLOJA WHERE U.CODUSUARIO = @cod", "@cod", cod);
                    Loja.Codigo = ConvertValue.ToInt("CODLOJA", ds);
                    // A store code read as 0, for instance a user with no CODLOJA, falls back to
                    // store 1.
                    if (Loja.Codigo == 0) Loja.Codigo = 1;
                    Loja.Descricao = ConvertValue.ToString("FANTASIA", ds);
                    Usr.Codigo = cod;
                    // Kept trimmed and upper-cased, the same form Valida searches with.
                    Usr.LoginUsuario = user.Trim().ToUpperInvariant();
                    Usr.Senha = password;
                    Usr.Loja = Loja;
                    return true;
                }
                aLogin.MensagemErro("Usuário ou senha inválidos!");
            }
            return false;
        }

        /// <summary>The code of the active user with this login and password; 0 when there is none.</summary>
        public static int Valida(DatabaseConnection adb, string aUser, string aPassword)
        {
            return Valida(adb, aUser, aPassword, false);
        }

        /// <summary>
        /// An empty user gives 0. The login is matched case-insensitively among active users; only
        /// the first row found is checked. The password must match exactly, and a null password is
        /// compared as empty. Example: " joao " is searched as "JOAO".
        /// </summary>
        public static int Valida(DatabaseConnection adb, string aUser, string aPassword, bool aSomenteAdministrador)
        {
            if (string.IsNullOrEmpty(aUser)) return 0;
            IDbCommand cmd = adb.CreateCommand("SELECT CODUSUARIO, SENHA, ADMINISTRADOR FROM CDUSUARIO WHERE UPPER(LOGIN) = @login AND INATIVO = 'N'");
            dbUtils.AddParam(cmd, "@login", aUser.Trim().ToUpperInvariant());
            DataTable t = new DataTable();
            using (IDataReader r = cmd.ExecuteReader()) t.Load(r);
            if (t.Rows.Count == 0) return 0;
            if (ConvertValue.ToString(t.Rows[0]["SENHA"]) != (aPassword ?? string.Empty)) return 0;
            // With aSomenteAdministrador, a correct password of a non-administrator still gives 0.
            if (aSomenteAdministrador && !ConvertValue.ToBool(t.Rows[0]["ADMINISTRADOR"])) return 0;
            return ConvertValue.ToInt(t.Rows[0]["CODUSUARIO"]);
        }

        /// <summary>
        /// Binds one named parameter and loads the result as the only table of a new DataSet.
        /// </summary>
        internal static DataSet Read(DatabaseConnection adb, string sql, string aParam, object aValue)
        {
            IDbCommand cmd = adb.CreateCommand(sql);
            dbUtils.AddParam(cmd, aParam, aValue);
            DataTable t = new DataTable();
            using (IDataReader r = cmd.ExecuteReader()) t.Load(r);
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }
    }
}
