/*
 * Event handlers for a Stimulsoft stock report over the Produtos data source. Three group header
 * bands and DataBand1 each keep a count and five running sums: current stock (ESTOQUEATUAL),
 * purchases (COMPRASQTDE), sales (VENDASQTDE), expected stock (ESTOQUEINICIAL + COMPRASQTDE -
 * VENDASQTDE), and the gap between current and expected stock. Each band follows the same cycle:
 * BeginRender re-initialises its totals and blanks their text boxes, Rendering feeds the current
 * row's values into the totals, and EndRender hands each text box a *_GetValue_End delegate that
 * formats the finished total. A dialog form lets the user move data columns between an available
 * list and a sorting list, then writes DataBand1.Sort from them before closing.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Components;
    
    
    public partial class Raio_x_estoque : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Reads the accumulated Text51_Sum (sales quantity under GroupHeaderBand1), converts it to
        /// decimal and formats it with Text51's own TextFormat. It is bound in
        /// GroupHeaderBand1__EndRender, so it runs only after that band's values have been summed.
        /// </summary>
        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text51.TextFormat.Format(CheckExcelValue(sender, ((decimal)(ChangeType(Text51_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Gives Text57 its expression text, the sum of COMPRASQTDE, and sets StoreToPrinted. The
        /// number actually shown comes from Text57_GetValue_End.
        /// </summary>
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.COMPRASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Same conversion and formatting as Text51_GetValue_End, applied to the purchases total
        /// held in Text57_Sum.
        /// </summary>
        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text57.TextFormat.Format(CheckExcelValue(sender, ((decimal)(ChangeType(Text57_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Gap between current stock and what the movements predict. Example: ESTOQUEINICIAL
            // 10, COMPRASQTDE 5 and VENDASQTDE 3 give an expected 12; with ESTOQUEATUAL 11 the row
            // adds -1. A negative total therefore means less stock on hand than the movements
            // account for.
            e.Value = "#%#{Sum(Produtos.ESTOQUEATUAL - (Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE))}";
            e.StoreToPrinted = true;
        }
        
        public string Text60_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text60.TextFormat.Format(CheckExcelValue(sender, ((decimal)(ChangeType(Text60_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Record-count label; Text12_GetValue_End rebuilds this same literal prefix when it
        /// produces the shown text.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The prefix is concatenated here by hand, so it has to match the text in
            // Text12__GetValue. The count is converted to long before being turned into text.
            return "Nr. de Registros: " + ToString(sender, (long)ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }
        
        /// <summary>
        /// Fixed label with no expression, so, unlike its neighbours, it sets no StoreToPrinted
        /// flag and has no _GetValue_End counterpart.
        /// </summary>
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }
        
        /// <summary>
        /// Text61 to Text65 are DataBand1's totals, reset and bound by DataBand1__BeginRender and
        /// DataBand1__EndRender; Text61 is the current-stock sum.
        /// </summary>
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.ESTOQUEATUAL)}";
            e.StoreToPrinted = true;
        }
        
        public string Text61_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text61.TextFormat.Format(CheckExcelValue(sender, ((decimal)(ChangeType(Text61_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Expected stock per row before summing: initial plus purchases minus sales, e.g. 10 +
            // 5 - 3 = 12.
            e.Value = "#%#{Sum(Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text62_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text62.TextFormat.Format(CheckExcelValue(sender, ((decimal)(ChangeType(Text62_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VENDASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text63_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text63.TextFormat.Format(CheckExcelValue(sender, ((decimal)(ChangeType(Text63_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Repeats Text57's purchases expression, but for the DataBand1 totals rather than
        /// GroupHeaderBand1.
        /// </summary>
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.COMPRASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text64_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text64.TextFormat.Format(CheckExcelValue(sender, ((decimal)(ChangeType(Text64_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same gap formula as Text60, summed over DataBand1 instead of a group.
            e.Value = "#%#{Sum(Produtos.ESTOQUEATUAL - (Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE))}";
            e.StoreToPrinted = true;
        }
        
        public string Text65_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text65.TextFormat.Format(CheckExcelValue(sender, ((decimal)(ChangeType(Text65_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Moves every available column into the sort list at once.
        /// </summary>
        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // Items are copied before the source is cleared; swapping these two lines would empty
            // the list first and move nothing.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }
        
        /// <summary>
        /// Moves the selected available column to the end of the sort list, so the order of clicks
        /// sets the sort priority.
        /// </summary>
        public void btLeft_Click(object sender, System.EventArgs e)
        {
            if (lbAvailableColumns.SelectedItem != null && lbAvailableColumns.Items.Count > 0) 
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is taken before the removal so the selection can stay at the same
                // position. Example: three items with the third selected (index 2); after removal
                // two remain, 2 is not below 2, so index 1, the new last item, is selected.
                int index = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                // When the list is now empty no selection is set, because any index would be out
                // of range.
                if (lbAvailableColumns.Items.Count > 0) 
                {
                    if (index < lbAvailableColumns.Items.Count) 
                        lbAvailableColumns.SelectedIndex = index;
                    else 
                        lbAvailableColumns.SelectedIndex = (lbAvailableColumns.Items.Count - 1);
                }
            }
        }
        
        /// <summary>
        /// Mirror of btLeft_Click: returns the selected sort column to the end of the available
        /// list and keeps a neighbouring item selected.
        /// </summary>
        public void btRight_Click(object sender, System.EventArgs e)
        {
            if (lbSortingColumns.SelectedItem != null && lbSortingColumns.Items.Count > 0) 
            {
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                int index = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0) 
                {
                    if (index < lbSortingColumns.Items.Count) 
                        lbSortingColumns.SelectedIndex = index;
                    else 
                        lbSortingColumns.SelectedIndex = (lbSortingColumns.Items.Count - 1);
                }
            }
        }
        
        /// <summary>
        /// Returns all sort columns to the available list, again copying before clearing.
        /// </summary>
        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }
        
        /// <summary>
        /// Confirms the dialog: builds DataBand1.Sort from the sort list and closes Form1 with an
        /// OK result.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // The data dictionary is connected first, even when the check below ends the handler
            // early.
            this.Dictionary.Connect();
            // An empty sort list is rejected with a message and the form stays open, so at least
            // one column must be chosen.
            if (lbSortingColumns.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Selecione a ordenação dos campos!");
                return;
            }
            // Sort holds pairs of direction then column name, so it needs twice as many slots as
            // there are columns. Example: columns A and B with descending chosen give DESC, A,
            // DESC, B.
            DataBand1.Sort = new string[lbSortingColumns.Items.Count*2];
            int i = 0;
            // Items are cast to StiDataColumn, which matches what Form1_LoadForm puts in the
            // lists; the list order becomes the sort priority.
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn item in lbSortingColumns.Items)
            {
                // A single radio button sets the direction for every column; there is no
                // per-column direction.
                if (rbAscending.Checked)
                {
                    DataBand1.Sort[i++] = "ASC";
                }
                else
                {
                    DataBand1.Sort[i++] = "DESC";
                }
                DataBand1.Sort[i++] = item.Name;
            }
            // The result is set before Close, so the form closes reporting OK.
            Form1.DialogResult = System.Windows.Forms.DialogResult.OK;
            Form1.Close();
        }
        
        /// <summary>
        /// Fills the available list with the columns of DataBand1's data source each time the form
        /// loads; the sort list is left as it is.
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // Cleared first, so loading the form again does not list the same columns twice.
            lbAvailableColumns.Items.Clear();
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn item in DataBand1.DataSource.Columns)
            {
                lbAvailableColumns.Items.Add(item);
            }
        }
        
        /// <summary>
        /// GroupHeaderBand3's totals: Text39_Count counts, and Text34, Text37, Text45, Text52 and
        /// Text58 sum current stock, expected stock, sales, purchases and the gap. Each aggregate
        /// is re-initialised and its text blanked when the band starts, so a new group does not
        /// continue from the previous group's totals.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            this.Text39_Count.Init();
            this.Text39.TextValue = "";
            this.Text34_Sum.Init();
            this.Text34.TextValue = "";
            this.Text37_Sum.Init();
            this.Text37.TextValue = "";
            this.Text45_Sum.Init();
            this.Text45.TextValue = "";
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
            this.Text58_Sum.Init();
            this.Text58.TextValue = "";
        }
        
        /// <summary>
        /// Binds each text box to its _GetValue_End method only after the band has rendered, so the
        /// shown values are read from finished totals.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            this.Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(Text39_GetValue_End));
            this.Text34.SetText(new Stimulsoft.Report.Components.StiGetValue(Text34_GetValue_End));
            this.Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(Text37_GetValue_End));
            this.Text45.SetText(new Stimulsoft.Report.Components.StiGetValue(Text45_GetValue_End));
            this.Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(Text52_GetValue_End));
            this.Text58.SetText(new Stimulsoft.Report.Components.StiGetValue(Text58_GetValue_End));
        }
        
        /// <summary>
        /// Same reset as GroupHeaderBand3, for GroupHeaderBand2's count Text43 and sums Text35,
        /// Text41, Text46, Text56 and Text59.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text43_Count.Init();
            this.Text43.TextValue = "";
            this.Text35_Sum.Init();
            this.Text35.TextValue = "";
            this.Text41_Sum.Init();
            this.Text41.TextValue = "";
            this.Text46_Sum.Init();
            this.Text46.TextValue = "";
            this.Text56_Sum.Init();
            this.Text56.TextValue = "";
            this.Text59_Sum.Init();
            this.Text59.TextValue = "";
        }
        
        /// <summary>
        /// Binds GroupHeaderBand2's text boxes to their formatting methods once its totals are
        /// complete.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            this.Text43.SetText(new Stimulsoft.Report.Components.StiGetValue(Text43_GetValue_End));
            this.Text35.SetText(new Stimulsoft.Report.Components.StiGetValue(Text35_GetValue_End));
            this.Text41.SetText(new Stimulsoft.Report.Components.StiGetValue(Text41_GetValue_End));
            this.Text46.SetText(new Stimulsoft.Report.Components.StiGetValue(Text46_GetValue_End));
            this.Text56.SetText(new Stimulsoft.Report.Components.StiGetValue(Text56_GetValue_End));
            this.Text59.SetText(new Stimulsoft.Report.Components.StiGetValue(Text59_GetValue_End));
        }
        
        /// <summary>
        /// Reset for GroupHeaderBand1's count Text1 and sums Text36, Text44, Text51, Text57 and
        /// Text60.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text1_Count.Init();
            this.Text1.TextValue = "";
            this.Text36_Sum.Init();
            this.Text36.TextValue = "";
            this.Text44_Sum.Init();
            this.Text44.TextValue = "";
            this.Text51_Sum.Init();
            this.Text51.TextValue = "";
            this.Text57_Sum.Init();
            this.Text57.TextValue = "";
            this.Text60_Sum.Init();
            this.Text60.TextValue = "";
        }
        
        /// <summary>
        /// Binds GroupHeaderBand1's boxes; Text51, Text57 and Text60 are formatted by the
        /// _GetValue_End methods shown above, which read these sums.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(Text1_GetValue_End));
            this.Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(Text36_GetValue_End));
            this.Text44.SetText(new Stimulsoft.Report.Components.StiGetValue(Text44_GetValue_End));
            this.Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(Text51_GetValue_End));
            this.Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(Text57_GetValue_End));
            this.Text60.SetText(new Stimulsoft.Report.Components.StiGetValue(Text60_GetValue_End));
        }
        
        /// <summary>
        /// Reset for DataBand1's count Text12 and sums Text61 to Text65.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text61_Sum.Init();
            this.Text61.TextValue = "";
            this.Text62_Sum.Init();
            this.Text62.TextValue = "";
            this.Text63_Sum.Init();
            this.Text63.TextValue = "";
            this.Text64_Sum.Init();
            this.Text64.TextValue = "";
            this.Text65_Sum.Init();
            this.Text65.TextValue = "";
        }
        
        /// <summary>
        /// Bound when DataBand1 finishes, so Text12 and Text61 to Text65 show totals over
        /// everything the band accumulated.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
            this.Text61.SetText(new Stimulsoft.Report.Components.StiGetValue(Text61_GetValue_End));
            this.Text62.SetText(new Stimulsoft.Report.Components.StiGetValue(Text62_GetValue_End));
            this.Text63.SetText(new Stimulsoft.Report.Components.StiGetValue(Text63_GetValue_End));
            this.Text64.SetText(new Stimulsoft.Report.Components.StiGetValue(Text64_GetValue_End));
            this.Text65.SetText(new Stimulsoft.Report.Components.StiGetValue(Text65_GetValue_End));
        }
        
        /// <summary>
        /// Each time this event fires, the current Produtos row is added to GroupHeaderBand3's
        /// totals. The count gets null because only the number of calls matters, and each aggregate
        /// here must match the one reset and bound above.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            this.Text39_Count.CalcItem(null);
            this.Text34_Sum.CalcItem(Produtos.ESTOQUEATUAL);
            this.Text37_Sum.CalcItem(Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE);
            this.Text45_Sum.CalcItem(Produtos.VENDASQTDE);
            this.Text52_Sum.CalcItem(Produtos.COMPRASQTDE);
            // Same gap formula as in the Text60 and Text65 expression strings; the sums and the
            // expression texts only agree while all of them use identical formulas.
            this.Text58_Sum.CalcItem(Produtos.ESTOQUEATUAL - (Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE));
        }
        
        /// <summary>
        /// Adds the current row to GroupHeaderBand2's count and five sums, in the same order and
        /// with the same formulas as GroupHeaderBand3.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            this.Text43_Count.CalcItem(null);
            this.Text35_Sum.CalcItem(Produtos.ESTOQUEATUAL);
            this.Text41_Sum.CalcItem(Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE);
            this.Text46_Sum.CalcItem(Produtos.VENDASQTDE);
            this.Text56_Sum.CalcItem(Produtos.COMPRASQTDE);
            this.Text59_Sum.CalcItem(Produtos.ESTOQUEATUAL - (Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE));
        }
        
        /// <summary>
        /// Feeds GroupHeaderBand1's totals; Text51_Sum gets sales and Text57_Sum purchases,
        /// matching the expressions in Text57__GetValue and Text60__GetValue.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text1_Count.CalcItem(null);
            this.Text36_Sum.CalcItem(Produtos.ESTOQUEATUAL);
            this.Text44_Sum.CalcItem(Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE);
            this.Text51_Sum.CalcItem(Produtos.VENDASQTDE);
            this.Text57_Sum.CalcItem(Produtos.COMPRASQTDE);
            this.Text60_Sum.CalcItem(Produtos.ESTOQUEATUAL - (Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE));
        }
        
        /// <summary>
        /// Feeds DataBand1's totals, whose bound values appear in Text12 and Text61 to Text65.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text12_Count.CalcItem(null);
            this.Text61_Sum.CalcItem(Produtos.ESTOQUEATUAL);
            this.Text62_Sum.CalcItem(Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE);
            this.Text63_Sum.CalcItem(Produtos.VENDASQTDE);
            this.Text64_Sum.CalcItem(Produtos.COMPRASQTDE);
            this.Text65_Sum.CalcItem(Produtos.ESTOQUEATUAL - (Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE));
        }
        
        /// <summary>
        /// Binds Text6 to Text6_GetValue_End when this band finishes rendering; unlike the bands
        /// above, nothing is reset or accumulated here.
        /// </summary>
        public void Estoque___Raio_x_estoqueWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }
    }
}
