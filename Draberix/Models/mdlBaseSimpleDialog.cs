/*
 * One-button modal dialog for showing information: the Fechar button and Esc both call the virtual
 * ToConfirm, which closes the form with OK. Confirmed is therefore true however the form closes,
 * except through the title bar's close button, which gives Cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Models
{
    /// <summary>Base simple dialog: one button (btnConfirmar) that closes it, Esc closes it too.</summary>
    public class mdlBaseSimpleDialog : Form
    {
        public Button btnConfirmar;
        public ToolTip Hints;
        private System.ComponentModel.IContainer baseComponents;

        public mdlBaseSimpleDialog()
        {
            baseComponents = new System.ComponentModel.Container();
            Hints = new ToolTip(baseComponents);
            btnConfirmar = new Button();
            SuspendLayout();
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Text = "Fechar";
            btnConfirmar.Size = new Size(90, 23);
            btnConfirmar.Location = new Point(296, 240);
            btnConfirmar.TabIndex = 99;
            // A click closes the form only through ToConfirm; an override that skips the base
            // keeps the dialog open.
            btnConfirmar.Click += (s, e) => ToConfirm();
            Controls.Add(btnConfirmar);
            ClientSize = new Size(394, 271);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            ResumeLayout(false);
        }

        public virtual bool Confirmed()
        {
            return ShowDialog() == DialogResult.OK;
        }

        public virtual void ToConfirm()
        {
            DialogResult = DialogResult.OK;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                // Esc confirms rather than cancels, since there is no cancel path. The key is
                // consumed, so no control sees it.
                ToConfirm();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the ToolTip owned by baseComponents.
            if (disposing && baseComponents != null) baseComponents.Dispose();
            base.Dispose(disposing);
        }
    }
}
