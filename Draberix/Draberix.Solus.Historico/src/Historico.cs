/*
 * Writes one row to the HISTORICO table per call, with the current local time, the user code, a
 * module name and free text, all built through SqlAssistant.
 */
using Draberix.Database;

namespace Draberix.Solus.Historico
{


    public static class Historico
    {
        public static bool Insert(DatabaseConnection aDados, int aCodUsuario, string aModulo, string aTextHistorico)
        {
            Sql_Assistant.SqlAssistant sqlAssistant = new Sql_Assistant.SqlAssistant(aDados, "HISTORICO");

            // The timestamp comes from the local clock when the call is made, so callers cannot
            // backdate an entry.
            sqlAssistant.AddField("DHINCLUSAO", Database.enmTypeDateField.DateTime, System.DateTime.Now);
            sqlAssistant.AddField("CODUSUARIO", aCodUsuario);
            sqlAssistant.AddField("MODULO", aModulo);
            sqlAssistant.AddField("OBS", aTextHistorico);
            
            // The caller gets Insert's boolean result as is.
            return sqlAssistant.Insert("IDHISTORICO");
        }
    }
}
