/*
 * Opens the browse grid for CEST records and supplies the callbacks that show the edit form for a
 * new or a selected record.
 */
using Draberix.Forms;

namespace ELVABEX
{
    public class CadCest
    {
        public static frmCadCest S;

        /// <summary>
        /// Global.TelaDados receives the selected key by ref along with the message to show when
        /// nothing is selected; the form is disposed once it returns.
        /// </summary>
        private static void Rg_OnUpdate(ref int Code)
        {

            S = new frmCadCest();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int Code)
        {

            S = new frmCadCest();
            Global.TelaDados(ref Code, "Primeiro selecione uma registro para consultar", S);
            S.Dispose();
        }

        /// <summary>
        /// Code receives whatever Global.Run returns for the inserted form.
        /// </summary>
        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadCest();
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            // This local S is the grid and is separate from the static form field.
            Register S;

            S = new Register(Global.db);

            S.AddColumn("ID", "ID_CEST", 50);
            S.AddColumn("Código", "CODCEST", 60);
            S.AddColumn("Descrição", "DESCRICAO", 345);
            S.AddColumn("Inativo", "INATIVO", 40);
            S.SQL = "SELECT  ID_CEST, CODCEST, DESCRICAO, INATIVO FROM CDCEST";
            S.PrimaryKey = "ID_CEST";
            S.Text = "Cadastro CEST ";
            S.OnInsert += new InsertEventHandler(Rg_OnInsert);
            S.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            S.Show();
        }
    }
}
