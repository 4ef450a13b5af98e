/*
 * Accumulates the cost and sale totals that a Stimulsoft report prints in its group and data band
 * footers. For each band, the BeginRender handler resets that band's aggregators and blanks their
 * text boxes. The Rendering handler then feeds each record's TOTALCUSTO and TOTALVENDA values, or
 * a bare row count, into them. Finally the EndRender handler attaches the _GetValue_End delegates
 * that format the finished sums. The handlers rely on this begin, per-row, end order: a delegate
 * read before its band's Rendering calls would show zero or stale totals.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.BarCodes;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Engine;

    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs once DataBand1__EndRender registers it. The count aggregator's value is coerced to
        /// long and then formatted by the base report's ToString overload before the label is
        /// prefixed.
        /// </summary>
        public string Text12_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + base.ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true); 
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }
        
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stored as a placeholder with StoreToPrinted so the printed text can be filled in
            // after all rows are seen. It spells out the same guarded markup formula that
            // Text58_GetValue_End computes.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \n (((Sum(Produtos.TOTALVENDA) /\n    Sum(Produtos.TOTALCUSTO)) -1) * \n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        public string Text58_GetValue_End(StiComponent sender)
        {
            // Sum1 and Sum3 both collect TOTALCUSTO: Sum1 is the zero guard and Sum3 the divisor,
            // while Sum2 collects TOTALVENDA. For example, cost 200 and sale 250 give 250 / 200 =
            // 1.25, then minus 1 is 0.25, then times 100 is 25, formatted by "N" under the current
            // culture. A zero cost sum returns the literal "0,00" instead of dividing, because
            // decimal division by zero throws.
            return Text58.TextFormat.Format(CheckExcelValue(sender, (Decimal)StiReport.ChangeType(Text58_Sum1.GetValue(), typeof(decimal), true) != 0 ? (((Decimal)StiReport.ChangeType(Text58_Sum2.GetValue(), typeof(decimal), true) / (Decimal)StiReport.ChangeType(Text58_Sum3.GetValue(), typeof(decimal), true) - 1) * 100).ToString("N") : "0,00"));
        }        
        
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
        public string Text59_GetValue_End(StiComponent sender)
        {
            // The aggregator value is coerced to decimal before CheckExcelValue and the box's own
            // TextFormat are applied.
            return Text59.TextFormat.Format(CheckExcelValue(sender, (Decimal)StiReport.ChangeType(Text59_Sum.GetValue(), typeof(decimal), true)));
        }    
        
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        public string Text60_GetValue_End(StiComponent sender)
        {
            // Same as Text59, but over TOTALCUSTO.
            return Text60.TextFormat.Format(CheckExcelValue(sender, (Decimal)StiReport.ChangeType(Text60_Sum.GetValue(), typeof(decimal), true)));
        }    
        
        
        #region Events
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Reconnects the report's data dictionary when the dialog button is pressed.
            Dictionary.Connect();
        }

        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            // Init zeroes each aggregator so every new group instance starts its totals afresh.
            // Blanking TextValue keeps the previous group's text from showing before EndRender
            // supplies the new one. Text37 is cleared once for each of its three aggregators.
            Text39_Count.Init();
            Text39.TextValue = "";
            Text41_Sum.Init();
            Text41.TextValue = "";
            Text46_Sum.Init();
            Text46.TextValue = "";
            Text37_Sum1.Init();
            Text37.TextValue = "";
            Text37_Sum2.Init();
            Text37.TextValue = "";
            Text37_Sum3.Init();
            Text37.TextValue = "";
        }

        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            // The delegates are bound only now, after this group's Rendering calls have filled the
            // aggregators, so the text reflects the complete group.
            Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(Text39_GetValue_End));
            Text41.SetText(new Stimulsoft.Report.Components.StiGetValue(Text41_GetValue_End));
            Text46.SetText(new Stimulsoft.Report.Components.StiGetValue(Text46_GetValue_End));
            Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(Text37_GetValue_End));
        }

        /// <summary>
        /// GroupHeaderBand2 follows the same reset pattern. Text56 is blanked once for each of its
        /// three aggregators.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            Text43_Count.Init();
            Text43.TextValue = "";
            Text56_Sum1.Init();
            Text56.TextValue = "";
            Text56_Sum2.Init();
            Text56.TextValue = "";
            Text56_Sum3.Init();
            Text56.TextValue = "";
            Text44_Sum.Init();
            Text44.TextValue = "";
            Text45_Sum.Init();
            Text45.TextValue = "";
        }

        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            // Binds the finished group's totals; Text56 takes the guarded markup ratio built from
            // its three sums.
            Text43.SetText(new Stimulsoft.Report.Components.StiGetValue(Text43_GetValue_End));
            Text56.SetText(new Stimulsoft.Report.Components.StiGetValue(Text56_GetValue_End));
            Text44.SetText(new Stimulsoft.Report.Components.StiGetValue(Text44_GetValue_End));
            Text45.SetText(new Stimulsoft.Report.Components.StiGetValue(Text45_GetValue_End));
        }

        /// <summary>
        /// GroupHeaderBand1 follows the same reset pattern, with Text57 holding the markup ratio
        /// aggregators.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            Text1_Count.Init();
            Text1.TextValue = "";
            Text57_Sum1.Init();
            Text57.TextValue = "";
            Text57_Sum2.Init();
            Text57.TextValue = "";
            Text57_Sum3.Init();
            Text57.TextValue = "";
            Text51_Sum.Init();
            Text51.TextValue = "";
            Text52_Sum.Init();
            Text52.TextValue = "";
       }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(Text1_GetValue_End));
            Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(Text57_GetValue_End));
            Text51.SetText(new Stimulsoft.Report.Components.StiGetValue(Text51_GetValue_End));
            Text52.SetText(new Stimulsoft.Report.Components.StiGetValue(Text52_GetValue_End));
        }

        /// <summary>
        /// Resets the aggregators that Text12_GetValue_End, Text58_GetValue_End,
        /// Text59_GetValue_End and Text60_GetValue_End read.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            Text12_Count.Init();
            Text12.TextValue = "";
            Text58_Sum1.Init();
            Text58.TextValue = "";
            Text58_Sum2.Init();
            Text58.TextValue = "";
            Text58_Sum3.Init();
            Text58.TextValue = "";
            Text59_Sum.Init();
            Text59.TextValue = "";
            Text60_Sum.Init();
            Text60.TextValue = "";
        }
        
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Binds those four methods once every DataBand1 row has been accumulated.
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
            Text58.SetText(new Stimulsoft.Report.Components.StiGetValue(Text58_GetValue_End));
            Text59.SetText(new Stimulsoft.Report.Components.StiGetValue(Text59_GetValue_End));
            Text60.SetText(new Stimulsoft.Report.Components.StiGetValue(Text60_GetValue_End));
        }

        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            // CalcItem(null) only counts the row, since the value is ignored for a count.
            // Text37_Sum1 and Text37_Sum3 both take cost, one as the zero guard and one as the
            // divisor of the markup ratio.
            Text39_Count.CalcItem(null);
            Text41_Sum.CalcItem(Produtos.TOTALVENDA);
            Text46_Sum.CalcItem(Produtos.TOTALCUSTO);     
            Text37_Sum1.CalcItem(Produtos.TOTALCUSTO);
            Text37_Sum2.CalcItem(Produtos.TOTALVENDA);
            Text37_Sum3.CalcItem(Produtos.TOTALCUSTO);
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // Called per row, so each TOTALCUSTO and TOTALVENDA value is added into the group
            // currently open.
            Text43_Count.CalcItem(null);
            Text56_Sum1.CalcItem(Produtos.TOTALCUSTO);
            Text56_Sum2.CalcItem(Produtos.TOTALVENDA);
            Text56_Sum3.CalcItem(Produtos.TOTALCUSTO);
            Text44_Sum.CalcItem(Produtos.TOTALVENDA);
            Text45_Sum.CalcItem(Produtos.TOTALCUSTO);
        }

        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Feeds the outermost group's count, cost and sale sums in the same way.
            Text1_Count.CalcItem(null);
            Text57_Sum1.CalcItem(Produtos.TOTALCUSTO);
            Text57_Sum2.CalcItem(Produtos.TOTALVENDA);
            Text57_Sum3.CalcItem(Produtos.TOTALCUSTO);
            Text51_Sum.CalcItem(Produtos.TOTALVENDA);
            Text52_Sum.CalcItem(Produtos.TOTALCUSTO);
       }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Feeds the aggregators used by the methods at the top of this class. Sum1 and Sum3
            // both take TOTALCUSTO so that Text58_GetValue_End has both a zero guard and a
            // divisor.
            Text12_Count.CalcItem(null);
            Text58_Sum1.CalcItem(Produtos.TOTALCUSTO);
            Text58_Sum2.CalcItem(Produtos.TOTALVENDA);
            Text58_Sum3.CalcItem(Produtos.TOTALCUSTO);
            Text59_Sum.CalcItem(Produtos.TOTALVENDA);
            Text60_Sum.CalcItem(Produtos.TOTALCUSTO);
        }
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Text6 gets its text through a deferred delegate at the end of the report's render,
            // as the band totals do.
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
        
        #endregion
    }
}
