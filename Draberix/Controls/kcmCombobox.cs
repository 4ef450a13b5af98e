/*
 * Shows focus by colour: entering paints SelectedColor and leaving paints UnSelectedColor, set
 * before the base calls so Enter and Leave handlers already see the new colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Controls
{
    /// <summary>Combo box that takes SelectedColor while focused and UnSelectedColor otherwise.</summary>
    public partial class kcmCombobox : ComboBox
    {
        /// <summary>
        /// Defaults are the system info and window colours.
        /// </summary>
        public kcmCombobox()
        {
            SelectedColor = SystemColors.Info;
            UnSelectedColor = SystemColors.Window;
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
