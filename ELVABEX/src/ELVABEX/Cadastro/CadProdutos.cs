/*
 * Opens a grid over CDPRODUTOS keyed by CODPROD. Insert and edit each build a fresh
 * mdfCadProdutos, run it through Global.Run or Global.TelaDados, and then dispose it. The edit
 * form declares its fields on the base and notes the prices at Load. On insert, AoGravar adds the
 * register date and a zero stock. After the save, AposGravar compares the rounded prices with the
 * noted ones and, only when they differ or the row is new, writes the prices, margin and change
 * stamps through bsCDPRODUTOS.
 */
using System;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Forms;
using Draberix.Models;
using Draberix.Solus;
using Draberix.Sql_Assistant;

namespace ELVABEX.Cadastro
{
    /// <summary>
    /// The product register (CDPRODUTOS), from the Cadastro menu, the toolbar and F4. Rows are
    /// keyed by the internal code CODPROD; the bar code is typed on the form.
    /// </summary>
    public static class CadProdutos
    {
        /// <summary>
        /// Each handler replaces this field and disposes the form before returning, so afterwards
        /// it points at a disposed form.
        /// </summary>
        static mdfCadProdutos S;

        public static void Cadastrar()
        {
            Register Rg = new Register(Global.db);
            Rg.AddColumn("Código", "CODPROD", 60, HorizontalAlignment.Right);
            Rg.AddColumn("Cód. Barra", "CODBARRA", 110);
            Rg.AddColumn("Descrição", "DESCRICAO", 260);
            Rg.AddColumn("Un.", "UNIDADE", 40);
            Rg.AddColumn("Custo", "PRECOCUSTO", 80, HorizontalAlignment.Right);
            Rg.AddColumn("Venda", "PRECOVEND", 80, HorizontalAlignment.Right);
            Rg.AddColumn("Estoque", "ESTOATU", 80, HorizontalAlignment.Right);
            Rg.AddColumn("Inativo", "INATIVO", 60, HorizontalAlignment.Center);
            // The grid columns above name fields of this query, so a column added there needs its
            // field selected here too.
            Rg.SQL = "SELECT CODPROD, CODBARRA, DESCRICAO, UNIDADE, PRECOCUSTO, PRECOVEND, ESTOATU, INATIVO FROM CDPRODUTOS";
            Rg.PrimaryKey = "CODPROD";
            Rg.Text = "Cadastro de produtos";
            Rg.OnInsert += new InsertEventHandler(Rg_OnInsert);
            Rg.OnUpdate += new UpdateConsultEventHandler(Rg_OnUpdate);
            Rg.Show();
        }

        private static void Rg_OnUpdate(ref int Code)
        {
            S = new mdfCadProdutos();
            Global.TelaDados(ref Code, "Primeiro selecione um produto para alterar", S);
            S.Dispose();
        }

        /// <summary>
        /// Code gets whatever Global.Run returns for the form.
        /// </summary>
        public static void Rg_OnInsert(out int Code)
        {
            S = new mdfCadProdutos();
            Code = Global.Run(S);
            S.Dispose();
        }
    }

    /// <summary>
    /// Edit form of one product. The prices go through bsCDPRODUTOS: the margin follows from
    /// cost and sale price, and a changed price stamps the price change date.
    /// </summary>
    public class mdfCadProdutos : mdfCadastroSimples
    {
        public mdfCadProdutos() : base("CDPRODUTOS", "CODPROD", false)
        {
            Text = "Cadastro de produtos";
            AddCampo("CODBARRA", "Cód. barra", Tipo.Texto, 20, true);
            AddCampo("DESCRICAO", "Descrição", Tipo.Texto, 60, true).Width = 400;
            AddCampo("DESCRPDV", "Descrição PDV", Tipo.Texto, 40, false);
            AddCampo("UNIDADE", "Unidade", Tipo.Texto, 6, true);
            AddCampo("CODGENERO", "Gênero", Tipo.Inteiro, 4, false);
            AddCampo("CODGRUPO", "Grupo", Tipo.Inteiro, 4, false);
            AddCampo("CODSUBGRUPO", "Subgrupo", Tipo.Inteiro, 4, false);
            AddCampo("CODALIQ", "Alíquota", Tipo.Inteiro, 4, false);
            AddCampo("ESTOMIN", "Estoque mínimo", Tipo.Decimal, 10, false);
            AddCampo("PESAVEL", "Pesável", Tipo.Marca, 1, false);
            AddCampo("INATIVO", "Inativo", Tipo.Marca, 1, false);
            txtPrecoCusto = (Draberix.Controls.kcmTextBox)AddCampo("PRECOCUSTO", "Preço de custo", Tipo.Decimal, 12, false);
            txtPrecoVenda = (Draberix.Controls.kcmTextBox)AddCampo("PRECOVEND", "Preço de venda", Tipo.Decimal, 12, false);
            Load += (s, e) =>
            {
                // Runs after the base has read the row: the prices as they were.
                custoAnterior = txtPrecoCusto.AsDecimal;
                vendaAnterior = txtPrecoVenda.AsDecimal;
                // Only a new product can have its bar code typed; on edit it stays as stored.
                if (StatusForm != enmStatusForm.Insert)
                    this["CODBARRA"].Enabled = false;
            };
        }

        /// <summary>
        /// A second writer, apart from the base save, used only for the price fields in AposGravar.
        /// </summary>
        private readonly bsCDPRODUTOS bs = new bsCDPRODUTOS(Global.db, Global.sa);
        /// <summary>
        /// These hold the unrounded values read at Load. With 2 price digits, a stored 10.127 is
        /// compared as 10.13 and counts as changed, so even an untouched price like that gets
        /// stamped.
        /// </summary>
        private decimal custoAnterior;
        private decimal vendaAnterior;
        public Draberix.Controls.kcmTextBox txtPrecoCusto;
        public Draberix.Controls.kcmTextBox txtPrecoVenda;

        /// <summary>
        /// Runs with the base's SqlAssistant. On edit nothing is added, so DTCADAST and ESTOATU
        /// keep their stored values.
        /// </summary>
        protected override void AoGravar(SqlAssistant aSql)
        {
            if (StatusForm == enmStatusForm.Insert)
            {
                aSql.AddField("DTCADAST", Global.db.DateTimeServer());
                aSql.AddField("ESTOATU", 0);
            }
        }

        protected override bool AposGravar(int aCodigo)
        {
            // The digit counts come from the general parameters; with 2 digits, 10.127 becomes
            // 10.13 before it is compared and saved.
            decimal custo = Math.Round(txtPrecoCusto.AsDecimal, Global.par.Geral.DigitsPrecoCusto);
            decimal venda = Math.Round(txtPrecoVenda.AsDecimal, Global.par.Geral.DigitsPrecoVenda);
            // A new product or a changed price stamps the price change date; other edits leave it.
            if (StatusForm == enmStatusForm.Insert || custo != custoAnterior || venda != vendaAnterior)
            {
                // A single server time fills both the price date and time fields and DTALTER.
                DateTime agora = Global.db.DateTimeServer();
                bs.Tab.DTALTERPRECO = agora;
                bs.Tab.HRALTERPRECO = agora;
                bs.Tab.CODBARRA = this["CODBARRA"].Text;
                bs.Tab.PRECOCUSTO = custo;
                bs.Tab.PRECOVEND = venda;
                // Margin over cost: sale 15 over cost 10 is 50; no margin without a cost.
                bs.Tab.MARGBRUT = custo > 0 ? Math.Round((venda / custo - 1) * 100, Global.par.Geral.DigitsPercentual) : 0;
                bs.Tab.DTALTER = agora;
                // The Update mode is used on insert as well.
                if (!bs.Save(enmCrud.Update))
                {
                    Msg.Error("Não foi possivel gravar os preços do produto!");
                    // False reports that the price write failed, after the base save has already
                    // run.
                    return false;
                }
            }
            return true;
        }
    }
}
