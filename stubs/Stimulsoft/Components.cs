// Stand-in for Stimulsoft.Report.Components (Stimulsoft Reports, outside code): the component tree a
// generated report builds (pages, bands, texts, primitives). The engine in Engine.cs walks it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report
{
    public partial class StiBase
    {
        public string Name { get; set; }
        public override string ToString() => Name;
    }
}

namespace Stimulsoft.Report.Components
{
    public enum StiDockStyle { None, Left, Right, Top, Bottom, Fill }
    public enum StiSystemTextType { None, DataColumn, Expression, SystemVariables, Totals, DateTime, ReportValue, AggregateTotalValue }
    public enum StiGroupSortDirection { Ascending, Descending, None }
    public enum StiShiftMode { None = 0, IncreasingSize = 1, DecreasingSize = 2, OnlyInWidthOfComponent = 4 }
    public enum StiPageOrientation { Portrait, Landscape }

    /// <summary>Delegate a report hands to SetText to give a stored text its final value.</summary>
    public delegate string StiGetValue(StiComponent sender);

    public partial class StiMargins
    {
        public double Left, Right, Top, Bottom;
        public StiMargins() { }
        public StiMargins(double left, double right, double top, double bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
    }

    public interface IStiBrush { StiBrush Brush { get; set; } }

    public partial class StiComponent : StiBase, IStiBrush
    {
        public string Guid { get; set; }
        public StiPage Page { get; set; }
        public StiContainer Parent { get; set; }
        private StiReport report;
        public StiReport Report { get => report ?? (Page != null && Page != this ? Page.Report : null); set => report = value; }
        public RectangleD ClientRectangle { get; set; }
        public double Left { get => ClientRectangle.X; set { var r = ClientRectangle; r.X = value; ClientRectangle = r; } }
        public double Top { get => ClientRectangle.Y; set { var r = ClientRectangle; r.Y = value; ClientRectangle = r; } }
        public double Width { get => ClientRectangle.Width; set { var r = ClientRectangle; r.Width = value; ClientRectangle = r; } }
        public double Height { get => ClientRectangle.Height; set { var r = ClientRectangle; r.Height = value; ClientRectangle = r; } }
        public bool Enabled { get; set; } = true;
        public bool Visible { get => Enabled; set => Enabled = value; }
        public StiDockStyle DockStyle { get; set; }
        public StiBorder Border { get; set; }
        public StiBrush Brush { get; set; }
        public object Interaction { get; set; }
        public StiShiftMode ShiftMode { get; set; }
        public bool GrowToHeight { get; set; }
        public bool CanGrow { get; set; }
        public bool CanShrink { get; set; }
        public bool CanBreak { get; set; }
        public bool PrintOnAllPages { get; set; }

        public event EventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event EventHandler BeginRender;
        public event EventHandler EndRender;
        public event EventHandler Rendering;
        public event StiValueEventHandler GetHyperlink;
        /// <summary>Click of a component; dialog controls raise their WinForms control's Click.</summary>
        public virtual event EventHandler Click;

        internal void InvokeBeforePrint() => BeforePrint?.Invoke(this, EventArgs.Empty);
        internal void InvokeAfterPrint() => AfterPrint?.Invoke(this, EventArgs.Empty);
        internal void InvokeBeginRender() => BeginRender?.Invoke(this, EventArgs.Empty);
        internal void InvokeEndRender() => EndRender?.Invoke(this, EventArgs.Empty);
        internal void InvokeRendering() => Rendering?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>The components of a container; a CollectionBase as in the engine, in the order added.</summary>
    public partial class StiComponentsCollection : CollectionBase, IEnumerable<StiComponent>
    {
        public StiComponent this[int index] => (StiComponent)List[index];
        public StiComponent this[string name]
        {
            get { foreach (StiComponent c in List) if (c.Name == name) return c; return null; }
        }
        public void Add(StiComponent c) => List.Add(c);
        public void AddRange(StiComponent[] items) { foreach (var c in items) List.Add(c); }
        public void Remove(StiComponent c) => List.Remove(c);
        public bool Contains(StiComponent c) => List.Contains(c);
        public int IndexOf(StiComponent c) => List.IndexOf(c);
        public void Insert(int index, StiComponent c) => List.Insert(index, c);
        IEnumerator<StiComponent> IEnumerable<StiComponent>.GetEnumerator() { foreach (StiComponent c in List) yield return c; }
    }

    public partial class StiContainer : StiComponent
    {
        public StiComponentsCollection Components { get; } = new StiComponentsCollection();

        /// <summary>All components below this one, depth first.</summary>
        public IEnumerable<StiComponent> GetComponents()
        {
            foreach (StiComponent c in Components)
            {
                yield return c;
                if (c is StiContainer k) foreach (var d in k.GetComponents()) yield return d;
            }
        }
    }

    public partial class StiPanel : StiContainer
    {
        public int Columns { get; set; }
        public double ColumnWidth { get; set; }
        public double ColumnGaps { get; set; }
    }

    public partial class StiInteraction { }

    public partial class StiWatermark
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public StiBrush TextBrush { get; set; }
        public Image Image { get; set; }
        public StiWatermark() { }
    }

    public partial class StiPage : StiPanel
    {
        public double PageWidth { get; set; }
        public double PageHeight { get; set; }
        public StiMargins Margins { get; set; } = new StiMargins();
        public StiWatermark Watermark { get; set; }
        public System.Drawing.Printing.PaperKind PaperSize { get; set; }
        public StiPageOrientation Orientation { get; set; }
        public string ExcelSheetValue { get; set; }
        public object ExcelSheet { get; set; }
    }

    public abstract partial class StiBand : StiContainer
    {
        public bool PrintIfEmpty { get; set; }
    }

    public partial class StiPageHeaderBand : StiBand { }
    public partial class StiPageFooterBand : StiBand { }
    public partial class StiReportTitleBand : StiBand { }
    public partial class StiReportSummaryBand : StiBand { }
    public partial class StiHeaderBand : StiBand { public bool KeepHeaderTogether { get; set; } }
    public partial class StiColumnHeaderBand : StiHeaderBand { }
    public partial class StiFooterBand : StiBand { public bool KeepFooterTogether { get; set; } }
    public partial class StiChildBand : StiBand { }
    public partial class StiGroupFooterBand : StiBand { public bool KeepGroupFooterTogether { get; set; } }

    public partial class StiGroupHeaderBand : StiBand
    {
        /// <summary>Gives the group's condition for the current row.</summary>
        public event StiValueEventHandler GetValue;
        public StiGroupSortDirection SortDirection { get; set; } = StiGroupSortDirection.Ascending;
        public bool KeepGroupTogether { get; set; }
        public bool KeepGroupHeaderTogether { get; set; }
        internal object InvokeGetValue()
        {
            var e = new StiValueEventArgs();
            GetValue?.Invoke(this, e);
            return e.Value;
        }
    }

    public partial class StiDataBand : StiBand
    {
        public string DataSourceName { get; set; }
        private Dictionary.StiDataSource dataSource;
        public Dictionary.StiDataSource DataSource
        {
            get => dataSource ?? (DataSourceName == null ? null : Report?.Dictionary.DataSources[DataSourceName]);
            set => dataSource = value;
        }
        public string[] Sort { get; set; } = new string[0];
        public StiComponent MasterComponent { get; set; }
        public string DataRelationName { get; set; }
        public bool KeepHeaderTogether { get; set; }
        public bool KeepFooterTogether { get; set; }
        public bool KeepDetailsTogether { get; set; }
        public bool KeepGroupTogether { get; set; }
        public int CountData { get; set; }
        public int Position => DataSource?.Position ?? 0;
        public int Line => Position + 1;
    }

    public partial class StiSimpleText : StiComponent
    {
        public string TextValue { get; set; }
        public string Text { get => TextValue; set => TextValue = value; }
        public event StiGetValueEventHandler GetValue;

        internal bool HasGetValue => GetValue != null;
        internal void InvokeGetValue(StiGetValueEventArgs e) => GetValue?.Invoke(this, e);

        /// <summary>Gives every stored copy of this text that is still waiting its final value.</summary>
        public void SetText(StiGetValue getValue) => Report?.Engine?.Resolve(this, getValue);
    }

    public partial class StiText : StiSimpleText
    {
        public StiFormatService TextFormat { get; set; } = new StiGeneralFormatService();
        public StiTextHorAlignment HorAlignment { get; set; }
        public StiVertAlignment VertAlignment { get; set; }
        public Font Font { get; set; }
        public StiBrush TextBrush { get; set; }
        public StiMargins Margins { get; set; }
        public StiTextOptions TextOptions { get; set; }
        public StiSystemTextType Type { get; set; }
        public bool ShrinkFontToFit { get; set; }
        public float ShrinkFontToFitMinimumSize { get; set; }
        public int MaxNumberOfLines { get; set; }
        public bool WordWrap { get; set; }
        public bool HideZeros { get; set; }
    }

    public partial class StiSystemText : StiText { }

    public partial class StiImage : StiComponent { public Image Image { get; set; } }

    public partial class StiLinePrimitive : StiComponent
    {
        public Color Color { get; set; }
        public StiPenStyle Style { get; set; }
        public double Size { get; set; }
    }
    public partial class StiHorizontalLinePrimitive : StiLinePrimitive { }
    public partial class StiVerticalLinePrimitive : StiLinePrimitive { }
    public partial class StiRectanglePrimitive : StiLinePrimitive { }
    public partial class StiPointPrimitive : StiComponent { public string ReferenceToGuid { get; set; } }
    public partial class StiStartPointPrimitive : StiPointPrimitive { }
    public partial class StiEndPointPrimitive : StiPointPrimitive { }
}
