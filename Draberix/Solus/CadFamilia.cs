/*
 * Opens a browse grid over CDFAMILIAS whose insert and update events both open the same family
 * edit form. A new family uses code 0 and Insert, while a change uses the selected code and
 * Update. The code Executar returns travels back to the grid through the out or ref parameter.
 */
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Models;

namespace Draberix.Solus
{
    /// <summary>Register of the product families (CDFAMILIAS), from the Cadastro menu and from the families' maintenance.</summary>
    public static class CadFamilia
    {
        public static void Cadastrar()
        {
            Register rg = new Register(Sls.db);
            rg.AddColumn("Código", "CODFAMILIA", 60, HorizontalAlignment.Right);
            rg.AddColumn("Descrição", "DESCRICAO", 300);
            rg.AddColumn("Inativo", "INATIVO", 60, HorizontalAlignment.Center);
            rg.SQL = "SELECT CODFAMILIA, DESCRICAO, INATIVO FROM CDFAMILIAS";
            rg.PrimaryKey = "CODFAMILIA";
            rg.Text = "Cadastro de famílias";
            rg.OnInsert += Incluir;
            rg.OnUpdate += Alterar;
            rg.Show();
        }

        /// <summary>Creates a family; aCodigo is its code, 0 when cancelled.</summary>
        public static void Incluir(out int aCodigo)
        {
            // using disposes the form once Executar returns, so each call builds a fresh form.
            using (mdfCadFamilia f = new mdfCadFamilia())
                aCodigo = f.Executar(0, enmStatusForm.Insert);
        }

        private static void Alterar(ref int aCodigo)
        {
            // Code 0 means no row is selected: warn, open no form and leave aCodigo at 0.
            if (aCodigo == 0)
            {
                Dialog.Msg.Warning("Primeiro selecione um registro para alterar");
                return;
            }
            using (mdfCadFamilia f = new mdfCadFamilia())
                aCodigo = f.Executar(aCodigo, enmStatusForm.Update);
        }
    }

    public class mdfCadFamilia : mdfCadastroSimples
    {
        public mdfCadFamilia() : base("CDFAMILIAS", "CODFAMILIA", false)
        {
            Text = "Cadastro de famílias";
            AddCampo("DESCRICAO", "Descrição", Tipo.Texto, 40, true);
            AddCampo("INATIVO", "Inativo", Tipo.Marca, 1, false);
        }
    }
}
