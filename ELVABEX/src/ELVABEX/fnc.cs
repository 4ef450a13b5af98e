namespace ELVABEX
{
    public static class fnc
    {
        /// <summary>
        /// Builds a number-format mask with value decimal places, e.g. 2 gives "#,##0.00". Zero or
        /// a negative value leaves a trailing "." with no decimals.
        /// </summary>
        public static string RetMascara(int value)
        {
            string retorno = "#,##0.";
            for (int i = 0; i <= value - 1; i++)
            {
                retorno += "0";
            }
            return retorno;
        }

        public static bool IncluirHistorico(string aText)
        {
            // Records the entry under the current user and module "ELVABEX" and returns whether the
            // insert succeeded.
            return Draberix.Solus.Historico.Historico.Insert(Global.db, Draberix.Solus.Usr.Codigo, "ELVABEX", aText);
        }
    }
}
