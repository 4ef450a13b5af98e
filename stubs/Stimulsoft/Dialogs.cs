// Stand-in for Stimulsoft.Report.Dialogs (Stimulsoft Reports, outside code): the report's dialog form and
// its controls. Each control wraps a plain WinForms control that holds its state and raises its events;
// StiForm shows them in a WinForms dialog (see StiForm.ShowDialog and the StiForm.Shown hook).
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Dialogs
{
    public partial class StiReportControl : StiContainer
    {
        public Control Control { get; }
        protected StiReportControl(Control control) { Control = control; }
        public Point Location { get => Control.Location; set => Control.Location = value; }
        public Size Size { get => Control.Size; set => Control.Size = value; }
        public virtual string Text { get => Control.Text; set => Control.Text = value; }
        public Font Font { get => Control.Font; set => Control.Font = value; }
        public Color ForeColor { get => Control.ForeColor; set => Control.ForeColor = value; }
        public Color BackColor { get => Control.BackColor; set => Control.BackColor = value; }
        public new bool Enabled { get => Control.Enabled; set { Control.Enabled = value; base.Enabled = value; } }
        public new bool Visible { get => Control.Visible; set => Control.Visible = value; }
        public string TagValue { get; set; }
        public override event EventHandler Click { add => Control.Click += value; remove => Control.Click -= value; }
        public event EventHandler Enter { add => Control.Enter += value; remove => Control.Enter -= value; }
        public event EventHandler Leave { add => Control.Leave += value; remove => Control.Leave -= value; }
    }

    public partial class StiLabelControl : StiReportControl
    {
        public StiLabelControl() : base(new Label()) { }
        public ContentAlignment TextAlign { get => ((Label)Control).TextAlign; set => ((Label)Control).TextAlign = value; }
    }

    public partial class StiTextBoxControl : StiReportControl
    {
        public StiTextBoxControl() : base(new TextBox()) { }
        public TextBox TextBox => (TextBox)Control;
        public int MaxLength { get => TextBox.MaxLength; set => TextBox.MaxLength = value; }
        public bool Multiline { get => TextBox.Multiline; set => TextBox.Multiline = value; }
        public bool ReadOnly { get => TextBox.ReadOnly; set => TextBox.ReadOnly = value; }
        public HorizontalAlignment TextAlign { get => TextBox.TextAlign; set => TextBox.TextAlign = value; }
        public event EventHandler TextChanged { add => Control.TextChanged += value; remove => Control.TextChanged -= value; }
    }

    public partial class StiButtonControl : StiReportControl
    {
        public StiButtonControl() : base(new Button()) { }
        public Button Button => (Button)Control;
        public DialogResult DialogResult { get => Button.DialogResult; set => Button.DialogResult = value; }
        public bool Default { get; set; }
        public bool Cancel { get; set; }
        public Image Image { get => Button.Image; set => Button.Image = value; }
        public ContentAlignment TextAlign { get => Button.TextAlign; set => Button.TextAlign = value; }
        /// <summary>Presses the button as a user would: raises Click and closes the form with its DialogResult.</summary>
        public void PerformClick() => Button.PerformClick();
    }

    public partial class StiCheckBoxControl : StiReportControl
    {
        public StiCheckBoxControl() : base(new CheckBox()) { }
        public bool Checked { get => ((CheckBox)Control).Checked; set => ((CheckBox)Control).Checked = value; }
        public event EventHandler CheckedChanged { add => ((CheckBox)Control).CheckedChanged += value; remove => ((CheckBox)Control).CheckedChanged -= value; }
    }

    public partial class StiRadioButtonControl : StiReportControl
    {
        public StiRadioButtonControl() : base(new RadioButton()) { }
        public bool Checked { get => ((RadioButton)Control).Checked; set => ((RadioButton)Control).Checked = value; }
        public event EventHandler CheckedChanged { add => ((RadioButton)Control).CheckedChanged += value; remove => ((RadioButton)Control).CheckedChanged -= value; }
    }

    public partial class StiGroupBoxControl : StiReportControl
    {
        public StiGroupBoxControl() : base(new GroupBox()) { }
    }

    public partial class StiPanelControl : StiReportControl
    {
        public StiPanelControl() : base(new Panel()) { }
    }

    /// <summary>The items of a list or combo box: an ArrayList (as the reports cast it) that the WinForms
    /// control shows after each change.</summary>
    public partial class StiItemsList : ArrayList
    {
        private readonly Action<ArrayList> changed;
        public StiItemsList(Action<ArrayList> changed) { this.changed = changed; }
        public override int Add(object value) { int i = base.Add(value); changed(this); return i; }
        public override void AddRange(ICollection c) { base.AddRange(new ArrayList(c)); changed(this); }
        public override void Insert(int index, object value) { base.Insert(index, value); changed(this); }
        public override void Remove(object obj) { base.Remove(obj); changed(this); }
        public override void RemoveAt(int index) { base.RemoveAt(index); changed(this); }
        public override void Clear() { base.Clear(); changed(this); }
    }

    public partial class StiListBoxControl : StiReportControl
    {
        public StiListBoxControl() : base(new ListBox()) { Items = new StiItemsList(a => { ListBox.Items.Clear(); ListBox.Items.AddRange(a.ToArray()); }); }
        public ListBox ListBox => (ListBox)Control;
        public StiItemsList Items { get; }
        public object SelectedItem { get => ListBox.SelectedItem; set => ListBox.SelectedItem = value; }
        public int SelectedIndex { get => ListBox.SelectedIndex; set => ListBox.SelectedIndex = value; }
        public object SelectedValue => ListBox.SelectedItem;
        /// <summary>
        /// ItemsBinding and SelectedItemBinding are only stored in this stub, and nothing here
        /// fills Items from them. The Stimulsoft control uses them to bind its items and selection
        /// to data.
        /// </summary>
        public string ItemsBinding { get; set; }
        public string SelectedItemBinding { get; set; }
        public event EventHandler SelectedIndexChanged { add => ListBox.SelectedIndexChanged += value; remove => ListBox.SelectedIndexChanged -= value; }
    }

    public partial class StiComboBoxControl : StiReportControl
    {
        public StiComboBoxControl() : base(new ComboBox()) { Items = new StiItemsList(a => { ComboBox.Items.Clear(); ComboBox.Items.AddRange(a.ToArray()); }); }
        public ComboBox ComboBox => (ComboBox)Control;
        public StiItemsList Items { get; }
        public object SelectedItem { get => ComboBox.SelectedItem; set => ComboBox.SelectedItem = value; }
        public int SelectedIndex { get => ComboBox.SelectedIndex; set => ComboBox.SelectedIndex = value; }
        public ComboBoxStyle DropDownStyle { get => ComboBox.DropDownStyle; set => ComboBox.DropDownStyle = value; }
        public int MaxLength { get => ComboBox.MaxLength; set => ComboBox.MaxLength = value; }
        public string ItemsBinding { get; set; }
        public string SelectedItemBinding { get; set; }
        public event EventHandler SelectedIndexChanged { add => ComboBox.SelectedIndexChanged += value; remove => ComboBox.SelectedIndexChanged -= value; }
    }

    /// <summary>A combo box whose items carry keys (Keys), filled from ItemsBinding/KeysBinding columns.</summary>
    public partial class StiLookUpBoxControl : StiComboBoxControl
    {
        public ArrayList Keys { get; } = new ArrayList();
        /// <summary>
        /// KeysBinding is only stored in this stub: Keys holds just what callers add. The
        /// Stimulsoft look-up box fills its keys from this column.
        /// </summary>
        public string KeysBinding { get; set; }
        public string SelectedKeyBinding { get; set; }
        public object SelectedKey
        {
            get => SelectedIndex >= 0 && SelectedIndex < Keys.Count ? Keys[SelectedIndex] : null;
            set { int i = Keys.IndexOf(value); if (i < 0) foreach (var k in Keys) if (Equals(Convert.ToString(k), Convert.ToString(value))) { i = Keys.IndexOf(k); break; } SelectedIndex = i; }
        }
    }

    public partial class StiDateTimePickerControl : StiReportControl
    {
        public StiDateTimePickerControl() : base(new DateTimePicker()) { }
        public DateTimePicker Picker => (DateTimePicker)Control;
        public DateTime Value { get => Picker.Value; set => Picker.Value = value; }
        public DateTime MinDate { get => Picker.MinDate; set => Picker.MinDate = value; }
        public DateTime MaxDate { get => Picker.MaxDate; set => Picker.MaxDate = value; }
        public DateTimePickerFormat Format { get => Picker.Format; set => Picker.Format = value; }
        public string CustomFormat { get => Picker.CustomFormat; set => Picker.CustomFormat = value; }
        public bool ShowUpDown { get => Picker.ShowUpDown; set => Picker.ShowUpDown = value; }
        public bool Today { get; set; }
        public event EventHandler ValueChanged { add => Picker.ValueChanged += value; remove => Picker.ValueChanged -= value; }
    }

    /// <summary>The report's parameter dialog, shown as a plain WinForms dialog before the report renders.</summary>
    public partial class StiForm : StiPage
    {
        /// <summary>Raised when a report dialog is on screen (after LoadForm), so a test can fill its
        /// controls and press a button (StiButtonControl.PerformClick) in place of a user.</summary>
        public static event Action<StiForm> Shown;

        private Form form;
        public string Text { get; set; }
        public Size Size { get; set; } = new Size(300, 300);
        public Point Location { get; set; }
        public Font Font { get; set; }
        public Color BackColor { get; set; } = SystemColors.Control;
        public FormStartPosition StartPosition { get; set; } = FormStartPosition.CenterScreen;
        public DialogResult DialogResult { get; set; } = DialogResult.None;
        public bool Visible { get; set; } = true;
        public event EventHandler LoadForm;
        public event EventHandler ClosedForm;
        public event EventHandler ClosingForm;

        /// <summary>The WinForms form while the dialog is shown.</summary>
        public Form Form => form;

        public void Close()
        {
            if (form != null) { form.DialogResult = DialogResult == DialogResult.None ? DialogResult.Cancel : DialogResult; form.Close(); }
        }

        /// <summary>Shows the dialog modally: builds the WinForms form from the controls, raises LoadForm,
        /// and returns the DialogResult the form closed with.</summary>
        public DialogResult ShowDialog()
        {
            DialogResult = DialogResult.None;
            using (form = new Form { Text = Text ?? Name, ClientSize = Size, StartPosition = StartPosition, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, ShowInTaskbar = false })
            {
                if (Font != null) form.Font = Font;
                AddControls(form.Controls, this);
                LoadForm?.Invoke(this, EventArgs.Empty);
                form.Shown += (s, e) => Shown?.Invoke(this);
                form.FormClosing += (s, e) => ClosingForm?.Invoke(this, EventArgs.Empty);
                form.FormClosed += (s, e) => { if (DialogResult == DialogResult.None) DialogResult = form.DialogResult; };
                form.ShowDialog();
                foreach (var c in GetComponents()) if (c is StiReportControl rc && rc.Control.Parent != null) rc.Control.Parent.Controls.Remove(rc.Control);
                ClosedForm?.Invoke(this, EventArgs.Empty);
            }
            form = null;
            return DialogResult;
        }

        private void AddControls(Control.ControlCollection target, StiContainer owner)
        {
            foreach (StiComponent c in owner.Components)
            {
                if (!(c is StiReportControl rc)) continue;
                target.Add(rc.Control);
                rc.Control.BringToFront();
                if (rc is StiButtonControl b)
                {
                    if (b.Default || b.DialogResult == DialogResult.OK) form.AcceptButton = b.Button;
                    if (b.Cancel || b.DialogResult == DialogResult.Cancel) form.CancelButton = b.Button;
                }
                AddControls(rc.Control.Controls, rc);
            }
        }
    }
}
