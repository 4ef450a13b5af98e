/*
 * Opens the grid listing of CDGENEROS through Register, with CODGENERO as the key and handlers
 * attached for insert and update before Show. Each handler builds a new mdfCadGenero, passes it to
 * Global and disposes it afterwards: the insert handler takes its new code from Global.Run, and
 * the update handler passes the selected code by ref to Global.TelaDados.
 */
using Draberix.Forms;
using Draberix.Models;
using System.Windows.Forms;

namespace ELVABEX.Cadastro
{
    public static class CadGenero
    {
        /// <summary>
        /// Each handler call replaces this and disposes it, so between calls it refers to a
        /// disposed form.
        /// </summary>
        public static mdfCadGenero S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            Rg.AddColumn("Código", "CODGENERO", 60, HorizontalAlignment.Right);
            Rg.AddColumn("Descrição", "DESCRICAO", 250, HorizontalAlignment.Left);
            Rg.AddColumn("Imagem", "IMAGEM", 250, HorizontalAlignment.Left);
            Rg.AddColumn("Inativo", "INATIVO", 60, HorizontalAlignment.Center);

            Rg.SQL = "SELECT CODGENERO, DESCRICAO, IMAGEM, INATIVO FROM CDGENEROS";
            Rg.PrimaryKey = "CODGENERO";
            Rg.Text = "Cadastro de gêneros";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfCadGenero();
            Global.TelaDados(ref Code, "Primeiro selecione um registro para alterar", S);
            S.Dispose();
        }

        public static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadGenero();
            Code = Global.Run(S);
            S.Dispose();
        }
    }
}
