/*
 * Adds each rendered product row to a count and two stock-value sums in a Stimulsoft report, then
 * sets one text box's value once rendering ends.
 */
namespace Reports
{
	public partial class Estoque___Produtos_em_negativo : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Each row adds cost and sale price times current stock, so a cost of 2 with stock of -5
		/// adds -10.
		/// </summary>
		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).CalcItem(null);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)SystemText1_Sum).CalcItem(Produtos.PRECOCUSTO * Produtos.ESTOATU);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)SystemText2_Sum).CalcItem(Produtos.PRECOVEND * Produtos.ESTOATU);
		}

        /// <summary>
        /// Text6 gets its value from Text6_GetValue_End after rendering finishes.
        /// </summary>
        public void Estoque___Produtos_em_negativoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }		
	}
}
