using Draberix.Forms;
using Draberix.Class;
using System.Windows.Forms;

namespace ELVABEX.Cadastro
{
    /// <summary>
    /// Opens the CDGRUPOKDS register grid and hooks insert and update to frmCadGrupoKDS.
    /// </summary>
    public static class CadGrupoKDS
    {
        /// <summary>
        /// Holds the last form opened. It is disposed as soon as its dialog returns, so it must not
        /// be used afterwards.
        /// </summary>
        public static frmCadGrupoKDS S;

        /// <summary>
        /// Cadastro de grupo de distribuição de carga do KDS
        /// </summary>
        public static void Cadastrar()
        {
            // Shows code, description and inactive flag, with CODGRUPOKDS as the key that is
            // passed to the update handler.
            Register rg = new Register(Global.db);
            rg.AddColumn("Código", "CODGRUPOKDS", 60, HorizontalAlignment.Left);
            rg.AddColumn("Descrição", "DESCRICAO", 300, HorizontalAlignment.Left);
            rg.AddColumn("Inativo", "INATIVO", 300, HorizontalAlignment.Left);
            rg.SQL = "SELECT CODGRUPOKDS,DESCRICAO,INATIVO FROM CDGRUPOKDS";
            rg.PrimaryKey = "CODGRUPOKDS";
            rg.Text = "Cadastro de Grupos de Distribuição de Carga do KDS";
            rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            rg.Show();
        }

        /// <summary>
        /// Alterar cadastro de grupo de distribuição de carga do KDS
        /// </summary>
        private static void Rg_OnUpdate(ref int Code)
        {
            // A new form for each edit, so nothing is carried over from the previous record.
            S = new frmCadGrupoKDS();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        /// <summary>
        /// Inserir cadastro de grupo de distribuição de carga do KDS
        /// </summary>
        private static void Rg_OnInsert(out int Code)
        {
            // A new form for each insert. Its load reserves a fresh code with the generator.
            S = new frmCadGrupoKDS();
            Code = Global.Run(S);
            S.Dispose();
        }
    }
}
