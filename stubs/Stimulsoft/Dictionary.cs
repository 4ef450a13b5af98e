// Stand-in for Stimulsoft.Report.Dictionary (Stimulsoft Reports, outside code): databases, data sources,
// relations, variables and the aggregate function services. An StiSqlSource connects by raising its
// Connecting handlers (where the report builds SqlCommand) and running that SQL through the SQL Server
// stand-in (SqlServer.TSqlConnection); data registered with StiReport.RegData is read instead when a
// table has the source's name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Stimulsoft.Report.Components;

namespace Stimulsoft.Report.Dictionary
{
    public partial class StiDictionary
    {
        public StiReport Report { get; set; }
        public StiDatabaseCollection Databases { get; } = new StiDatabaseCollection();
        public StiDataSourcesCollection DataSources { get; } = new StiDataSourcesCollection();
        public StiDataRelationsCollection Relations { get; } = new StiDataRelationsCollection();
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();

        public StiDictionary(StiReport report) { Report = report; }

        /// <summary>Connects every data source: raises its Connecting handlers and reads its rows.</summary>
        public void Connect()
        {
            foreach (StiDataSource ds in DataSources) ds.Connect(this);
        }

        public void Disconnect() { foreach (StiDataSource ds in DataSources) ds.DataTable = null; }
    }

    public partial class StiDatabase
    {
        public string Name { get; set; }
        public string Alias { get; set; }
    }

    public partial class StiSqlDatabase : StiDatabase
    {
        public string ConnectionString { get; set; }
        public bool PromptUserNameAndPassword { get; set; }
        public StiSqlDatabase(string name, string connectionString) : this(name, name, connectionString, false) { }
        public StiSqlDatabase(string name, string alias, string connectionString, bool promptUserNameAndPassword)
        {
            Name = name; Alias = alias; ConnectionString = connectionString; PromptUserNameAndPassword = promptUserNameAndPassword;
        }
    }

    public partial class StiDatabaseCollection : CollectionBase
    {
        public StiDatabase this[int index] => (StiDatabase)List[index];
        public StiDatabase this[string name]
        {
            get { foreach (StiDatabase d in List) if (string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)) return d; return null; }
        }
        public void Add(StiDatabase d) => List.Add(d);
    }

    public partial class StiDataColumn : StiBase
    {
        public string NameInSource { get; set; }
        public string Alias { get; set; }
        public Type Type { get; set; }
        public StiDataColumn(string nameInSource, string name, string alias, Type type) { NameInSource = nameInSource; Name = name; Alias = alias; Type = type; }
        public StiDataColumn(string name, Type type) : this(name, name, name, type) { }
        public StiDataColumn(string name, string alias, Type type) : this(name, name, alias, type) { }
    }

    public partial class StiCalcDataColumn : StiDataColumn
    {
        public StiCalcDataColumn(string name, string alias, Type type) : base(name, name, alias, type) { }
        /// <summary>
        /// The value expression is dropped in this stub. Stimulsoft's StiCalcDataColumn keeps it as
        /// its Value property.
        /// </summary>
        public StiCalcDataColumn(string name, string alias, Type type, string value) : base(name, name, alias, type) { }
    }

    public partial class StiDataColumnsCollection : CollectionBase, IEnumerable<StiDataColumn>
    {
        public StiDataColumn this[int index] => (StiDataColumn)List[index];
        public StiDataColumn this[string name]
        {
            get { foreach (StiDataColumn c in List) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        }
        public void Add(StiDataColumn c) => List.Add(c);
        public void AddRange(StiDataColumn[] items) { foreach (var c in items) List.Add(c); }
        IEnumerator<StiDataColumn> IEnumerable<StiDataColumn>.GetEnumerator() { foreach (StiDataColumn c in List) yield return c; }
    }

    /// <summary>A row of data read by column name; the base of data sources and of relation rows.</summary>
    public partial class StiDataRow
    {
        private readonly StiDataRow inner;
        protected StiDataRow() { }
        public StiDataRow(StiDataRow dataRow) { inner = dataRow; }

        public virtual object this[string column] => inner?[column];

        internal virtual DataRow CurrentRow => inner?.CurrentRow;
        internal virtual StiDataSource Source => inner?.Source;

        /// <summary>The parent row of the current row through the named relation, or an empty row.</summary>
        public StiDataRow GetParentData(string relationName)
        {
            var src = Source;
            var rel = src?.Dictionary?.Relations.Find(relationName, src);
            if (rel == null || CurrentRow == null) return new RowValues(null, null);
            var parent = rel.ParentSource;
            if (parent.DataTable == null) parent.Connect(src.Dictionary);
            foreach (DataRow p in parent.DataTable.Rows)
            {
                bool same = true;
                for (int i = 0; i < rel.ParentColumns.Length && same; i++)
                    same = Equals(Value(p, rel.ParentColumns[i]), Value(CurrentRow, rel.ChildColumns[i]));
                if (same) return new RowValues(parent, p);
            }
            return new RowValues(parent, null);
        }

        internal static object Value(DataRow row, string column)
        {
            if (row == null || !row.Table.Columns.Contains(column)) return null;
            var v = row[column];
            return v is DBNull ? null : v;
        }

        private class RowValues : StiDataRow
        {
            private readonly StiDataSource source; private readonly DataRow row;
            public RowValues(StiDataSource source, DataRow row) { this.source = source; this.row = row; }
            public override object this[string column] => Value(row, column);
            internal override DataRow CurrentRow => row;
            internal override StiDataSource Source => source;
        }
    }

    public partial class StiDataSource : StiDataRow
    {
        public string Alias { get; set; }
        public string Name { get; set; }
        public StiDataColumnsCollection Columns { get; } = new StiDataColumnsCollection();
        public StiDictionary Dictionary { get; set; }
        /// <summary>The rows read at the last connect, in the order the walk uses.</summary>
        public DataTable DataTable { get; set; }
        internal List<DataRow> Rows = new List<DataRow>();
        public int Position { get; set; }
        public int Count => Rows.Count;
        public bool IsEmpty => Rows.Count == 0;
        public bool IsEof => Position >= Rows.Count;
        public event EventHandler Connecting;

        protected StiDataSource() { }
        public StiDataSource(string name, string alias) { Name = name; Alias = alias; }

        internal override DataRow CurrentRow => Position >= 0 && Position < Rows.Count ? Rows[Position] : null;
        internal override StiDataSource Source => this;
        public override object this[string column] => Value(CurrentRow, column);
        public object GetData(string column) => this[column];

        public void First() => Position = 0;
        public void Next() => Position++;

        protected void InvokeConnecting() => Connecting?.Invoke(this, EventArgs.Empty);

        public virtual void Connect(StiDictionary dictionary)
        {
            Dictionary = dictionary;
            InvokeConnecting();
            var reg = dictionary?.Report?.RegisteredData;
            if (reg != null && reg.Tables.Contains(Name)) DataTable = reg.Tables[Name];
            SetRows(DataTable);
        }

        internal void SetRows(DataTable table)
        {
            Rows = new List<DataRow>();
            if (table != null) foreach (DataRow r in table.Rows) Rows.Add(r);
            Position = 0;
        }
    }

    public partial class StiSqlSource : StiDataSource
    {
        public string NameInSource { get; set; }
        public string SqlCommand { get; set; }
        public bool ConnectOnStart { get; set; }
        public bool ReconnectOnEachRow { get; set; }
        public int CommandTimeout { get; set; }

        public StiSqlSource(string nameInSource, string name, string alias, string sqlCommand, bool connectOnStart, bool reconnectOnEachRow, int commandTimeout)
        {
            NameInSource = nameInSource; Name = name; Alias = alias; SqlCommand = sqlCommand;
            ConnectOnStart = connectOnStart; ReconnectOnEachRow = reconnectOnEachRow; CommandTimeout = commandTimeout;
        }
        public StiSqlSource(string nameInSource, string name, string alias, string sqlCommand) : this(nameInSource, name, alias, sqlCommand, true, false, 30) { }

        public override void Connect(StiDictionary dictionary)
        {
            Dictionary = dictionary;
            InvokeConnecting();
            var reg = dictionary?.Report?.RegisteredData;
            if (reg != null && reg.Tables.Contains(Name)) { DataTable = reg.Tables[Name]; SetRows(DataTable); return; }
            var db = dictionary?.Databases[NameInSource] as StiSqlDatabase;
            if (db == null) throw new InvalidOperationException("No database '" + NameInSource + "' for data source " + Name);
            var table = new DataTable(Name) { Locale = CultureInfo.InvariantCulture };
            using (var conn = new SqlServer.TSqlConnection(db.ConnectionString))
            {
                conn.Open();
                var cmd = new SqlServer.TSqlCommand(SqlCommand, conn) { CommandTimeout = CommandTimeout };
                foreach (StiDataParameter p in Parameters)
                {
                    var dp = cmd.CreateParameter();
                    dp.ParameterName = p.Name;
                    dp.Value = p.ParameterValue ?? System.DBNull.Value;
                    cmd.Parameters.Add(dp);
                }
                new SqlServer.TSqlDataAdapter(cmd).Fill(table);
            }
            DataTable = table;
            SetRows(table);
        }
    }

    public partial class StiDataSourcesCollection : CollectionBase, IEnumerable<StiDataSource>
    {
        public StiDataSource this[int index] => (StiDataSource)List[index];
        public StiDataSource this[string name]
        {
            get { foreach (StiDataSource d in List) if (string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase)) return d; return null; }
        }
        public void Add(StiDataSource d) => List.Add(d);
        IEnumerator<StiDataSource> IEnumerable<StiDataSource>.GetEnumerator() { foreach (StiDataSource d in List) yield return d; }
    }

    public partial class StiDataRelation
    {
        public string NameInSource { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public StiDataSource ParentSource { get; set; }
        public StiDataSource ChildSource { get; set; }
        public string[] ParentColumns { get; set; }
        public string[] ChildColumns { get; set; }

        public StiDataRelation(string nameInSource, string name, string alias, StiDataSource parentSource, StiDataSource childSource, string[] parentColumns, string[] childColumns)
        {
            NameInSource = nameInSource; Name = name; Alias = alias; ParentSource = parentSource; ChildSource = childSource;
            ParentColumns = parentColumns; ChildColumns = childColumns;
        }
    }

    public partial class StiDataRelationsCollection : CollectionBase
    {
        public StiDataRelation this[int index] => (StiDataRelation)List[index];
        public void Add(StiDataRelation r) => List.Add(r);
        internal StiDataRelation Find(string name, StiDataSource child)
        {
            foreach (StiDataRelation r in List)
                if (r.ChildSource == child && (r.Name == name || r.NameInSource == name || r.Alias == name)) return r;
            foreach (StiDataRelation r in List)
                if (r.Name == name || r.NameInSource == name) return r;
            return null;
        }
    }

    public partial class StiVariable
    {
        public string Category { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public Type Type { get; set; }
        public string Value { get; set; }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// The requestFromUser argument is dropped in this stub. Stimulsoft's StiVariable keeps it
        /// as its RequestFromUser property.
        /// </summary>
        public StiVariable(string category, string name, string alias, Type type, string value, bool readOnly, bool requestFromUser)
        {
            Category = category; Name = name; Alias = alias; Type = type; Value = value; ReadOnly = readOnly;
        }
    }

    public partial class StiVariablesCollection : CollectionBase
    {
        public StiVariable this[int index] => (StiVariable)List[index];
        public StiVariable this[string name]
        {
            get { foreach (StiVariable v in List) if (v.Name == name) return v; return null; }
        }
        public void Add(StiVariable v) => List.Add(v);
    }

    /// <summary>An aggregate the report feeds row by row (CalcItem) and reads at the end (GetValue).</summary>
    public abstract partial class StiAggregateFunctionService
    {
        public abstract void Init();
        public abstract void CalcItem(object value);
        public abstract object GetValue();
    }

    public partial class StiSumDecimalFunctionService : StiAggregateFunctionService
    {
        private decimal sum;
        public override void Init() => sum = 0;
        public override void CalcItem(object value)
        {
            if (value != null && !(value is DBNull)) sum += Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }
        public override object GetValue() => sum;
    }

    public partial class StiCountFunctionService : StiAggregateFunctionService
    {
        private long count;
        public override void Init() => count = 0;
        public override void CalcItem(object value) => count++;
        public override object GetValue() => count;
    }

    public partial class StiCountDistinctFunctionService : StiAggregateFunctionService
    {
        private readonly HashSet<object> seen = new HashSet<object>();
        public override void Init() => seen.Clear();
        public override void CalcItem(object value) => seen.Add(value ?? DBNull.Value);
        public override object GetValue() => (long)seen.Count;
    }

    public static partial class StiFunctionsStrings
    {
        public static string Replace(string value, string oldValue, string newValue)
            => value == null || string.IsNullOrEmpty(oldValue) ? value : value.Replace(oldValue, newValue ?? "");
    }
}
