/*
 * Opens a listing grid over the CDCOLETLAY table and wires its insert and update events to an
 * frmColetor dialog. Each handler creates a new form in the shared static field S, passes it to a
 * Global helper, then disposes it.
 */
using System.Windows.Forms;
using Draberix.Functions;
using Draberix.Log_Events;
using Draberix.Models;

namespace ELVABEX.Estoque.Inventario
{
    public class psCDCOLETLAY
    {
        /// <summary>
        /// Each handler call replaces this, so it refers to the most recently opened form.
        /// </summary>
        public static frmColetor S;

        public static void Alterar(ref int Cod)
        {
            S = new frmColetor();
            Global.TelaDados(ref Cod, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        public static void Inserir(out int Code)
        {
            S = new frmColetor();
            Code = Global.Run(S);
            S.Dispose();
        }

        public static void Cadastrar()
        {
            Draberix.Forms.Register reg = new Draberix.Forms.Register(Global.db);
            reg.AddColumn("Código", "IDCDCOLETLAY", 60);
            reg.AddColumn("Descrição", "DESCRICAO", 300);
            reg.AddColumn("Inativo", "INATIVO", 50);
            reg.SQL = "SELECT IDCDCOLETLAY,DESCRICAO,INATIVO FROM CDCOLETLAY";
            reg.PrimaryKey = "IDCDCOLETLAY";
            reg.Text = "Cadastro de Layout de Coletores";
            // These delegate types require Inserir's out int and Alterar's ref int signatures.
            reg.OnInsert += new Draberix.Forms.InsertEventHandler(Inserir);
            reg.OnUpdate += new Draberix.Forms.UpdateConsultEventHandler(Alterar);
            reg.Show();
        }
    }
}
