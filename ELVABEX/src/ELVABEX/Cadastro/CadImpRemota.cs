/*
 * Shows the grid of remote printers, with their port, interpreter and close flag, and opens an
 * mdfCadImpRemota form for each insert or edit. Cadastrar configures the grid's query, key and
 * columns and then hooks the two handlers. Each handler keeps its form in the static S only while
 * that form runs, and disposes it afterwards.
 */
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Solus;

namespace ELVABEX.Cadastro
{
    /// <summary>Register of the remote printers (CDIMP_REMOTA) that orders, KDS screens and sectors print on.</summary>
    public static class CadImpRemota
    {
        /// <summary>
        /// Shared by both handlers, but the two never overlap: each creates its own form here and
        /// disposes it before it returns.
        /// </summary>
        static mdfCadImpRemota S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            Rg.AddColumn("Código", "CODIMP_REMOTA", 60, HorizontalAlignment.Right);
            Rg.AddColumn("Descrição", "DESCRICAO", 200);
            Rg.AddColumn("Porta", "PORTA", 200);
            Rg.AddColumn("Interpretador", "INTERPRETADOR", 100);
            Rg.AddColumn("Perm. Fechar", "PERM_FECHAR", 90, HorizontalAlignment.Center);
            // The five selected columns match the five grid columns, in the same order.
            Rg.SQL = "SELECT CODIMP_REMOTA, DESCRICAO, PORTA, INTERPRETADOR, PERM_FECHAR FROM CDIMP_REMOTA";
            Rg.PrimaryKey = "CODIMP_REMOTA";
            Rg.Text = "Cadastro de impressoras remotas";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfCadImpRemota();
            // The message is the text Global.TelaDados is given for the case where no row is
            // selected.
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        public static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadImpRemota();
            // Code takes Global.Run's result for the new printer form.
            Code = Global.Run(S);
            S.Dispose();
        }
    }

    public class mdfCadImpRemota : mdfCadastroSimples
    {
        public mdfCadImpRemota() : base("CDIMP_REMOTA", "CODIMP_REMOTA", false)
        {
            Text = "Cadastro de impressoras remotas";
            AddCampo("DESCRICAO", "Descrição", Tipo.Texto, 30, true);
            // PORTA gets a wider 300 box, while the other fields keep the default width.
            AddCampo("PORTA", "Porta", Tipo.Texto, 100, true).Width = 300;
            AddCampo("INTERPRETADOR", "Interpretador", Tipo.Texto, 20, true);
            AddCampo("PERM_FECHAR", "Permite fechar", Tipo.Marca, 1, false);
        }
    }
}
