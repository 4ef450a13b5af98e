/*
 * Turns loosely typed values, from data cells or wrapped in a ConvertValue instance, into int,
 * decimal, bool, DateTime, char or text without throwing. Every converter first runs Unwrap, so
 * nested wrappers and DBNull collapse into one null check. The column readers find a cell with
 * Cell and pass it to the same single-value converters. Cell gives null for a missing table, row
 * or column, so a bad address and an empty cell give the same default. DataSetExtensions lets
 * those readers be called on a DataSet.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Draberix.Class
{
    /// <summary>
    /// Chooses how ToDecimal(value, calc, decimals) cuts extra digits: Truncar drops them, and any
    /// other value rounds half away from zero.
    /// </summary>
    public enum enmCalcType
    {
        Arredondar,
        Truncar
    }

    /// <summary>
    /// Conversions that never fail: a null, DBNull, empty or unreadable value gives 0, "", false or
    /// DateTime.MinValue. The static forms read a column of a DataSet, table or row (row 0 unless
    /// given); an instance wraps one value (CentralObject).
    /// </summary>
    public partial class ConvertValue
    {
        /// <summary>
        /// These are tried in this order with the invariant culture, before any culture-dependent
        /// parse, so day-first text reads the same on every machine. The time-only entries give
        /// that time on the current date, as DateTime parsing does when the text holds no date.
        /// </summary>
        private static readonly string[] DateFormats =
        {
            "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy H:mm:ss", "dd/MM/yyyy HH:mm", "dd/MM/yyyy", "d/M/yyyy HH:mm:ss", "d/M/yyyy",
            "dd/MM/yy", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd", "HH:mm:ss", "HH:mm"
        };

        public ConvertValue() { }

        public ConvertValue(object value)
        {
            CentralObject = value;
        }

        public object CentralObject { get; set; }

        /// <summary>
        /// The instance forms convert CentralObject by the static rules; overriding ToString makes
        /// a wrapped value show its own text when concatenated or formatted.
        /// </summary>
        public int ToInt() => ToInt(CentralObject);
        public decimal ToDecimal() => ToDecimal(CentralObject);
        public bool ToBool() => ToBool(CentralObject);
        public DateTime ToDateTime() => ToDateTime(CentralObject);
        public override string ToString() => ToString(CentralObject);

        // ---- single values ----

        private static object Unwrap(object value)
        {
            while (value is ConvertValue cv) value = cv.CentralObject;
            // DataRow cells hold DBNull for SQL NULL; turning it into null lets each converter
            // cover both with one check. The loop also unwraps a ConvertValue that holds another
            // ConvertValue.
            return value == DBNull.Value ? null : value;
        }

        public static string ToString(object value)
        {
            value = Unwrap(value);
            if (value == null) return "";
            if (value is DateTime d) return d.ToString(CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public static decimal ToDecimal(object value)
        {
            value = Unwrap(value);
            if (value == null) return 0M;
            if (value is bool b) return b ? 1M : 0M;
            // Numbers and other convertible types go through Convert.ToDecimal; a type it rejects,
            // or a value outside decimal range, gives 0 instead of an exception.
            if (!(value is string) && !(value is char))
            {
                try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch { return 0M; }
            }
            string s = value.ToString().Trim();
            // Trimmed text is tried with the current culture first, so that culture decides any
            // text both accept; the invariant try runs only when the current culture rejects it.
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal r)) return r;
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out r)) return r;
            return 0M;
        }

        public static int ToInt(object value)
        {
            value = Unwrap(value);
            if (value == null) return 0;
            if (value is int i) return i;
            if (value is bool b) return b ? 1 : 0;
            // Text is read as an int where possible; otherwise it goes through ToDecimal and loses
            // its fraction toward zero, so "3,7" under a pt-BR culture gives 3 and "-3,7" gives
            // -3.
            if (value is string || value is char)
            {
                string s = value.ToString().Trim();
                if (int.TryParse(s, NumberStyles.Integer, CultureInfo.CurrentCulture, out int r)) return r;
                return (int)decimal.Truncate(ToDecimal(s));
            }
            // Other numeric types go through Convert.ToInt32, which rounds to nearest with ties to
            // even: 3.7 gives 4 and 2.5 gives 2. A value outside int range gives 0.
            try { return Convert.ToInt32(value, CultureInfo.CurrentCulture); } catch { return 0; }
        }

        /// <summary>True for a true bool, a non-zero number, or text S/SIM/T/TRUE/Y/1.</summary>
        public static bool ToBool(object value)
        {
            value = Unwrap(value);
            if (value == null) return false;
            if (value is bool b) return b;
            // Text counts only if it matches a listed word after trimming and upper-casing, so
            // "sim" is true but "2" or "N" is false; the number 2 is true through ToDecimal below.
            if (value is string || value is char)
            {
                switch (value.ToString().Trim().ToUpperInvariant())
                {
                    case "S": case "SIM": case "T": case "TRUE": case "Y": case "1": return true;
                    default: return false;
                }
            }
            return ToDecimal(value) != 0M;
        }

        public static DateTime ToDateTime(object value)
        {
            value = Unwrap(value);
            if (value == null) return DateTime.MinValue;
            if (value is DateTime d) return d;
            // A TimeSpan becomes that time added to 1 January 1900.
            if (value is TimeSpan t) return new DateTime(1900, 1, 1).Add(t);
            string s = value.ToString().Trim();
            // Exact formats come first; only text none of them matches falls back to the current
            // culture's parsing, and text neither reads gives DateTime.MinValue.
            if (DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return DateTime.MinValue;
        }

        public static char ToChar(object value)
        {
            string s = ToString(value);
            return s.Length > 0 ? s[0] : ' ';
        }

        /// <summary>Cuts the value to the given decimals without rounding.</summary>
        public static decimal Trunc(decimal value, int decimals)
        {
            decimal f = 1M;
            // f is 10 raised to decimals, and a count of zero or less keeps only the integer part.
            // Example: Trunc(2.567M, 2) takes 256.7, truncates it to 256 and divides back to 2.56;
            // -2.567 gives -2.56.
            for (int i = 0; i < decimals; i++) f *= 10M;
            return decimal.Truncate(value * f) / f;
        }

        public static decimal ToDecimal(object value, enmCalcType calc, int decimals)
        {
            decimal v = ToDecimal(value);
            // Example with 2 decimals: 2.345 truncates to 2.34 and rounds to 2.35; -2.345 rounds
            // to -2.35 because midpoints go away from zero.
            return calc == enmCalcType.Truncar ? Trunc(v, decimals) : Math.Round(v, decimals, MidpointRounding.AwayFromZero);
        }

        // ---- padding: the text cut or filled to a fixed width (left aligned unless told) ----

        public static string ToString(string value, int size)
        {
            return ToString(value, size, ' ', HorizontalAlignment.Left);
        }

        public static string ToString(string value, int size, char fill)
        {
            return ToString(value, size, fill, HorizontalAlignment.Left);
        }

        public static string ToString(string value, int size, HorizontalAlignment align)
        {
            return ToString(value, size, ' ', align);
        }

        public static string ToString(string value, int size, char fill, HorizontalAlignment align)
        {
            string s = value ?? "";
            // A size of zero or less gives an empty string; null text is padded like empty text.
            if (size <= 0) return "";
            // Text that is too long is cut to size: right alignment keeps its last characters,
            // while left and centre keep its first ones.
            if (s.Length >= size) return align == HorizontalAlignment.Right ? s.Substring(s.Length - size) : s.Substring(0, size);
            switch (align)
            {
                case HorizontalAlignment.Right: return s.PadLeft(size, fill);
                case HorizontalAlignment.Center:
                    // Centring puts half the missing width, rounded down, on the left and the rest
                    // on the right: "ab" at size 5 gets one fill character before and two after.
                    int left = (size - s.Length) / 2;
                    return s.PadLeft(s.Length + left, fill).PadRight(size, fill);
                default: return s.PadRight(size, fill);
            }
        }

        // ---- columns of a DataSet (first table), a DataTable or a DataRow ----

        private static object Cell(string column, int row, DataTable table)
        {
            // An out-of-range row index, unknown column or null table gives null, which each
            // converter turns into its default; DataSets are read from their first table only.
            if (table == null || row < 0 || row >= table.Rows.Count || !table.Columns.Contains(column)) return null;
            return table.Rows[row][column];
        }

        private static object Cell(string column, int row, DataSet ds)
        {
            return ds == null || ds.Tables.Count == 0 ? null : Cell(column, row, ds.Tables[0]);
        }

        private static object Cell(string column, DataRow row)
        {
            return row == null || !row.Table.Columns.Contains(column) ? null : row[column];
        }

        public static string ToString(string column, DataSet ds) => ToString(Cell(column, 0, ds));
        public static string ToString(string column, int row, DataSet ds) => ToString(Cell(column, row, ds));
        public static string ToString(string column, DataTable table) => ToString(Cell(column, 0, table));
        public static string ToString(string column, int row, DataTable table) => ToString(Cell(column, row, table));
        public static string ToString(string column, DataRow row) => ToString(Cell(column, row));

        public static int ToInt(string column, DataSet ds) => ToInt(Cell(column, 0, ds));
        public static int ToInt(string column, int row, DataSet ds) => ToInt(Cell(column, row, ds));
        public static int ToInt(string column, DataTable table) => ToInt(Cell(column, 0, table));
        public static int ToInt(string column, int row, DataTable table) => ToInt(Cell(column, row, table));
        public static int ToInt(string column, DataRow row) => ToInt(Cell(column, row));

        public static decimal ToDecimal(string column, DataSet ds) => ToDecimal(Cell(column, 0, ds));
        public static decimal ToDecimal(string column, int row, DataSet ds) => ToDecimal(Cell(column, row, ds));
        public static decimal ToDecimal(string column, DataTable table) => ToDecimal(Cell(column, 0, table));
        public static decimal ToDecimal(string column, int row, DataTable table) => ToDecimal(Cell(column, row, table));
        public static decimal ToDecimal(string column, DataRow row) => ToDecimal(Cell(column, row));

        public static bool ToBool(string column, DataSet ds) => ToBool(Cell(column, 0, ds));
        public static bool ToBool(string column, int row, DataSet ds) => ToBool(Cell(column, row, ds));
        public static bool ToBool(string column, DataTable table) => ToBool(Cell(column, 0, table));
        public static bool ToBool(string column, int row, DataTable table) => ToBool(Cell(column, row, table));
        public static bool ToBool(string column, DataRow row) => ToBool(Cell(column, row));

        public static DateTime ToDateTime(string column, DataSet ds) => ToDateTime(Cell(column, 0, ds));
        public static DateTime ToDateTime(string column, int row, DataSet ds) => ToDateTime(Cell(column, row, ds));
        public static DateTime ToDateTime(string column, DataTable table) => ToDateTime(Cell(column, 0, table));
        public static DateTime ToDateTime(string column, int row, DataTable table) => ToDateTime(Cell(column, row, table));
        public static DateTime ToDateTime(string column, DataRow row) => ToDateTime(Cell(column, row));

        public static char ToChar(string column, int row, DataSet ds) => ToChar(Cell(column, row, ds));
    }

    /// <summary>The same column reads called on the DataSet itself: ds.ToInt("COL"[, row]).</summary>
    public static class DataSetExtensions
    {
        /// <summary>
        /// ds.ToString("COL") binds here because object.ToString has no overload that takes
        /// arguments; the row defaults to 0.
        /// </summary>
        public static string ToString(this DataSet ds, string column, int row = 0) => ConvertValue.ToString(column, row, ds);
        public static int ToInt(this DataSet ds, string column, int row = 0) => ConvertValue.ToInt(column, row, ds);
        public static decimal ToDecimal(this DataSet ds, string column, int row = 0) => ConvertValue.ToDecimal(column, row, ds);
        public static bool ToBool(this DataSet ds, string column, int row = 0) => ConvertValue.ToBool(column, row, ds);
        public static DateTime ToDateTime(this DataSet ds, string column, int row = 0) => ConvertValue.ToDateTime(column, row, ds);
    }
}
