using Draberix.Forms;
using System.Windows.Forms;

namespace ELVABEX.Compras.EntradaNF
{
    /// <summary>
    /// Opens the BONIFICACOES register grid (bonus invoices) and hooks insert and update to mdfBonificacoes.
    /// </summary>
    public class Cad_Bonificacoes
    {
        public static mdfBonificacoes S;

        public static void Cadastrar()
        {
            Register rg = new Register(Global.db);
            rg.AddColumn("Id.", "IDBONIFICACOES", 60, HorizontalAlignment.Right);
            rg.AddColumn("Nota", "CODNOTA", 80, HorizontalAlignment.Right);
            rg.AddColumn("Fornecedor", "CODFORN", 80, HorizontalAlignment.Right);
            rg.AddColumn("Emissão", "DTEMISSAO", 90);
            rg.AddColumn("Total", "TOTNOTA", 90, HorizontalAlignment.Right);
            rg.SQL = "SELECT IDBONIFICACOES, CODNOTA, CODFORN, DTEMISSAO, TOTNOTA FROM BONIFICACOES";
            rg.PrimaryKey = "IDBONIFICACOES";
            rg.Text = "Notas de Bonificação";
            rg.OnInsert += new InsertEventHandler(new Cad_Bonificacoes().Rg_OnInsert);
            rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            rg.Show();
        }

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfBonificacoes();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        /// <summary>Also called by the purchase entry's "new bonus invoice" button; Code is the new id.</summary>
        public void Rg_OnInsert(out int Code)
        {
            S = new mdfBonificacoes();
            Code = Global.Run(S);
            S.Dispose();
        }
    }
}
