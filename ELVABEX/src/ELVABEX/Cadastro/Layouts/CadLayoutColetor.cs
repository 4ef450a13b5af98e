using Draberix.Forms;

namespace ELVABEX.Cadastro.Layouts
{
    /// <summary>
    /// Representa o cadastro de layouts de coletor
    /// </summary>
    public class CadLayoutColetor
    {
        /// <summary>
        /// Tela de cadastro
        /// </summary>
        public static mdfCadColetor T;
        /// <summary>
        /// Página principal do cadastro
        /// </summary>
        public static void Cadastrar()
        {
            // The grid's columns, query and primary key are all set before Show, so the list opens
            // already filled.
            Register Rg = new Register(Global.db);
            Rg.AddColumn("Código", "IDCDCOLETLAY", 60, System.Windows.Forms.HorizontalAlignment.Right);
            Rg.AddColumn("Descrição", "DESCRICAO", 402);

            // The key column named in PrimaryKey must also be selected here, since the grid reads
            // each row's code from it.
            Rg.SQL = "SELECT IDCDCOLETLAY, DESCRICAO FROM CDCOLETLAY ";
            Rg.PrimaryKey = "IDCDCOLETLAY";

            Rg.Text = "Cadastro de Layouts de Coletor";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += Rg_OnUpdate;

            Rg.Show();
        }
        /// <summary>
        /// Quando o usuario der clique em alteracao
        /// </summary>
        /// <param name="Code"></param>
        private static void Rg_OnUpdate(ref int Code)
        {
            // A new form is made on each call and stored in the static field, so T only refers to
            // the screen that is open now.
            T = new mdfCadColetor();
            // Code comes in by ref holding the selected row; TelaDados gets the message to show
            // when no row is selected.
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", T);
            T.Dispose();
        }
        /// <summary>
        /// Quando o usuario der clique em incluir
        /// </summary>
        /// <param name="Code"></param>
        private static void Rg_OnInsert(out int Code)
        {
            T = new mdfCadColetor();
            // The out parameter must be assigned on every path, so Code always takes whatever
            // Global.Run returns.
            Code = Global.Run(T);
            T.Dispose();
        }
    }
}
