using Draberix.Database;
using Draberix.Log_Events;

namespace ELVABEX
{
    /// <summary>
    /// The program's barcode change (ELVABEX/src/ELVABEX/ChangeBar.cs) is compiled into this
    /// library, which both the program and the Excel price import use. Here it is given the
    /// connection and the user: its Global and fnc are those.
    /// </summary>
    public partial class ChangeBar
    {
        public ChangeBar(DatabaseConnection aDb, int aCodUsuario, string aCodBarraOriginal, string aCodBarraDestino)
            : this(aCodBarraOriginal, aCodBarraDestino)
        {
            Global.db = aDb;
            Global.dbu = new dbUtils(aDb);
            Global.codUsuario = aCodUsuario;
        }

        private static class Global
        {
            public static DatabaseConnection db;
            public static dbUtils dbu;
            public static LogEvents le = new LogEvents();
            public static int codUsuario;
        }

        private static class fnc
        {
            public static bool IncluirHistorico(string aText)
            {
                return Draberix.Solus.Historico.Historico.Insert(Global.db, Global.codUsuario, "ELVABEX", aText);
            }
        }
    }
}
