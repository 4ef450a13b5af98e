using System;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    /// <summary>
    /// Класс отчета.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {

        /// <summary>
        /// Метод, вызываемый перед рендерингом соответствующего объекта.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            // Group totals restart here so each group's sum and count cover only that group's
            // rows; clearing the text keeps the previous group's value from showing until
            // EndRender supplies the final one.
            this.Text40_Sum.Init(); 
            ((StiSimpleText)(this.Text40)).TextValue = "";
            this.Text44_Count.Init(); 
            ((StiSimpleText)(this.Text44)).TextValue = "";
        }

        /// <summary>
        /// Метод, вызываемый после рендеринга соответствующего объекта.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            ((StiSimpleText)(this.Text40)).SetText(new StiGetValue(this.Text40_GetValue_End));
            ((StiSimpleText)(this.Text44)).SetText(new StiGetValue(this.Text44_GetValue_End));
        }

        /// <summary>
        /// Метод, вызываемый перед рендерингом соответствующего объекта.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            // Reset before the data band renders so the band's sum starts from zero rather than
            // carrying over an earlier run.
            this.SystemText1_Sum.Init(); 
            ((StiSimpleText)(this.SystemText1)).TextValue = "";
        }

        /// <summary>
        /// Метод, вызываемый после рендеринга соответствующего объекта.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            ((StiSimpleText)(this.SystemText1)).SetText(new StiGetValue(this.SystemText1_GetValue_End));
        }

        /// <summary>
        /// Метод, вызываемый перед рендерингом соответствующего объекта.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            // Passing null still counts one item, since a count needs no value; the sum, by
            // contrast, takes the row's TOTALCUSTO.
            this.Text1_Count.CalcItem(null);
            this.Text11_Sum.CalcItem(Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Метод, вызываемый перед рендерингом соответствующего объекта.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, EventArgs e)
        {
            // Text35 and Text39 are never reset in the shown methods, so they keep accumulating
            // across all groups.
            this.Text35_Sum.CalcItem(Produtos.TOTALCUSTO);
            this.Text39_Count.CalcItem(null);
        }

        /// <summary>
        /// Метод, вызываемый перед рендерингом соответствующего объекта.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            this.Text40_Sum.CalcItem(Produtos.TOTALCUSTO);
            this.Text44_Count.CalcItem(null);
        }

        /// <summary>
        /// Метод, вызываемый перед рендерингом соответствующего объекта.
        /// </summary>
        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            // Runs once per rendered data row, so SystemText1_Sum accumulates every row's
            // TOTALCUSTO since the last Init in DataBand1__BeginRender.
            this.SystemText1_Sum.CalcItem(Produtos.TOTALCUSTO);
        }

        /// <summary>
        /// Метод, вызываемый после рендеринга соответствующего объекта.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            ((StiSimpleText)(this.Text6)).SetText(new StiGetValue(this.Text6_GetValue_End));
        }

    }
}
