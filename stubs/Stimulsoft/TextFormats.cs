// Stand-in for Stimulsoft.Report.Components.TextFormats (Stimulsoft Reports, outside code): the text
// formats the reports set on their texts, formatting values as the engine does.
using System;
using System.Globalization;

namespace Stimulsoft.Report.Components.TextFormats
{
    public abstract partial class StiFormatService
    {
        public string NullDisplay { get; set; } = "";
        public virtual string Format(object value)
        {
            if (value == null || value is DBNull) return NullDisplay;
            return FormatValue(value);
        }
        protected virtual string FormatValue(object value) => Convert.ToString(value, CultureInfo.CurrentCulture);

        protected static bool IsNumber(object v) => v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte || v is uint || v is ulong;
    }

    public partial class StiGeneralFormatService : StiFormatService { }

    public partial class StiNumberFormatService : StiFormatService
    {
        public int NegativePattern { get; set; }
        public string DecimalSeparator { get; set; }
        public int DecimalDigits { get; set; }
        public string GroupSeparator { get; set; }
        public int GroupSize { get; set; }
        public bool UseGroupSeparator { get; set; }
        public bool UseLocalSetting { get; set; }

        public StiNumberFormatService() : this(1, ".", 2, ",", 3, true, true, " ") { }

        public StiNumberFormatService(int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator,
            int groupSize, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
        {
            NegativePattern = negativePattern; DecimalSeparator = decimalSeparator; DecimalDigits = decimalDigits;
            GroupSeparator = groupSeparator; GroupSize = groupSize; UseGroupSeparator = useGroupSeparator;
            UseLocalSetting = useLocalSetting; NullDisplay = nullDisplay;
        }

        protected NumberFormatInfo Info()
        {
            var nf = (NumberFormatInfo)(UseLocalSetting ? CultureInfo.CurrentCulture.NumberFormat : CultureInfo.InvariantCulture.NumberFormat).Clone();
            if (!UseLocalSetting)
            {
                nf.NumberDecimalSeparator = nf.CurrencyDecimalSeparator = DecimalSeparator;
                nf.NumberGroupSeparator = nf.CurrencyGroupSeparator = UseGroupSeparator ? GroupSeparator : "";
                nf.NumberGroupSizes = nf.CurrencyGroupSizes = new[] { GroupSize };
            }
            nf.NumberDecimalDigits = nf.CurrencyDecimalDigits = DecimalDigits;
            nf.NumberNegativePattern = NegativePattern;
            return nf;
        }

        protected override string FormatValue(object value)
        {
            if (value is string s && !decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out _)) return s;
            // Text that reads as a number (a currency text too, "$1.00") is formatted from the number it reads as.
            decimal d = value is string t ? decimal.Parse(t, NumberStyles.Any, CultureInfo.CurrentCulture) : Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            return d.ToString((UseGroupSeparator ? "N" : "F") + DecimalDigits, Info());
        }
    }

    public partial class StiCurrencyFormatService : StiNumberFormatService
    {
        public int PositivePattern { get; set; }
        public string Symbol { get; set; }

        public StiCurrencyFormatService(int positivePattern, int negativePattern, string decimalSeparator, int decimalDigits,
            string groupSeparator, int groupSize, string symbol, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
            : base(negativePattern, decimalSeparator, decimalDigits, groupSeparator, groupSize, useGroupSeparator, useLocalSetting, nullDisplay)
        {
            PositivePattern = positivePattern; Symbol = symbol;
        }

        protected override string FormatValue(object value)
        {
            var nf = Info();
            if (!UseLocalSetting) nf.CurrencySymbol = Symbol;
            nf.CurrencyPositivePattern = PositivePattern;
            nf.CurrencyNegativePattern = 1;
            return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString("C" + DecimalDigits, nf);
        }
    }

    public partial class StiDateFormatService : StiFormatService
    {
        public string StringFormat { get; set; }
        public StiDateFormatService() : this("d", " ") { }
        public StiDateFormatService(string stringFormat, string nullDisplay) { StringFormat = stringFormat; NullDisplay = nullDisplay; }
        // DateTime.MinValue is a database null that the report's column getter converted (ChangeType): it shows NullDisplay.
        protected override string FormatValue(object value)
            => value is DateTime d ? (d == DateTime.MinValue ? NullDisplay : d.ToString(StringFormat, CultureInfo.CurrentCulture)) : Convert.ToString(value, CultureInfo.CurrentCulture);
    }

    public partial class StiCustomFormatService : StiFormatService
    {
        public string StringFormat { get; set; }
        public StiCustomFormatService(string stringFormat) { StringFormat = stringFormat; }
        public StiCustomFormatService(string stringFormat, string nullDisplay) { StringFormat = stringFormat; NullDisplay = nullDisplay; }
        protected override string FormatValue(object value)
            => value is IFormattable f ? f.ToString(StringFormat, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
    }
}
