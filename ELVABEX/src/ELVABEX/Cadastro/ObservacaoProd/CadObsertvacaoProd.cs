/*
 * Shows the product observation listing from CDOBSERVACAOPROD, with two columns and CODOBSPROD as
 * the key. Its insert and update handlers create a frmCadObservacaoProdmdf, pass it to Global.Run
 * or Global.TelaDados, and dispose it, so the code set by the form flows back to Register.
 */
using Draberix.Forms;
using Draberix.Models;
using System.Windows.Forms;
using Draberix.Functions;

namespace ELVABEX.Cadastro.ObservacaoProd
{
    public static class CadObsertvacaoProd
    {
        /// <summary>
        /// A new form is assigned on every handler call and disposed before the call returns.
        /// </summary>
        static frmCadObservacaoProdmdf S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            Rg.AddColumn("Código", "CODOBSPROD", 80, HorizontalAlignment.Right);
            Rg.AddColumn("Descrição", "DESCRICAO", 410, HorizontalAlignment.Left);
           
            Rg.SQL = "SELECT CODOBSPROD, DESCRICAO FROM CDOBSERVACAOPROD ";
            Rg.PrimaryKey = "CODOBSPROD";
            Rg.Text = "Cadastro de observações de produtos";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

        public static void Rg_OnUpdate(ref int Code)
        {
            S = new frmCadObservacaoProdmdf();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        public static void Rg_OnInsert(out int Code)
        {
            S = new frmCadObservacaoProdmdf();
            Code = Global.Run(S);
            S.Dispose();
        }
    }
}
