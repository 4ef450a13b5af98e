using System.ComponentModel;

namespace Draberix.Controls
{
    // The designer's form of the constructors (new kcmTextBox(this.components)): the control joins the
    // form's components.
    public partial class kcmTextBox
    {
        public kcmTextBox(IContainer container) : this()
        {
            container.Add(this);
        }
    }

    public partial class kcmCombobox
    {
        public kcmCombobox(IContainer container) : this()
        {
            container.Add(this);
        }
    }
}
