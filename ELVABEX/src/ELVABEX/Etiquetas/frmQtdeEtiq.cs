/*
 * Only MudaQtde can create this dialog, since its constructor is private; MudaQtde prefills the
 * box, shows the dialog modally through Confirmed, reads the box back as an int and disposes the
 * form.
 */
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;

namespace ELVABEX.Etiquetas
{
    /// <summary>Asks how many labels to print for a product, starting from the digit the user typed.</summary>
    public class frmQtdeEtiq : Draberix.Models.mdlBaseDialog
    {
        private readonly TextBox txtQtde = new TextBox { Name = "txtQtde", Location = new Point(8, 40), Width = 100 };

        private frmQtdeEtiq(string aCodBarra, string aDescricao, string aQtde)
        {
            Name = "frmQtdeEtiq";
            Text = "Quantidade de etiquetas";
            ClientSize = new Size(394, 110);
            btnConfirmar.Location = new Point(200, 80);
            btnCancelar.Location = new Point(296, 80);
            Controls.Add(new Label { Text = aCodBarra + " - " + aDescricao, Location = new Point(8, 12), AutoSize = true });
            txtQtde.Text = aQtde;
            Controls.Add(txtQtde);
        }

        /// <summary>The quantity typed; the current one when the user cancels.</summary>
        public static int MudaQtde(string aCodBarra, string aDescricao, int aQtdeAtual, int aDigito)
        {
            // A positive digit replaces the current quantity as the starting text: digit 5 with
            // current 12 shows "5", while digit 0 shows "12".
            using (frmQtdeEtiq f = new frmQtdeEtiq(aCodBarra, aDescricao, aDigito > 0 ? aDigito.ToString() : aQtdeAtual.ToString()))
            {
                // Places the caret after the prefilled text, so further typing continues the
                // starting digit, as with 5 then 0 giving 50.
                f.txtQtde.SelectionStart = f.txtQtde.Text.Length;
                return f.Confirmed() ? ConvertValue.ToInt(f.txtQtde.Text) : aQtdeAtual;
            }
        }
    }
}
