using System.Collections.Generic;
using Draberix.Database;

namespace Draberix.Solus
{
    /// <summary>Application-wide services of the Solus programs.</summary>
    public static class SolusApplication
    {
        /// <summary>The main window's access control, for forms that check permissions.</summary>
        public static Draberix.Controls.AccessControl.kcmAccess_Server AccessServerControl;

        /// <summary>
        /// The program starts only on a database that holds store 1, the parameter rows and at
        /// least one active user; otherwise it says what is missing.
        /// </summary>
        public static bool VerificarPreRequisitoSistema(DatabaseConnection adb)
        {
            List<string> falta = new List<string>();
            if (adb.SQL("SELECT COUNT(*) FROM EMPRESA WHERE CODLOJA = 1").ToInt() == 0) falta.Add(" - Empresa (loja 1)");
            foreach (string tabela in new[] { "PARAM_GERAL", "PARAM_COMPRAS", "PARAM_VENDAS", "PARAM_FINANCEIRO" })
                if (adb.SQL("SELECT COUNT(*) FROM " + tabela).ToInt() == 0) falta.Add(" - Parâmetros (" + tabela + ")");
            if (adb.SQL("SELECT COUNT(*) FROM CDUSUARIO WHERE INATIVO = 'N'").ToInt() == 0) falta.Add(" - Usuários");
            if (falta.Count == 0) return true;
            Draberix.Dialog.Msg.Error("Pré-requisitos do sistema não atendidos:\n" + string.Join("\n", falta.ToArray()));
            return false;
        }
    }
}
