/*
 * Keeps running totals for several footer text boxes of a Stimulsoft report as its bands render,
 * one set of accumulators per band. Each band follows the same three-step cycle. BeginRender calls
 * Init on that band's aggregate services and clears their texts. Rendering adds the current
 * Produtos row's TOTALVENDA or TOTALCUSTO, or a count, to each accumulator. EndRender binds each
 * text to a GetValue_End delegate of this partial class, which is evaluated later. The only state
 * the handlers share is the aggregate fields and text components on this report.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Starts a new group for the third group header: resets its six accumulators and blanks
        /// the four texts that show them. Text37 draws on three sums, so its text is cleared once
        /// per sum. Without this reset, totals from the previous group would carry over into the
        /// next one.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text39_Count).Init();
            ((StiSimpleText)this.Text39).TextValue = "";
            ((StiAggregateFunctionService)this.Text41_Sum).Init();
            ((StiSimpleText)this.Text41).TextValue = "";
            ((StiAggregateFunctionService)this.Text46_Sum).Init();
            ((StiSimpleText)this.Text46).TextValue = "";
            ((StiAggregateFunctionService)this.Text37_Sum1).Init();
            ((StiSimpleText)this.Text37).TextValue = "";
            ((StiAggregateFunctionService)this.Text37_Sum2).Init();
            ((StiSimpleText)this.Text37).TextValue = "";
            ((StiAggregateFunctionService)this.Text37_Sum3).Init();
            ((StiSimpleText)this.Text37).TextValue = "";
        }

        /// <summary>
        /// Closes the group cycle. The texts are not filled with numbers here. Each is given a
        /// delegate instead, so its value is computed after the group's rows have all passed
        /// through GroupHeaderBand3__Rendering. A text cleared in BeginRender but never bound here
        /// would stay empty.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, EventArgs e)
        {
            ((StiSimpleText)this.Text39).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text39_GetValue_End));
            ((StiSimpleText)this.Text41).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text41_GetValue_End));
            ((StiSimpleText)this.Text46).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
            ((StiSimpleText)this.Text37).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text37_GetValue_End));
        }

        /// <summary>
        /// Resets the second group header's accumulators and clears their texts before its rows
        /// start. Text56 collects three sums, as Text37 does in the third group.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text43_Count).Init();
            ((StiSimpleText)this.Text43).TextValue = "";
            ((StiAggregateFunctionService)this.Text56_Sum1).Init();
            ((StiSimpleText)this.Text56).TextValue = "";
            ((StiAggregateFunctionService)this.Text56_Sum2).Init();
            ((StiSimpleText)this.Text56).TextValue = "";
            ((StiAggregateFunctionService)this.Text56_Sum3).Init();
            ((StiSimpleText)this.Text56).TextValue = "";
            ((StiAggregateFunctionService)this.Text44_Sum).Init();
            ((StiSimpleText)this.Text44).TextValue = "";
            ((StiAggregateFunctionService)this.Text45_Sum).Init();
            ((StiSimpleText)this.Text45).TextValue = "";
        }

        /// <summary>
        /// Binds the second group's four texts to their end-of-group delegates. The values are read
        /// only after all of the group's rows have been added up.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            ((StiSimpleText)this.Text43).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text43_GetValue_End));
            ((StiSimpleText)this.Text56).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text56_GetValue_End));
            ((StiSimpleText)this.Text44).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text44_GetValue_End));
            ((StiSimpleText)this.Text45).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text45_GetValue_End));
        }

        /// <summary>
        /// Resets the first group header's accumulators and clears their texts. Text57 has three
        /// sums, and Text51 and Text52 have one each.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text1_Count).Init();
            ((StiSimpleText)this.Text1).TextValue = "";
            ((StiAggregateFunctionService)this.Text57_Sum1).Init();
            ((StiSimpleText)this.Text57).TextValue = "";
            ((StiAggregateFunctionService)this.Text57_Sum2).Init();
            ((StiSimpleText)this.Text57).TextValue = "";
            ((StiAggregateFunctionService)this.Text57_Sum3).Init();
            ((StiSimpleText)this.Text57).TextValue = "";
            ((StiAggregateFunctionService)this.Text51_Sum).Init();
            ((StiSimpleText)this.Text51).TextValue = "";
            ((StiAggregateFunctionService)this.Text52_Sum).Init();
            ((StiSimpleText)this.Text52).TextValue = "";
        }

        /// <summary>
        /// Hands the first group's texts their delegates, so the final totals appear once the group
        /// has finished rendering.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            ((StiSimpleText)this.Text1).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
            ((StiSimpleText)this.Text57).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
            ((StiSimpleText)this.Text51).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text51_GetValue_End));
            ((StiSimpleText)this.Text52).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text52_GetValue_End));
        }

        /// <summary>
        /// Resets the data band's accumulators at its start. This gives DataBand1 its own count and
        /// sums, apart from those of the three group headers.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text12_Count).Init();
            ((StiSimpleText)this.Text12).TextValue = "";
            ((StiAggregateFunctionService)this.Text58_Sum1).Init();
            ((StiSimpleText)this.Text58).TextValue = "";
            ((StiAggregateFunctionService)this.Text58_Sum2).Init();
            ((StiSimpleText)this.Text58).TextValue = "";
            ((StiAggregateFunctionService)this.Text58_Sum3).Init();
            ((StiSimpleText)this.Text58).TextValue = "";
            ((StiAggregateFunctionService)this.Text59_Sum).Init();
            ((StiSimpleText)this.Text59).TextValue = "";
            ((StiAggregateFunctionService)this.Text60_Sum).Init();
            ((StiSimpleText)this.Text60).TextValue = "";
        }

        /// <summary>
        /// Binds the data band's totals texts to their delegates when the band ends.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            ((StiSimpleText)this.Text12).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            ((StiSimpleText)this.Text58).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text58_GetValue_End));
            ((StiSimpleText)this.Text59).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text59_GetValue_End));
            ((StiSimpleText)this.Text60).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text60_GetValue_End));
        }

        /// <summary>
        /// Runs once for each row in the third group and adds that row's values to the group's
        /// accumulators. For example, rows with TOTALVENDA 10, 20 and 30 bring Text41_Sum to 60 and
        /// Text39_Count to 3. Those results are read by the delegates bound in EndRender. The count
        /// accumulator is passed null because it tallies calls and does not use a field value.
        /// Text37_Sum1 and Text37_Sum3 both take TOTALCUSTO, so each of them gathers the same
        /// total.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text39_Count).CalcItem(null);
            ((StiAggregateFunctionService)this.Text41_Sum).CalcItem(this.Produtos.TOTALVENDA);
            ((StiAggregateFunctionService)this.Text46_Sum).CalcItem(this.Produtos.TOTALCUSTO);
            ((StiAggregateFunctionService)this.Text37_Sum1).CalcItem(this.Produtos.TOTALCUSTO);
            ((StiAggregateFunctionService)this.Text37_Sum2).CalcItem(this.Produtos.TOTALVENDA);
            ((StiAggregateFunctionService)this.Text37_Sum3).CalcItem(this.Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Adds the current row to the second group's count and sums. Text56's three sums take
        /// cost, sale and cost in that order. Text44 takes sale and Text45 takes cost.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text43_Count).CalcItem(null);
            ((StiAggregateFunctionService)this.Text56_Sum1).CalcItem(this.Produtos.TOTALCUSTO);
            ((StiAggregateFunctionService)this.Text56_Sum2).CalcItem(this.Produtos.TOTALVENDA);
            ((StiAggregateFunctionService)this.Text56_Sum3).CalcItem(this.Produtos.TOTALCUSTO);
            ((StiAggregateFunctionService)this.Text44_Sum).CalcItem(this.Produtos.TOTALVENDA);
            ((StiAggregateFunctionService)this.Text45_Sum).CalcItem(this.Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Adds the current row to the first group's accumulators. It follows the same pattern of
        /// sale and cost fields as the second group, with Text51 for sale and Text52 for cost.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text1_Count).CalcItem(null);
            ((StiAggregateFunctionService)this.Text57_Sum1).CalcItem(this.Produtos.TOTALCUSTO);
            ((StiAggregateFunctionService)this.Text57_Sum2).CalcItem(this.Produtos.TOTALVENDA);
            ((StiAggregateFunctionService)this.Text57_Sum3).CalcItem(this.Produtos.TOTALCUSTO);
            ((StiAggregateFunctionService)this.Text51_Sum).CalcItem(this.Produtos.TOTALVENDA);
            ((StiAggregateFunctionService)this.Text52_Sum).CalcItem(this.Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Adds each data row to the band's own accumulators. A single row therefore feeds
        /// DataBand1's totals as well as the totals of every group header it is rendered under.
        /// </summary>
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text12_Count).CalcItem(null);
            ((StiAggregateFunctionService)this.Text58_Sum1).CalcItem(this.Produtos.TOTALCUSTO);
            ((StiAggregateFunctionService)this.Text58_Sum2).CalcItem(this.Produtos.TOTALVENDA);
            ((StiAggregateFunctionService)this.Text58_Sum3).CalcItem(this.Produtos.TOTALCUSTO);
            ((StiAggregateFunctionService)this.Text59_Sum).CalcItem(this.Produtos.TOTALVENDA);
            ((StiAggregateFunctionService)this.Text60_Sum).CalcItem(this.Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Binds Text6 to its end-of-render delegate when ReportWordsToEnd finishes rendering. This
        /// handler has no accumulator of its own.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            ((StiSimpleText)this.Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
