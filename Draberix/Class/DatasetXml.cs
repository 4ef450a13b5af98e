using System.Data;
using System.IO;

namespace Draberix.Class
{
    /// <summary>A DataSet kept as an XML file with its schema, so column types survive the round trip.</summary>
    public static class DatasetXml
    {
        public static void Export(DataSet aDataSet, string aFileName)
        {
            aDataSet.WriteXml(aFileName, XmlWriteMode.WriteSchema);
        }

        /// <summary>The DataSet in the file; null when the file is missing or not a DataSet.</summary>
        public static DataSet Import(string aFileName)
        {
            if (!File.Exists(aFileName)) return null;
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(aFileName, XmlReadMode.ReadSchema);
                return ds;
            }
            catch
            {
                return null;
            }
        }
    }
}
