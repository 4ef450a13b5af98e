/*
 * Lists KDS sectors from CDSETORKDS in a Register grid and opens a new frmCadSetorKDS for each
 * insert or update, passing the record code through the grid's events.
 */
using Draberix.Forms;
using Draberix.Class;
using System.Windows.Forms;

namespace ELVABEX.Cadastro
{
    public static class CadSetorKDS
    {
        /// <summary>
        /// Holds only the latest handler's form; each handler replaces it and disposes it before
        /// returning.
        /// </summary>
        public static frmCadSetorKDS S;

        /// <summary>
        /// Cadastro de setor do KDS
        /// </summary>
        public static void Cadastrar()
        {
            Register rg = new Register(Global.db);
            rg.AddColumn("Código", "CODSETORKDS", 60, HorizontalAlignment.Left);
            rg.AddColumn("Descrição", "DESCRICAO", 300, HorizontalAlignment.Left);
            rg.AddColumn("Inativo", "INATIVO", 300, HorizontalAlignment.Left);
            rg.SQL = "SELECT CODSETORKDS,DESCRICAO,INATIVO FROM CDSETORKDS";
            rg.PrimaryKey = "CODSETORKDS";
            rg.Text = "Cadastro de Setores KDS";
            rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            rg.Show();
        }

        /// <summary>
        /// Alterar cadastro de setor do KDS
        /// </summary>
        private static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadSetorKDS();
            // Code arrives by ref, so TelaDados can read the selected record and change the value
            // returned to the grid.
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        /// <summary>
        /// Inserir cadastro de setor do KDS
        /// </summary>
        private static void Rg_OnInsert(out int Code)
        {
            S = new frmCadSetorKDS();
            // The out Code must be set before returning; it takes whatever Global.Run returns for
            // the new form.
            Code = Global.Run(S);
            S.Dispose();
        }
    }
}
