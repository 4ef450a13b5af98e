/*
 * Fills a details-view list with rows of strings, one per column, and formats numeric cells by a
 * per-column mask. AddColumn appends a header and a mask at the same index, keeping both lists
 * parallel. AddItems formats each value by its column's mask and colours the row by position. It
 * then lets OnBeforeAddItem change the row before adding it. The DataSet form builds those string
 * rows from the first table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Controls
{
    /// <summary>
    /// The item goes by reference, so a handler may also swap in a different ListViewItem, and that
    /// one is added.
    /// </summary>
    public delegate void AddItemEventHandler(ref ListViewItem newItem);

    /// <summary>
    /// Details list view: columns through AddColumn (optionally with a field name or a number
    /// mask), rows through AddItems in alternating colours; OnBeforeAddItem sees each new row.
    /// </summary>
    public class kcmListview : ListView
    {
        /// <summary>
        /// One mask per column, in column order; an empty string shows the column's text as given.
        /// </summary>
        private readonly List<string> _Masks = new List<string>();

        public event AddItemEventHandler OnBeforeAddItem;

        public kcmListview()
        {
            View = View.Details;
            FullRowSelect = true;
            ItemBackColor = Color.FromArgb(190, 205, 213);
            ItemAlternateBackColor = Color.FromArgb(232, 232, 232);
        }

        public Color ItemBackColor { get; set; }
        public Color ItemAlternateBackColor { get; set; }

        public ColumnHeader AddColumn(string aText)
        {
            return AddColumn(aText, 100);
        }

        public ColumnHeader AddColumn(string aText, int aWidth)
        {
            return AddColumn(aText, aWidth, string.Empty, HorizontalAlignment.Left);
        }

        public ColumnHeader AddColumn(string aText, int aWidth, HorizontalAlignment aAlign)
        {
            return AddColumn(aText, aWidth, string.Empty, aAlign);
        }

        public ColumnHeader AddColumn(string aText, string aName, int aWidth)
        {
            ColumnHeader col = AddColumn(aText, aWidth);
            col.Name = aName;
            return col;
        }

        /// <summary>aMask, when set, formats numeric cell values of this column (e.g. "#,##0.00").</summary>
        public ColumnHeader AddColumn(string aText, int aWidth, string aMask, HorizontalAlignment aAlign)
        {
            ColumnHeader col = new ColumnHeader();
            col.Text = aText;
            // The header's Name is its text unless the field-name overload sets it;
            // AddItems(DataSet) matches table columns by that Name.
            col.Name = aText;
            col.Width = aWidth;
            // The first column is forced to left alignment whatever aAlign says.
            col.TextAlign = Columns.Count == 0 ? HorizontalAlignment.Left : aAlign;
            Columns.Add(col);
            _Masks.Add(aMask ?? string.Empty);
            return col;
        }

        public new void Clear()
        {
            // ListView.Clear removes columns as well as items, so the masks go too, keeping their
            // indexes matched to the columns.
            base.Clear();
            _Masks.Clear();
        }

        public ListViewItem AddItems(string[] aValues)
        {
            ListViewItem item = new ListViewItem(Format(0, aValues.Length > 0 ? aValues[0] : string.Empty));
            for (int i = 1; i < aValues.Length; i++)
                item.SubItems.Add(Format(i, aValues[i]));
            // Colour follows the count before this item is added: rows 0, 2, 4 take ItemBackColor
            // and rows 1, 3, 5 the alternate; a handler can still change it.
            item.BackColor = Items.Count % 2 == 0 ? ItemBackColor : ItemAlternateBackColor;
            if (OnBeforeAddItem != null)
                OnBeforeAddItem(ref item);
            Items.Add(item);
            return item;
        }

        /// <summary>
        /// Adds the rows of the first table: each list column takes the table column of its name
        /// (the field given to AddColumn), otherwise the one in the same position.
        /// </summary>
        public void AddItems(System.Data.DataSet aDataSet)
        {
            if (aDataSet == null || aDataSet.Tables.Count == 0) return;
            System.Data.DataTable t = aDataSet.Tables[0];
            // BeginUpdate holds off repainting until the finally block, which runs EndUpdate even
            // if a row or a handler throws.
            BeginUpdate();
            try
            {
                foreach (System.Data.DataRow row in t.Rows)
                {
                    string[] values = new string[Columns.Count];
                    for (int i = 0; i < Columns.Count; i++)
                    {
                        string name = Columns[i].Name;
                        object v = !string.IsNullOrEmpty(name) && t.Columns.Contains(name) ? row[name] : (i < t.Columns.Count ? row[i] : null);
                        // Values become text in pt-BR, the culture Format tries first, so a
                        // decimal 1234.5 arrives as "1234,5" and a masked column can read it back
                        // as a number.
                        values[i] = v == null || v == DBNull.Value ? string.Empty : Convert.ToString(v, kcmTextBox.ptBR);
                    }
                    AddItems(values);
                }
            }
            finally
            {
                EndUpdate();
            }
        }

        /// <summary>With OwnerDraw and no handler of the form's own, items and headers are drawn as usual.</summary>
        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e) { e.DrawDefault = true; base.OnDrawColumnHeader(e); }
        protected override void OnDrawItem(DrawListViewItemEventArgs e) { e.DrawDefault = true; base.OnDrawItem(e); }
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e) { e.DrawDefault = true; base.OnDrawSubItem(e); }

        private string Format(int aColumn, string aValue)
        {
            if (aValue == null) return string.Empty;
            // A value that does not read as a number stays as it came. Example: "1234,5" under
            // "#,##0.00" shows "1.234,50".
            if (aColumn < _Masks.Count && _Masks[aColumn] != string.Empty)
            {
                decimal d;
                if (kcmTextBox.TryParseDecimal(aValue, out d))
                    return d.ToString(_Masks[aColumn], kcmTextBox.ptBR);
            }
            return aValue;
        }
    }
}
