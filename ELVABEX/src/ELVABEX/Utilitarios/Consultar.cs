/*
 * Opens a modal price lookup, either empty or with a barcode already filled in and searched as
 * soon as the form shows. frmConsultaPreco.Pesquisar takes the typed barcode, or asks for one
 * through the product search when the box is empty. It then reads the product, today's promotion
 * and the stock balance for the stock type given to the constructor, and writes them into four
 * labels. Enter in the barcode box and the Pesquisar button run the same search.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Solus;
using Draberix.Solus.Structs;

namespace ELVABEX
{
    /// <summary>Utilitários > Consulta de preços (F6): a product's prices, promotion and stock balance.</summary>
    public static class Consultar
    {
        public static void Produto(int aIdCdTipoEstoque, int aCodTabPreco)
        {
            using (frmConsultaPreco f = new frmConsultaPreco(aIdCdTipoEstoque))
            {
                f.ShowDialog();
            }
        }

        /// <summary>The same lookup opened on a given product (e.g. from Famílias > Manutenção).</summary>
        public static void Produto(string aCodBarra, int aIdCdTipoEstoque, int aCodTabPreco)
        {
            using (frmConsultaPreco f = new frmConsultaPreco(aIdCdTipoEstoque))
            {
                f.txtCodBarra.Text = aCodBarra;
                // Shown fires once the form is on screen, so the search and any warning it raises
                // appear over the visible form.
                f.Shown += (s, e) => f.btnPesquisar.PerformClick();
                f.ShowDialog();
            }
        }
    }

    public class frmConsultaPreco : Draberix.Models.mdlBaseSimpleDialog
    {
        private readonly int idCdTipoEstoque;
        public TextBox txtCodBarra = new TextBox { Name = "txtCodBarra", Location = new Point(110, 8), Width = 150, CharacterCasing = CharacterCasing.Upper };
        public Button btnPesquisar = new Button { Name = "btnPesquisar", Text = "Pesquisar", Location = new Point(270, 7) };
        public Label lblDescricao, lblPrecoVenda, lblPromocao, lblEstoque;

        public frmConsultaPreco(int aIdCdTipoEstoque)
        {
            idCdTipoEstoque = aIdCdTipoEstoque;
            Name = "frmConsultaPreco";
            Text = "Consulta de preços";
            btnConfirmar.Text = "Fechar";
            Controls.Add(new Label { Text = "Código de barras", Location = new Point(8, 12), AutoSize = true });
            Controls.Add(txtCodBarra);
            Controls.Add(btnPesquisar);
            lblDescricao = Info(0);
            lblPrecoVenda = Info(1);
            lblPromocao = Info(2);
            lblEstoque = Info(3);
            btnPesquisar.Click += (s, e) => Pesquisar();
            // Marked handled so the text box does not process Enter any further.
            txtCodBarra.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) { e.Handled = true; Pesquisar(); } };
        }

        private Label Info(int aLinha)
        {
            // Labels stack 30 pixels apart from y = 50: row 0 at 50 and row 3 at 140.
            Label l = new Label { Name = "lblInfo" + aLinha, Location = new Point(8, 50 + aLinha * 30), AutoSize = true };
            Controls.Add(l);
            return l;
        }

        private void Pesquisar()
        {
            string codBarra = txtCodBarra.Text.Trim();
            if (codBarra == "")
                codBarra = frmAdvancedQueryProd.Run(Global.db, false, Name, false, 0, false, Global.par.Vendas.Mostra_Custo, new stcTabPreco(), idCdTipoEstoque);
            if (codBarra == "") return;
            DataSet ds = Global.db.AsDataset("SELECT CODBARRA, DESCRICAO, PRECOVEND FROM CDPRODUTOS WHERE CODBARRA = @p0", codBarra);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Msg.Warning("Produto inexistente!");
                return;
            }
            // Today is taken from the server clock with the time dropped, so the promotion dates
            // are compared to the server's day.
            System.DateTime hoje = Global.db.DateTimeServer().Date;
            // A promotion counts when it started on or before today, is open or has no status, and
            // either ends today or later or has no end date and is marked PROMO_SEM_VENC = 'S'.
            decimal promo = Global.db.SQL("SELECT PRECOPROMO FROM CDPROMOCAOITEM WHERE CODBARRA = @p0" +
                " AND DATADE <= @p1 AND (STATUS = 'AB' OR STATUS IS NULL) AND (DATAATE >= @p1 OR (PROMO_SEM_VENC = 'S' AND DATAATE IS NULL))", codBarra, hoje).ToDecimal();
            // Writes back a barcode picked in the search dialog. SelectAll lets the next barcode
            // typed replace it.
            txtCodBarra.Text = codBarra;
            lblDescricao.Text = ConvertValue.ToString("DESCRICAO", ds);
            lblPrecoVenda.Text = "Preço de venda: " + ConvertValue.ToDecimal("PRECOVEND", ds).ToString("N2");
            // A promotional price of 0 (or no promotion found) clears the line.
            lblPromocao.Text = promo != 0 ? "Preço promocional: " + promo.ToString("N2") : "";
            lblEstoque.Text = "Estoque: " + Global.PesquisaEstoque(codBarra, idCdTipoEstoque).ToString("N3");
            txtCodBarra.SelectAll();
        }
    }
}
