// Stand-in for the Stimulsoft Reports render engine (outside code), without layout: walks each page's
// bands over the data rows (headers, groups, data, group footers, footers, master/detail), raises the
// components' BeginRender/Rendering/EndRender/BeforePrint events and every text's GetValue, keeps texts
// marked StoreToPrinted until the report's SetText gives their final value, breaks pages on band heights,
// and keeps the rendered texts per page, read as text (one line per row of texts, " | " between texts).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Stimulsoft.Report.BarCodes;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report
{
    public partial class StiRenderedItem
    {
        public StiComponent Component { get; internal set; }
        public string Text { get; internal set; }
        public bool Pending { get; internal set; }
        internal int Page;
        internal double Left, Top;
    }

    public partial class StiRenderedBand
    {
        public StiBand Band { get; internal set; }
        public List<StiRenderedItem> Items { get; } = new List<StiRenderedItem>();
        public string Text
        {
            get
            {
                var lines = Items.Where(i => !string.IsNullOrEmpty(i.Text)).GroupBy(i => Math.Round(i.Top, 2)).OrderBy(g => g.Key)
                    .Select(g => string.Join(" | ", g.OrderBy(i => i.Left).Select(i => i.Text.Trim()).Where(t => t.Length > 0)));
                return string.Join("\n", lines.Where(l => l.Length > 0));
            }
        }
    }

    /// <summary>A rendered page: its bands in order, read as text.</summary>
    public partial class StiRenderedPage
    {
        public int Number { get; internal set; }
        public List<StiRenderedBand> Bands { get; } = new List<StiRenderedBand>();
        public string Text => string.Join("\n", Bands.Select(b => b.Text).Where(t => t.Length > 0));
    }

    internal class StiRenderEngine
    {
        private class Segment
        {
            public List<StiBand> Headers = new List<StiBand>();
            public List<StiGroupHeaderBand> Groups = new List<StiGroupHeaderBand>();
            public StiDataBand Data;
            public List<StiGroupFooterBand> GroupFooters = new List<StiGroupFooterBand>();
            public List<StiBand> Footers = new List<StiBand>();
            public List<Segment> Details = new List<Segment>();
        }

        private readonly StiReport report;
        private readonly List<StiRenderedPage> pages = new List<StiRenderedPage>();
        private readonly List<StiRenderedItem> pending = new List<StiRenderedItem>();
        private readonly List<StiDataBand> started = new List<StiDataBand>();
        private StiRenderedPage current;
        private List<StiBand> pageHeaders, pageFooters;
        private double y, limit;
        private bool rowsOnPage;

        public int PageNumber = 1, TotalPageCount = 1, Line;

        public StiRenderEngine(StiReport report) { this.report = report; }

        public List<StiRenderedPage> Run()
        {
            report.InvokeBeginRender();
            foreach (StiPage p in report.Pages)
                if (!(p is StiForm) && p.Enabled) RenderPage(p);
            TotalPageCount = pages.Count;
            report.InvokeEndRender();
            return pages;
        }

        /// <summary>Gives the stored copies of a text their final value (StiSimpleText.SetText).</summary>
        public void Resolve(StiSimpleText text, StiGetValue getValue)
        {
            int keep = PageNumber, keepTotal = TotalPageCount;
            TotalPageCount = Math.Max(TotalPageCount, pages.Count);
            foreach (var item in pending.Where(i => i.Component == text).ToList())
            {
                PageNumber = item.Page;
                item.Text = getValue(text);
                item.Pending = false;
                pending.Remove(item);
            }
            PageNumber = keep; TotalPageCount = keepTotal;
        }

        private void RenderPage(StiPage page)
        {
            var bands = page.Components.OfType<StiBand>().Where(b => b.Enabled).ToList();
            pageHeaders = bands.OfType<StiPageHeaderBand>().Cast<StiBand>().ToList();
            pageFooters = bands.OfType<StiPageFooterBand>().Cast<StiBand>().ToList();
            double height = page.PageHeight - (page.Margins?.Top ?? 0) - (page.Margins?.Bottom ?? 0);
            limit = height > 0 ? height - pageFooters.Sum(b => b.Height) : double.MaxValue;
            page.InvokeBeginRender();
            page.InvokeRendering();
            NewPage();

            var rest = bands.Where(b => !(b is StiPageHeaderBand) && !(b is StiPageFooterBand)).ToList();
            var items = new List<object>();
            for (int i = 0; i < rest.Count; i++)
            {
                int j = i;
                while (j < rest.Count && (rest[j] is StiHeaderBand || rest[j] is StiGroupHeaderBand)) j++;
                if (j < rest.Count && rest[j] is StiDataBand data)
                {
                    var seg = new Segment { Data = data };
                    for (int k = i; k < j; k++)
                        if (rest[k] is StiGroupHeaderBand g) seg.Groups.Add(g); else seg.Headers.Add(rest[k]);
                    j++;
                    while (j < rest.Count && (rest[j] is StiGroupFooterBand || rest[j] is StiFooterBand))
                    {
                        if (rest[j] is StiGroupFooterBand gf) seg.GroupFooters.Add(gf); else seg.Footers.Add(rest[j]);
                        j++;
                    }
                    items.Add(seg);
                    i = j - 1;
                }
                else items.Add(rest[i]);
            }
            var segments = items.OfType<Segment>().ToList();
            foreach (var s in segments)
                if (s.Data.MasterComponent is StiDataBand m)
                    segments.FirstOrDefault(x => x.Data == m)?.Details.Add(s);

            foreach (var it in items)
            {
                if (it is Segment s) { if (!(s.Data.MasterComponent is StiDataBand)) RenderSegment(s, null); }
                else RenderSimple((StiBand)it);
            }
            foreach (var d in started) d.InvokeEndRender();
            started.Clear();
            ClosePage();
            page.InvokeEndRender();
        }

        private void RenderSimple(StiBand band)
        {
            band.InvokeBeginRender();
            band.InvokeRendering();
            Emit(band, true);
            band.InvokeEndRender();
        }

        private List<DataRow> RowsOf(Segment s, StiDataSource master)
        {
            var ds = s.Data.DataSource;
            if (ds == null) return new List<DataRow>();
            if (ds.DataTable == null && ds.Rows.Count == 0) ds.Connect(report.Dictionary);
            var all = ds.DataTable != null ? ds.DataTable.Rows.Cast<DataRow>().ToList() : ds.Rows.ToList();
            if (master != null && !string.IsNullOrEmpty(s.Data.DataRelationName))
            {
                var rel = report.Dictionary.Relations.Find(s.Data.DataRelationName, ds);
                var mrow = master.Rows.Count > master.Position && master.Position >= 0 ? master.Rows[master.Position] : null;
                if (rel != null)
                    all = all.Where(r => mrow != null && Enumerable.Range(0, rel.ChildColumns.Length).All(k =>
                        Equals(StiDataRow.Value(r, rel.ChildColumns[k]), StiDataRow.Value(mrow, rel.ParentColumns[k])))).ToList();
            }
            ds.Rows = all;
            // Group conditions first (by their sort direction), then the band's Sort pairs ("ASC", column).
            var keys = new Dictionary<DataRow, object[]>();
            for (int i = 0; i < all.Count; i++)
            {
                ds.Position = i;
                keys[all[i]] = s.Groups.Select(g => g.InvokeGetValue()).ToArray();
            }
            IOrderedEnumerable<DataRow> ordered = all.OrderBy(r => 0);
            for (int g = 0; g < s.Groups.Count; g++)
            {
                int gi = g;
                if (s.Groups[g].SortDirection == StiGroupSortDirection.Ascending) ordered = ordered.ThenBy(r => keys[r][gi], Comparer.Instance);
                else if (s.Groups[g].SortDirection == StiGroupSortDirection.Descending) ordered = ordered.ThenByDescending(r => keys[r][gi], Comparer.Instance);
            }
            var sort = s.Data.Sort ?? new string[0];
            for (int k = 0; k + 1 < sort.Length; k += 2)
            {
                string col = sort[k + 1];
                if (string.Equals(sort[k], "DESC", StringComparison.OrdinalIgnoreCase)) ordered = ordered.ThenByDescending(r => StiDataRow.Value(r, col), Comparer.Instance);
                else ordered = ordered.ThenBy(r => StiDataRow.Value(r, col), Comparer.Instance);
            }
            var list = ordered.ToList();
            ds.Rows = list;
            ds.Position = 0;
            return list;
        }

        private void RenderSegment(Segment s, StiDataSource master)
        {
            var data = s.Data;
            var ds = data.DataSource;
            var rows = RowsOf(s, master);
            if (!started.Contains(data)) { data.InvokeBeginRender(); started.Add(data); }
            if (rows.Count == 0 && !data.PrintIfEmpty) return;
            foreach (var h in s.Headers) RenderSimple(h);
            object[] prev = null;
            int n = s.Groups.Count;
            for (int i = 0; i < rows.Count; i++)
            {
                ds.Rows = rows;
                ds.Position = i;
                var keys = s.Groups.Select(g => g.InvokeGetValue()).ToArray();
                int level = 0;
                if (prev != null) { level = n; for (int g = 0; g < n; g++) if (!Equals(keys[g], prev[g])) { level = g; break; } }
                if (prev != null && level < n) { ds.Position = i - 1; CloseGroups(s, level); ds.Position = i; }
                for (int g = prev == null ? 0 : level; g < n; g++) { s.Groups[g].InvokeBeginRender(); Emit(s.Groups[g], true); }
                foreach (var g in s.Groups) g.InvokeRendering();
                Line = i + 1;
                data.InvokeRendering();
                Emit(data, true);
                rowsOnPage = true;
                foreach (var d in s.Details) { RenderSegment(d, ds); ds.Rows = rows; ds.Position = i; }
                prev = keys;
            }
            if (prev != null) { ds.Position = rows.Count - 1; CloseGroups(s, 0); }
            foreach (var f in s.Footers) RenderSimple(f);
        }

        // Closes groups from the innermost out to 'level': group footer, then the group's EndRender.
        private void CloseGroups(Segment s, int level)
        {
            int n = s.Groups.Count;
            for (int g = n - 1; g >= level; g--)
            {
                int f = n - 1 - g;
                if (f < s.GroupFooters.Count) RenderSimple(s.GroupFooters[f]);
                s.Groups[g].InvokeEndRender();
            }
        }

        private void NewPage()
        {
            current = new StiRenderedPage { Number = pages.Count + 1 };
            pages.Add(current);
            PageNumber = current.Number;
            TotalPageCount = Math.Max(TotalPageCount, pages.Count);
            y = 0;
            rowsOnPage = false;
            foreach (var h in pageHeaders) { h.InvokeBeginRender(); h.InvokeRendering(); Emit(h, false); h.InvokeEndRender(); }
        }

        private void ClosePage()
        {
            foreach (var f in pageFooters) { f.InvokeBeginRender(); f.InvokeRendering(); Emit(f, false); f.InvokeEndRender(); }
        }

        // A band that does not fit is rendered again on the next page: the report's state (SaveState) is taken
        // before its print events and given back (RestoreState) before they are raised there.
        private void Emit(StiBand band, bool mayBreak)
        {
            report.SaveState("Emit");
            PrintEvents(band);
            // The break test uses each band's fixed Height in this stub, unlike Stimulsoft, where
            // a band or text with CanGrow set can grow to fit its contents before the page break
            // is decided.
            if (band.Enabled && mayBreak && rowsOnPage && y + band.Height > limit)
            {
                report.RestoreState("Emit");
                ClosePage(); NewPage();
                report.SaveState("Emit");
                PrintEvents(band);
            }
            report.States.Drop("Emit");
            if (!band.Enabled) return;
            var rb = new StiRenderedBand { Band = band };
            Collect(band, rb);
            current.Bands.Add(rb);
            y += band.Height;
            if (!(band is StiGroupFooterBand)) band.InvokeAfterPrint();
        }

        // A group footer's AfterPrint is raised as the engine places the footer, before its BeforePrint: a
        // report counting footers there sees the one about to print counted.
        private static void PrintEvents(StiBand band)
        {
            if (band is StiGroupFooterBand) band.InvokeAfterPrint();
            band.InvokeBeforePrint();
        }

        private void Collect(StiContainer owner, StiRenderedBand rb)
        {
            foreach (StiComponent c in owner.Components)
            {
                c.InvokeBeforePrint();
                if (!c.Enabled) continue;
                var item = new StiRenderedItem { Component = c, Page = PageNumber, Left = c.Left, Top = c.Top };
                if (c is StiSimpleText t)
                {
                    if (t.HasGetValue)
                    {
                        var e = new StiGetValueEventArgs();
                        t.InvokeGetValue(e);
                        item.Text = e.Value;
                        if (e.StoreToPrinted) { item.Pending = true; pending.Add(item); }
                    }
                    else item.Text = t.TextValue;
                }
                else if (c is StiBarCode bc) item.Text = bc.InvokeGetBarCode();
                rb.Items.Add(item);
                if (c is StiContainer k && !(c is StiBand)) Collect(k, rb);
                c.InvokeAfterPrint();
            }
        }

        /// <summary>Fills a dialog's lookup lists from the data columns named in their bindings ("Source.COLUMN").</summary>
        public static void FillBindings(StiReport report, StiForm form)
        {
            foreach (var c in form.GetComponents())
            {
                if (c is StiComboBoxControl cb && !string.IsNullOrEmpty(cb.ItemsBinding) && cb.ItemsBinding.Contains("."))
                {
                    var items = Column(report, cb.ItemsBinding);
                    cb.Items.Clear();
                    foreach (var v in items) cb.Items.Add(v);
                    if (cb is StiLookUpBoxControl lk)
                    {
                        lk.Keys.Clear();
                        if (!string.IsNullOrEmpty(lk.KeysBinding) && lk.KeysBinding.Contains(".")) lk.Keys.AddRange(Column(report, lk.KeysBinding));
                    }
                }
                else if (c is StiListBoxControl lb && !string.IsNullOrEmpty(lb.ItemsBinding) && lb.ItemsBinding.Contains("."))
                {
                    lb.Items.Clear();
                    foreach (var v in Column(report, lb.ItemsBinding)) lb.Items.Add(v);
                }
            }
        }

        private static List<object> Column(StiReport report, string binding)
        {
            int dot = binding.IndexOf('.');
            var ds = report.Dictionary.DataSources[binding.Substring(0, dot)];
            string col = binding.Substring(dot + 1);
            if (ds == null) return new List<object>();
            ds.Connect(report.Dictionary);
            return ds.Rows.Select(r => StiDataRow.Value(r, col) ?? "").ToList();   // a NULL column lists as an empty item
        }

        private class Comparer : IComparer<object>
        {
            public static readonly Comparer Instance = new Comparer();
            public int Compare(object a, object b)
            {
                if (a == null) return b == null ? 0 : -1;
                if (b == null) return 1;
                if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.CurrentCulture);
                if (a.GetType() != b.GetType() && a is IConvertible && b is IConvertible)
                    try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture)); } catch (FormatException) { }
                return a is IComparable ca ? ca.CompareTo(b) : string.CompareOrdinal(a.ToString(), b.ToString());
            }
        }
    }
}
