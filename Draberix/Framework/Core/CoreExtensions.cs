using System;
using System.Globalization;

namespace Draberix.Framework.Core
{
    /// <summary>Conversions of single values read from the database.</summary>
    public static class CoreExtensions
    {
        /// <summary>The whole number in the value; null, DBNull or empty text give 0.</summary>
        public static int ToInt32(this object value)
        {
            if (value == null || value == DBNull.Value || (value is string s && s.Trim() == "")) return 0;
            return Convert.ToInt32(value, CultureInfo.CurrentCulture);
        }
    }
}
