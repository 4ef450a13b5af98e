/*
 * Looks up the typed barcode and fills a CfgEtiqueta with the product's description, sale price,
 * reference, manufacturer code and the user's store. It then prints the typed count on the shared
 * printer. The form never calls base.ToConfirm: after a successful print it clears itself for the
 * next product, and when Imprime returns false it keeps the input.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using Draberix.Solus;
using static ETIQ.ETIQ_MOD;

namespace ELVABEX.Etiquetas
{
    /// <summary>Quick print: a product's barcode and quantity, its labels printed at once with the product's data.</summary>
    public class frmEtiqRapido : Draberix.Models.mdlBaseEdit
    {
        private readonly CfgEtiq ConfigEtiquetas = new CfgEtiq();
        public TextBox txtCodBarra = new TextBox { Name = "txtCodBarra", Location = new Point(110, 8), Width = 150 };
        public TextBox txtQtde = new TextBox { Name = "txtQtde", Location = new Point(110, 38), Width = 60, Text = "1" };

        public frmEtiqRapido()
        {
            Name = "frmEtiqRapido";
            Text = "Impressão rápida de etiquetas";
            btnConfirmar.Text = "Imprimir  F3";
            tbGeneral.Controls.Add(new Label { Text = "Código de barras", Location = new Point(8, 12), AutoSize = true });
            tbGeneral.Controls.Add(new Label { Text = "Quantidade", Location = new Point(8, 42), AutoSize = true });
            tbGeneral.Controls.Add(txtCodBarra);
            tbGeneral.Controls.Add(txtQtde);
        }

        public override void ToConfirm()
        {
            // Trimmed once and used both for the lookup and as the printed barcode.
            string codBarra = txtCodBarra.Text.Trim();
            DataSet ds = Global.db.AsDataset("SELECT CODBARRA, DESCRICAO, PRECOVEND, CODFABRIC, REFERENCIA FROM CDPRODUTOS WHERE CODBARRA = @p0", codBarra);
            // No table or no row means the code matched no product, and nothing is printed.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                Msg.Warning("Produto inexistente!");
                return;
            }
            CfgEtiqueta C = new CfgEtiqueta();
            C.SetValor(CfgEtiq.Fld.Barra, codBarra);
            C.SetValor(CfgEtiq.Fld.Desc, ConvertValue.ToString("DESCRICAO", ds));
            C.SetValor(CfgEtiq.Fld.Preco, ConvertValue.ToDecimal("PRECOVEND", ds));
            C.SetValor(CfgEtiq.Fld.Referencia, ConvertValue.ToString("REFERENCIA", ds));
            C.SetValor(CfgEtiq.Fld.MSG2, ConvertValue.ToString("CODFABRIC", ds));
            C.SetValor(CfgEtiq.Fld.MSG1, Usr.Loja.Descricao);
            ConfigEtiquetas.PreencheInfoProd(C, codBarra);
            CfgEtiq.Etiq.Limpar();
            // Unlike frmEtiqIndividual, this form does not check the count; the converted text
            // goes straight to Adicionar.
            CfgEtiq.Etiq.Adicionar(ConvertValue.ToInt(txtQtde.Text), C);
            if (CfgEtiq.Etiq.Imprime())
            {
                // Resets the count to 1 and focuses the barcode box so the next product can be
                // scanned at once.
                txtCodBarra.Text = "";
                txtQtde.Text = "1";
                txtCodBarra.Select();
            }
        }
    }
}
