/*
 * Opens a supplier grid over CDFORNECEDOR and wires its insert, update and consult events to one
 * supplier edit form, opened in Insert, Update or view mode. The user code given to Cadastrar is
 * kept in a static field and passed to each form. The form's save step writes that code and the
 * database server's current time as CODUSER and DTALTER.
 */
using System.Windows.Forms;
using Draberix.Forms;
using Draberix.Models;

namespace Draberix.Solus
{
    /// <summary>
    /// Register of the suppliers (CDFORNECEDOR) for the company and user given; Consultar shows
    /// one supplier's data, read only, from the forms that carry a supplier code. The suppliers
    /// are shared by every company (aCodEmpresa); each change is stamped with the user.
    /// </summary>
    public static class CadFornecedores
    {
        /// <summary>
        /// Shared by every grid opened through Cadastrar. Opening the register again replaces it,
        /// so forms opened afterwards from any open grid stamp the newest user. Consultar called
        /// before any Cadastrar passes 0.
        /// </summary>
        private static int codUsuario;

        public static void Cadastrar(int aCodEmpresa, int aCodUsuario)
        {
            codUsuario = aCodUsuario;
            Register rg = new Register(Sls.db);
            rg.AddColumn("Código", "CODFORN", 60, HorizontalAlignment.Right);
            rg.AddColumn("Razão social", "RAZAOSOCIAL", 250);
            rg.AddColumn("Fantasia", "FANTASIA", 180);
            rg.AddColumn("CNPJ/CPF", "CNPJ", 120);
            rg.AddColumn("UF", "ESTADO", 40);
            rg.AddColumn("Inativo", "INATIVO", 60, HorizontalAlignment.Center);
            rg.SQL = "SELECT CODFORN, RAZAOSOCIAL, FANTASIA, CNPJ, ESTADO, INATIVO FROM CDFORNECEDOR";
            rg.PrimaryKey = "CODFORN";
            rg.Text = "Cadastro de fornecedores";
            rg.OnInsert += Incluir;
            rg.OnUpdate += Alterar;
            rg.OnToConsult += Consultar;
            rg.Show();
        }

        private static void Incluir(out int aCodigo)
        {
            using (mdfCadFornecedor f = new mdfCadFornecedor(codUsuario))
                aCodigo = f.Executar(0, enmStatusForm.Insert);
        }

        private static void Alterar(ref int aCodigo)
        {
            // Without a selected row the code is 0: warn, keep 0 and open no form.
            if (aCodigo == 0)
            {
                Dialog.Msg.Warning("Primeiro selecione um registro para alterar");
                return;
            }
            using (mdfCadFornecedor f = new mdfCadFornecedor(codUsuario))
                aCodigo = f.Executar(aCodigo, enmStatusForm.Update);
        }

        public static void Consultar(ref int aCodForn)
        {
            // The view mode's result is ignored, and aCodForn is left unchanged.
            using (mdfCadFornecedor f = new mdfCadFornecedor(codUsuario))
                f.Executar(aCodForn, enmStatusForm.sfVisualizando);
        }
    }

    public class mdfCadFornecedor : mdfCadastroSimples
    {
        private readonly int codUsuario;

        public mdfCadFornecedor(int aCodUsuario) : base("CDFORNECEDOR", "CODFORN", false)
        {
            codUsuario = aCodUsuario;
            Text = "Cadastro de fornecedores";
            AddCampo("RAZAOSOCIAL", "Razão social", Tipo.Texto, 60, true);
            AddCampo("FANTASIA", "Fantasia", Tipo.Texto, 60, false);
            AddCampo("TIPOJURFIS", "Pessoa (J/F)", Tipo.Texto, 1, true);
            AddCampo("CNPJ", "CNPJ/CPF", Tipo.Texto, 18, false);
            AddCampo("ESTADO", "UF", Tipo.Texto, 2, true);
            AddCampo("INATIVO", "Inativo", Tipo.Marca, 1, false);
        }

        /// <summary>
        /// Adds the audit columns to the statement in aSql: the user code this form was built with,
        /// and the time read from the database server rather than the workstation clock.
        /// </summary>
        protected override void AoGravar(Sql_Assistant.SqlAssistant aSql)
        {
            aSql.AddField("CODUSER", codUsuario);
            aSql.AddField("DTALTER", Sls.db.DateTimeServer());
        }
    }
}
