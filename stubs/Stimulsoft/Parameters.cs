// Stand-in for Stimulsoft.Report.Dictionary.StiDataParameter (Stimulsoft Reports, outside code): a named
// value that an StiSqlSource passes with its SqlCommand to the database (StiSqlSource.Connect).
using System.Collections;

namespace Stimulsoft.Report.Dictionary
{
    public partial class StiDataParameter
    {
        public string Name { get; set; }
        public object ParameterValue { get; set; }
        public StiDataParameter(string name, object parameterValue) { Name = name; ParameterValue = parameterValue; }
    }

    public partial class StiDataParametersCollection : CollectionBase
    {
        public StiDataParameter this[int index] => (StiDataParameter)List[index];
        public void Add(StiDataParameter p) => List.Add(p);
    }

    public partial class StiSqlSource
    {
        public StiDataParametersCollection Parameters { get; } = new StiDataParametersCollection();
    }
}
