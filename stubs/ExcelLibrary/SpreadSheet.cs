// Stand-in for ExcelLibrary.SpreadSheet (outside code, not served): Workbook.Load, Worksheet, Row and
// Cell as Draberix.Arquivos' Excel import calls them. The file is read by the served package ExcelDataReader
// (.xls and .xlsx); rows and columns are 0-based as in ExcelLibrary.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace ExcelLibrary.SpreadSheet
{
    public class Workbook
    {
        public List<Worksheet> Worksheets = new List<Worksheet>();

        /// <summary>
        /// This stub also opens .xlsx files through ExcelDataReader, while ExcelLibrary itself
        /// reads only the binary .xls format.
        /// </summary>
        public static Workbook Load(string file)
        {
            var wb = new Workbook();
            using (var stream = File.Open(file, FileMode.Open, FileAccess.Read))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var ws = new Worksheet { Name = reader.Name };
                    for (int r = 0; reader.Read(); r++)
                        for (int c = 0; c < reader.FieldCount; c++)
                            if (reader.GetValue(c) != null) ws.Cells[r, c] = new Cell(reader.GetValue(c));
                    wb.Worksheets.Add(ws);
                } while (reader.NextResult());
            }
            return wb;
        }
    }

    public class Worksheet
    {
        public string Name;
        public CellCollection Cells = new CellCollection();
    }

    public class CellCollection
    {
        private readonly SortedDictionary<int, Row> rows = new SortedDictionary<int, Row>();
        public int FirstRowIndex = int.MaxValue, LastRowIndex = int.MinValue;

        public Cell this[int row, int col]
        {
            get { return GetRow(row).GetCell(col); }
            set
            {
                Row r;
                if (!rows.TryGetValue(row, out r)) rows[row] = r = new Row();
                r.SetCell(col, value);
                FirstRowIndex = Math.Min(FirstRowIndex, row);
                LastRowIndex = Math.Max(LastRowIndex, row);
            }
        }

        public Row GetRow(int rowIndex)
        {
            Row r;
            return rows.TryGetValue(rowIndex, out r) ? r : new Row();
        }
    }

    public class Row
    {
        private readonly Dictionary<int, Cell> cells = new Dictionary<int, Cell>();
        public int FirstColIndex = int.MaxValue, LastColIndex = int.MinValue;

        public Cell GetCell(int colIndex)
        {
            Cell c;
            return cells.TryGetValue(colIndex, out c) ? c : Cell.EmptyCell;
        }

        public void SetCell(int colIndex, Cell cell)
        {
            cells[colIndex] = cell;
            FirstColIndex = Math.Min(FirstColIndex, colIndex);
            LastColIndex = Math.Max(LastColIndex, colIndex);
        }
    }

    public class Cell
    {
        public static readonly Cell EmptyCell = new Cell(null);
        public object Value;

        public Cell(object value) { Value = value; }

        public string StringValue { get { return Value == null ? string.Empty : Convert.ToString(Value); } }

        public override string ToString() { return StringValue; }
    }
}
