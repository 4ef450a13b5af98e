using System;
using System.Data;
using System.Globalization;
using Draberix.Framework.Core;

namespace Draberix.Framework.Data
{
    /// <summary>Cells and conversions of database and XML values (AsString and ConvertTo are in Draberix.Framework.Core).</summary>
    public static class DataExtensions
    {
        /// <summary>The cell at the column index.</summary>
        public static object GetCell(this DataRow row, int column)
        {
            return row[column];
        }

        /// <summary>The cell of the named column.</summary>
        public static object GetCell(this DataRow row, string column)
        {
            return row[column];
        }

        /// <summary>The cell of the named column in the row of the DataSet's first table, converted to T.</summary>
        public static T GetRowCell<T>(this DataSet ds, int row, string column)
        {
            return ds.Tables[0].Rows[row][column].ConvertTo<T>();
        }

        /// <summary>The number written in the value (current culture); empty or unreadable gives 0.</summary>
        public static decimal ToDecimal(this object value)
        {
            if (value is decimal d) return d;
            if (value == null || value == DBNull.Value) return 0;
            if (!(value is string))
                return Convert.ToDecimal(value, CultureInfo.CurrentCulture);
            decimal.TryParse((string)value, NumberStyles.Number, CultureInfo.CurrentCulture, out d);
            return d;
        }

        /// <summary>The whole number written in the value; empty or unreadable gives 0.</summary>
        public static long ToInt64(this object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            if (!(value is string))
                return Convert.ToInt64(value, CultureInfo.CurrentCulture);
            long.TryParse(((string)value).Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out long n);
            return n;
        }

        /// <summary>The date written in the value (current culture or ISO 8601); empty or unreadable gives DateTime.MinValue.</summary>
        public static DateTime ToDateTime(this object value)
        {
            if (value is DateTime dt) return dt;
            if (value == null || value == DBNull.Value) return DateTime.MinValue;
            DateTime.TryParse(value.ToString(), CultureInfo.CurrentCulture, DateTimeStyles.None, out dt);
            return dt;
        }
    }
}
