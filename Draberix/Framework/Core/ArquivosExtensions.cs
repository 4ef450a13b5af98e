using System;
using System.Globalization;
using Draberix.Class;

namespace Draberix.Framework.Core
{
    /// <summary>How ConvertType.ToDecimal brings a value to its decimal places.</summary>
    public enum RoundingRule
    {
        Round,
        Truncate
    }

    /// <summary>Conversions of values read from spreadsheet cells and rows (Draberix.Arquivos' Excel import).</summary>
    public static class ConvertType
    {
        /// <summary>The value's text (a cell gives its content); null or DBNull give "".</summary>
        public static string ToString(object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The value as a decimal brought to the decimal places by the rule; unreadable text gives 0.</summary>
        public static decimal ToDecimal(object value, int decimals, RoundingRule rule)
        {
            return ConvertValue.ToDecimal(value is decimal || value is double || value is int ? value : ToString(value),
                                          rule == RoundingRule.Truncate ? enmCalcType.Truncar : enmCalcType.Arredondar, decimals);
        }
    }

    /// <summary>String and value helpers the data-exchange part (Draberix.Arquivos) calls as extension methods.</summary>
    public static class ArquivosExtensions
    {
        /// <summary>The text between single quotes for SQL, quotes inside doubled.</summary>
        public static string ToQuoted(this string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        /// <summary>The first size characters (the whole text when shorter).</summary>
        public static string GetLeft(this string value, int size)
        {
            return value == null || value.Length <= size ? value : value.Substring(0, size);
        }

        /// <summary>The value's text; null gives "".</summary>
        public static string AsString(this object value)
        {
            return ConvertType.ToString(value);
        }

        /// <summary>The value converted to T (text read in the current culture); null or empty give default(T).</summary>
        public static T ConvertTo<T>(this object value)
        {
            if (value == null || value == DBNull.Value || (value is string s && s.Trim() == "")) return default(T);
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.CurrentCulture);
        }
    }
}
