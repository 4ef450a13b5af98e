using System.Data;

namespace Draberix.Framework.Data
{
    public static class DataSetItems
    {
        /// <summary>True when the DataSet's first table has rows.</summary>
        public static bool HasItems(this DataSet ds)
        {
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }
    }
}
