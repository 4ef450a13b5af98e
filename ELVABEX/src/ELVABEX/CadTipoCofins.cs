/*
 * Shows a register grid of the CDTIPOCOFINS table with code, description, percentage and inactive
 * columns. It wires insert and update handlers that each build a new frmCadTipoCofins, hand it to
 * Global along with the record code, and dispose it afterwards.
 */
using Draberix.Forms;
using Draberix.Models;
using Draberix.Database;

namespace ELVABEX
{
    public class CadTipoCofins
    {
        public static frmCadTipoCofins S;

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadTipoCofins();
            // Code arrives by reference, so TelaDados can read the selected record's code and
            // change it in place.
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsulta(ref int Code)
        {
            S = new frmCadTipoCofins();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para consultar", S);
            S.Dispose();
        }

        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadTipoCofins();
            // Code is an out parameter, so it must be assigned here from the result of Global.Run
            // before the handler returns.
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            Rg.AddColumn("Código", "IDCDTIPOCOFINS", 90);
            Rg.AddColumn("Descrição", "DESCRICAO", 240);
            Rg.AddColumn("Percentual", "PERCCOFINS", 120);
            Rg.AddColumn("Inativo", "INATIVO", 250);


            Rg.SQL=@"SELECT IDCDTIPOCOFINS,DESCRICAO,PERCCOFINS,INATIVO FROM CDTIPOCOFINS";

            // The key column, IDCDTIPOCOFINS, is one of the fields selected above.
            Rg.PrimaryKey = "IDCDTIPOCOFINS";
            Rg.Text = "Cadastro Cofins ";

            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);

            Rg.Show();
        }
    }
}
