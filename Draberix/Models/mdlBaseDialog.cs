/*
 * Base modal dialog whose two buttons and the F3, F4 and Esc keys all lead to the virtual
 * ToConfirm and ToCancel, which close the form by setting DialogResult. Confirmed shows the form
 * and reports whether it ended as OK. An override that does not call the base leaves the dialog
 * open, so validation can stop a close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Models
{
    /// <summary>
    /// Base dialog: Confirmar (F3) and Cancelar (F4 / Esc) buttons. ToConfirm closes the dialog as
    /// confirmed, ToCancel as cancelled; derived forms override them and call the base to close.
    /// </summary>
    public class mdlBaseDialog : Form
    {
        public Button btnConfirmar;
        public Button btnCancelar;
        public ToolTip Hints;
        private System.ComponentModel.IContainer baseComponents;

        public mdlBaseDialog()
        {
            baseComponents = new System.ComponentModel.Container();
            Hints = new ToolTip(baseComponents);
            btnConfirmar = new Button();
            btnCancelar = new Button();
            SuspendLayout();
            btnConfirmar.Name = "btnConfirmar";
            btnConfirmar.Text = "Confirmar  F3";
            btnConfirmar.Size = new Size(90, 23);
            btnConfirmar.Location = new Point(200, 240);
            btnConfirmar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnConfirmar.TabIndex = 98;
            // The button's own DialogResult stays None, so a click closes nothing by itself;
            // closing depends on ToConfirm setting DialogResult.
            btnConfirmar.Click += (s, e) => ToConfirm();
            Hints.SetToolTip(btnConfirmar, "Confirmar");
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Text = "Cancelar  F4";
            btnCancelar.Size = new Size(90, 23);
            btnCancelar.Location = new Point(296, 240);
            btnCancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancelar.TabIndex = 99;
            btnCancelar.Click += (s, e) => ToCancel();
            Hints.SetToolTip(btnCancelar, "Cancelar");
            Controls.Add(btnConfirmar);
            Controls.Add(btnCancelar);
            ClientSize = new Size(394, 271);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            ResumeLayout(false);
        }

        /// <summary>Shows the form modally; true when it was closed through ToConfirm.</summary>
        public virtual bool Confirmed()
        {
            // Setting DialogResult on a modal form hides it and returns that value here. Closing
            // with the title bar button gives Cancel, so the result is false.
            return ShowDialog() == DialogResult.OK;
        }

        public virtual void ToConfirm()
        {
            DialogResult = DialogResult.OK;
        }

        public virtual void ToCancel()
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F3:
                    // Select moves focus to the button first, so the control being edited loses
                    // focus and its Leave and validation events run before ToConfirm.
                    if (btnConfirmar.Visible && btnConfirmar.Enabled) { btnConfirmar.Select(); ToConfirm(); }
                    // The key counts as handled even when the button is hidden or disabled, so F3
                    // never reaches the focused control.
                    return true;
                case Keys.F4:
                case Keys.Escape:
                    // F4 and Esc share the cancel path, and they are also swallowed when the
                    // button can't be used.
                    if (btnCancelar.Visible && btnCancelar.Enabled) ToCancel();
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void Dispose(bool disposing)
        {
            // baseComponents owns the ToolTip, so disposing it releases the tooltip along with the
            // form.
            if (disposing && baseComponents != null) baseComponents.Dispose();
            base.Dispose(disposing);
        }
    }
}
