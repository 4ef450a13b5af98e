/*
 * Supplies the event handlers and deferred total calculations for a detailed report of manual
 * stock movements, together with a dialog that picks the sort columns. The dialog first fills a
 * list of available columns from the data band's source. The user moves columns into a sorting
 * list, and the confirm button turns that list into the band's Sort array. Summary fields work in
 * pairs: a GetValue handler stores an expression on the printed component, a group's BeginRender
 * resets the running aggregates, and its EndRender attaches the matching _GetValue_End delegate.
 * That delegate writes the final formatted total once the group's rows have been processed.
 */
using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Shows an empty string when rdExibeUsuario is checked and otherwise the accumulated
        /// Text17_Sum2 value converted to decimal. A line break is always appended. IIF evaluates
        /// both branches, so Text17_Sum2 is read and converted even when the empty string is
        /// chosen.
        /// </summary>
        public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, IIF(rdExibeUsuario.Checked, "", (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text17_Sum2.GetValue(), typeof(System.Decimal), true))), true)+"\r\n";
        }
        
        /// <summary>
        /// Copies the lookup's selected key into its paired text box, where it serves as the lower
        /// bar-code bound. If SelectedKey is null, the ToString call throws.
        /// </summary>
        public void LkpCodBarraDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CodBarraDe.Text = (LkpCodBarraDe.SelectedKey).ToString();
        }
        
        /// <summary>
        /// Same as the lower bound, but writes the selected key into the upper bar-code text box.
        /// </summary>
        public void LkpCodBarraAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CodBarraAte.Text = (LkpCodBarraAte.SelectedKey).ToString();
        }
        
        /// <summary>
        /// Writes the selected key of the supplier lookup into the lower supplier text box.
        /// </summary>
        public void LkpCodFornDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CodFornDe.Text = (LkpCodFornDe.SelectedKey).ToString();
        }
        
        /// <summary>
        /// Moves every available column into the sorting list in one step, keeping their current
        /// order.
        /// </summary>
        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // The copy has to happen before the Clear on the next line, otherwise there would be
            // nothing left to copy.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }
        
        /// <summary>
        /// Moves the selected available column to the end of the sorting list. It then keeps a
        /// selection in the source list so the user can press the button again without clicking.
        /// </summary>
        public void btLeft_Click(object sender, System.EventArgs e)
        {
            if (lbAvailableColumns.SelectedItem != null && lbAvailableColumns.Items.Count > 0)
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is captured before removal because SelectedIndex changes once the item
                // is gone.
                int index = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                // After removing the last remaining item, no selection is set, because setting an
                // index on an empty list would be out of range.
                if (lbAvailableColumns.Items.Count > 0)
                {
                    // Keeps the same position, or falls back to the new last item. For example,
                    // with three items and index 2 selected, removal leaves a count of 2. Since 2
                    // is not less than 2, index 1 is selected.
                    if (index < lbAvailableColumns.Items.Count)lbAvailableColumns.SelectedIndex = index;
                    else lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            }
        }
        
        /// <summary>
        /// Mirror of btLeft_Click: returns the selected sorting column to the end of the available
        /// list. The selection index is kept the same way.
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
                    if (index < lbSortingColumns.Items.Count)lbSortingColumns.SelectedIndex = index;
                    else lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
            }
        }
        
        /// <summary>
        /// Returns every sorting column to the available list and empties the sorting list.
        /// AddRange runs before Clear for the same reason as in btLeftAll_Click.
        /// </summary>
        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }
        
        /// <summary>
        /// Confirms the dialog. It picks which page is enabled, requires at least one sort column,
        /// and builds DataBand1.Sort before closing with OK.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Exactly one of the two pages ends up enabled: Page2 for the full report option,
            // Page1 otherwise. This runs before the empty-list check, so the choice is applied
            // even when the dialog stays open.
            Page1.Enabled = !rdRelatCompleto.Checked;
            Page2.Enabled = rdRelatCompleto.Checked;
            this.Dictionary.Connect();
            this.Dictionary.Connect();
            // With no sort columns the method shows a message and returns. The form stays open and
            // DataBand1.Sort is left unchanged.
            if (lbSortingColumns.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Selecione a ordenação dos campos!");
                return;
    
            }
            // Sort holds direction/name pairs, so it needs two slots per column. For example,
            // columns A and B ascending give {"ASC","A","ASC","B"}.
            DataBand1.Sort = new string[lbSortingColumns.Items.Count*2];
            int index = 0;
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in lbSortingColumns.Items)
            {
                // A single radio button sets the direction for every column, so mixed ascending
                // and descending sorting is not possible here.
                if (rbAscending.Checked)DataBand1.Sort[index++] = "ASC";
                else DataBand1.Sort[index++] = "DESC";
                DataBand1.Sort[index++] = column.Name;
            }
            // Setting DialogResult to OK before Close tells the caller the dialog was confirmed
            // rather than cancelled.
            Form1.DialogResult = DialogResult.OK;
            Form1.Close();
        }
        
        /// <summary>
        /// Refills the available list from the data band's source columns each time the form loads.
        /// The Clear prevents duplicates on a repeated load. lbSortingColumns is not touched here.
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            lbAvailableColumns.Items.Clear();
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in DataBand1.DataSource.Columns)
            {
                lbAvailableColumns.Items.Add(column);
            }
        }
        
        /// <summary>
        /// Stores the page-number expression on the printed component. The final "page N of M" text
        /// comes from Text71_GetValue_End, once the page count is known.
        /// </summary>
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        public string Text71_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, PageNofM, true)+"";
        }
        
        /// <summary>
        /// Provides a fixed hyperlink target for the footer credit text.
        /// </summary>
        public void Text72__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.com.br";
        }
        
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.3";
        }
        
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the render time with the issue label so the header shows when the report
            // was generated.
            e.Value = "Emissão: "+ToString(sender, Time, true)+"";
        }
        
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Movimentação Manual";
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Both date parameters are formatted as day/month/two-digit year and joined into a
            // single period line for the header.
            e.Value = "Data De: "+ToString(sender, DataInicial.Value.ToString("dd/MM/yy"))+" - Ate: "+ToString(sender, DataFinal.Value.ToString("dd/MM/yy"))+"";
        }
        
        /// <summary>
        /// The group header's condition is the movement date, so a new group (and a new set of
        /// daily totals) starts whenever DTMOVIMENTO changes between consecutive rows.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.DTMOVIMENTO;
        }
        
        /// <summary>
        /// Formats the group's movement date with the component's own TextFormat. CheckExcelValue
        /// runs first, so the value suits export when needed.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text26.TextFormat.Format(CheckExcelValue(sender, Produtos.DTMOVIMENTO));
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Movimento..:";
        }
        
        /// <summary>
        /// Groups rows by movement type, so the group totals fed by Text50–Text56 cover one type at
        /// a time.
        /// </summary>
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.TIPO;
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text29.TextFormat.Format(CheckExcelValue(sender, Produtos.TIPO));
        }
        
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo..:";
        }
        
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }
        
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }
        
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque\r\nAtual";
        }
        
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Diferença\r\n";
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Custo Total\r\nAtual";
        }
        
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque\r\nAnterior";
        }
        
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Custo Total\r\nAnterior";
        }
        
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Observação";
        }
        
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Usuário";
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODBARRA, true);
        }
        
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.DESCRICAO, true);
        }
        
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.UNIDADE, true);
        }
        
        /// <summary>
        /// Stock after the movement, shown under the "current stock" header.
        /// </summary>
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text45.TextFormat.Format(CheckExcelValue(sender, Produtos.estoque_apos_movimento));
        }
        
        /// <summary>
        /// Quantity change for the row, computed as stock after the movement minus prior stock. For
        /// example, 15 after and 12 prior give 3; a negative result means stock went down.
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text46.TextFormat.Format(CheckExcelValue(sender, (Produtos.estoque_apos_movimento - Produtos.estoatu)));
        }
        
        /// <summary>
        /// Total cost after the movement, computed as quantity times unit cost. For example, 15 ×
        /// 2.50 = 37.50.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text47.TextFormat.Format(CheckExcelValue(sender, (Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO)));
        }
        
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text48.TextFormat.Format(CheckExcelValue(sender, Produtos.estoatu));
        }
        
        /// <summary>
        /// Prior total cost uses the same unit cost as the current total. The two cost columns
        /// therefore differ only through the quantity.
        /// </summary>
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text49.TextFormat.Format(CheckExcelValue(sender, (Produtos.estoatu * Produtos.PRECOCUSTO)));
        }
        
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text74.TextFormat.Format(CheckExcelValue(sender, Produtos.OBS));
        }
        
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.LOGINUSUARIO, true);
        }
        
        /// <summary>
        /// Row count for the type group. The count expression is stored on the printed component
        /// and replaced later by Text50_GetValue_End when GroupHeaderBand4 finishes rendering.
        /// </summary>
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Reads the count that accumulated during the group and converts it to Int64 before
        /// formatting it behind the label.
        /// </summary>
        public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: "+ToString(sender, (System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text50_Count.GetValue(), typeof(System.Int64), true)), true)+"";
        }
        
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totais..:";
        }
        
        /// <summary>
        /// Same deferred pattern as the other totals. The expression is kept on the printed
        /// component, and the real number is filled in by Text52_GetValue_End from Text52_Sum.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// ChangeType turns the aggregate's stored value into decimal, so TextFormat receives a
        /// numeric value rather than an object.
        /// </summary>
        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text52.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text52_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoque_apos_movimento)}";
            e.StoreToPrinted = true;
        }
        
        public string Text53_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text53.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text53_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This field shows the group's summed prior stock, like its neighbours in the totals
            // band.
            e.Value = "#%#{Sum(Produtos.estoatu)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Text54 has no aggregate of its own, and GroupHeaderBand4 only clears its text. Prior
        /// stock is rebuilt as the sum after movement minus the summed difference. For example,
        /// Text53_Sum 120 and Text56_Sum 20 give 100. This therefore depends on both aggregates
        /// covering the same rows.
        /// </summary>
        private string Text54_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            System.Decimal after = (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text53_Sum.GetValue(), typeof(System.Decimal), true));
            System.Decimal diff = (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text56_Sum.GetValue(), typeof(System.Decimal), true));
            return Text54.TextFormat.Format(CheckExcelValue(sender, after - diff));
        }
        
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoatu * Produtos.PRECOCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text55_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text55.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text55_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        /// <summary>
        /// Summed difference for the type group. Text54_GetValue_End reuses it, so changing this
        /// expression also changes the prior-stock total.
        /// </summary>
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoque_apos_movimento - Produtos.estoatu)}";
            e.StoreToPrinted = true;
        }
        
        public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text56.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text56_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        /// <summary>
        /// Same count pattern as Text50, but for the movement-date group reset in GroupHeaderBand2.
        /// </summary>
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros do Dia: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros do Dia: "+ToString(sender, (System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text57_Count.GetValue(), typeof(System.Int64), true)), true)+"";
        }
        
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totais Dia :";
        }
        
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoque_apos_movimento)}";
            e.StoreToPrinted = true;
        }
        
        public string Text59_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text59.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text59_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This field shows the day's summed prior stock, like its neighbours in the totals band.
            e.Value = "#%#{Sum(Produtos.estoatu)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Daily prior stock, derived the same way as Text54_GetValue_End but from the daily
        /// aggregates. For example, Text59_Sum 80 minus Text63_Sum −5 gives 85.
        /// </summary>
        public string Text60_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            System.Decimal after = (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text59_Sum.GetValue(), typeof(System.Decimal), true));
            System.Decimal diff = (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text63_Sum.GetValue(), typeof(System.Decimal), true));
            return Text60.TextFormat.Format(CheckExcelValue(sender, after - diff));
        }
        
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text61_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text61.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text61_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoatu * Produtos.PRECOCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text62_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text62.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text62_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoque_apos_movimento - Produtos.estoatu)}";
            e.StoreToPrinted = true;
        }
        
        public string Text63_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text63.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text63_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        /// <summary>
        /// Row count for the whole report, using the same deferred pattern as the group counts.
        /// </summary>
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros Totais: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text64_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros Totais: "+ToString(sender, (System.Int64)(Stimulsoft.Report.StiReport.ChangeType(Text64_Count.GetValue(), typeof(System.Int64), true)), true)+"";
        }
        
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totais Gerais :";
        }
        
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoque_apos_movimento)}";
            e.StoreToPrinted = true;
        }
        
        public string Text66_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text66.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text66_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This field shows the report's summed prior stock, like its neighbours in the totals band.
            e.Value = "#%#{Sum(Produtos.estoatu)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Report-wide prior stock is again the after-movement sum minus the summed difference. For
        /// example, 500 − 40 = 460. It relies on Text66_Sum and Text70_Sum covering the same rows.
        /// </summary>
        public string Text67_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            System.Decimal after = (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text66_Sum.GetValue(), typeof(System.Decimal), true));
            System.Decimal diff = (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text70_Sum.GetValue(), typeof(System.Decimal), true));
            return Text67.TextFormat.Format(CheckExcelValue(sender, after - diff));
        }
        
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text68_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text68.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text68_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoatu * Produtos.PRECOCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text69_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text69.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text69_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.estoque_apos_movimento - Produtos.estoatu)}";
            e.StoreToPrinted = true;
        }
        
        public string Text70_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text70.TextFormat.Format(CheckExcelValue(sender, (System.Decimal)(Stimulsoft.Report.StiReport.ChangeType(Text70_Sum.GetValue(), typeof(System.Decimal), true))));
        }
        
        /// <summary>
        /// Runs when the band starts. It resets each running aggregate and blanks the related text
        /// so the next group starts from zero instead of carrying over the previous group's
        /// amounts.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Each Init is paired with clearing that component's text. The stored expression is
            // then not shown before EndRender attaches the delegate that computes the final value.
            Text22_Count.Init();
            Text22.TextValue = "";
            txtTotEvCusto_Sum.Init();
            txtTotEvCusto.TextValue = "";
            txtTotEvQtde_Sum.Init();
            txtTotEvQtde.TextValue = "";
            txtTotEvEstoAnt.TextValue = "";
            txtTotEvCustoAnt_Sum.Init();
            txtTotEvCustoAnt.TextValue = "";
            Text14_Sum2.Init();
            Text14.TextValue = "";
        }
        
        /// <summary>
        /// Runs after the group's rows. Attaching the _GetValue_End delegates here means the texts
        /// are computed from fully accumulated aggregates. If this ran in BeginRender, the totals
        /// would still be empty.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            Text22.SetText(new Stimulsoft.Report.Components.StiGetValue(Text22_GetValue_End));
            txtTotEvCusto.SetText(new Stimulsoft.Report.Components.StiGetValue(txtTotEvCusto_GetValue_End));
            txtTotEvQtde.SetText(new Stimulsoft.Report.Components.StiGetValue(txtTotEvQtde_GetValue_End));
            txtTotEvEstoAnt.SetText(new Stimulsoft.Report.Components.StiGetValue(txtTotEvEstoAnt_GetValue_End));
            txtTotEvCustoAnt.SetText(new Stimulsoft.Report.Components.StiGetValue(txtTotEvCustoAnt_GetValue_End));
            Text14.SetText(new Stimulsoft.Report.Components.StiGetValue(Text14_GetValue_End));
        }
        
        /// <summary>
        /// Same reset pattern as GroupHeaderBand1, but for this band's own set of total components.
        /// Text3 only has its text cleared, with no Init call.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            Text39_Count.Init();
            Text39.TextValue = "";
            Text2_Sum.Init();
            Text2.TextValue = "";
            Text3.TextValue = "";
            Text1_Sum.Init();
            Text1.TextValue = "";
            Text4_Sum.Init();
            Text4.TextValue = "";
            Text15_Sum2.Init();
            Text15.TextValue = "";
        }
        
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(Text39_GetValue_End));
            Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(Text2_GetValue_End));
            Text3.SetText(new Stimulsoft.Report.Components.StiGetValue(Text3_GetValue_End));
            Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(Text1_GetValue_End));
            Text4.SetText(new Stimulsoft.Report.Components.StiGetValue(Text4_GetValue_End));
            Text15.SetText(new Stimulsoft.Report.Components.StiGetValue(Text15_GetValue_End));
        }
        
        /// <summary>
        /// Resets the totals tied to DataBand1 when the band starts rendering. That includes
        /// Text17_Sum2, which Text17_GetValue_End reads.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            Text12_Count.Init();
            Text12.TextValue = "";
            Text9_Sum.Init();
            Text9.TextValue = "";
            Text10.TextValue = "";
            Text8_Sum.Init();
            Text8.TextValue = "";
            Text11_Sum.Init();
            Text11.TextValue = "";
            Text17_Sum2.Init();
            Text17.TextValue = "";
        }
        
        /// <summary>
        /// Attaches the final-value delegates for DataBand1's totals. Among them,
        /// Text17_GetValue_End hides its sum when rdExibeUsuario is checked.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
            Text9.SetText(new Stimulsoft.Report.Components.StiGetValue(Text9_GetValue_End));
            Text10.SetText(new Stimulsoft.Report.Components.StiGetValue(Text10_GetValue_End));
            Text8.SetText(new Stimulsoft.Report.Components.StiGetValue(Text8_GetValue_End));
            Text11.SetText(new Stimulsoft.Report.Components.StiGetValue(Text11_GetValue_End));
            Text17.SetText(new Stimulsoft.Report.Components.StiGetValue(Text17_GetValue_End));
        }
        
        /// <summary>
        /// Starts a new movement-type group. It resets the count and the four sums that
        /// Text50–Text56 report, and clears their texts.
        /// </summary>
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
        {
            Text50_Count.Init();
            Text50.TextValue = "";
            Text52_Sum.Init();
            Text52.TextValue = "";
            Text53_Sum.Init();
            Text53.TextValue = "";
            // Text54 only has its text cleared. Its value is derived from Text53_Sum and
            // Text56_Sum, which are both reset just around it.
            Text54.TextValue = "";
            Text55_Sum.Init();
            Text55.TextValue = "";
            Text56_Sum.Init();
            Text56.TextValue = "";
        }
        
        /// <summary>
        /// Finalizes the type group. Each total text gets its _GetValue_End delegate, which reads
        /// the aggregates accumulated since BeginRender.
        /// </summary>
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
        {
            Text50.SetText(new Stimulsoft.Report.Components.StiGetValue(Text50_GetValue_End));
            Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(Text52_GetValue_End));
            Text53.SetText(new Stimulsoft.Report.Components.StiGetValue(Text53_GetValue_End));
            // Text54_GetValue_End reads Text53_Sum and Text56_Sum rather than a sum of its own. It
            // only gives the group's prior stock while those two cover exactly this group's rows.
            Text54.SetText(new Stimulsoft.Report.Components.StiGetValue(Text54_GetValue_End));
            Text55.SetText(new Stimulsoft.Report.Components.StiGetValue(Text55_GetValue_End));
            Text56.SetText(new Stimulsoft.Report.Components.StiGetValue(Text56_GetValue_End));
        }
        
        /// <summary>
        /// Starts a new movement-date group. It resets the daily count and sums behind
        /// Text57–Text63 so each day's totals begin at zero.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            Text57_Count.Init();
            Text57.TextValue = "";
            Text59_Sum.Init();
            Text59.TextValue = "";
            // Like Text54, Text60 has no aggregate to reset. Text60_GetValue_End derives it from
            // Text59_Sum and Text63_Sum.
            Text60.TextValue = "";
            Text61_Sum.Init();
            Text61.TextValue = "";
            Text62_Sum.Init();
            Text62.TextValue = "";
            Text63_Sum.Init();
            Text63.TextValue = "";
        }
    }
}
