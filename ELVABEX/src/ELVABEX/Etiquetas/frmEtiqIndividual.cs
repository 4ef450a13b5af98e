/*
 * Recebe stores one product's data in static fields, and the constructor copies them into labels,
 * so Recebe must run before the form is created. ToConfirm checks the quantity and fills a
 * CfgEtiqueta with the stored data plus the fields PreencheInfoProd adds. It then sends the labels
 * to the shared printer CfgEtiq.Etiq, and the dialog closes only when Imprime returns true.
 */
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Dialog;
using ELVABEX.Etiquetas;
using static ETIQ.ETIQ_MOD;

namespace Draberix.Solus
{
    /// <summary>
    /// Prints the labels of one product whose data Recebe gave (an item of a purchase entry), the
    /// way the quick print does: the user confirms the quantity.
    /// </summary>
    public class frmEtiqIndividual : Draberix.Models.mdlBaseDialog
    {
        /// <summary>
        /// These are static, so they hold the last product given to Recebe until the next call, for
        /// every instance.
        /// </summary>
        private static string codBarra = "", codFabric = "", descricao = "", lojaDescr = "";
        private static decimal preco;

        /// <summary>
        /// Creating a CfgEtiq runs Carregar, which rebuilds CfgEtiq.Etiq from the saved settings,
        /// so each form prints with the current configuration.
        /// </summary>
        private readonly CfgEtiq ConfigEtiquetas = new CfgEtiq();
        public TextBox txtQtde = new TextBox { Name = "txtQtde", Location = new Point(110, 98), Width = 60, Text = "1" };

        /// <summary>The product the next frmEtiqIndividual prints.</summary>
        public static void Recebe(string aCodBarra, string aCodFabric, string aDescricao, decimal aPreco, string aLojaDescr)
        {
            codBarra = aCodBarra;
            codFabric = aCodFabric;
            descricao = aDescricao;
            preco = aPreco;
            lojaDescr = aLojaDescr;
        }

        public frmEtiqIndividual()
        {
            Name = "frmEtiqIndividual";
            Text = "Etiqueta individual";
            btnConfirmar.Text = "Imprimir  F3";
            Controls.Add(new Label { Text = "Código de barras", Location = new Point(8, 12), AutoSize = true });
            Controls.Add(new Label { Text = codBarra, Location = new Point(110, 12), AutoSize = true });
            Controls.Add(new Label { Text = "Descrição", Location = new Point(8, 42), AutoSize = true });
            Controls.Add(new Label { Text = descricao, Location = new Point(110, 42), AutoSize = true });
            Controls.Add(new Label { Text = "Preço", Location = new Point(8, 72), AutoSize = true });
            Controls.Add(new Label { Text = preco.ToString("N2"), Location = new Point(110, 72), AutoSize = true });
            Controls.Add(new Label { Text = "Quantidade", Location = new Point(8, 102), AutoSize = true });
            Controls.Add(txtQtde);
        }

        public override void ToConfirm()
        {
            int qtde = ConvertValue.ToInt(txtQtde.Text);
            if (qtde <= 0)
            {
                Msg.Warning("Informe a quantidade de etiquetas");
                return;
            }
            CfgEtiqueta C = new CfgEtiqueta();
            C.SetValor(CfgEtiq.Fld.Barra, codBarra);
            C.SetValor(CfgEtiq.Fld.Desc, descricao);
            C.SetValor(CfgEtiq.Fld.Preco, preco);
            // MSG1 carries the store description and MSG2 the manufacturer code, the same slots
            // the quick print fills.
            C.SetValor(CfgEtiq.Fld.MSG2, codFabric);
            C.SetValor(CfgEtiq.Fld.MSG1, lojaDescr);
            ConfigEtiquetas.PreencheInfoProd(C, codBarra);
            // Etiq is one static object shared by all label forms, so Limpar runs before this
            // product's labels are added.
            CfgEtiq.Etiq.Limpar();
            CfgEtiq.Etiq.Adicionar(qtde, C);
            if (CfgEtiq.Etiq.Imprime())
                base.ToConfirm();
        }
    }
}
