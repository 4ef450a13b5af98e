/*
 * Opens a register list of CDPRODUCAO rows and sends its insert and update events to a frmProducao
 * editor. Each handler creates a new form in the static field S, passes it to a Global helper and
 * then disposes it. After a handler returns, S still refers to that disposed form.
 */
using System;

using Draberix.Forms;

namespace ELVABEX
{
    public class CadProducao
    {
        public static frmProducao S;

        public static void Cadastrar()
        {
            Register cad = new Register(Global.db);
            cad.AddColumn("Codigo", "CODPRODUCAO", 90);
            cad.AddColumn("Cod. Barra", "CODBARRA", 90);
            cad.AddColumn("Observação", "OBS", 360);
            cad.AddColumn("Inativo", "INATIVO", 50);
            cad.SQL = "SELECT CODPRODUCAO, CODBARRA, OBS, INATIVO FROM CDPRODUCAO";
            cad.PrimaryKey = "CODPRODUCAO";
            cad.Text = "Cadastro de Produção";
            cad.OnInsert += new InsertEventHandler(Inserir);
            cad.OnUpdate += new UpdateConsultEventHandler(Alterar);
            cad.Show();            
        }

        private static void Alterar(ref Int32 Code)
        {
            S = new frmProducao();
            Global.TelaDados(ref Code, "Primeiro Selecione um Registro para alterar", S);
            S.Dispose();
        }

        private static void Inserir(out Int32 Code)
        {
            S = new frmProducao();
            Code = Global.Run(S);
            S.Dispose();
        }
    }
}
