using Draberix.Database;

namespace Draberix.Security
{
    /// <summary>
    /// Licence check of the program. The licence is granted by the maker's licence server; the
    /// server here is a stand-in (LicenseServer) that refuses every request, so the program stops
    /// at this check.
    /// </summary>
    public static class ReleaseVersion
    {
        public static bool Release(DatabaseConnection adb)
        {
            string cnpj = adb.SQL("SELECT CNPJ FROM EMPRESA WHERE CODLOJA = 1").ToString();
            string motivo;
            if (LicenseServer.Request(cnpj, out motivo))
                return true;
            Draberix.Dialog.Msg.Warning("Licença não liberada: " + motivo);
            return false;
        }
    }

    /// <summary>Stand-in for the maker's licence server (not reachable here): it refuses every request.</summary>
    internal static class LicenseServer
    {
        public static bool Request(string aCnpj, out string aMotivo)
        {
            aMotivo = "o servidor de licenças recusou a liberação para o CNPJ " + aCnpj + ".";
            return false;
        }
    }
}
