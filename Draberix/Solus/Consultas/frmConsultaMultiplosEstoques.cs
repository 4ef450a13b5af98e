/*
 * Opens a modal dialog holding a kcmPesquisaMultiplosEstoques control. Show builds the private
 * form and titles it with the barcode and the product description read from CDPRODUTOS. It then
 * has the control run its search for that barcode with the given connection, shows the dialog, and
 * disposes the form when the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;
using Draberix.Database;
using Draberix.Models;
using Draberix.Solus.dbControls;

namespace Draberix.Solus.Consultas
{
    /// <summary>Shows a product's balance in every stock type (kcmPesquisaMultiplosEstoques) in a dialog.</summary>
    public class frmConsultaMultiplosEstoques : mdlBaseSimpleDialog
    {
        private readonly kcmPesquisaMultiplosEstoques MultiEstoque = new kcmPesquisaMultiplosEstoques();

        /// <summary>
        /// Private, so instances come from Show, which runs the search before the dialog opens.
        /// </summary>
        private frmConsultaMultiplosEstoques()
        {
            Name = "frmConsultaMultiplosEstoques";
            ClientSize = new Size(454, 180);
            MultiEstoque.Location = new Point(8, 8);
            btnConfirmar.Location = new Point(356, 148);
            Controls.Add(MultiEstoque);
        }

        public static void Show(string aCodBarra, DatabaseConnection adb, dbUtils adbu)
        {
            using (frmConsultaMultiplosEstoques f = new frmConsultaMultiplosEstoques())
            {
                f.Text = "Estoques: " + aCodBarra + " - " + adb.SQL("SELECT DESCRICAO FROM CDPRODUTOS WHERE CODBARRA = @p0", aCodBarra).ToString();
                f.MultiEstoque.PesquisaMultiplosEstoques(aCodBarra, adb, adbu);
                f.ShowDialog();
            }
        }
    }
}
