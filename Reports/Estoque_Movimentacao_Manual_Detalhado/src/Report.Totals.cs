/*
 * Accumulates per-row stock totals for several report bands and fills their total text fields once
 * each band has finished. As each row renders, the handlers feed the current Produtos values into
 * that band's aggregate accumulators. Each band tracks a row tally, the quantity after movement,
 * the cost value after movement, the cost value of the prior stock (estoatu times PRECOCUSTO) and
 * the quantity difference. For DataBand2, BeginRender resets the accumulators and blanks the
 * texts, Rendering feeds each row, and EndRender binds the texts to value callbacks, so that order
 * must hold for the totals to be right.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Resources;
    using System.Windows.Forms;
    
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Runs when GroupHeaderBand2 ends, after GroupHeaderBand2__Rendering has fed every row,
        /// and binds each of its six total texts to a value callback through SetText. Binding the
        /// texts only here means they are filled from completed accumulators rather than from the
        /// partial sums that exist while rows are still rendering.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text57)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text57_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text59)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text59_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text60)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text60_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text61)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text61_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text62)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text62_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text63)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text63_GetValue_End));
        }
        
        /// <summary>
        /// Starts each DataBand2 pass from zero by calling Init on its five accumulators and
        /// clearing the texts that display them, so totals from an earlier pass of the band do not
        /// carry over. Text67 is cleared with the others but has no accumulator reset here, because
        /// none of the DataBand2 handlers feed it a value.
        /// </summary>
        public void DataBand2__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text64_Count)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text64)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text66_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text66)).TextValue = "";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text67)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text68_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text68)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text69_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text69)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text70_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text70)).TextValue = "";
        }
        
        /// <summary>
        /// Mirrors the reset in DataBand2__BeginRender: after all DataBand2 rows have gone through
        /// DataBand2__Rendering, it binds the six texts cleared there to their value callbacks.
        /// </summary>
        public void DataBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text64)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text64_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text66)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text66_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text67)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text67_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text68)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text68_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text69)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text69_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text70)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text70_GetValue_End));
        }
        
        /// <summary>
        /// Adds the current Produtos row to the GroupHeaderBand1 totals: one tallied item with no
        /// value, then four expressions. For example, with estoque_apos_movimento 12, estoatu 10
        /// and PRECOCUSTO 5, the handler adds 60 to txtTotEvCusto_Sum, 12 to txtTotEvQtde_Sum, 50
        /// to txtTotEvCustoAnt_Sum and 2 to Text14_Sum2. A negative difference lowers that last
        /// sum.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text22_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.txtTotEvCusto_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.txtTotEvQtde_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.txtTotEvCustoAnt_Sum)).CalcItem((object)(Produtos.estoatu * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text14_Sum2)).CalcItem((object)(Produtos.estoque_apos_movimento - Produtos.estoatu));
        }
        
        /// <summary>
        /// Feeds the same four row expressions into GroupHeaderBand3's accumulators, as in
        /// GroupHeaderBand1__Rendering. Here the quantity goes to Text2_Sum and the cost value
        /// after movement goes to Text1_Sum, so the order of the calls does not match the numbering
        /// of the texts.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text39_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text2_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text1_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text4_Sum)).CalcItem((object)(Produtos.estoatu * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text15_Sum2)).CalcItem((object)(Produtos.estoque_apos_movimento - Produtos.estoatu));
        }
        
        /// <summary>
        /// Feeds DataBand1's accumulators once per rendered row. Text9_Sum receives the quantity
        /// after movement, Text8_Sum the cost value after movement, Text11_Sum the prior cost value
        /// and Text17_Sum2 the quantity change.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text9_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text8_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text11_Sum)).CalcItem((object)(Produtos.estoatu * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text17_Sum2)).CalcItem((object)(Produtos.estoque_apos_movimento - Produtos.estoatu));
        }
        
        /// <summary>
        /// In this band, cost value after movement goes to Text52_Sum and quantity after movement
        /// to Text53_Sum, which is the reverse order of GroupHeaderBand3. Check which expression
        /// each accumulator receives before moving or relabeling a total text.
        /// </summary>
        public void GroupHeaderBand4__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text50_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text52_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text53_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text55_Sum)).CalcItem((object)(Produtos.estoatu * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text56_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento - Produtos.estoatu));
        }
        
        /// <summary>
        /// Supplies the accumulators whose texts GroupHeaderBand2__EndRender later binds. Text58
        /// has no accumulator, and Text60 is bound in EndRender without being fed here.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text57_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text59_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text61_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text62_Sum)).CalcItem((object)(Produtos.estoatu * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text63_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento - Produtos.estoatu));
        }
        
        /// <summary>
        /// Feeds DataBand2's accumulators after DataBand2__BeginRender has reset them. For example,
        /// rows with (estoque_apos_movimento, estoatu, PRECOCUSTO) of (12, 10, 5) and (3, 4, 2)
        /// leave Text66_Sum at 15, Text68_Sum at 66, Text69_Sum at 58 and Text70_Sum at 1.
        /// </summary>
        public void DataBand2__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text64_Count)).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text66_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text68_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text69_Sum)).CalcItem((object)(Produtos.estoatu * Produtos.PRECOCUSTO));
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text70_Sum)).CalcItem((object)(Produtos.estoque_apos_movimento - Produtos.estoatu));
        }
        
        /// <summary>
        /// When ReportWordsToEnd finishes rendering, binds Text6 and Text71 to value callbacks in
        /// the same way the band EndRender handlers do.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text6)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text71)).SetText(new Stimulsoft.Report.Components.StiGetValue(Text71_GetValue_End));
        }
    }
}
