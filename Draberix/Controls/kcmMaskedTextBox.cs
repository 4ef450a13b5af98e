/*
 * Shows focus by colour: entering paints SelectedColor and leaving paints UnSelectedColor, set
 * before the base calls raise Enter and Leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Controls
{
    /// <summary>Masked text box that takes SelectedColor while focused and UnSelectedColor otherwise.</summary>
    public class kcmMaskedTextBox : MaskedTextBox
    {
        public kcmMaskedTextBox()
        {
            SelectedColor = SystemColors.Info;
            UnSelectedColor = SystemColors.Window;
        }

        /// <summary>
        /// The designer's constructor: the box joins the form's components, and a null container is
        /// skipped.
        /// </summary>
        public kcmMaskedTextBox(System.ComponentModel.IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public Color SelectedColor { get; set; }
        public Color UnSelectedColor { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            BackColor = SelectedColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            BackColor = UnSelectedColor;
            base.OnLeave(e);
        }
    }
}
