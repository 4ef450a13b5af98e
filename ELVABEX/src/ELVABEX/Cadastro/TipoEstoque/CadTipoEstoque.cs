/*
 * Shows the stock type listing from CDTIPOESTOQUE through Register, keyed on IDCDTIPOESTOQUE. The
 * insert and update handlers open a new frmTipoEstoque through Global.Run or Global.TelaDados,
 * then dispose it, so the code that form produces reaches Register.
 */
using Draberix.Forms;
using Draberix.Models;
using Draberix.Functions;
using System.Windows.Forms;

namespace ELVABEX.Cadastro.TipoEstoque
{
    public static class CadTipoEstoque
    {
        static frmTipoEstoque S;

         public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            // Here the key column itself is the visible Código column, with no separate display
            // code as in the group listings.
            Rg.AddColumn("Código", "IDCDTIPOESTOQUE", 60, HorizontalAlignment.Right);
            Rg.AddColumn("Descrição", "DESCRICAO", 300, HorizontalAlignment.Left);
            Rg.AddColumn("Inativo", "INATIVO", 60, HorizontalAlignment.Center);

            Rg.SQL = "SELECT IDCDTIPOESTOQUE, DESCRICAO, INATIVO FROM CDTIPOESTOQUE";
            Rg.PrimaryKey = "IDCDTIPOESTOQUE";
            Rg.Text = "Cadastro de tipo de estoque";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

        public static void Rg_OnUpdate(ref int Code)
        {
            S = new frmTipoEstoque();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        public static void Rg_OnInsert(out int Code)
        {
            S = new frmTipoEstoque();
            Code = Global.Run(S);
            S.Dispose();
        }
    }
}
