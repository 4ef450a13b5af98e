/*
 * Text box that reads and writes its text as int, decimal or date in pt-BR form, and filters
 * keystrokes by AutoTypeValue. Numbers are reformatted with AmountOfDecimals when focus leaves,
 * negatives turn red, and Enter moves focus to the next control. The typed getters parse the
 * current Text each time, so they reflect what the user typed. AsDateTime alone also keeps a
 * stored value for text that is not a date.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Draberix.Controls
{
    /// <summary>
    /// Text box with typed access (AsInt, AsDecimal, AsDateTime), pt-BR formatting by
    /// AutoTypeValue / AmountOfDecimals, colours while focused, red negatives and Enter to the next
    /// control.
    /// </summary>
    public partial class kcmTextBox : TextBox
    {
        internal static readonly CultureInfo ptBR = new CultureInfo("pt-BR");

        private enmAutoTypeValue _AutoTypeValue = enmAutoTypeValue.NoAuto;
        private int _AmountOfDecimals = 2;
        private DateTime _AsDateTime = DateTime.MinValue;
        private Color _NormalForeColor = SystemColors.WindowText;

        public kcmTextBox()
        {
            SelectedColor = SystemColors.Info;
            UnSelectedColor = SystemColors.Window;
            AutoFormat = true;
            AutoToColor = true;
            AutoSelectNextControl = true;
            DestacaValorNegativo = true;
        }

        public Color SelectedColor { get; set; }
        public Color UnSelectedColor { get; set; }
        [DefaultValue(true)] public bool AutoFormat { get; set; }
        [DefaultValue(true)] public bool AutoToColor { get; set; }
        [DefaultValue(true)] public bool AutoSelectNextControl { get; set; }
        [DefaultValue(true)] public bool DestacaValorNegativo { get; set; }

        public enmAutoTypeValue AutoTypeValue
        {
            get { return _AutoTypeValue; }
            set
            {
                _AutoTypeValue = value;
                // Switching the type reformats text already shown, so decimals appear or vanish at
                // once.
                if (IsNumeric && Text != string.Empty) FormatValue();
            }
        }

        public int AmountOfDecimals
        {
            get { return _AmountOfDecimals; }
            set { _AmountOfDecimals = value < 0 ? 0 : value; if (IsNumeric && Text != string.Empty) FormatValue(); }
        }

        private bool IsNumeric
        {
            get { return _AutoTypeValue == enmAutoTypeValue.Integer || _AutoTypeValue == enmAutoTypeValue.Decimal || _AutoTypeValue == enmAutoTypeValue.Currency; }
        }

        private int Decimals
        {
            get { return _AutoTypeValue == enmAutoTypeValue.Integer ? 0 : _AmountOfDecimals; }
        }

        internal static bool TryParseDecimal(string s, out decimal d)
        {
            // NumberStyles.Number rejects a currency symbol, so "R$" is removed first; pt-BR is
            // tried before invariant, and "1.234,56" gives 1234.56.
            s = (s ?? string.Empty).Trim().Replace("R$", "").Trim();
            if (decimal.TryParse(s, NumberStyles.Number, ptBR, out d)) return true;
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }

        public decimal AsDecimal
        {
            get
            {
                decimal d;
                return TryParseDecimal(Text, out d) ? d : 0M;
            }
            set
            {
                // Setting the value already shown leaves the text as it is.
                if (value == AsDecimal && (Text != string.Empty || value == 0M)) return;
                // Numeric types show the N format: 1234.5 with 2 decimals gives "1.234,50".
                Text = IsNumeric ? value.ToString("N" + Decimals, ptBR) : value.ToString(ptBR);
            }
        }

        public int AsInt
        {
            get
            {
                decimal d;
                return TryParseDecimal(Text, out d) ? (int)Math.Truncate(d) : 0;
            }
            set
            {
                if (value == AsInt && (Text != string.Empty || value == 0)) return;
                // Integer shows plain digits without separators; Decimal and Currency use the N
                // format, so 5 becomes "5,00".
                Text = IsNumeric && _AutoTypeValue != enmAutoTypeValue.Integer ? ((decimal)value).ToString("N" + Decimals, ptBR) : value.ToString();
            }
        }

        public DateTime AsDateTime
        {
            get
            {
                DateTime dt;
                // Empty text, or text that is not a date, gives back the last value set through
                // this property.
                if (Text.Trim() != string.Empty && DateTime.TryParse(Text.Trim(), ptBR, DateTimeStyles.None, out dt)) return dt;
                return _AsDateTime;
            }
            set
            {
                _AsDateTime = value;
                // Only DateTimeBR shows the date; other types just store it for the getter.
                if (_AutoTypeValue == enmAutoTypeValue.DateTimeBR)
                    Text = value.ToString("dd/MM/yyyy", ptBR);
            }
        }

        /// <summary>Rewrites the text in the format of AutoTypeValue (numbers with AmountOfDecimals).</summary>
        public void FormatValue()
        {
            if (!AutoFormat || !IsNumeric) return;
            decimal d;
            // Non-empty text that does not parse becomes zero, so "abc" with 2 decimals turns into
            // "0,00"; empty text stays empty.
            if (TryParseDecimal(Text, out d))
                base.Text = d.ToString("N" + Decimals, ptBR);
            else if (Text.Trim() != string.Empty)
                base.Text = 0M.ToString("N" + Decimals, ptBR);
        }

        protected override void OnEnter(EventArgs e)
        {
            // A disabled or read-only box keeps its colour on entry.
            if (AutoToColor && Enabled && !ReadOnly) BackColor = SelectedColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (AutoToColor) BackColor = UnSelectedColor;
            // Formatting runs before base.OnLeave, so Leave handlers already see the formatted
            // text.
            FormatValue();
            base.OnLeave(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (DestacaValorNegativo && IsNumeric)
            {
                // Remembers the colour in use before turning red, so a value that goes back to
                // non-negative restores it.
                if (ForeColor != Color.Red) _NormalForeColor = ForeColor;
                ForeColor = AsDecimal < 0 ? Color.Red : _NormalForeColor;
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && IsNumeric)
            {
                // A '.' typed in a decimal box becomes the pt-BR decimal comma; at most one comma
                // gets through, and '-' is accepted at any position.
                if (e.KeyChar == '.' && _AutoTypeValue != enmAutoTypeValue.Integer) e.KeyChar = ',';
                bool ok = char.IsDigit(e.KeyChar) || e.KeyChar == '-' ||
                          (e.KeyChar == ',' && _AutoTypeValue != enmAutoTypeValue.Integer && Text.IndexOf(',') < 0);
                if (!ok) e.Handled = true;
            }
            else if (!char.IsControl(e.KeyChar) && _AutoTypeValue == enmAutoTypeValue.DateTimeBR)
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '/') e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The base call comes first, so a form's own KeyDown handler can mark Enter handled
            // and keep focus here.
            base.OnKeyDown(e);
            if (!e.Handled && AutoSelectNextControl && e.KeyCode == Keys.Return && !Multiline)
            {
                e.Handled = true;
                // SuppressKeyPress keeps Enter from reaching KeyPress; the call moves forward
                // through tab stops only, into nested containers, wrapping at the end.
                e.SuppressKeyPress = true;
                if (Parent != null) Parent.SelectNextControl(this, true, true, true, true);
            }
        }
    }
}
