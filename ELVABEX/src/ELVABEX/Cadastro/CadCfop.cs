/*
 * Shows the grid of CFOP records and opens an mdfCadCfop form whenever the user inserts or edits a
 * row. Cadastrar sets the grid's query, key and columns and then wires the two handlers. Each
 * handler builds a new form in the shared field S, runs it and disposes it before it returns.
 */
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Solus;

namespace ELVABEX.Cadastro
{
    /// <summary>Register of the CFOPs (CDCFOP); the user types the CFOP number as its key.</summary>
    public static class CadCfop
    {
        /// <summary>
        /// Holds only the form of the handler that is running now; each handler replaces it and
        /// disposes it at the end.
        /// </summary>
        static mdfCadCfop S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            Rg.AddColumn("CFOP", "CODCFOP", 60, HorizontalAlignment.Right);
            Rg.AddColumn("Descrição", "DESCRICAO", 400);
            Rg.AddColumn("Bonificação", "BONIFICACAO", 80, HorizontalAlignment.Center);
            Rg.AddColumn("Inativo", "INATIVO", 60, HorizontalAlignment.Center);
            // The query reads the same four columns that the AddColumn calls above show.
            Rg.SQL = "SELECT CODCFOP, DESCRICAO, BONIFICACAO, INATIVO FROM CDCFOP";
            Rg.PrimaryKey = "CODCFOP";
            Rg.Text = "Cadastro de CFOP";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfCadCfop();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        /// <summary>
        /// Code carries back whatever Global.Run returns for the new form.
        /// </summary>
        public static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadCfop();
            Code = Global.Run(S);
            S.Dispose();
        }
    }

    public class mdfCadCfop : mdfCadastroSimples
    {
        /// <summary>
        /// Passes true as the third base argument, where the other simple registers in this
        /// document pass false.
        /// </summary>
        public mdfCadCfop() : base("CDCFOP", "CODCFOP", true)
        {
            Text = "Cadastro de CFOP";
            AddCampo("DESCRICAO", "Descrição", Tipo.Texto, 100, true).Width = 400;
            AddCampo("BONIFICACAO", "Bonificação", Tipo.Marca, 1, false);
            AddCampo("INATIVO", "Inativo", Tipo.Marca, 1, false);
        }
    }
}
