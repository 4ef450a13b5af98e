// Stand-in for Stimulsoft.Report.StiReport (Stimulsoft Reports, outside code): the report a generated
// class derives from, with the helpers its handlers call (ToString, CheckExcelValue, ChangeType, IIF,
// Format, PageNofM, Time, States) and Render/Show, which run the report through Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Report
{
    public enum StiReportUnitType { Centimeters, HundredthsOfInch, Inches, Millimeters }
    public enum StiReportLanguageType { CSharp, VB, CS = CSharp }

    public partial class StiPagesCollection : CollectionBase, IEnumerable<StiPage>
    {
        public StiPage this[int index] => (StiPage)List[index];
        public StiPage this[string name] { get { foreach (StiPage p in List) if (p.Name == name) return p; return null; } }
        public void Add(StiPage p) => List.Add(p);
        public void AddRange(StiPage[] pages) { foreach (var p in pages) List.Add(p); }
        IEnumerator<StiPage> IEnumerable<StiPage>.GetEnumerator() { foreach (StiPage p in List) yield return p; }
    }

    /// <summary>Values a report keeps aside while the engine renders a part twice (SaveState/RestoreState).</summary>
    public partial class StiStatesManager
    {
        private readonly Dictionary<string, Stack<object>> states = new Dictionary<string, Stack<object>>();
        private static string Key(string state, object comp, string name) => state + "\u0001" + (comp?.GetHashCode() ?? 0) + "\u0001" + name;
        public void Push(string stateName, object comp, string key, object value)
        {
            string k = Key(stateName, comp, key);
            if (!states.TryGetValue(k, out var s)) states[k] = s = new Stack<object>();
            s.Push(value);
        }
        public object Pop(string stateName, object comp, string key)
            => states.TryGetValue(Key(stateName, comp, key), out var s) && s.Count > 0 ? s.Pop() : null;
        public void PushInt(string s, object c, string k, int v) => Push(s, c, k, v);
        public void PushBool(string s, object c, string k, bool v) => Push(s, c, k, v);
        public void PushDouble(string s, object c, string k, double v) => Push(s, c, k, v);
        public void PushDecimal(string s, object c, string k, decimal v) => Push(s, c, k, v);
        public int PopInt(string s, object c, string k) => Pop(s, c, k) is int v ? v : 0;
        public bool PopBool(string s, object c, string k) => Pop(s, c, k) is bool v && v;
        public double PopDouble(string s, object c, string k) => Pop(s, c, k) is double v ? v : 0;
        public decimal PopDecimal(string s, object c, string k) => Pop(s, c, k) is decimal v ? v : 0;
        /// <summary>Forgets the last values saved under stateName (the part was not rendered twice).</summary>
        internal void Drop(string stateName)
        {
            foreach (var s in states.Where(p => p.Key.StartsWith(stateName + "\u0001") && p.Value.Count > 0)) s.Value.Pop();
        }
    }

    public partial class StiReport : StiBase
    {
        /// <summary>Raised by Show() with the rendered report before the preview window opens (a test reads
        /// RenderedText here).</summary>
        public static event Action<StiReport> Previewing;

        public StiReport()
        {
            Dictionary = new StiDictionary(this);
        }

        public StiPagesCollection Pages { get; } = new StiPagesCollection();
        public StiDictionary Dictionary { get; }
        public StiDataSourcesCollection DataSources => Dictionary.DataSources;
        public StiStatesManager States { get; } = new StiStatesManager();
        public bool NeedsCompiling { get; set; }
        public StiEngineVersion EngineVersion { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public string ReportAlias { get; set; }
        public string ReportName { get; set; }
        public string ReportAuthor { get; set; }
        public string ReportDescription { get; set; }
        public DateTime ReportChanged { get; set; }
        public DateTime ReportCreated { get; set; }
        public string ReportGuid { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public StiPrinterSettings PrinterSettings { get; set; }
        public object[] AggregateFunctions { get; set; }
        public DataSet RegisteredData { get; private set; }

        public event EventHandler BeginRender;
        public event EventHandler EndRender;
        internal void InvokeBeginRender() => BeginRender?.Invoke(this, EventArgs.Empty);
        internal void InvokeEndRender() => EndRender?.Invoke(this, EventArgs.Empty);

        internal StiRenderEngine Engine { get; set; }
        public bool IsRendered { get; private set; }
        /// <summary>The pages of the last render; each reads as text.</summary>
        public List<StiRenderedPage> RenderedPages { get; private set; } = new List<StiRenderedPage>();
        /// <summary>All rendered pages as text, pages separated by a form feed line.</summary>
        public string RenderedText => string.Join("\n\f\n", RenderedPages.Select(p => p.Text));

        // System variables the handlers read.
        public DateTime Time => DateTime.Now;
        public DateTime Today => DateTime.Today;
        public int PageNumber => Engine?.PageNumber ?? 1;
        public int TotalPageCount => Engine?.TotalPageCount ?? 1;
        public string PageNofM => string.Format("Page {0} of {1}", PageNumber, TotalPageCount);
        public int Line => Engine?.Line ?? 0;

        /// <summary>Data the report reads in place of its SQL: a table named as a data source feeds it.</summary>
        public void RegData(DataSet data) => RegisteredData = data;
        /// <summary>
        /// The name is ignored here, and each call replaces the data set registered before it,
        /// unlike Stimulsoft, which registers the data under the given name alongside earlier
        /// registrations.
        /// </summary>
        public void RegData(string name, DataSet data) => RegisteredData = data;

        public StiComponent GetComponentByName(string name)
        {
            foreach (StiPage p in Pages)
            {
                if (p.Name == name) return p;
                foreach (var c in p.GetComponents()) if (c.Name == name) return c;
            }
            return null;
        }

        /// <summary>Runs the dialogs, connects the data and renders the pages. False when a dialog is cancelled.</summary>
        public bool Render() => Render(false);

        /// <summary>
        /// showProgress is ignored in this stub, while Stimulsoft shows a progress window during
        /// rendering when it is true.
        /// </summary>
        public bool Render(bool showProgress)
        {
            IsRendered = false;
            foreach (StiPage p in Pages)
            {
                if (!(p is StiForm f) || !f.Visible) continue;
                StiRenderEngine.FillBindings(this, f);
                if (f.ShowDialog() != DialogResult.OK) return false;
            }
            // The dialogs' handlers connect the data (Dictionary.Connect); a source still unread is read now.
            foreach (StiDataSource ds in Dictionary.DataSources)
                if (ds.DataTable == null) ds.Connect(Dictionary);
            var engine = new StiRenderEngine(this);
            Engine = engine;
            RenderedPages = engine.Run();
            IsRendered = true;
            return true;
        }

        /// <summary>Renders (when not yet rendered) and opens a simple preview window with the pages' text.</summary>
        public void Show()
        {
            if (!IsRendered && !Render()) return;
            Previewing?.Invoke(this);
            // The preview is the pages' plain text in a read-only TextBox, unlike Stimulsoft's
            // viewer, which draws the rendered pages.
            var box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = RenderedText.Replace("\n", "\r\n"), Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9f) };
            var f = new Form { Text = ReportAlias ?? ReportName, Width = 900, Height = 700 };
            f.Controls.Add(box);
            f.Show();
        }

        // Helpers the generated handlers call.
        public string ToString(object sender, object value, bool allowExcelCheck) => ToString(value);
        public string ToString(object sender, object value) => ToString(value);
        public string ToString(object value)
        {
            if (value == null || value is DBNull) return "";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
        public object CheckExcelValue(object sender, object value) => value;
        public object IIF(bool condition, object trueValue, object falseValue) => condition ? trueValue : falseValue;
        public string Format(string format, params object[] args) => string.Format(CultureInfo.CurrentCulture, format, args);

        /// <summary>
        /// Both are empty in this stub, so nothing is saved or restored, while Stimulsoft saves and
        /// restores the state of the report's components under the given name.
        /// </summary>
        public virtual void SaveState(string stateName) { }
        public virtual void RestoreState(string stateName) { }

        public static object ChangeType(object value, Type conversionType, bool convertNulls)
        {
            if (value == null || value is DBNull)
            {
                if (!convertNulls) return null;
                if (conversionType == typeof(string)) return "";
                return conversionType.IsValueType ? Activator.CreateInstance(conversionType) : null;
            }
            if (conversionType.IsInstanceOfType(value)) return value;
            var t = Nullable.GetUnderlyingType(conversionType) ?? conversionType;
            if (t == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (t == typeof(bool) && value is string bs) return bs == "1" || bs.Equals("true", StringComparison.OrdinalIgnoreCase) || bs.Equals("S", StringComparison.OrdinalIgnoreCase);
            if (t == typeof(char) && value is string cs) return cs.Length > 0 ? cs[0] : '\0';
            if (t == typeof(DateTime) && value is string ds) return DateTime.Parse(ds, CultureInfo.CurrentCulture);
            if (t.IsEnum) return Enum.ToObject(t, value);
            return Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }
        public object ChangeType(object value, Type conversionType) => ChangeType(value, conversionType, true);
    }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { All, EngineV1, EngineV2 }
}

namespace Stimulsoft.Report.Print
{
    public partial class StiPrinterSettings
    {
        public string PrinterName { get; set; }
        public int Copies { get; set; } = 1;
        public bool Collate { get; set; }
        public bool ShowDialog { get; set; } = true;
    }
}

namespace Stimulsoft.Report.BarCodes
{
    public enum StiEanSupplementType { None, TwoDigit, FiveDigit }

    public abstract partial class StiBarCodeTypeService { }

    public partial class StiEAN13BarCodeType : StiBarCodeTypeService
    {
        public StiEAN13BarCodeType() { }
        /// <summary>
        /// Every argument is ignored in this stub, unlike Stimulsoft, whose constructors set the
        /// barcode's module, height and supplement from them.
        /// </summary>
        public StiEAN13BarCodeType(double module, double height, StiEanSupplementType supplementType, string supplementCode) { }
        public StiEAN13BarCodeType(double module, double height, StiEanSupplementType supplementType, string supplementCode, bool showQuietZoneIndicator) { }
        public StiEAN13BarCodeType(double module, double height, StiEanSupplementType supplementType, string supplementCode, bool showQuietZoneIndicator, bool addClearZone) { }
    }

    /// <summary>A barcode; the engine renders its code as text.</summary>
    public partial class StiBarCode : StiComponent
    {
        public StiBarCodeTypeService BarCodeType { get; set; }
        public string Code { get; set; }
        public System.Drawing.Font Font { get; set; }
        public bool ShowLabelText { get; set; } = true;
        public Stimulsoft.Base.Drawing.StiHorAlignment HorAlignment { get; set; }
        public Stimulsoft.Base.Drawing.StiVertAlignment VertAlignment { get; set; }
        public double Angle { get; set; }
        public double Zoom { get; set; } = 1;
        public bool AutoScale { get; set; }
        public System.Drawing.Color ForeColor { get; set; }
        public System.Drawing.Color BackColor { get; set; }
        public event Stimulsoft.Report.Events.StiValueEventHandler GetBarCode;
        internal string InvokeGetBarCode()
        {
            var e = new Stimulsoft.Report.Events.StiValueEventArgs { Value = Code };
            GetBarCode?.Invoke(this, e);
            return e.Value == null ? "" : Convert.ToString(e.Value, CultureInfo.CurrentCulture);
        }
    }
}
