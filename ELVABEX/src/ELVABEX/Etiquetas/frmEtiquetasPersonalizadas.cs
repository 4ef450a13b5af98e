/*
 * Prints labels from typed values alone, with no product lookup and no PreencheInfoProd, so only
 * the description, price, barcode and store description reach the label. The form stays open after
 * a print and keeps the fields, so the same label can be printed again.
 */
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Solus;
using static ETIQ.ETIQ_MOD;

namespace ELVABEX.Etiquetas
{
    /// <summary>Prints labels whose description, price and barcode the user types, on the printer of CfgEtiq.</summary>
    public class frmEtiquetasPersonalizadas : Draberix.Models.mdlBaseEdit
    {
        /// <summary>
        /// Creating it runs Carregar, which rebuilds CfgEtiq.Etiq from the saved settings before
        /// this form prints.
        /// </summary>
        private readonly CfgEtiq ConfigEtiquetas = new CfgEtiq();
        public TextBox txtDescricao, txtPreco, txtCodBarra, txtQtde;

        public frmEtiquetasPersonalizadas()
        {
            Name = "frmEtiquetasPersonalizadas";
            Text = "Etiqueta personalizada";
            btnConfirmar.Text = "Imprimir  F3";
            txtDescricao = Campo("Descrição", 0, 250);
            txtPreco = Campo("Preço", 1, 100);
            txtCodBarra = Campo("Código de barras", 2, 150);
            txtQtde = Campo("Quantidade", 3, 60);
            txtQtde.Text = "1";
        }

        private TextBox Campo(string aRotulo, int aLinha, int aLargura)
        {
            tbGeneral.Controls.Add(new Label { Text = aRotulo, Location = new Point(8, 12 + aLinha * 30), AutoSize = true });
            // Named by row index, from txt0 to txt3, not by caption.
            TextBox t = new TextBox { Name = "txt" + aLinha, Location = new Point(110, 8 + aLinha * 30), Width = aLargura };
            tbGeneral.Controls.Add(t);
            return t;
        }

        public override void ToConfirm()
        {
            // Only the description and a positive quantity are required; the price and barcode may
            // be left empty.
            if (txtDescricao.Text.Trim() == "" || ConvertValue.ToInt(txtQtde.Text) <= 0)
            {
                Msg.Warning("Falta preencher : \n - A descrição e a quantidade");
                return;
            }
            CfgEtiqueta C = new CfgEtiqueta();
            C.SetValor(CfgEtiq.Fld.Desc, txtDescricao.Text);
            C.SetValor(CfgEtiq.Fld.Preco, ConvertValue.ToDecimal(txtPreco.Text));
            C.SetValor(CfgEtiq.Fld.Barra, txtCodBarra.Text.Trim());
            C.SetValor(CfgEtiq.Fld.MSG1, Usr.Loja.Descricao);
            CfgEtiq.Etiq.Limpar();
            CfgEtiq.Etiq.Adicionar(ConvertValue.ToInt(txtQtde.Text), C);
            if (CfgEtiq.Etiq.Imprime())
                Msg.Information("Operação realizada com sucesso!");
        }
    }
}
