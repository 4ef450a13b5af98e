/*
 * Opens a register grid over the CDSETORBALANCA table and hooks up insert and update handlers.
 * Each handler builds a fresh setor form, passes it to Global together with the record code, then
 * disposes the form.
 */
using Draberix.Forms;
using Draberix.Models;
using Draberix.Database;

namespace ELVABEX
{
    public class CadSetorBalanca
    {
        /// <summary>
        /// Holds the form created by the latest handler call, and each handler replaces it.
        /// </summary>
        public static frmCadSetorBalanca S;

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadSetorBalanca();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadSetorBalanca();
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            // The second argument of each column matches a field in the SELECT below.
            Rg.AddColumn("Código", "CODSETOR", 90);
            Rg.AddColumn("Descrição", "DESCRICAO", 240);
            Rg.AddColumn("Etiqueta", "ETIQUETA", 90);


            Rg.SQL = @"SELECT  CODSETOR, DESCRICAO, ETIQUETA FROM CDSETORBALANCA";

            Rg.PrimaryKey = "CODSETOR";
            Rg.Text = "Cadastro Setor da Balança ";

            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);

            Rg.Show();
        }
    }
}
