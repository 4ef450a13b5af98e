/*
 * Shows a grid listing of the CDALIQUOTA table through a Register and connects its insert and
 * update events to two handlers. Each handler creates a fresh frmAliquota, passes it to Global.Run
 * or Global.TelaDados, then disposes it. Both handlers share the static field S, so each call
 * replaces the previous form reference.
 */
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Sql_Assistant;

namespace ELVABEX.Cadastro
{
    public static class CadAliquota
    {
        static frmAliquota S;
        static void Rg_OnUpdate(ref int Code)
        {
            S = new frmAliquota();
            Global.TelaDados(ref Code, "Primeiro selecione uma classificação para alterar", S);
            S.Dispose();
        }
        public static void Rg_OnInsert(out int Code)
        {
            S = new frmAliquota();

            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Register r = new Register(Global.db);
            r.AddColumn("Código", "CODALIQ", 90, HorizontalAlignment.Right);
            r.AddColumn("Descrição", "DESCRCAD", 210);
            r.AddColumn("ECF", "DESCRECF", 65);
            r.AddColumn("Percentual", "PERCENTUAL", 65);
            r.AddColumn("Inativo", "INATIVO", 65,HorizontalAlignment.Center);
            r.SQL = "SELECT CODALIQ,DESCRCAD,DESCRECF,PERCENTUAL,INATIVO FROM CDALIQUOTA";
            r.PrimaryKey = "CODALIQ";
            r.Text = "Cadastro de aliquotas";
            // The Code that the insert handler hands back comes from Global.Run, not from the form
            // itself.
            r.OnInsert += Rg_OnInsert;
            r.OnUpdate += Rg_OnUpdate;
            r.Show();
        }
    }
}
