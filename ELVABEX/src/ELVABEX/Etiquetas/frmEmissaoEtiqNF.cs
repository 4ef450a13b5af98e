/*
 * Offers four radio buttons, one for each way of counting labels. ToConfirm turns the checked one
 * into Tipo before the dialog closes, and the caller reads Tipo afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Solus
{
    /// <summary>Asks how many labels the products of a purchase entry get; Tipo holds the choice.</summary>
    public class frmEmissaoEtiqNF : Draberix.Models.mdlBaseDialog
    {
        /// <summary>
        /// Checked at start, so confirming without making a choice gives NenhumOuOtimizado.
        /// </summary>
        public RadioButton rbNenhum = new RadioButton { Name = "rbNenhum", Text = "Nenhuma etiqueta", Location = new Point(20, 40), AutoSize = true, Checked = true };
        /// <summary>
        /// Maps to Otimizado, which is 1 and distinct from NenhumOuOtimizado, the enum's 0.
        /// </summary>
        public RadioButton rbOtimizado = new RadioButton { Name = "rbOtimizado", Text = "Uma etiqueta, só dos produtos com preço de venda alterado", Location = new Point(20, 70), AutoSize = true };
        public RadioButton rbEstoque = new RadioButton { Name = "rbEstoque", Text = "Quantidade do estoque", Location = new Point(20, 100), AutoSize = true };
        public RadioButton rbNF = new RadioButton { Name = "rbNF", Text = "Quantidade da nota fiscal", Location = new Point(20, 130), AutoSize = true };

        public frmEmissaoEtiqNF()
        {
            Name = "frmEmissaoEtiqNF";
            Text = "Emissão de etiquetas";
            ClientSize = new Size(394, 271);
            Controls.Add(new Label { Text = "Etiquetas dos produtos da nota:", Location = new Point(12, 12), AutoSize = true });
            Controls.Add(rbNenhum);
            Controls.Add(rbOtimizado);
            Controls.Add(rbEstoque);
            Controls.Add(rbNF);
        }

        /// <summary>The choice; closing the dialog otherwise leaves NenhumOuOtimizado.</summary>
        public enmTipoEmissaoEtiqueta Tipo { get; private set; }

        public override void ToConfirm()
        {
            // Tipo is set before base.ToConfirm so it is in place when the dialog closes; the last
            // branch covers rbNenhum.
            if (rbOtimizado.Checked) Tipo = enmTipoEmissaoEtiqueta.Otimizado;
            else if (rbEstoque.Checked) Tipo = enmTipoEmissaoEtiqueta.Estoque;
            else if (rbNF.Checked) Tipo = enmTipoEmissaoEtiqueta.NF;
            else Tipo = enmTipoEmissaoEtiqueta.NenhumOuOtimizado;
            base.ToConfirm();
        }
    }
}
