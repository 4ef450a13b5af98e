/*
 * Shows a searchable pick list over a database query and returns the first cell of the row the
 * user confirms. AddColumn adds the column list, the grid headers and the search-column combo
 * entries together. Pesquisar rebuilds the SQL from Sql or Table, AditionalFilter and the typed
 * text whenever the text or the chosen column changes, runs it with Parameters and refills the
 * grid. ToConfirm copies the selected row's first cell into ID and closes with OK, which is what
 * Confirmed reports. Columns must be added before the form loads, because Load picks the search
 * column from the combo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Class;
using Draberix.Database;

namespace Draberix.Forms
{
    /// <summary>
    /// Lookup dialog: lists the rows of Sql (limited by AditionalFilter and by the text typed in
    /// the search box, matched against the chosen column) in the columns given by AddColumn.
    /// Confirmed() shows it; ID holds the first column of the chosen row.
    /// </summary>
    public partial class AdvancedQuery : Form
    {
        private class QueryColumn
        {
            public string Caption, Field;
            public int Width;
            public HorizontalAlignment Align;
        }

        private readonly DatabaseConnection db;
        private readonly List<QueryColumn> columns = new List<QueryColumn>();
        /// <summary>
        /// Exposed through ID. It holds the text of the selected row's first cell, not the text
        /// typed in the search box.
        /// </summary>
        private readonly ConvertValue _ID = new ConvertValue();
        public ComboBox cbColuna;
        public TextBox txtPesquisa;
        public ListView lstResultado;
        public Button btnConfirmar;
        public Button btnCancelar;

        public AdvancedQuery(DatabaseConnection aDatabase, string aMenu, string aQueryName)
        {
            db = aDatabase;
            Menu = aMenu;
            QueryName = aQueryName;
            Sql = string.Empty;
            Table = string.Empty;
            AditionalFilter = string.Empty;

            cbColuna = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(8, 8), Size = new Size(150, 21) };
            txtPesquisa = new TextBox { Location = new Point(164, 8), Size = new Size(420, 20), Name = "txtPesquisa" };
            lstResultado = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false,
                                          Location = new Point(8, 36), Size = new Size(676, 330), Name = "lstResultado" };
            btnConfirmar = new Button { Text = "Confirmar  F3", Location = new Point(498, 374), Size = new Size(90, 23), Name = "btnConfirmar" };
            btnCancelar = new Button { Text = "Cancelar  F4", Location = new Point(594, 374), Size = new Size(90, 23), Name = "btnCancelar" };
            Controls.AddRange(new Control[] { cbColuna, txtPesquisa, lstResultado, btnConfirmar, btnCancelar });
            ClientSize = new Size(692, 405);
            Text = "Pesquisa";
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            MinimizeBox = false;
            ShowInTaskbar = false;

            txtPesquisa.TextChanged += (s, e) => Pesquisar();
            txtPesquisa.KeyDown += (s, e) =>
            {
                // Down moves focus to the list's first row so the arrow keys can continue there.
                // Return confirms the row that is already selected.
                if (e.KeyCode == Keys.Down && lstResultado.Items.Count > 0) { lstResultado.Select(); lstResultado.Items[0].Selected = true; e.Handled = true; }
                else if (e.KeyCode == Keys.Return) { e.SuppressKeyPress = true; ToConfirm(); }
            };
            cbColuna.SelectedIndexChanged += (s, e) => Pesquisar();
            lstResultado.DoubleClick += (s, e) => ToConfirm();
            btnConfirmar.Click += (s, e) => ToConfirm();
            btnCancelar.Click += (s, e) => DialogResult = DialogResult.Cancel;
            // With two or more columns, the second becomes the search column, and setting the
            // index fires SelectedIndexChanged, which runs the first search. With fewer columns,
            // the search runs directly with no search column.
            Load += (s, e) => { if (cbColuna.Items.Count > 1) cbColuna.SelectedIndex = 1; else Pesquisar(); txtPesquisa.Select(); };
        }

        /// <summary>
        /// The new modifier hides Form.Menu. This property holds the caller's menu text, not a main
        /// menu.
        /// </summary>
        public new string Menu { get; private set; }
        public string QueryName { get; private set; }
        public string Sql { get; set; }
        public string Table { get; set; }
        public string AditionalFilter { get; set; }

        /// <summary>Values of the parameters written in Sql or AditionalFilter, by name (e.g. "@codforn").</summary>
        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

        public ConvertValue ID
        {
            get { return _ID; }
        }

        public void AddColumn(string aCaption, string aField, int aWidth)
        {
            AddColumn(aCaption, aField, aWidth, HorizontalAlignment.Left);
        }

        public void AddColumn(string aCaption, string aField, int aWidth, HorizontalAlignment aAlign)
        {
            columns.Add(new QueryColumn { Caption = aCaption, Field = aField, Width = aWidth, Align = aAlign });
            // The first grid column is forced to left alignment whatever aAlign asks for.
            lstResultado.Columns.Add(aCaption, aWidth, columns.Count == 1 ? HorizontalAlignment.Left : aAlign);
            cbColuna.Items.Add(aCaption);
        }

        public bool Confirmed()
        {
            return ShowDialog() == DialogResult.OK;
        }

        private string BaseSql()
        {
            string sql = Sql;
            // With no Sql, builds a SELECT of the column fields from Table. For example, fields
            // CODIGO and NOME on Table PRODUTO give SELECT CODIGO, NOME FROM PRODUTO.
            if (string.IsNullOrEmpty(sql))
            {
                List<string> fields = new List<string>();
                foreach (QueryColumn c in columns) fields.Add(c.Field);
                sql = "SELECT " + string.Join(", ", fields.ToArray()) + " FROM " + Table;
            }
            return sql;
        }

        /// <summary>Fills the list with the rows whose chosen column contains the typed text.</summary>
        public void Pesquisar()
        {
            List<string> where = new List<string>();
            // The filter is wrapped in parentheses so that an OR inside it does not combine with
            // the AND that joins the search condition.
            if (!string.IsNullOrEmpty(AditionalFilter) && AditionalFilter.Trim() != string.Empty)
                where.Add("(" + AditionalFilter + ")");
            int col = cbColuna.SelectedIndex;
            string text = txtPesquisa.Text.Trim();
            // The typed text is matched only when a search column is chosen. It goes in as the
            // @pesquisa parameter, not into the SQL text.
            if (col >= 0 && text != string.Empty)
                where.Add(columns[col].Field + " LIKE @pesquisa");

            string sql = BaseSql();
            // Appends with AND when the base SQL already contains " WHERE ", and starts a WHERE
            // otherwise. For example, filter CODFORN = @codforn and text on NOME give WHERE
            // (CODFORN = @codforn) AND NOME LIKE @pesquisa.
            if (where.Count > 0)
                sql += (sql.IndexOf(" WHERE ", StringComparison.OrdinalIgnoreCase) >= 0 ? " AND " : " WHERE ") + string.Join(" AND ", where.ToArray());
            // An ORDER BY already in the SQL is kept. Otherwise rows sort by the search column, or
            // by the first column when none is chosen.
            if (sql.IndexOf("ORDER BY", StringComparison.OrdinalIgnoreCase) < 0 && columns.Count > 0)
                sql += " ORDER BY " + columns[col >= 0 ? col : 0].Field;

            DataTable table = new DataTable();
            try
            {
                IDbCommand cmd = db.CreateCommand(sql);
                foreach (var p in Parameters) dbUtils.AddParam(cmd, p.Key, p.Value);
                if (col >= 0 && text != string.Empty)
                    dbUtils.AddParam(cmd, "@pesquisa", "%" + text + "%");
                using (IDataReader r = cmd.ExecuteReader())
                    table.Load(r);
            }
            catch (Exception e)
            {
                // A failed query is logged with its SQL. Because table stays empty, the list below
                // is then cleared.
                new Draberix.Log_Events.LogEvents().Save("Erro na pesquisa " + QueryName + ": " + sql, e);
            }

            // Redrawing is held until the list is filled, and the finally block resumes drawing
            // even if filling throws.
            lstResultado.BeginUpdate();
            try
            {
                lstResultado.Items.Clear();
                foreach (DataRow row in table.Rows)
                {
                    ListViewItem item = new ListViewItem(Cell(row, 0));
                    for (int i = 1; i < columns.Count; i++) item.SubItems.Add(Cell(row, i));
                    lstResultado.Items.Add(item);
                }
                // Preselecting the first row lets Return or F3 confirm it without touching the
                // list.
                if (lstResultado.Items.Count > 0) lstResultado.Items[0].Selected = true;
            }
            finally
            {
                lstResultado.EndUpdate();
            }
        }

        /// <summary>
        /// Finds a cell by its column's field. A qualified field such as P.NOME is looked up as
        /// NOME. If the result has no such column, the value at the same position is used, and null
        /// is used past the last column.
        /// </summary>
        private string Cell(DataRow row, int i)
        {
            string field = columns[i].Field;
            int dot = field.LastIndexOf('.');
            if (dot >= 0) field = field.Substring(dot + 1);
            object v = row.Table.Columns.Contains(field) ? row[field] : (i < row.Table.Columns.Count ? row[i] : null);
            return ConvertValue.ToString(v);
        }

        public void ToConfirm()
        {
            // With no row selected nothing happens, and the dialog stays open.
            if (lstResultado.SelectedItems.Count == 0) return;
            // Only the first column is copied, so that column must hold the key the caller reads
            // from ID.
            _ID.CentralObject = lstResultado.SelectedItems[0].Text;
            DialogResult = DialogResult.OK;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3) { ToConfirm(); return true; }
            // F4 and Escape cancel from any control, because ProcessCmdKey sees these keys before
            // the focused control does.
            if (keyData == Keys.F4 || keyData == Keys.Escape) { DialogResult = DialogResult.Cancel; return true; }
            // Return confirms here only while the list has focus. In the search box, its KeyDown
            // handler confirms instead.
            if (keyData == Keys.Return && lstResultado.Focused) { ToConfirm(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
