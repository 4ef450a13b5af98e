using System.Collections.Generic;
using System.Windows.Forms;

namespace Draberix.Controls
{
    /// <summary>
    /// Collects the fields that fail a check; Exec shows them all under one heading and focuses
    /// the first.
    /// </summary>
    public class ValidadeField
    {
        private readonly List<Control> _Controls = new List<Control>();
        private readonly List<string> _Messages = new List<string>();

        public void Add(Control aControl, string aMessage)
        {
            Add(aControl, aMessage, true);
        }

        public void Add(Control aControl, string aMessage, bool aFails)
        {
            if (!aFails) return;
            _Controls.Add(aControl);
            _Messages.Add(aMessage);
        }

        /// <summary>True when something failed (after warning the user).</summary>
        public bool Exec(string aTitle)
        {
            if (_Messages.Count == 0) return false;
            Draberix.Dialog.Msg.Warning(aTitle + "\n" + string.Join("\n", _Messages.ToArray()));
            Control first = _Controls[0];
            if (first != null && first.CanFocus) first.Select();
            return true;
        }

        public bool Exec()
        {
            return Exec(string.Empty);
        }
    }
}
