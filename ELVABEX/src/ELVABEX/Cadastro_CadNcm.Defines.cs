/*
 * Opens a register grid over the CDNCM table, showing six columns keyed on IDNCM, and attaches
 * insert and update handlers to it. Each handler creates a new frmCadNcm in the static field S and
 * hands it to a Global helper together with the record code. The handler then disposes the form.
 */
namespace ELVABEX
{
    public class CadNcm
    {

        /// <summary>
        /// Holds the form from the most recent handler call; once that call returns, it still
        /// refers to the disposed form.
        /// </summary>
        public static frmCadNcm S;

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadNcm();
            // Code arrives by ref holding the selected record; Global.TelaDados receives it along
            // with the message for when no record is selected.
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        private static void Rg_OnConsult(ref int Code)
        {
            S = new frmCadNcm();
            Global.TelaDados(ref Code, "Primeiro selecione uma registro para consultar", S);
            S.Dispose();
        }


        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadNcm();
            // Code is an out parameter, so it must be assigned here, and it takes the value
            // returned by Global.Run before the form is disposed.
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Draberix.Forms.Register Rg = new Draberix.Forms.Register(Global.db);
            Rg.AddColumn("ID", "IDNCM", 50);
            Rg.AddColumn("Código", "CODNCM", 60);
            Rg.AddColumn("Descrição", "DESCRICAO", 345);
            Rg.AddColumn("IBPT Nac.", "PERCIMPOSTONACIONAL_IBPT", 60);
            Rg.AddColumn("IBPT Imp.", "PERCIMPOSTOIMPORTADO_IBPT", 60);
            Rg.AddColumn("Inativo", "INATIVO", 40);
            Rg.SQL = @"SELECT  IDNCM, CODNCM, DESCRICAO, PERCIMPOSTONACIONAL_IBPT, PERCIMPOSTOIMPORTADO_IBPT, INATIVO FROM CDNCM";
            // PrimaryKey names a column from the query above, so the two must stay in step.
            Rg.PrimaryKey = "IDNCM";
            Rg.Text = "Cadastro NCM ";
            Rg.OnInsert += new Draberix.Forms.InsertEventHandler(CadNcm.Rg_OnInsert);
            Rg.OnUpdate += new Draberix.Forms.UpdateConsultEventHandler(CadNcm.Rg_OnUpdate);
            Rg.Show();
        }
    }
}
