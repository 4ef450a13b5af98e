/*
 * Hooks report band events to running totals: each group header or data band rendering feeds one
 * item into its own aggregate, and the end-of-render handlers for DataBand3 and ReportWordsToEnd
 * give Text64 and Text6 a value delegate, so those texts take their value from methods called once
 * the band has finished.
 */
using System;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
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
        /// Runs after DataBand3 has rendered, so every DataBand3__Rendering call has already fed
        /// Text64_Count before this delegate is set.
        /// </summary>
        public void DataBand3__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)this.Text64).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text64_GetValue_End));
        }

        /// <summary>
        /// CalcItem gets null because no field value is passed; the call itself adds one item, once
        /// per group header rendered.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text14_Count).CalcItem(null);
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text12_Count).CalcItem(null);
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text61_Count).CalcItem(null);
        }

        public void DataBand2__Rendering(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text63_Count).CalcItem(null);
        }

        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text55_Count).CalcItem(null);
        }

        public void DataBand3__Rendering(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text64_Count).CalcItem(null);
        }

        /// <summary>
        /// Same deferred-text pattern as DataBand3__EndRender, applied to Text6 through
        /// Text6_GetValue_End.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)this.Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
