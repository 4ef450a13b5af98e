/*
 * Keeps running totals for the Produtos stock report and writes them into text boxes. Each of the
 * four bands (GroupHeaderBand6, GroupHeaderBand5, GroupHeaderBand4 and DataBand2) follows the same
 * cycle. Its BeginRender handler resets a count and several sums and blanks their text boxes. Its
 * Rendering handler feeds the current Produtos TOTALCUSTO and TOTALVENDA values into those
 * aggregates. Its EndRender handler binds each text box to a getter that reads the finished
 * aggregate, so the three handlers share the aggregate fields and must fire in that order for each
 * band instance.
 */
using System;
using System.Drawing.Printing;
using System.Data;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components.TextFormats;

namespace Reports
{
    /// <summary>
    /// Класс отчета.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Gives Text27 an expression string for the sum of Produtos.TOTALCUSTO instead of a
        /// computed number; the number comes later from Text27_GetValue_End, which
        /// DataBand2__EndRender binds to Text27 once DataBand2's sum is complete.
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The Sum expression names the same column that DataBand2__Rendering feeds into
            // Text27_Sum, so the stored text and the later computed total describe the same
            // figure.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            // StoreToPrinted keeps this value with the printed copy of Text27, which is what lets
            // the end-of-band getter supply the final text afterwards.
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Builds Text27's final text from Text27_Sum. GetValue reads the accumulated total,
        /// StiReport.ChangeType converts it to decimal, and the value goes with sender through
        /// CheckExcelValue before Text27.TextFormat formats it. For example, if
        /// DataBand2__Rendering fed TOTALCUSTO values 10.50 and 4.25 after the last Init, GetValue
        /// yields 14.75, which is formatted by Text27's format.
        /// </summary>
        public string Text27_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The (decimal) cast unboxes the result of ChangeType and succeeds only if a boxed
            // decimal comes back, so the typeof(decimal) target and this cast must stay in step.
            return Text27.TextFormat.Format(this.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text27_Sum)).GetValue(), typeof(decimal), true)));
        }
        /// <summary>
        /// Handles a click on ButtonControl1, a dialog control, by connecting the report's data
        /// dictionary.
        /// </summary>
        public void ButtonControl1_Click(System.Object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
        }
        /// <summary>
        /// Starts a new GroupHeaderBand6 instance. Init resets the count and five sums, and each
        /// text box is blanked so no value from the previous group stays visible. Text2 draws on
        /// three sums, so its blanking follows each of them.
        /// </summary>
        public void GroupHeaderBand6__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text39_Count)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text39)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text41_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text41)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text46_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text46)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text2_Sum1)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text2)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text2_Sum2)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text2)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text2_Sum3)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text2)).TextValue = "";
        }
        /// <summary>
        /// After GroupHeaderBand6 has rendered and its aggregates hold their final values, binds
        /// each text box to the getter that formats its total; binding at this point is what makes
        /// the text reflect the whole band rather than a running figure.
        /// </summary>
        public void GroupHeaderBand6__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text39)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text39_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text41)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text41_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text46)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text46_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text2)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text2_GetValue_End));
        }
        /// <summary>
        /// Same reset as GroupHeaderBand6 for GroupHeaderBand5. Here the count belongs to Text43,
        /// the three sums to Text10, and the single sums to Text44 and Text45.
        /// </summary>
        public void GroupHeaderBand5__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text43_Count)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text43)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text10_Sum1)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text10)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text10_Sum2)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text10)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text10_Sum3)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text10)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text44_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text44)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text45_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text45)).TextValue = "";
        }
        /// <summary>
        /// Binds GroupHeaderBand5's text boxes to their end-of-band getters once its aggregates are
        /// final.
        /// </summary>
        public void GroupHeaderBand5__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text43)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text43_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text10)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text44)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text44_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text45)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text45_GetValue_End));
        }
        /// <summary>
        /// Resets GroupHeaderBand4's count (Text19), its three sums for Text22 and its single sums
        /// for Text23 and Text24, and blanks those text boxes, before the band's rows are counted.
        /// </summary>
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text19_Count)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text19)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text22_Sum1)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text22_Sum2)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text22_Sum3)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text23_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text23)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text24_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text24)).TextValue = "";
        }
        /// <summary>
        /// Binds GroupHeaderBand4's text boxes to their end-of-band getters after its aggregates
        /// are complete.
        /// </summary>
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text19)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text19_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text22_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text23)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text23_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text24)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text24_GetValue_End));
        }
        /// <summary>
        /// Resets DataBand2's aggregates, including Text27_Sum, which Text27_GetValue_End later
        /// reads. Without this Init, the total would carry over from an earlier DataBand2 instance.
        /// </summary>
        public void DataBand2__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Count)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text12)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text25_Sum1)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text25)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text25_Sum2)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text25)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text25_Sum3)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text25)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text26_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text26)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text27_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text27)).TextValue = "";
        }
        /// <summary>
        /// Binds DataBand2's text boxes to their end-of-band getters. Text27's binding here is what
        /// replaces the expression stored by Text27__GetValue.
        /// </summary>
        public void DataBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text12)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text25)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text25_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text26)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text26_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text27)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text27_GetValue_End));
        }
        /// <summary>
        /// Adds the current Produtos values to GroupHeaderBand6's aggregates each time the band
        /// renders. The count receives null because only the number of calls matters. Text41 totals
        /// TOTALVENDA, Text46 totals TOTALCUSTO, and Text2's three sums take TOTALCUSTO, TOTALVENDA
        /// and TOTALCUSTO in that order.
        /// </summary>
        public void GroupHeaderBand6__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text39_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text41_Sum)).CalcItem(this.Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text46_Sum)).CalcItem(this.Produtos.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text2_Sum1)).CalcItem(this.Produtos.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text2_Sum2)).CalcItem(this.Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text2_Sum3)).CalcItem(this.Produtos.TOTALCUSTO);
        }
        /// <summary>
        /// Feeds GroupHeaderBand5's aggregates: a call count for Text43, TOTALCUSTO, TOTALVENDA and
        /// TOTALCUSTO for Text10's three sums, TOTALVENDA for Text44 and TOTALCUSTO for Text45.
        /// </summary>
        public void GroupHeaderBand5__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text43_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text10_Sum1)).CalcItem(this.Produtos.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text10_Sum2)).CalcItem(this.Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text10_Sum3)).CalcItem(this.Produtos.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text44_Sum)).CalcItem(this.Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text45_Sum)).CalcItem(this.Produtos.TOTALCUSTO);
        }
        /// <summary>
        /// Feeds GroupHeaderBand4's aggregates in the same pattern: a count for Text19, three sums
        /// for Text22, TOTALVENDA for Text23 and TOTALCUSTO for Text24.
        /// </summary>
        public void GroupHeaderBand4__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text19_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text22_Sum1)).CalcItem(this.Produtos.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text22_Sum2)).CalcItem(this.Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text22_Sum3)).CalcItem(this.Produtos.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text23_Sum)).CalcItem(this.Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text24_Sum)).CalcItem(this.Produtos.TOTALCUSTO);
        }
        /// <summary>
        /// Feeds DataBand2's aggregates. For instance, two renders with TOTALCUSTO 10.50 and 4.25
        /// leave Text12_Count at 2 and Text27_Sum at 14.75.
        /// </summary>
        public void DataBand2__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text25_Sum1)).CalcItem(this.Produtos.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text25_Sum2)).CalcItem(this.Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text25_Sum3)).CalcItem(this.Produtos.TOTALCUSTO);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text26_Sum)).CalcItem(this.Produtos.TOTALVENDA);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text27_Sum)).CalcItem(this.Produtos.TOTALCUSTO);
        }
        /// <summary>
        /// When ReportWordsToEnd finishes rendering, binds Text6 to Text6_GetValue_End, so its text
        /// is taken at that point rather than when Text6 was first placed.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text6)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }


}
