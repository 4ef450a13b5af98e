/*
 * Lists the units of measure and opens mdfCadUnidades to insert or edit one. Cadastrar fills the
 * grid from CDUNIDADES and hooks the handlers. Each handler creates its form in S, shows it and
 * disposes it.
 */
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Solus;

namespace ELVABEX.Cadastro
{
    /// <summary>Register of the units of sale and purchase (CDUNIDADES).</summary>
    public static class CadUnidades
    {
        /// <summary>
        /// Holds the form of the handler in progress; each handler replaces it and then disposes
        /// it.
        /// </summary>
        static mdfCadUnidades S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            Rg.AddColumn("Código", "IDUNIDADE", 60, HorizontalAlignment.Right);
            Rg.AddColumn("Unidade", "UNIDADE", 70);
            Rg.AddColumn("Descrição", "DESCRICAO", 250);
            Rg.AddColumn("Fraciona", "PERMFRACIONAR", 70, HorizontalAlignment.Center);
            Rg.SQL = "SELECT IDUNIDADE, UNIDADE, DESCRICAO, PERMFRACIONAR FROM CDUNIDADES";
            // The key is the numeric IDUNIDADE, not the UNIDADE text that users see as the unit's
            // abbreviation.
            Rg.PrimaryKey = "IDUNIDADE";
            Rg.Text = "Cadastro de unidades";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfCadUnidades();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        public static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadUnidades();
            // Code takes Global.Run's result for the new unit.
            Code = Global.Run(S);
            S.Dispose();
        }
    }

    public class mdfCadUnidades : mdfCadastroSimples
    {
        public mdfCadUnidades() : base("CDUNIDADES", "IDUNIDADE", false)
        {
            Text = "Cadastro de unidades";
            // UNIDADE is a separate text field from the IDUNIDADE key, which the base receives as
            // the key column.
            AddCampo("UNIDADE", "Unidade", Tipo.Texto, 6, true);
            AddCampo("DESCRICAO", "Descrição", Tipo.Texto, 30, true);
            AddCampo("PERMFRACIONAR", "Permite fracionar", Tipo.Marca, 1, false);
        }
    }
}
