using System;
using System.Data;
using System.Globalization;

namespace Draberix.Framework.Data
{
    /// <summary>Conversions of database and XML values: DBNull and null give the type's empty value.</summary>
    public static class DataExtensions
    {
        /// <summary>The value as text; null or DBNull give "".</summary>
        public static string AsString(this object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>The value converted to T; null, DBNull or empty text give default(T).</summary>
        public static T ConvertTo<T>(this object value)
        {
            if (value == null || value == DBNull.Value || (value is string s && s.Trim() == ""))
                return default(T);
            if (value is T t)
                return t;
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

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
