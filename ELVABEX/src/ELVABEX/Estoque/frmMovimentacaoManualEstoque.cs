/*
 * Records a single entry or exit of one product. Leaving the barcode box shows the product's
 * description. Confirming checks that the product exists and that the quantity is positive, then
 * Global.Alterar_Estoque records it, with the radio buttons choosing the movement type. AddRow is
 * the shared layout helper that the other stock forms call too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Models;
using Draberix.Solus.MovEstoque;

namespace ELVABEX.Estoque
{
    /// <summary>
    /// Manual stock movement: an entry or an exit of one product in the purchasing stock type,
    /// recorded in MOV_ESTOQUE under the screen of MOV_ESTOQUE (the report Estoque_Movimentacao_Manual_Detalhado lists them).
    /// </summary>
    public class frmMovimentacaoManualEstoque : mdlBaseEdit
    {
        public TextBox txtCodBarra = new TextBox();
        public Label lblProduto = new Label();
        public RadioButton rbEntrada = new RadioButton();
        public RadioButton rbSaida = new RadioButton();
        public TextBox txtQtde = new TextBox();
        public TextBox txtObs = new TextBox();

        public frmMovimentacaoManualEstoque()
        {
            Text = "Movimentação Manual de Estoque";
            AddRow(tbGeneral, "Código de barras", txtCodBarra, 10);
            lblProduto.Bounds = new Rectangle(250, 12, 300, 20);
            tbGeneral.Controls.Add(lblProduto);
            rbEntrada.Text = "Entrada"; rbEntrada.Bounds = new Rectangle(120, 40, 80, 20); rbEntrada.Checked = true;
            rbSaida.Text = "Saída"; rbSaida.Bounds = new Rectangle(210, 40, 80, 20);
            tbGeneral.Controls.Add(rbEntrada); tbGeneral.Controls.Add(rbSaida);
            AddRow(tbGeneral, "Quantidade", txtQtde, 70);
            AddRow(tbGeneral, "Observação", txtObs, 100);
            // This is for display only; ToConfirm looks the barcode up again on its own.
            txtCodBarra.Leave += (s, e) => lblProduto.Text = Global.db.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = @p0", txtCodBarra.Text).ToString();
        }

        /// <summary>
        /// Places the caption at x 8, two pixels lower so its text lines up, and places the control
        /// at x 120, 120 wide, both on row y.
        /// </summary>
        internal static void AddRow(Control parent, string caption, Control c, int y)
        {
            parent.Controls.Add(new Label { Text = caption, Bounds = new Rectangle(8, y + 2, 110, 20) });
            c.Bounds = new Rectangle(120, y, 120, 20);
            parent.Controls.Add(c);
        }

        public override void ToConfirm()
        {
            // The quantity is always positive; the direction of the movement comes from the radio
            // buttons, not from a sign.
            decimal qtde = ConvertValue.ToDecimal((object)txtQtde.Text);
            if (Global.db.SQL("SELECT CODBARRA FROM CDPRODUTOS WHERE CODBARRA = @p0", txtCodBarra.Text).ToString() == "")
                Msg.Warning("Produto não encontrado!");
            else if (qtde <= 0)
                Msg.Warning("Informe a quantidade!");
            else if (Global.Alterar_Estoque(txtCodBarra.Text, qtde, txtObs.Text,
                         rbEntrada.Checked ? TipoMovimentacao.Entrada : TipoMovimentacao.Saida, "MOV_ESTOQUE"))
            {
                Msg.Information("Movimentação gravada com sucesso!");
                // Runs only after a successful write, so after any warning the form keeps what was
                // typed.
                base.ToConfirm();
            }
            else
                Msg.Warning("Erro ao gravar a movimentação!");
        }
    }
}
