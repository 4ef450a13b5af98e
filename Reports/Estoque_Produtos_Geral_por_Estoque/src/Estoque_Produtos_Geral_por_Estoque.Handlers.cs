/*
 * Supplies the event handlers for a Stimulsoft report that lists products with counts, sale
 * totals, cost totals and a percentage margin. Dialog handlers connect the data dictionary, copy
 * lookup keys into filter text boxes and, on OK, show only the ticked columns and stretch them to
 * the band width. For the data band and each of three group header bands, BeginRender clears the
 * counters, sums and texts, Rendering adds the current Produtos row, and EndRender gives each
 * total text a getter. That getter is read once the band's totals are complete.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    public partial class Estoque___Produtos_Geral_por_Estoque : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Sets the margin expression as the text value and sets StoreToPrinted to true. The number
        /// itself comes from Text58_GetValue_End, which DataBand1__EndRender attaches.
        /// </summary>
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = @"#%#{Sum(Produtos.TOTALCUSTO) != 0 ? 
 (((Sum(Produtos.TOTALVENDA) /
    Sum(Produtos.TOTALCUSTO)) -1) * 
    100).ToString(""N"") : ""0,00""}";
            e.StoreToPrinted = true;
        }

        public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Only when the cost sum Text58_Sum1 is nonzero does it compute (sales sum / cost sum
            // − 1) × 100 with the "N" format; otherwise it uses the fixed string. For example,
            // cost 200 and sales 250 give (1.25 − 1) × 100 = 25. Each sum passes through
            // ChangeType to decimal, so the arithmetic is decimal. The result is then passed
            // through CheckExcelValue and the text format.
            return Text58.TextFormat.Format(this.CheckExcelValue(sender, (decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text58_Sum1.GetValue(), typeof(decimal), true)) != new decimal(0) ? ((((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text58_Sum2.GetValue(), typeof(decimal), true)) / (decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text58_Sum3.GetValue(), typeof(decimal), true))) - 1) * new decimal(100)).ToString("N") : "0,00"));
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the data sources registered in the report dictionary.
            Dictionary.Connect();
        }

        public void LkpTipoEstDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the selected lookup key into the text box that holds the lower bound of the
            // stock-type range.
            CodTipoEstDe.Text = LkpTipoEstDe.SelectedKey.ToString();
        }

        public void LkpTipoEstAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the selected lookup key into the text box that holds the upper bound of the
            // stock-type range.
            CodTipoEstAte.Text = LkpTipoEstAte.SelectedKey.ToString();
        }

        public void btOk_Click(object sender, System.EventArgs e)
        {
            // Each checkbox switches both its data cell and its matching header, so that header
            // and data columns stay paired.
            this.textCodBarra.Enabled = cbCodBarra.Checked;
            this.textDescricao.Enabled = cbDescricao.Checked;
            this.textUnidade.Enabled = cbUnidade.Checked;
            this.textEstoAtu.Enabled = cbEstoAtu.Checked;
            this.textValorCusto.Enabled = cbValorCusto.Checked;
            this.textValorVenda.Enabled = cbValorVenda.Checked;
            this.textMargBruta.Enabled = cbMargBruta.Checked;
            
            this.headerCodBarra.Enabled = cbCodBarra.Checked;
            this.headerDescricao.Enabled = cbDescricao.Checked;
            this.headerUnidade.Enabled = cbUnidade.Checked;
            this.headerEstoAtu.Enabled = cbEstoAtu.Checked;
            this.headerValorCusto.Enabled = cbValorCusto.Checked;
            this.headerValorVenda.Enabled = cbValorVenda.Checked;
            this.headerMargBruta.Enabled = cbMargBruta.Checked;

            // Sums the widths of only the enabled data cells. Disabled cells keep their width but
            // are left out of the layout.
            double enabledWidth = 0.0;
            foreach (StiComponent comp in this.DataBand1.Components)
            {
                if (comp.Enabled)
                    enabledWidth += comp.Width;
            }

            // This ratio tells how much of the band the visible columns fill. For example, a band
            // 19 wide with enabled cells totalling 9.5 gives 0.5, so each enabled width is doubled
            // and a cell 2 wide becomes 4.
            var multiplier = enabledWidth / this.DataBand1.Width;

            // Dividing by the ratio makes the enabled cells together span the full band width.
            foreach (StiComponent comp in this.DataBand1.Components)
            {
                if (comp.Enabled)
                    comp.Width = comp.Width / multiplier;
            }
            // The headers use the ratio taken from DataBand1, not their own, so each header keeps
            // the same width as its data cell.
            foreach (StiComponent comp in this.GroupHeaderBand3.Components)
            {
                if (comp.Enabled)
                    comp.Width = comp.Width / multiplier;
            }

        }


        /// <summary>
        /// Runs when a GroupHeaderBand3 group starts. It restarts the count and sums and blanks
        /// their texts, so totals from one group never carry into the next.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            this.Text39_Count.Init();
            this.Text39.TextValue = "";
            this.Text41_Sum.Init();
            this.Text41.TextValue = "";
            this.Text46_Sum.Init();
            this.Text46.TextValue = "";
            this.Text37_Sum1.Init();
            this.Text37.TextValue = "";
            this.Text37_Sum2.Init();
            this.Text37.TextValue = "";
            this.Text37_Sum3.Init();
            this.Text37.TextValue = "";
        }

        /// <summary>
        /// Attaches the getters instead of setting text directly, so the totals are read after
        /// every row of the group has been added.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            this.Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text39_GetValue_End));
            this.Text41.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text41_GetValue_End));
            this.Text46.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
            this.Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));
        }

        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text43_Count.Init();
            this.Text43.TextValue = "";
            this.Text44_Sum.Init();
            this.Text44.TextValue = "";
            this.Text45_Sum.Init();
            this.Text45.TextValue = "";
            this.Text56_Sum1.Init();
            this.Text56.TextValue = "";
            this.Text56_Sum2.Init();
            this.Text56.TextValue = "";
            this.Text56_Sum3.Init();
            this.Text56.TextValue = "";
        }

        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            this.Text43.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text43_GetValue_End));
            this.Text44.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text44_GetValue_End));
            this.Text45.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text45_GetValue_End));
            this.Text56.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text56_GetValue_End));
        }

        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text1_Count.Init();
            this.Text1.TextValue = "";
            this.Text51_Sum.Init();
            this.Text51.TextValue = "";
            this.Text52_Sum.Init();
            this.Text52.TextValue = "";
            this.Text57_Sum1.Init();
            this.Text57.TextValue = "";
            this.Text57_Sum2.Init();
            this.Text57.TextValue = "";
            this.Text57_Sum3.Init();
            this.Text57.TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
            this.Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
            this.Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text52_GetValue_End));
            this.Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
        }

        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text59_Sum.Init();
            this.Text59.TextValue = "";
            this.Text60_Sum.Init();
            this.Text60.TextValue = "";
            this.Text58_Sum1.Init();
            this.Text58.TextValue = "";
            this.Text58_Sum2.Init();
            this.Text58.TextValue = "";
            this.Text58_Sum3.Init();
            this.Text58.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            this.Text59.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text59_GetValue_End));
            this.Text60.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text60_GetValue_End));
            this.Text58.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text58_GetValue_End));
        }

        /// <summary>
        /// Adds the current row to the GroupHeaderBand3 totals. The count receives null because it
        /// only counts rows.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            this.Text39_Count.CalcItem(null);
            this.Text41_Sum.CalcItem(Produtos.TOTALVENDA);
            this.Text46_Sum.CalcItem(Produtos.TOTALCUSTO);
            // Sum1 and Sum3 both accumulate TOTALCUSTO and Sum2 accumulates TOTALVENDA. These
            // match the nonzero check, the numerator and the denominator of the margin formula.
            this.Text37_Sum1.CalcItem(Produtos.TOTALCUSTO);
            this.Text37_Sum2.CalcItem(Produtos.TOTALVENDA);
            this.Text37_Sum3.CalcItem(Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Same accumulation as the GroupHeaderBand3 handler, feeding the Text43 to Text56 totals
        /// of the second group level.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            this.Text43_Count.CalcItem(null);
            this.Text44_Sum.CalcItem(Produtos.TOTALVENDA);
            this.Text45_Sum.CalcItem(Produtos.TOTALCUSTO);
            this.Text56_Sum1.CalcItem(Produtos.TOTALCUSTO);
            this.Text56_Sum2.CalcItem(Produtos.TOTALVENDA);
            this.Text56_Sum3.CalcItem(Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Same accumulation for the first group level, whose totals appear in Text1, Text51,
        /// Text52 and Text57.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text1_Count.CalcItem(null);
            this.Text51_Sum.CalcItem(Produtos.TOTALVENDA);
            this.Text52_Sum.CalcItem(Produtos.TOTALCUSTO);
            this.Text57_Sum1.CalcItem(Produtos.TOTALCUSTO);
            this.Text57_Sum2.CalcItem(Produtos.TOTALVENDA);
            this.Text57_Sum3.CalcItem(Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Adds each data row to the DataBand1 totals. Text58_Sum1 to Text58_Sum3 feed the margin
        /// that Text58_GetValue_End computes.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text12_Count.CalcItem(null);
            this.Text59_Sum.CalcItem(Produtos.TOTALVENDA);
            this.Text60_Sum.CalcItem(Produtos.TOTALCUSTO);
            this.Text58_Sum1.CalcItem(Produtos.TOTALCUSTO);
            this.Text58_Sum2.CalcItem(Produtos.TOTALVENDA);
            this.Text58_Sum3.CalcItem(Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Runs when rendering of the whole report ends. It attaches the getter that fills Text6 at
        /// that point.
        /// </summary>
        public void Estoque___Produtos_Geral_por_EstoqueWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
