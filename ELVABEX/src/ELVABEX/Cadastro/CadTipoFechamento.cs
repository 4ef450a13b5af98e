/*
 * Lists the kinds of closing, with their description and inactive flag, and edits them through
 * mdfCadTipoFechamento. Cadastrar builds the grid, and the two handlers each create, run and
 * dispose a fresh form held in S.
 */
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Solus;

namespace ELVABEX.Cadastro
{
    /// <summary>Register of the kinds of closing (CDTIPOFECHAMENTO).</summary>
    public static class CadTipoFechamento
    {
        /// <summary>
        /// Reassigned by every insert or update and disposed by that same handler, so between calls
        /// it refers to a disposed form.
        /// </summary>
        static mdfCadTipoFechamento S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            Rg.AddColumn("Código", "CODTIPOFECHAMENTO", 60, HorizontalAlignment.Right);
            Rg.AddColumn("Descrição", "DESCRICAO", 300);
            Rg.AddColumn("Inativo", "INATIVO", 60, HorizontalAlignment.Center);
            // The query selects exactly the three columns the grid displays.
            Rg.SQL = "SELECT CODTIPOFECHAMENTO, DESCRICAO, INATIVO FROM CDTIPOFECHAMENTO";
            Rg.PrimaryKey = "CODTIPOFECHAMENTO";
            Rg.Text = "Cadastro de tipos de fechamento";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfCadTipoFechamento();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        public static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadTipoFechamento();
            // Code receives whatever Global.Run returns for this new record.
            Code = Global.Run(S);
            S.Dispose();
        }
    }

    public class mdfCadTipoFechamento : mdfCadastroSimples
    {
        /// <summary>
        /// The form edits CDTIPOFECHAMENTO rows keyed by CODTIPOFECHAMENTO.
        /// </summary>
        public mdfCadTipoFechamento() : base("CDTIPOFECHAMENTO", "CODTIPOFECHAMENTO", false)
        {
            Text = "Cadastro de tipos de fechamento";
            AddCampo("DESCRICAO", "Descrição", Tipo.Texto, 30, true);
            AddCampo("INATIVO", "Inativo", Tipo.Marca, 1, false);
        }
    }
}
