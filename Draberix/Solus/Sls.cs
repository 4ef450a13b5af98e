using Draberix.Database;

namespace Draberix.Solus
{
    /// <summary>The Solus library's shared state: its connection and the logged store.</summary>
    public static class Sls
    {
        public static int codEmpresa = 0;
        public static DatabaseConnection db;
        public static dbUtils dbu;

        public static void Inicialize(DatabaseConnection adb)
        {
            db = adb;
            dbu = new dbUtils(adb);
        }
    }

    /// <summary>A store: code and name.</summary>
    public class Loja
    {
        public int Codigo;
        public string Descricao = string.Empty;
    }

    /// <summary>The logged user.</summary>
    public static class Usr
    {
        public static int Codigo = 0;
        public static string LoginUsuario = string.Empty;
        public static string Senha = string.Empty;
        public static Loja Loja = new Loja();
    }
}
