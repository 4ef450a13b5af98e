/*
 * Event handlers for a Stimulsoft report over the Produtos data. They fill fixed labels, keep
 * running counts and sums of TOTALVENDA and TOTALCUSTO for DataBand1 and three group header bands,
 * and lay out the columns from dialog checkboxes. Each band runs the same cycle. Its BeginRender
 * handler resets the band's aggregates and clears their texts, its Rendering handler feeds the
 * current row into them, and its EndRender handler gives each text a _GetValue_End method that
 * turns the finished aggregate into display text. Dialog handlers connect the dictionary, copy
 * lookup keys into text fields, and show, hide and resize columns.
 */
namespace Reports
{
	public partial class Report : Stimulsoft.Report.StiReport
	{
		
		/// <summary>
		/// Builds the record-count line from Text12_Count, which gets one CalcItem per DataBand1
		/// row. The count is converted to long before formatting. DataBand1__EndRender registers
		/// this method through SetText.
		/// </summary>
		public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return "Nr. de Registros: " + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).GetValue(), typeof(long), true), true);
		}
		
		public void Text38__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Fixed caption placed beside the grand totals.
			e.Value = "Total Geral..:";
		}
		
		public void Text58__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Holds the margin formula as report expression text. The displayed value comes from
			// Text58_GetValue_End, which DataBand1__EndRender registers.
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
			e.StoreToPrinted = true;
		}
		
		public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Computes the margin as (sales sum / cost sum − 1) × 100. Text58_Sum1 is the cost sum
			// used only for the zero test, Sum2 is sales and Sum3 is cost. For example, cost 200
			// and sales 250 give (1.25 − 1) × 100 = 25, shown with "N" formatting. A zero cost sum
			// skips the division and yields the literal "0,00". The result then passes through
			// CheckExcelValue and the component's TextFormat.
			return Text58.TextFormat.Format(base.CheckExcelValue(sender, (((decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text58_Sum1).GetValue(), typeof(decimal), true) != new System.Decimal(0)) ? ((((decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text58_Sum2).GetValue(), typeof(decimal), true) / (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text58_Sum3).GetValue(), typeof(decimal), true)) - new System.Decimal(1)) * new System.Decimal(100)).ToString("N") : "0,00")));
		}
		
		public void Text59__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Placeholder expression for the sales total; Text59_GetValue_End supplies the
			// displayed value.
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}
		
		public string Text59_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Formats the accumulated TOTALVENDA sum as a decimal through the component's
			// TextFormat.
			return Text59.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text59_Sum).GetValue(), typeof(decimal), true)));
		}
		
		public void Text60__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Placeholder expression for the cost total; Text60_GetValue_End supplies the
			// displayed value.
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}
		
		public string Text60_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Formats the accumulated TOTALCUSTO sum as a decimal, in the same way as Text59.
			return Text60.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text60_Sum).GetValue(), typeof(decimal), true)));
		}
		
		public void ButtonControl1_Click(System.Object sender, System.EventArgs e)
		{
			// Connects the report dictionary's data sources when the dialog button is pressed.
			base.Dictionary.Connect();
		}
		
		public void LkpCodFornDe_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Copies the key of the selected lookup item, as text, into CodFornDe.
			CodFornDe.Text = LkpCodFornDe.SelectedKey.ToString();
		}
		
		public void LkpCodFornAte_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Copies the key of the selected lookup item, as text, into CodFornAte.
			CodFornAte.Text = LkpCodFornAte.SelectedKey.ToString();
		}
		
		public void btOk_Click(System.Object sender, System.EventArgs e)
		{
			// Each checkbox enables both the data cell and the matching header cell, so a column
			// and its heading are shown or hidden together.
			textCodBarra.Enabled = cbCodBarra.Checked;
			textDescricao.Enabled = cbDescricao.Checked;
			textUnidade.Enabled = cbUnidade.Checked;
			textPrecoCusto.Enabled = cbPrecoCusto.Checked;
			textPrecoVenda.Enabled = cbPrecoVenda.Checked;
			textEstoMin.Enabled = cbEstoMin.Checked;
			textEstoAtu.Enabled = cbEstoAtu.Checked;
			textValorCusto.Enabled = cbValorCusto.Checked;
			textValorVenda.Enabled = cbValorVenda.Checked;
			textMargBruta.Enabled = cbMargBruta.Checked;
			headerCodBarra.Enabled = cbCodBarra.Checked;
			headerDescricao.Enabled = cbDescricao.Checked;
			headerUnidade.Enabled = cbUnidade.Checked;
			headerPrecoCusto.Enabled = cbPrecoCusto.Checked;
			headerPrecoVenda.Enabled = cbPrecoVenda.Checked;
			headerEstoMin.Enabled = cbEstoMin.Checked;
			headerEstoAtu.Enabled = cbEstoAtu.Checked;
			headerValorCusto.Enabled = cbValorCusto.Checked;
			headerValorVenda.Enabled = cbValorVenda.Checked;
			headerMargBruta.Enabled = cbMargBruta.Checked;
			
			// Sums the widths of the data cells that stay enabled; disabled cells take no space.
			double width = 0;
			foreach (Stimulsoft.Report.Components.StiComponent comp in DataBand1.Components)
			{
				if (comp.Enabled)
				{
					width += comp.Width;
				}
			}
			
			// The scale factor is used width divided by band width. For example, enabled cells
			// totalling 15 on a band of width 20 give zoom 0.75, and a cell of width 3 grows to 4.
			// The enabled cells then span the full band width. Clicking again with the same
			// selection gives a zoom of about 1 and leaves the widths roughly unchanged.
			double zoom = width / DataBand1.Width;
			foreach (Stimulsoft.Report.Components.StiComponent comp in DataBand1.Components)
			{
				if (comp.Enabled)
				{
					comp.Width /= zoom;
				}
			}
			// Header cells are rescaled by the factor taken from the data band rather than their
			// own total, so they change in the same proportion as the data cells.
			foreach (Stimulsoft.Report.Components.StiComponent comp in GroupHeaderBand3.Components)
			{
				if (comp.Enabled)
				{
					comp.Width /= zoom;
				}
			}
		}
		
		/// <summary>
		/// Resets GroupHeaderBand3's count and sums and blanks their texts at the start of each
		/// render of the band. This stops values from a previous group from carrying over. Text37
		/// has three aggregates (cost, sales, cost) in the same layout as Text58's margin.
		/// </summary>
		public void GroupHeaderBand3__BeginRender(System.Object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text39_Count).Init();
			Text39.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text41_Sum).Init();
			Text41.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text46_Sum).Init();
			Text46.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text37_Sum1).Init();
			Text37.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text37_Sum2).Init();
			Text37.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text37_Sum3).Init();
			Text37.TextValue = "";
		}
		
		/// <summary>
		/// Registers the _GetValue_End methods that turn the finished aggregates into text. This
		/// runs after Rendering has fed every row.
		/// </summary>
		public void GroupHeaderBand3__EndRender(System.Object sender, System.EventArgs e)
		{
			Text39.SetText(Text39_GetValue_End);
			Text41.SetText(Text41_GetValue_End);
			Text46.SetText(Text46_GetValue_End);
			Text37.SetText(Text37_GetValue_End);
		}
		
		/// <summary>
		/// Same reset as GroupHeaderBand3, for GroupHeaderBand2's count, its three-part Text56
		/// margin aggregates and its two sums.
		/// </summary>
		public void GroupHeaderBand2__BeginRender(System.Object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text43_Count).Init();
			Text43.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text56_Sum1).Init();
			Text56.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text56_Sum2).Init();
			Text56.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text56_Sum3).Init();
			Text56.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_Sum).Init();
			Text44.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text45_Sum).Init();
			Text45.TextValue = "";
		}
		
		/// <summary>
		/// Registers the end-of-render text methods for GroupHeaderBand2's aggregate fields.
		/// </summary>
		public void GroupHeaderBand2__EndRender(System.Object sender, System.EventArgs e)
		{
			Text43.SetText(Text43_GetValue_End);
			Text56.SetText(Text56_GetValue_End);
			Text44.SetText(Text44_GetValue_End);
			Text45.SetText(Text45_GetValue_End);
		}
		
		/// <summary>
		/// Same reset for GroupHeaderBand1's count, its three-part Text57 margin aggregates and its
		/// Text51/Text52 sums.
		/// </summary>
		public void GroupHeaderBand1__BeginRender(System.Object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text1_Count).Init();
			Text1.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_Sum1).Init();
			Text57.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_Sum2).Init();
			Text57.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_Sum3).Init();
			Text57.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text51_Sum).Init();
			Text51.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text52_Sum).Init();
			Text52.TextValue = "";
		}
		
		/// <summary>
		/// Registers the end-of-render text methods for GroupHeaderBand1's aggregate fields.
		/// </summary>
		public void GroupHeaderBand1__EndRender(System.Object sender, System.EventArgs e)
		{
			Text1.SetText(Text1_GetValue_End);
			Text57.SetText(Text57_GetValue_End);
			Text51.SetText(Text51_GetValue_End);
			Text52.SetText(Text52_GetValue_End);
		}
		
		/// <summary>
		/// Resets the report-level aggregates read by Text12, Text58, Text59 and Text60 before
		/// DataBand1 starts.
		/// </summary>
		public void DataBand1__BeginRender(System.Object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).Init();
			Text12.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text58_Sum1).Init();
			Text58.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text58_Sum2).Init();
			Text58.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text58_Sum3).Init();
			Text58.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text59_Sum).Init();
			Text59.TextValue = "";
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text60_Sum).Init();
			Text60.TextValue = "";
		}
		
		/// <summary>
		/// Registers the methods defined above, which read the aggregates after every DataBand1 row
		/// has been counted.
		/// </summary>
		public void DataBand1__EndRender(System.Object sender, System.EventArgs e)
		{
			Text12.SetText(Text12_GetValue_End);
			Text58.SetText(Text58_GetValue_End);
			Text59.SetText(Text59_GetValue_End);
			Text60.SetText(Text60_GetValue_End);
		}
		
		/// <summary>
		/// Adds the current row to each GroupHeaderBand3 aggregate. The count receives null because
		/// it counts calls, not values. The sums take TOTALVENDA or TOTALCUSTO in the order their
		/// _End methods expect.
		/// </summary>
		public void GroupHeaderBand3__Rendering(System.Object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text39_Count).CalcItem(null);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text41_Sum).CalcItem(Produtos.TOTALVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text46_Sum).CalcItem(Produtos.TOTALCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text37_Sum1).CalcItem(Produtos.TOTALCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text37_Sum2).CalcItem(Produtos.TOTALVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text37_Sum3).CalcItem(Produtos.TOTALCUSTO);
		}
		
		/// <summary>
		/// Adds the current row to GroupHeaderBand2's aggregates, feeding cost, sales and cost into
		/// Text56's three sums.
		/// </summary>
		public void GroupHeaderBand2__Rendering(System.Object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text43_Count).CalcItem(null);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text56_Sum1).CalcItem(Produtos.TOTALCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text56_Sum2).CalcItem(Produtos.TOTALVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text56_Sum3).CalcItem(Produtos.TOTALCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text44_Sum).CalcItem(Produtos.TOTALVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text45_Sum).CalcItem(Produtos.TOTALCUSTO);
		}
		
		/// <summary>
		/// Adds the current row to GroupHeaderBand1's aggregates, feeding cost, sales and cost into
		/// Text57's three sums.
		/// </summary>
		public void GroupHeaderBand1__Rendering(System.Object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text1_Count).CalcItem(null);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_Sum1).CalcItem(Produtos.TOTALCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_Sum2).CalcItem(Produtos.TOTALVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text57_Sum3).CalcItem(Produtos.TOTALCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text51_Sum).CalcItem(Produtos.TOTALVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text52_Sum).CalcItem(Produtos.TOTALCUSTO);
		}
		
		/// <summary>
		/// Adds the current row to the report-level aggregates. Each row increments Text12_Count
		/// once and adds its TOTALCUSTO and TOTALVENDA to the matching sums.
		/// </summary>
		public void DataBand1__Rendering(System.Object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text12_Count).CalcItem(null);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text58_Sum1).CalcItem(Produtos.TOTALCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text58_Sum2).CalcItem(Produtos.TOTALVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text58_Sum3).CalcItem(Produtos.TOTALCUSTO);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text59_Sum).CalcItem(Produtos.TOTALVENDA);
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)Text60_Sum).CalcItem(Produtos.TOTALCUSTO);
		}

		/// <summary>
		/// Registers Text6's end-of-render text method once ReportWordsToEnd has rendered.
		/// </summary>
		public void ReportWordsToEnd__EndRender(System.Object sender, System.EventArgs e)
		{
			Text6.SetText(Text6_GetValue_End);
		}
	}
}
