/*
 * Defines a Stimulsoft report that lists products grouped by supplier code, with two dialog forms
 * that set its filter, sort order and visible columns before rendering. Form1 collects a supplier
 * code range and an ordered list of sort columns. Its OK handler writes DataBand1.Sort, and the
 * Connecting handler later puts the range into the Fornecedor SQL. Form2's check boxes enable or
 * disable matching header and data cells, then rescale the remaining widths to fill the band.
 * During rendering, the GetValue handlers read the current Fornecedor and Empresa rows. Two count
 * aggregates are reset, incremented and finished through BeginRender, Rendering and EndRender
 * events, and their texts and the page-of-pages text are filled in by delegates once rendering has
 * ended.
 */
namespace Reports
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Components;

	/// <summary>
	/// Report class holding every band, text, dialog control and data source as a public field.
	/// InitializeComponent and InitializeComponent2 create these fields and wire them together. The
	/// event handlers below read them during dialog use and rendering.
	/// </summary>
	public class Cadastro_Produtos_por_Fornecedor : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// The single printable page. Its bands, in order, are the page footer, report title, group
		/// header, data band, group footer and footer.
		/// </summary>
		public StiPage Page1;
		public StiPageFooterBand PageFooterBand1;
		public StiText Text6;
		public StiText Text7;
		public StiText Text3;
		public StiReportTitleBand ReportTitleBand1;
		public StiText Text13;
		public StiText Text5;
		public StiText Text2;
		public StiGroupHeaderBand GroupHeaderBand1;
		public StiText Text8;
		public StiText Text15;
		public StiText Text9;
		public StiText Text10;
		public StiText headerCodBarra;
		public StiText headerDescricao;
		public StiText headerUnidade;
		public StiText headerEstoAtu;
		public StiText headerEstoMin;
		public StiText headerMargBruta;
		public StiText headerPrecoCusto;
		public StiText headerPrecoVenda;
		public StiText headerTotalCusto;
		public StiText headerTotalVenda;
		public StiText Text11;
		public StiDataBand DataBand1;
		public StiText textCodBarra;
		public StiText textDescricao;
		public StiText textUnidade;
		public StiText textEstoAtu;
		public StiText textEstoMin;
		public StiText textMargBruta;
		public StiText textPrecoCusto;
		public StiText textPrecoVenda;
		public StiText textTotalCusto;
		public StiText textTotalVenda;
		public StiText Text4;
		public StiGroupFooterBand GroupFooterBand1;
		public StiText Text1;
		/// <summary>
		/// Count aggregate behind Text1. GroupHeaderBand1 events reset it, feed it and read it
		/// back.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
		public StiFooterBand FooterBand1;
		public StiText Text12;
		/// <summary>
		/// Count aggregate behind Text12. DataBand1 events reset it, feed it and read it back.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
		public StiWatermark Page1_Watermark;
		/// <summary>
		/// Criteria dialog. It holds the supplier code range boxes, the two column lists that
		/// choose sort order, and the ascending/descending radio buttons.
		/// </summary>
		public StiForm Form1;
		/// <summary>
		/// Lower end of the supplier code range. The same text feeds the Text2 caption and the
		/// Fornecedor SQL filter, and it defaults to "0".
		/// </summary>
		public StiTextBoxControl CodFornDe;
		/// <summary>
		/// Upper end of the supplier code range. It defaults to "999999" and is used in the same
		/// two places as CodFornDe.
		/// </summary>
		public StiTextBoxControl CodFornAte;
		public StiGroupBoxControl GroupBoxControl1;
		/// <summary>
		/// Columns chosen for sorting, in priority order. Each item is a StiDataColumn placed there
		/// by the move buttons.
		/// </summary>
		public StiListBoxControl lbSortingColumns;
		/// <summary>
		/// Columns not yet chosen for sorting. Form1_LoadForm refills this list from DataBand1's
		/// data source on every form load.
		/// </summary>
		public StiListBoxControl lbAvailableColumns;
		public StiButtonControl btLeftAll;
		public StiButtonControl btLeft;
		public StiButtonControl btRight;
		public StiButtonControl btRightAll;
		public StiGroupBoxControl GroupBoxControl2;
		public StiRadioButtonControl rbAscending;
		public StiRadioButtonControl rbDescending;
		public StiButtonControl ButtonControl3;
		public StiButtonControl ButtonControl4;
		public StiLabelControl LabelControl3;
		public StiLabelControl LabelControl1;
		public StiLabelControl LabelControl2;
		/// <summary>
		/// Column-selection dialog. Each check box switches one header/data cell pair on or off.
		/// </summary>
		public StiForm Form2;
		public StiGroupBoxControl GroupBox1;
		public StiCheckBoxControl cbCodBarra;
		public StiCheckBoxControl cbDescricao;
		public StiCheckBoxControl cbUnidade;
		public StiCheckBoxControl cbPrecoCusto;
		public StiCheckBoxControl cbPrecoVenda;
		public StiCheckBoxControl cbMargBruta;
		public StiCheckBoxControl cbEstoAtu;
		public StiCheckBoxControl cbEstoMin;
		public StiCheckBoxControl cbTotalCusto;
		public StiCheckBoxControl cbTotalVenda;
		public StiButtonControl Button1;
		public StiButtonControl Button2;
		public Stimulsoft.Report.Print.StiPrinterSettings Cadastro_Produtos_por_Fornecedor_PrinterSettings;
		/// <summary>
		/// Product-per-supplier data source. Its properties return values from the row the engine
		/// is currently positioned on, so every handler that reads them sees the row being
		/// rendered.
		/// </summary>
		public FornecedorDataSource Fornecedor;
		/// <summary>
		/// Store data source. It supplies the code and name shown in the page footer.
		/// </summary>
		public EmpresaDataSource Empresa;

		/// <summary>
		/// Builds the whole component tree and data dictionary in code, so the report is usable as
		/// soon as it is constructed.
		/// </summary>
		public Cadastro_Produtos_por_Fornecedor()
		{
			this.InitializeComponent();
		}

		#region Event handlers
		/// <summary>
		/// Returns a placeholder instead of the real value, because the total page count is not
		/// known while pages are being rendered. StoreToPrinted keeps the printed component so it
		/// can be filled in afterwards.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The "#%#" prefix marks this as an expression whose final value is supplied later.
			// For Text6 that happens in the report-level EndRender handler.
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Produces the final page-of-pages string once rendering is complete. It is attached to
		/// Text6 by Cadastro_Produtos_por_FornecedorWordsToEnd__EndRender.
		/// </summary>
		public string Text6_GetValue_End(StiComponent sender)
		{
			return this.ToString(sender, this.PageNofM, true);
		}
		/// <summary>
		/// Gives Text7 a fixed hyperlink target; Text3 receives the same target.
		/// </summary>
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}
		/// <summary>
		/// Fixed two-line footer text on the left of the page footer.
		/// </summary>
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
		}
		public void Text3__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}
		/// <summary>
		/// Joins the store code and name with " - ". For example, CODLOJA "01" and FANTASIA
		/// "Centro" give "01 - Centro".
		/// </summary>
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
		}
		/// <summary>
		/// Prefixes the report's Time value with the "Emissão: " label.
		/// </summary>
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
		}
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Produtos por Fornecedor";
		}
		/// <summary>
		/// Echoes the range typed in Form1. With the default boxes it reads "Cod. Forn. De: 0 -
		/// Ate: 999999".
		/// </summary>
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cod. Forn. De: " + this.ToString(sender, this.CodFornDe.Text, true) + " - Ate: " + this.ToString(sender, this.CodFornAte.Text, true);
		}
		/// <summary>
		/// Group condition for GroupHeaderBand1. The header, and the group footer with its count,
		/// repeat for each supplier code.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.Fornecedor.CODFORN;
		}
		/// <summary>
		/// Text8 shows the supplier code. The value passes through CheckExcelValue and then through
		/// the component's own TextFormat before display.
		/// </summary>
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text8.TextFormat.Format(this.CheckExcelValue(sender, this.Fornecedor.CODFORN));
		}
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Fornecedor..:";
		}
		/// <summary>
		/// Text9 and Text10 show the supplier's two name fields from the current row, formatted the
		/// same way as Text8.
		/// </summary>
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text9.TextFormat.Format(this.CheckExcelValue(sender, this.Fornecedor.RAZAOSOCIAL));
		}
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text10.TextFormat.Format(this.CheckExcelValue(sender, this.Fornecedor.FANTASIA));
		}
		/// <summary>
		/// Fixed column captions in the group header. Each header sits at the same X and width as
		/// its data cell in DataBand1, which is what lets Button1_Click toggle and rescale them in
		/// pairs.
		/// </summary>
		public void headerCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cod. Barra";
		}
		public void headerDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Descrição";
		}
		public void headerUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Und";
		}
		public void headerEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Est.Atu.";
		}
		public void headerEstoMin__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The "\r\n" splits the caption over two lines inside the 0.8-high header cell. The
			// other two-line captions below do the same.
			e.Value = "Esto.\r\nMin.";
		}
		public void headerMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "%\r\nMarg.";
		}
		public void headerPrecoCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Custo";
		}
		public void headerPrecoVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Pr.\r\nVenda";
		}
		public void headerTotalCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total\r\nCusto";
		}
		public void headerTotalVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total\r\nVenda";
		}
		/// <summary>
		/// Caption over Text4, the supplier's own product code. No check box controls this column.
		/// </summary>
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cod Prod\r\nFornecedor";
		}
		/// <summary>
		/// Bar code and unit are converted with ToString alone, with no TextFormat step, unlike the
		/// numeric cells.
		/// </summary>
		public void textCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Fornecedor.CODBARRA, true);
		}
		public void textDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.textDescricao.TextFormat.Format(this.CheckExcelValue(sender, this.Fornecedor.DESCRICAO));
		}
		public void textUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Fornecedor.UNIDADE, true);
		}
		/// <summary>
		/// Current stock, formatted by textEstoAtu's number format. Minimum stock, margin and
		/// prices below follow the same pattern, each with its own format.
		/// </summary>
		public void textEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.textEstoAtu.TextFormat.Format(this.CheckExcelValue(sender, this.Fornecedor.ESTOATU));
		}
		public void textEstoMin__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.textEstoMin.TextFormat.Format(this.CheckExcelValue(sender, this.Fornecedor.ESTOMIN));
		}
		public void textMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.textMargBruta.TextFormat.Format(this.CheckExcelValue(sender, this.Fornecedor.MARGBRUT));
		}
		public void textPrecoCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.textPrecoCusto.TextFormat.Format(this.CheckExcelValue(sender, this.Fornecedor.PRECOCUSTO));
		}
		public void textPrecoVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.textPrecoVenda.TextFormat.Format(this.CheckExcelValue(sender, this.Fornecedor.PRECOVEND));
		}
		/// <summary>
		/// Line cost total is cost price times current stock, both decimal. For example, 2.50 × 4 =
		/// 10.00. A decimal product beyond the type's range throws OverflowException.
		/// </summary>
		public void textTotalCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.textTotalCusto.TextFormat.Format(this.CheckExcelValue(sender, (this.Fornecedor.PRECOCUSTO * this.Fornecedor.ESTOATU)));
		}
		/// <summary>
		/// Line sale total is sale price times current stock. For example, 3.90 × 4 = 15.60.
		/// </summary>
		public void textTotalVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.textTotalVenda.TextFormat.Format(this.CheckExcelValue(sender, (this.Fornecedor.PRECOVEND * this.Fornecedor.ESTOATU)));
		}
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Fornecedor.codprodforn, true);
		}
		/// <summary>
		/// Placeholder for the group footer count. The real text is set by Text1_GetValue_End after
		/// the group finishes.
		/// </summary>
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Reads Text1_Count and converts the result to long. If seven rows were counted, the text
		/// becomes "Nr. de Registros: 7".
		/// </summary>
		public string Text1_GetValue_End(StiComponent sender)
		{
			return "Nr. de Registros: " + this.ToString(sender, StiReport.ChangeType((((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text1_Count)).GetValue()), typeof(long), true), true);
		}
		/// <summary>
		/// Same placeholder scheme as Text1, used for the footer band's overall count.
		/// </summary>
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Builds the final Text12 string from Text12_Count, using the same conversion as
		/// Text1_GetValue_End.
		/// </summary>
		public string Text12_GetValue_End(StiComponent sender)
		{
			return "Nr. de Registros: " + this.ToString(sender, StiReport.ChangeType((((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Count)).GetValue()), typeof(long), true), true);
		}
		/// <summary>
		/// Moves every remaining available column into the sort list. AddRange must run before
		/// Clear, because the source collection is the one being emptied.
		/// </summary>
		public void btLeftAll_Click(object sender, System.EventArgs e)
		{
			this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
			this.lbAvailableColumns.Items.Clear();
		}
		/// <summary>
		/// Moves the selected available column to the end of the sort list, then reselects a
		/// neighbour so repeated clicks keep working. For example, with 3 items and index 2
		/// selected, 2 items remain, 2 is not below 2, so index 1 is selected.
		/// </summary>
		public void btLeft_Click(object sender, System.EventArgs e)
		{
			if (this.lbAvailableColumns.SelectedItem != null && this.lbAvailableColumns.Items.Count > 0)
			{
				this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
				// The index is captured before Remove, because removal clears the selection.
				int SelectedIndex = this.lbAvailableColumns.SelectedIndex;
				this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
				if (this.lbAvailableColumns.Items.Count > 0)
				{
					if (SelectedIndex < this.lbAvailableColumns.Items.Count)
					{
						this.lbAvailableColumns.SelectedIndex = SelectedIndex;
					}
					else
					{
						this.lbAvailableColumns.SelectedIndex = this.lbAvailableColumns.Items.Count - 1;
					}
				}
			}
		}
		/// <summary>
		/// Mirror of btLeft_Click. It moves the selected sort column back to the end of the
		/// available list and keeps a valid selection in the sort list.
		/// </summary>
		public void btRight_Click(object sender, System.EventArgs e)
		{
			if (this.lbSortingColumns.SelectedItem != null && this.lbSortingColumns.Items.Count > 0)
			{
				this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
				int SelectedIndex = this.lbSortingColumns.SelectedIndex;
				this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
				if (this.lbSortingColumns.Items.Count > 0)
				{
					if (SelectedIndex < this.lbSortingColumns.Items.Count)
					{
						this.lbSortingColumns.SelectedIndex = SelectedIndex;
					}
					else
					{
						this.lbSortingColumns.SelectedIndex = this.lbSortingColumns.Items.Count - 1;
					}
				}
			}
		}
		/// <summary>
		/// Returns all sort columns to the available list. The order of AddRange then Clear matters
		/// for the same reason as in btLeftAll_Click.
		/// </summary>
		public void btRightAll_Click(object sender, System.EventArgs e)
		{
			this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
			this.lbSortingColumns.Items.Clear();
		}
		/// <summary>
		/// OK handler for Form1. It builds DataBand1.Sort from the chosen columns and closes the
		/// form with OK. With no sort column chosen, it shows a message and the form stays open,
		/// since ButtonControl3's own DialogResult is None.
		/// </summary>
		public void ButtonControl3_Click(object sender, System.EventArgs e)
		{
			// Connects the dictionary while the range boxes hold the user's values. The Connecting
			// handlers read those boxes to build the SQL.
			this.Dictionary.Connect();
			if (this.lbSortingColumns.Items.Count == 0)
			{
				System.Windows.Forms.MessageBox.Show("Selecione a ordenação dos campos!");
			}
			else
			{
				// Sort is a flat array of direction/name pairs, so it needs two slots per column.
				// For example, DESCRICAO then CODFORN with Descendente selected gives
				// {"DESC","DESCRICAO","DESC","CODFORN"}.
				this.DataBand1.Sort = new string[this.lbSortingColumns.Items.Count * 2];
				int indexSort = 0;
				foreach (Stimulsoft.Report.Dictionary.StiDataColumn dataColumn in this.lbSortingColumns.Items)
				{
					// One direction, read from the radio buttons, applies to every column.
					// Per-column direction cannot be chosen.
					if (rbAscending.Checked)
					{
						this.DataBand1.Sort[indexSort++] = "ASC";
					}
					else
					{
						this.DataBand1.Sort[indexSort++] = "DESC";
					}

					this.DataBand1.Sort[indexSort++] = dataColumn.Name;
				}
				// The result is set before Close so the form closes as OK.
				this.Form1.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Form1.Close();
			}
		}
		/// <summary>
		/// Fills the available list with every column of DataBand1's data source, so the user picks
		/// sort columns from the real Fornecedor columns.
		/// </summary>
		public void Form1_LoadForm(object sender, System.EventArgs e)
		{
			this.lbAvailableColumns.Items.Clear();
			foreach (Stimulsoft.Report.Dictionary.StiDataColumn dataColumn in this.DataBand1.DataSource.Columns)
			{
				this.lbAvailableColumns.Items.Add(dataColumn);
			}
		}
		/// <summary>
		/// Click handler for Form2's OK button. Each check box sets Enabled on both its data cell
		/// and its header cell so the two stay paired. The enabled cells are then rescaled so their
		/// widths add up to the band width.
		/// </summary>
		public void Button1_Click(object sender, System.EventArgs e)
		{
			this.textCodBarra.Enabled = cbCodBarra.Checked;
			this.textDescricao.Enabled = cbDescricao.Checked;
			this.textUnidade.Enabled = cbUnidade.Checked;
			this.textPrecoCusto.Enabled = cbPrecoCusto.Checked;
			this.textPrecoVenda.Enabled = cbPrecoVenda.Checked;
			this.textEstoAtu.Enabled = cbEstoAtu.Checked;
			this.textEstoMin.Enabled = cbEstoMin.Checked;
			this.textTotalCusto.Enabled = cbTotalCusto.Checked;
			this.textTotalVenda.Enabled = cbTotalVenda.Checked;
			this.textMargBruta.Enabled = cbMargBruta.Checked;
			this.headerCodBarra.Enabled = cbCodBarra.Checked;
			this.headerDescricao.Enabled = cbDescricao.Checked;
			this.headerUnidade.Enabled = cbUnidade.Checked;
			this.headerPrecoCusto.Enabled = cbPrecoCusto.Checked;
			this.headerPrecoVenda.Enabled = cbPrecoVenda.Checked;
			this.headerEstoAtu.Enabled = cbEstoAtu.Checked;
			this.headerEstoMin.Enabled = cbEstoMin.Checked;
			this.headerTotalCusto.Enabled = cbTotalCusto.Checked;
			this.headerTotalVenda.Enabled = cbTotalVenda.Checked;
			this.headerMargBruta.Enabled = cbMargBruta.Checked;
			// calcular nova largura sum(width) / largura da banda
			double dTotalWidth = 0;
			foreach (StiComponent ctrl in this.DataBand1.Components)
			{
				if (ctrl.Enabled)
				{
					dTotalWidth += ctrl.Width;
				}
			}
			// Ratio of used width to band width. With everything enabled the data widths sum to
			// 18.6 on a 19-wide band, so the factor is about 0.979 and each cell grows slightly.
			double scalFactor = dTotalWidth / (this.DataBand1.Width);
			foreach (StiComponent ctrl in this.DataBand1.Components)
			{
				if (ctrl.Enabled)
				{
					// Dividing by the factor stretches the enabled widths to fill the band. For
					// example, with only description (5), sale price (1.4) and Text4 (1.8)
					// enabled, the sum is 8.2 and the factor is 8.2/19 ≈ 0.432, so description
					// becomes about 11.59.
					ctrl.Width = (ctrl.Width / scalFactor) ;
				}
			}
			// The factor computed from DataBand1 is applied to every enabled GroupHeaderBand1
			// component. That includes the supplier caption texts, not just the column headers.
			foreach (StiComponent ctrl in this.GroupHeaderBand1.Components)
			{
				if (ctrl.Enabled)
				{
					ctrl.Width = (ctrl.Width / scalFactor) ;
				}
			}

		}
		/// <summary>
		/// Restarts Text1_Count and blanks Text1 when GroupHeaderBand1 begins rendering, so counts
		/// from an earlier run do not carry over.
		/// </summary>
		public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text1_Count)).Init();
			((StiSimpleText)(this.Text1)).TextValue = "";
		}
		/// <summary>
		/// Hands Text1 the delegate that reads the finished count, once GroupHeaderBand1 has ended
		/// rendering.
		/// </summary>
		public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
		{
			((StiSimpleText)(this.Text1)).SetText(new StiGetValue(this.Text1_GetValue_End));
		}
		/// <summary>
		/// Restarts Text12_Count and blanks Text12 when DataBand1 begins rendering.
		/// </summary>
		public void DataBand1__BeginRender(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Count)).Init();
			((StiSimpleText)(this.Text12)).TextValue = "";
		}
		/// <summary>
		/// Hands Text12 the delegate that formats the final count once DataBand1 has finished.
		/// </summary>
		public void DataBand1__EndRender(object sender, System.EventArgs e)
		{
			((StiSimpleText)(this.Text12)).SetText(new StiGetValue(this.Text12_GetValue_End));
		}
		/// <summary>
		/// Adds one to Text1_Count for each data row rendered, so Text1 counts the product rows of
		/// the current group.
		/// </summary>
		public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text1_Count)).CalcItem(null);
		}
		/// <summary>
		/// Adds one to Text12_Count for each DataBand1 Rendering event.
		/// </summary>
		public void DataBand1__Rendering(object sender, System.EventArgs e)
		{
			((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Count)).CalcItem(null);
		}
		/// <summary>
		/// Runs after the whole report has rendered, when the total page count is known. It
		/// resolves Text6's page-of-pages text.
		/// </summary>
		public void Cadastro_Produtos_por_FornecedorWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			((StiSimpleText)(this.Text6)).SetText(new StiGetValue(this.Text6_GetValue_End));
		}
		#endregion Event handlers

		#region StiReport Designer generated code - do not hand edit
	#region Component Designer generated code
		/// <summary>
		/// Creates the data sources, count services and all components, and sets their layout in
		/// centimetres on a 21 × 29.7 page. The second half of the setup is in
		/// InitializeComponent2, which is called at its end.
		/// </summary>
		private void InitializeComponent()
		{
			this.Empresa = new Cadastro_Produtos_por_Fornecedor.EmpresaDataSource();
			this.Fornecedor = new Cadastro_Produtos_por_Fornecedor.FornecedorDataSource();
			this.NeedsCompiling = false;
			this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
			this.Text1_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
			this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
			this.ReferencedAssemblies = new System.String[] {
				"System.Dll",
				"System.Drawing.Dll",
				"System.Windows.Forms.Dll",
				"System.Data.Dll",
				"System.Xml.Dll",
				"Stimulsoft.Base.Dll",
				"Stimulsoft.Controls.Dll",
				"Stimulsoft.Report.Dll"};
			this.ReportAlias = "Cadastro Produtos por Fornecedor";
			this.ReportChanged = System.DateTime.Parse("2017-05-05T09:57:30.36");
			this.ReportCreated = System.DateTime.Parse("2004-05-29T10:59:00");
			this.ReportGuid = "e321c223c077489bbd4307cd1197293d";
			this.ReportName = "Cadastro Produtos por Fornecedor";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.Page1 = new Stimulsoft.Report.Components.StiPage();
			this.Page1.Guid = "f639545fc05f420e83e8d16e3ba3587e";
			this.Page1.Name = "Page1";
			this.Page1.PageHeight = 29.7;
			this.Page1.PageWidth = 21;
			this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.2, 0, 3.8, 0.8);
			this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
			this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text6.Name = "Text6";
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
			this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text6.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.Text6.Guid = null;
			this.Text6.Interaction = null;
			this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 0.8);
			this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
			this.Text7.Name = "Text7";
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
			this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.DateTime;
			this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text7.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.Text7.Guid = null;
			this.Text7.Interaction = null;
			this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text3 = new Stimulsoft.Report.Components.StiText();
			this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0, 11.6, 0.8);
			this.Text3.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
			this.Text3.Guid = "b3b4aeaa9ab642fc8fd3c6b1efe108f6";
			this.Text3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
			this.Text3.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text3__GetHyperlink);
			this.Text3.Name = "Text3";
			this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
			this.Text3.Type = Stimulsoft.Report.Components.StiSystemTextType.DateTime;
			this.Text3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text3.Font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Bold);
			this.Text3.Interaction = null;
			this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.PageFooterBand1.Guid = null;
			this.PageFooterBand1.Interaction = null;
			this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
			this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 1.6);
			this.ReportTitleBand1.Name = "ReportTitleBand1";
			this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13 = new Stimulsoft.Report.Components.StiText();
			this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 4, 0.4);
			this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text13.Name = "Text13";
			this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
			this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text13.Font = new System.Drawing.Font("Arial", 8);
			this.Text13.Guid = null;
			this.Text13.Interaction = null;
			this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text5 = new Stimulsoft.Report.Components.StiText();
			this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 9, 0.8);
			this.Text5.Name = "Text5";
			this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
			this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text5.Font = new System.Drawing.Font("Arial", 18, System.Drawing.FontStyle.Bold);
			this.Text5.Guid = null;
			this.Text5.Interaction = null;
			this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.8, 9.8, 0.4);
			this.Text2.Name = "Text2";
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text2.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.Text2.Guid = null;
			this.Text2.Interaction = null;
			this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.ReportTitleBand1.Guid = null;
			this.ReportTitleBand1.Interaction = null;
			this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
			this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.8, 19, 2.2);
			this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
			this.GroupHeaderBand1.Name = "GroupHeaderBand1";
			this.GroupHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.GroupHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(216)), ((System.Byte)(216)), ((System.Byte)(216))));
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.2, 1.2, 0.4);
			this.Text8.Name = "Text8";
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
			this.Text8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text8.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.Text8.Guid = null;
			this.Text8.Interaction = null;
			this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text15 = new Stimulsoft.Report.Components.StiText();
			this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 2, 0.4);
			this.Text15.Name = "Text15";
			this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
			this.Text15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text15.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.Text15.Guid = null;
			this.Text15.Interaction = null;
			this.Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text9 = new Stimulsoft.Report.Components.StiText();
			this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0.2, 9, 0.4);
			this.Text9.Name = "Text9";
			this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
			this.Text9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text9.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.Text9.Guid = null;
			this.Text9.Interaction = null;
			this.Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6, 0.8, 9, 0.4);
			this.Text10.Name = "Text10";
			this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
			this.Text10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text10.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.Text10.Guid = null;
			this.Text10.Interaction = null;
			this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.headerCodBarra = new Stimulsoft.Report.Components.StiText();
			this.headerCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.4, 2, 0.8);
			this.headerCodBarra.Name = "headerCodBarra";
			this.headerCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCodBarra__GetValue);
			this.headerCodBarra.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.headerCodBarra.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.headerCodBarra.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.headerCodBarra.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.headerCodBarra.Guid = null;
			this.headerCodBarra.Interaction = null;
			this.headerCodBarra.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.headerCodBarra.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.headerCodBarra.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.headerDescricao = new Stimulsoft.Report.Components.StiText();
			this.headerDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 1.4, 5, 0.8);
			this.headerDescricao.Name = "headerDescricao";
			this.headerDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerDescricao__GetValue);
			this.headerDescricao.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.headerDescricao.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.headerDescricao.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.headerDescricao.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.headerDescricao.Guid = null;
			this.headerDescricao.Interaction = null;
			this.headerDescricao.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.headerDescricao.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.headerDescricao.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.headerUnidade = new Stimulsoft.Report.Components.StiText();
			this.headerUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 1.4, 0.8, 0.8);
			this.headerUnidade.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.headerUnidade.Name = "headerUnidade";
			this.headerUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerUnidade__GetValue);
			this.headerUnidade.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.headerUnidade.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.headerUnidade.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.headerUnidade.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.headerUnidade.Guid = null;
			this.headerUnidade.Interaction = null;
			this.headerUnidade.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.headerUnidade.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.headerUnidade.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.headerEstoAtu = new Stimulsoft.Report.Components.StiText();
			this.headerEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.8, 1.4, 1.4, 0.8);
			this.headerEstoAtu.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.headerEstoAtu.Name = "headerEstoAtu";
			this.headerEstoAtu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerEstoAtu__GetValue);
			this.headerEstoAtu.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.headerEstoAtu.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.headerEstoAtu.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.headerEstoAtu.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.headerEstoAtu.Guid = null;
			this.headerEstoAtu.Interaction = null;
			this.headerEstoAtu.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.headerEstoAtu.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.headerEstoAtu.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.headerEstoMin = new Stimulsoft.Report.Components.StiText();
			this.headerEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.2, 1.4, 1, 0.8);
			this.headerEstoMin.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.headerEstoMin.Name = "headerEstoMin";
			this.headerEstoMin.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerEstoMin__GetValue);
			this.headerEstoMin.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.headerEstoMin.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.headerEstoMin.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.headerEstoMin.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.headerEstoMin.Guid = null;
			this.headerEstoMin.Interaction = null;
			this.headerEstoMin.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.headerEstoMin.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.headerEstoMin.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.headerMargBruta = new Stimulsoft.Report.Components.StiText();
			this.headerMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 1.4, 0.8, 0.8);
			this.headerMargBruta.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.headerMargBruta.Name = "headerMargBruta";
			this.headerMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerMargBruta__GetValue);
			this.headerMargBruta.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.headerMargBruta.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.headerMargBruta.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.headerMargBruta.Font = new System.Drawing.Font("Arial", 7, System.Drawing.FontStyle.Bold);
			this.headerMargBruta.Guid = null;
			this.headerMargBruta.Interaction = null;
			this.headerMargBruta.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.headerMargBruta.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.headerMargBruta.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.headerPrecoCusto = new Stimulsoft.Report.Components.StiText();
			this.headerPrecoCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 1.4, 1.4, 0.8);
			this.headerPrecoCusto.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.headerPrecoCusto.Name = "headerPrecoCusto";
			this.headerPrecoCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerPrecoCusto__GetValue);
			this.headerPrecoCusto.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.headerPrecoCusto.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.headerPrecoCusto.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.headerPrecoCusto.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.headerPrecoCusto.Guid = null;
			this.headerPrecoCusto.Interaction = null;
			this.headerPrecoCusto.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.headerPrecoCusto.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.headerPrecoCusto.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.headerPrecoVenda = new Stimulsoft.Report.Components.StiText();
			this.headerPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.6, 1.4, 1.4, 0.8);
			this.headerPrecoVenda.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.headerPrecoVenda.Name = "headerPrecoVenda";
			this.headerPrecoVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerPrecoVenda__GetValue);
			this.headerPrecoVenda.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.headerPrecoVenda.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.headerPrecoVenda.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.headerPrecoVenda.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.headerPrecoVenda.Guid = null;
			this.headerPrecoVenda.Interaction = null;
			this.headerPrecoVenda.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.headerPrecoVenda.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.headerPrecoVenda.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.headerTotalCusto = new Stimulsoft.Report.Components.StiText();
			this.headerTotalCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 1.4, 1.6, 0.8);
			this.headerTotalCusto.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.headerTotalCusto.Name = "headerTotalCusto";
			this.headerTotalCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerTotalCusto__GetValue);
			this.headerTotalCusto.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.headerTotalCusto.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.headerTotalCusto.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.headerTotalCusto.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.headerTotalCusto.Guid = null;
			this.headerTotalCusto.Interaction = null;
			this.headerTotalCusto.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.headerTotalCusto.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.headerTotalCusto.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.headerTotalVenda = new Stimulsoft.Report.Components.StiText();
			this.headerTotalVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 1.4, 1.4, 0.8);
			this.headerTotalVenda.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.headerTotalVenda.Name = "headerTotalVenda";
			this.headerTotalVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerTotalVenda__GetValue);
			this.headerTotalVenda.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.headerTotalVenda.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.headerTotalVenda.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.headerTotalVenda.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.headerTotalVenda.Guid = null;
			this.headerTotalVenda.Interaction = null;
			this.headerTotalVenda.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.headerTotalVenda.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.headerTotalVenda.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.2, 1.4, 1.8, 0.8);
			this.Text11.Guid = "860f3ab7f6fa4a20afc577d2367e1036";
			this.Text11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.Text11.Name = "Text11";
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
			this.Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.DateTime;
			this.Text11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
			this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text11.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			this.Text11.Interaction = null;
			this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupHeaderBand1.Guid = null;
			this.GroupHeaderBand1.Interaction = null;
			this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.8, 19, 0.4);
			this.DataBand1.DataSourceName = "Fornecedor";
			this.DataBand1.KeepGroupTogether = true;
			this.DataBand1.Name = "DataBand1";
			this.DataBand1.Sort = new string[] {
			"ASC",
			"DESCRICAO"};
			this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textCodBarra = new Stimulsoft.Report.Components.StiText();
			this.textCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
			this.textCodBarra.Name = "textCodBarra";
			this.textCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textCodBarra__GetValue);
			this.textCodBarra.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.textCodBarra.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textCodBarra.Font = new System.Drawing.Font("Arial", 7);
			this.textCodBarra.Guid = null;
			this.textCodBarra.Interaction = null;
			this.textCodBarra.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.textCodBarra.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.textCodBarra.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.textDescricao = new Stimulsoft.Report.Components.StiText();
			this.textDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 5, 0.4);
			this.textDescricao.Name = "textDescricao";
			this.textDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textDescricao__GetValue);
			this.textDescricao.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.textDescricao.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textDescricao.Font = new System.Drawing.Font("Arial", 7);
			this.textDescricao.Guid = null;
			this.textDescricao.Interaction = null;
			this.textDescricao.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.textDescricao.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.textDescricao.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
			this.textDescricao.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.textUnidade = new Stimulsoft.Report.Components.StiText();
			this.textUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9, 0, 0.8, 0.4);
			this.textUnidade.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.textUnidade.Name = "textUnidade";
			this.textUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textUnidade__GetValue);
			this.textUnidade.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.textUnidade.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textUnidade.Font = new System.Drawing.Font("Arial", 8);
			this.textUnidade.Guid = null;
			this.textUnidade.Interaction = null;
			this.textUnidade.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.textUnidade.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.textUnidade.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.textEstoAtu = new Stimulsoft.Report.Components.StiText();
			this.textEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.8, 0, 1.4, 0.4);
			this.textEstoAtu.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.textEstoAtu.Name = "textEstoAtu";
			this.textEstoAtu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoAtu__GetValue);
			this.textEstoAtu.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.textEstoAtu.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textEstoAtu.Font = new System.Drawing.Font("Arial", 7);
			this.textEstoAtu.Guid = null;
			this.textEstoAtu.Interaction = null;
			this.textEstoAtu.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.textEstoAtu.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.textEstoAtu.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, false, " ");
			this.textEstoAtu.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.textEstoMin = new Stimulsoft.Report.Components.StiText();
			this.textEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.2, 0, 1, 0.4);
			this.textEstoMin.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.textEstoMin.Name = "textEstoMin";
			this.textEstoMin.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoMin__GetValue);
			this.textEstoMin.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.textEstoMin.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textEstoMin.Font = new System.Drawing.Font("Arial", 8);
			this.textEstoMin.Guid = null;
			this.textEstoMin.Interaction = null;
			this.textEstoMin.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.textEstoMin.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.textEstoMin.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 0, ",", 3, true, false, " ");
			this.textEstoMin.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.textMargBruta = new Stimulsoft.Report.Components.StiText();
			this.textMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 0, 0.8, 0.4);
			this.textMargBruta.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.textMargBruta.Name = "textMargBruta";
			this.textMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textMargBruta__GetValue);
			this.textMargBruta.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.textMargBruta.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textMargBruta.Font = new System.Drawing.Font("Arial", 8);
			this.textMargBruta.Guid = null;
			this.textMargBruta.Interaction = null;
			this.textMargBruta.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.textMargBruta.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.textMargBruta.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.textMargBruta.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.textPrecoCusto = new Stimulsoft.Report.Components.StiText();
			this.textPrecoCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.2, 0, 1.4, 0.4);
			this.textPrecoCusto.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.textPrecoCusto.Name = "textPrecoCusto";
			this.textPrecoCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoCusto__GetValue);
			this.textPrecoCusto.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.textPrecoCusto.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textPrecoCusto.Font = new System.Drawing.Font("Arial", 8);
			this.textPrecoCusto.Guid = null;
			this.textPrecoCusto.Interaction = null;
			this.textPrecoCusto.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.textPrecoCusto.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.textPrecoCusto.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
			this.textPrecoCusto.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.textPrecoVenda = new Stimulsoft.Report.Components.StiText();
			this.textPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.6, 0, 1.4, 0.4);
			this.textPrecoVenda.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.textPrecoVenda.Name = "textPrecoVenda";
			this.textPrecoVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoVenda__GetValue);
			this.textPrecoVenda.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.textPrecoVenda.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textPrecoVenda.Font = new System.Drawing.Font("Arial", 8);
			this.textPrecoVenda.Guid = null;
			this.textPrecoVenda.Interaction = null;
			this.textPrecoVenda.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.textPrecoVenda.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.textPrecoVenda.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.textPrecoVenda.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.textTotalCusto = new Stimulsoft.Report.Components.StiText();
			this.textTotalCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0, 1.6, 0.4);
			this.textTotalCusto.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.textTotalCusto.Name = "textTotalCusto";
			this.textTotalCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textTotalCusto__GetValue);
			this.textTotalCusto.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.textTotalCusto.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textTotalCusto.Font = new System.Drawing.Font("Arial", 8);
			this.textTotalCusto.Guid = null;
			this.textTotalCusto.Interaction = null;
			this.textTotalCusto.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.textTotalCusto.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.textTotalCusto.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.textTotalCusto.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.textTotalVenda = new Stimulsoft.Report.Components.StiText();
			this.textTotalVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.6, 0, 1.4, 0.4);
			this.textTotalVenda.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
			this.textTotalVenda.Name = "textTotalVenda";
			this.textTotalVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textTotalVenda__GetValue);
			this.textTotalVenda.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.textTotalVenda.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.textTotalVenda.Font = new System.Drawing.Font("Arial", 8);
			this.textTotalVenda.Guid = null;
			this.textTotalVenda.Interaction = null;
			this.textTotalVenda.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.textTotalVenda.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.textTotalVenda.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
			this.textTotalVenda.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.Text4 = new Stimulsoft.Report.Components.StiText();
			this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.2, 0, 1.8, 0.4);
			this.Text4.Name = "Text4";
			this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
			this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text4.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Text4.Guid = null;
			this.Text4.Interaction = null;
			this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.DataBand1.DataRelationName = null;
			this.DataBand1.Guid = null;
			this.DataBand1.Interaction = null;
			this.DataBand1.MasterComponent = null;
			this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
			this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 7, 19, 1);
			this.GroupFooterBand1.Name = "GroupFooterBand1";
			this.GroupFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.GroupFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 3.6, 0.6);
			this.Text1.Name = "Text1";
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text1.Font = new System.Drawing.Font("Arial", 8);
			this.Text1.Guid = null;
			this.Text1.Interaction = null;
			this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.GroupFooterBand1.Guid = null;
			this.GroupFooterBand1.Interaction = null;
			this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
			this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 8.8, 19, 0.8);
			this.FooterBand1.Name = "FooterBand1";
			this.FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.FooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.6);
			this.Text12.Name = "Text12";
			this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
			this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
			this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
			this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
			this.Text12.Font = new System.Drawing.Font("Arial", 8);
			this.Text12.Guid = null;
			this.Text12.Interaction = null;
			this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
			this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
			this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
			this.FooterBand1.Guid = null;
			this.FooterBand1.Interaction = null;
			this.Page1.ExcelSheetValue = null;
			this.Page1.Interaction = null;
			this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
			this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
			this.Page1_Watermark.Image = null;
			this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.BackColor = System.Drawing.SystemColors.Control;
			this.Form1.Guid = "98146eb36201475f89e6b2c77c6b8f97";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Name = "Form1";
			this.Form1.Size = new System.Drawing.Size(304, 416);
			this.Form1.Text = "Informe os Critérios";
			this.CodFornDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodFornDe.BackColor = System.Drawing.SystemColors.Window;
			this.CodFornDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 16, 96, 20);
			this.CodFornDe.ForeColor = System.Drawing.Color.Black;
			this.CodFornDe.Location = new System.Drawing.Point(88, 16);
			this.CodFornDe.Name = "CodFornDe";
			this.CodFornDe.Size = new System.Drawing.Size(96, 20);
			this.CodFornDe.Text = "0";
			this.CodFornDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodFornDe.Guid = null;
			this.CodFornAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.CodFornAte.BackColor = System.Drawing.SystemColors.Window;
			this.CodFornAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(88, 64, 96, 20);
			this.CodFornAte.ForeColor = System.Drawing.Color.Black;
			this.CodFornAte.Location = new System.Drawing.Point(88, 64);
			this.CodFornAte.Name = "CodFornAte";
			this.CodFornAte.Size = new System.Drawing.Size(96, 20);
			this.CodFornAte.Text = "999999";
			this.CodFornAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.CodFornAte.Guid = null;
			this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 96, 280, 184);
			this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl1.Location = new System.Drawing.Point(8, 96);
			this.GroupBoxControl1.Name = "GroupBoxControl1";
			this.GroupBoxControl1.Size = new System.Drawing.Size(280, 184);
			this.GroupBoxControl1.Text = "Colunas";
			this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
			this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 112, 160);
			this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
			this.lbSortingColumns.Name = "lbSortingColumns";
			this.lbSortingColumns.Size = new System.Drawing.Size(112, 160);
			this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.lbSortingColumns.Guid = null;
			this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
			this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
			this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 16, 112, 160);
			this.lbAvailableColumns.Location = new System.Drawing.Point(160, 16);
			this.lbAvailableColumns.Name = "lbAvailableColumns";
			this.lbAvailableColumns.Size = new System.Drawing.Size(112, 160);
			this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.lbAvailableColumns.Guid = null;
			this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 32, 24, 24);
			this.btLeftAll.ForeColor = System.Drawing.Color.Black;
			this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
			this.btLeftAll.Location = new System.Drawing.Point(128, 32);
			this.btLeftAll.Name = "btLeftAll";
			this.btLeftAll.Size = new System.Drawing.Size(24, 24);
			this.btLeftAll.Text = "";
			this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btLeftAll.Guid = null;
			this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
			this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 64, 24, 24);
			this.btLeft.ForeColor = System.Drawing.Color.Black;
			this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
			this.btLeft.Location = new System.Drawing.Point(128, 64);
			this.btLeft.Name = "btLeft";
			this.btLeft.Size = new System.Drawing.Size(24, 24);
			this.btLeft.Text = "";
			this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btLeft.Guid = null;
			this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
			this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 96, 24, 24);
			this.btRight.ForeColor = System.Drawing.Color.Black;
			this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
			this.btRight.Location = new System.Drawing.Point(128, 96);
			this.btRight.Name = "btRight";
			this.btRight.Size = new System.Drawing.Size(24, 24);
			this.btRight.Text = "";
			this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btRight.Guid = null;
			this.btRight.Click += new System.EventHandler(this.btRight_Click);
			this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 128, 24, 24);
			this.btRightAll.ForeColor = System.Drawing.Color.Black;
			this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOwAAADsABataJCQAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
			this.btRightAll.Location = new System.Drawing.Point(128, 128);
			this.btRightAll.Name = "btRightAll";
			this.btRightAll.Size = new System.Drawing.Size(24, 24);
			this.btRightAll.Text = "";
			this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.btRightAll.Guid = null;
			this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
			this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GroupBoxControl1.Guid = null;
			this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 280, 280, 40);
			this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
			this.GroupBoxControl2.Location = new System.Drawing.Point(8, 280);
			this.GroupBoxControl2.Name = "GroupBoxControl2";
			this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
			this.GroupBoxControl2.Text = "Tipo de Ordem";
			this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
			this.rbAscending.Checked = true;
			this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
			this.rbAscending.ForeColor = System.Drawing.Color.Black;
			this.rbAscending.Location = new System.Drawing.Point(8, 16);
			this.rbAscending.Name = "rbAscending";
			this.rbAscending.Size = new System.Drawing.Size(96, 16);
			this.rbAscending.Text = "Ascendente";
			this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.rbAscending.Guid = null;
			this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
			this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
			this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 16, 96, 16);
			this.rbDescending.ForeColor = System.Drawing.Color.Black;
			this.rbDescending.Location = new System.Drawing.Point(152, 16);
			this.rbDescending.Name = "rbDescending";
			this.rbDescending.Size = new System.Drawing.Size(96, 16);
			this.rbDescending.Text = "Descendente";
			this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.rbDescending.Guid = null;
			this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GroupBoxControl2.Guid = null;
			this.ButtonControl3 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32, 336, 96, 24);
			this.ButtonControl3.DialogResult = System.Windows.Forms.DialogResult.None;
			this.ButtonControl3.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl3.Location = new System.Drawing.Point(32, 336);
			this.ButtonControl3.Name = "ButtonControl3";
			this.ButtonControl3.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl3.Text = "&OK";
			this.ButtonControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl3.Guid = null;
			this.ButtonControl3.Image = null;
			this.ButtonControl3.Click += new System.EventHandler(this.ButtonControl3_Click);
			this.ButtonControl4 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl4.Cancel = true;
			this.ButtonControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 336, 96, 24);
			this.ButtonControl4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonControl4.ForeColor = System.Drawing.Color.Black;
			this.ButtonControl4.Location = new System.Drawing.Point(152, 336);
			this.ButtonControl4.Name = "ButtonControl4";
			this.ButtonControl4.Size = new System.Drawing.Size(96, 24);
			this.ButtonControl4.Text = "&Cancelar";
			this.ButtonControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.ButtonControl4.Guid = null;
			this.ButtonControl4.Image = null;
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 72, 24);
			this.LabelControl3.ForeColor = System.Drawing.Color.Black;
			this.LabelControl3.Location = new System.Drawing.Point(8, 16);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(72, 24);
			this.LabelControl3.Text = "Cod. Fornec. De :";
			this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl3.Guid = null;
			this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 64, 72, 24);
			this.LabelControl1.ForeColor = System.Drawing.Color.Black;
			this.LabelControl1.Location = new System.Drawing.Point(8, 64);
			this.LabelControl1.Name = "LabelControl1";
			this.LabelControl1.Size = new System.Drawing.Size(72, 24);
			this.LabelControl1.Text = "Cod. Fornec. Ate :";
			this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl1.Guid = null;
			this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
			this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 376, 136, 16);
			this.LabelControl2.ForeColor = System.Drawing.Color.Black;
			this.LabelControl2.Location = new System.Drawing.Point(8, 376);
			this.LabelControl2.Name = "LabelControl2";
			this.LabelControl2.Size = new System.Drawing.Size(136, 16);
			this.LabelControl2.Text = "(c) DRABERIX Solus Report";
			this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.LabelControl2.Guid = null;
			this.Form1.ExcelSheetValue = null;
			this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
			this.Form2 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form2.BackColor = System.Drawing.SystemColors.Control;
			this.Form2.Guid = "f9b6cca7afe2449f895e277c6bd16558";
			this.Form2.Location = new System.Drawing.Point(0, 0);
			this.Form2.Name = "Form2";
			this.Form2.Size = new System.Drawing.Size(320, 256);
			this.Form2.Text = "Selecione abaixo os campos que deseja imprimir";
			this.GroupBox1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
			this.GroupBox1.BackColor = System.Drawing.SystemColors.Control;
			this.GroupBox1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 296, 184);
			this.GroupBox1.ForeColor = System.Drawing.Color.Black;
			this.GroupBox1.Guid = "407e538faeca4b589b2ca28418dea4ed";
			this.GroupBox1.Location = new System.Drawing.Point(8, 8);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(296, 184);
			this.GroupBox1.Text = "Campos disponíveis :";
			this.cbCodBarra = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.cbCodBarra.BackColor = System.Drawing.SystemColors.Control;
			this.cbCodBarra.Checked = true;
			this.cbCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 256, 16);
			this.cbCodBarra.ForeColor = System.Drawing.Color.Black;
			this.cbCodBarra.Guid = "66bb5d4f3ba14acf9616505ee160985b";
			this.cbCodBarra.Location = new System.Drawing.Point(8, 16);
			this.cbCodBarra.Name = "cbCodBarra";
			this.cbCodBarra.Size = new System.Drawing.Size(256, 16);
			this.cbCodBarra.Text = "Código de Barra";
			this.cbCodBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cbDescricao = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.cbDescricao.BackColor = System.Drawing.SystemColors.Control;
			this.cbDescricao.Checked = true;
			this.cbDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 32, 256, 16);
			this.cbDescricao.ForeColor = System.Drawing.Color.Black;
			this.cbDescricao.Guid = "780165c024f3417c84eac8a7fceb25c7";
			this.cbDescricao.Location = new System.Drawing.Point(8, 32);
			this.cbDescricao.Name = "cbDescricao";
			this.cbDescricao.Size = new System.Drawing.Size(256, 16);
			this.cbDescricao.Text = "Descrição Produto";
			this.cbDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cbUnidade = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.cbUnidade.BackColor = System.Drawing.SystemColors.Control;
			this.cbUnidade.Checked = true;
			this.cbUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 256, 16);
			this.cbUnidade.ForeColor = System.Drawing.Color.Black;
			this.cbUnidade.Guid = "b29333bceeee4594aa7c18876d37c9c4";
			this.cbUnidade.Location = new System.Drawing.Point(8, 48);
			this.cbUnidade.Name = "cbUnidade";
			this.cbUnidade.Size = new System.Drawing.Size(256, 16);
			this.cbUnidade.Text = "Unidade";
			this.cbUnidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cbPrecoCusto = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.cbPrecoCusto.BackColor = System.Drawing.SystemColors.Control;
			this.cbPrecoCusto.Checked = true;
			this.cbPrecoCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 96, 256, 16);
			this.cbPrecoCusto.ForeColor = System.Drawing.Color.Black;
			this.cbPrecoCusto.Guid = "ffcabc5cf1d04d76a7d2a2feb341f255";
			this.cbPrecoCusto.Location = new System.Drawing.Point(8, 96);
			this.cbPrecoCusto.Name = "cbPrecoCusto";
			this.cbPrecoCusto.Size = new System.Drawing.Size(256, 16);
			this.cbPrecoCusto.Text = "Custo";
			this.cbPrecoCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cbPrecoVenda = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.cbPrecoVenda.BackColor = System.Drawing.SystemColors.Control;
			this.InitializeComponent2();
		}
		#endregion Component Designer generated code
		/// <summary>
		/// Continues the setup from InitializeComponent. It finishes the Form2 controls, sets Page
		/// and Parent links, subscribes the band and report events, fills the component
		/// collections, and registers the data sources and connection.
		/// </summary>
		public void InitializeComponent2()
		{
			this.cbPrecoVenda.Checked = true;
			this.cbPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 256, 16);
			this.cbPrecoVenda.ForeColor = System.Drawing.Color.Black;
			this.cbPrecoVenda.Guid = "39e9250df1694a5fbcba5d5573de228e";
			this.cbPrecoVenda.Location = new System.Drawing.Point(8, 112);
			this.cbPrecoVenda.Name = "cbPrecoVenda";
			this.cbPrecoVenda.Size = new System.Drawing.Size(256, 16);
			this.cbPrecoVenda.Text = "Preco de Venda";
			this.cbPrecoVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cbMargBruta = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.cbMargBruta.BackColor = System.Drawing.SystemColors.Control;
			// All check boxes start checked, so all columns print unless the user clears some.
			this.cbMargBruta.Checked = true;
			this.cbMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 256, 16);
			this.cbMargBruta.ForeColor = System.Drawing.Color.Black;
			this.cbMargBruta.Guid = "98476394a9dd42e7baf725bb070d276b";
			this.cbMargBruta.Location = new System.Drawing.Point(8, 160);
			this.cbMargBruta.Name = "cbMargBruta";
			this.cbMargBruta.Size = new System.Drawing.Size(256, 16);
			this.cbMargBruta.Text = "% Margem Bruta";
			this.cbMargBruta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cbEstoAtu = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.cbEstoAtu.BackColor = System.Drawing.SystemColors.Control;
			this.cbEstoAtu.Checked = true;
			this.cbEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 64, 256, 16);
			this.cbEstoAtu.ForeColor = System.Drawing.Color.Black;
			this.cbEstoAtu.Guid = "92cba393f0fa40bd9c7586cb6f182133";
			this.cbEstoAtu.Location = new System.Drawing.Point(8, 64);
			this.cbEstoAtu.Name = "cbEstoAtu";
			this.cbEstoAtu.Size = new System.Drawing.Size(256, 16);
			this.cbEstoAtu.Text = "Estoque Atual";
			this.cbEstoAtu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cbEstoMin = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.cbEstoMin.BackColor = System.Drawing.SystemColors.Control;
			this.cbEstoMin.Checked = true;
			this.cbEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 256, 16);
			this.cbEstoMin.ForeColor = System.Drawing.Color.Black;
			this.cbEstoMin.Guid = "8fefcba671ce4e28a9c52903f9271aaf";
			this.cbEstoMin.Location = new System.Drawing.Point(8, 80);
			this.cbEstoMin.Name = "cbEstoMin";
			this.cbEstoMin.Size = new System.Drawing.Size(256, 16);
			this.cbEstoMin.Text = "Estoque Minimo";
			this.cbEstoMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cbTotalCusto = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.cbTotalCusto.BackColor = System.Drawing.SystemColors.Control;
			this.cbTotalCusto.Checked = true;
			this.cbTotalCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 128, 256, 16);
			this.cbTotalCusto.ForeColor = System.Drawing.Color.Black;
			this.cbTotalCusto.Guid = "b2195500ffb84cd3b2641a6b9d059059";
			this.cbTotalCusto.Location = new System.Drawing.Point(8, 128);
			this.cbTotalCusto.Name = "cbTotalCusto";
			this.cbTotalCusto.Size = new System.Drawing.Size(256, 16);
			this.cbTotalCusto.Text = "Total do Custo";
			this.cbTotalCusto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.cbTotalVenda = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.cbTotalVenda.BackColor = System.Drawing.SystemColors.Control;
			this.cbTotalVenda.Checked = true;
			this.cbTotalVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 144, 256, 16);
			this.cbTotalVenda.ForeColor = System.Drawing.Color.Black;
			this.cbTotalVenda.Guid = "c75ebf00054e403da9e07c80a1c3e775";
			this.cbTotalVenda.Location = new System.Drawing.Point(8, 144);
			this.cbTotalVenda.Name = "cbTotalVenda";
			this.cbTotalVenda.Size = new System.Drawing.Size(256, 16);
			this.cbTotalVenda.Text = "Total da Venda";
			this.cbTotalVenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.GroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Button1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.Button1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104, 200, 96, 24);
			// Button1 is Form2's default button and carries DialogResult OK. Its Click handler
			// applies the column choices.
			this.Button1.Default = true;
			this.Button1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Button1.ForeColor = System.Drawing.Color.Black;
			this.Button1.Guid = "53d245f933d240d29140f7d24dcdc2cb";
			this.Button1.Location = new System.Drawing.Point(104, 200);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(96, 24);
			this.Button1.Text = "Ok";
			this.Button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Button1.Image = null;
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			this.Button2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			// Button2 cancels Form2. It has no Click handler, so no cell is changed.
			this.Button2.Cancel = true;
			this.Button2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208, 200, 96, 24);
			this.Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button2.ForeColor = System.Drawing.Color.Black;
			this.Button2.Guid = "b25553b026774d36ad3b2a9b6a8b8628";
			this.Button2.Location = new System.Drawing.Point(208, 200);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(96, 24);
			this.Button2.Text = "Cancel";
			this.Button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Button2.Image = null;
			this.Form2.ExcelSheetValue = null;
			this.Form2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			this.Cadastro_Produtos_por_Fornecedor_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			
			// Installs the printer settings object created just above as the report's printer
			// settings.
			this.PrinterSettings = this.Cadastro_Produtos_por_Fornecedor_PrinterSettings;
			// Links each component to its page and parent container. Texts point to their band,
			// and bands point to Page1.
			this.Page1.Page = this.Page1;
			this.Page1.Report = this;
			this.Page1.Watermark = this.Page1_Watermark;
			this.PageFooterBand1.Page = this.Page1;
			this.PageFooterBand1.Parent = this.Page1;
			this.Text6.Page = this.Page1;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text7.Page = this.Page1;
			this.Text7.Parent = this.PageFooterBand1;
			this.Text3.Page = this.Page1;
			this.Text3.Parent = this.PageFooterBand1;
			this.ReportTitleBand1.Page = this.Page1;
			this.ReportTitleBand1.Parent = this.Page1;
			this.Text13.Page = this.Page1;
			this.Text13.Parent = this.ReportTitleBand1;
			this.Text5.Page = this.Page1;
			this.Text5.Parent = this.ReportTitleBand1;
			this.Text2.Page = this.Page1;
			this.Text2.Parent = this.ReportTitleBand1;
			this.GroupHeaderBand1.Page = this.Page1;
			this.GroupHeaderBand1.Parent = this.Page1;
			this.Text8.Page = this.Page1;
			this.Text8.Parent = this.GroupHeaderBand1;
			this.Text15.Page = this.Page1;
			this.Text15.Parent = this.GroupHeaderBand1;
			this.Text9.Page = this.Page1;
			this.Text9.Parent = this.GroupHeaderBand1;
			this.Text10.Page = this.Page1;
			this.Text10.Parent = this.GroupHeaderBand1;
			this.headerCodBarra.Page = this.Page1;
			this.headerCodBarra.Parent = this.GroupHeaderBand1;
			this.headerDescricao.Page = this.Page1;
			this.headerDescricao.Parent = this.GroupHeaderBand1;
			this.headerUnidade.Page = this.Page1;
			this.headerUnidade.Parent = this.GroupHeaderBand1;
			this.headerEstoAtu.Page = this.Page1;
			this.headerEstoAtu.Parent = this.GroupHeaderBand1;
			this.headerEstoMin.Page = this.Page1;
			this.headerEstoMin.Parent = this.GroupHeaderBand1;
			this.headerMargBruta.Page = this.Page1;
			this.headerMargBruta.Parent = this.GroupHeaderBand1;
			this.headerPrecoCusto.Page = this.Page1;
			this.headerPrecoCusto.Parent = this.GroupHeaderBand1;
			this.headerPrecoVenda.Page = this.Page1;
			this.headerPrecoVenda.Parent = this.GroupHeaderBand1;
			this.headerTotalCusto.Page = this.Page1;
			this.headerTotalCusto.Parent = this.GroupHeaderBand1;
			this.headerTotalVenda.Page = this.Page1;
			this.headerTotalVenda.Parent = this.GroupHeaderBand1;
			this.Text11.Page = this.Page1;
			this.Text11.Parent = this.GroupHeaderBand1;
			this.DataBand1.Page = this.Page1;
			this.DataBand1.Parent = this.Page1;
			this.textCodBarra.Page = this.Page1;
			this.textCodBarra.Parent = this.DataBand1;
			this.textDescricao.Page = this.Page1;
			this.textDescricao.Parent = this.DataBand1;
			this.textUnidade.Page = this.Page1;
			this.textUnidade.Parent = this.DataBand1;
			this.textEstoAtu.Page = this.Page1;
			this.textEstoAtu.Parent = this.DataBand1;
			this.textEstoMin.Page = this.Page1;
			this.textEstoMin.Parent = this.DataBand1;
			this.textMargBruta.Page = this.Page1;
			this.textMargBruta.Parent = this.DataBand1;
			this.textPrecoCusto.Page = this.Page1;
			this.textPrecoCusto.Parent = this.DataBand1;
			this.textPrecoVenda.Page = this.Page1;
			this.textPrecoVenda.Parent = this.DataBand1;
			this.textTotalCusto.Page = this.Page1;
			this.textTotalCusto.Parent = this.DataBand1;
			this.textTotalVenda.Page = this.Page1;
			this.textTotalVenda.Parent = this.DataBand1;
			this.Text4.Page = this.Page1;
			this.Text4.Parent = this.DataBand1;
			this.GroupFooterBand1.Page = this.Page1;
			this.GroupFooterBand1.Parent = this.Page1;
			this.Text1.Page = this.Page1;
			this.Text1.Parent = this.GroupFooterBand1;
			this.FooterBand1.Page = this.Page1;
			this.FooterBand1.Parent = this.Page1;
			this.Text12.Page = this.Page1;
			this.Text12.Parent = this.FooterBand1;
			// Dialog forms are linked as pages of the report, and their controls are linked to the
			// forms or group boxes that contain them.
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.CodFornDe.Page = this.Form1;
			this.CodFornDe.Parent = this.Form1;
			this.CodFornAte.Page = this.Form1;
			this.CodFornAte.Parent = this.Form1;
			this.GroupBoxControl1.Page = this.Form1;
			this.GroupBoxControl1.Parent = this.Form1;
			this.lbSortingColumns.Page = this.Form1;
			this.lbSortingColumns.Parent = this.GroupBoxControl1;
			this.lbAvailableColumns.Page = this.Form1;
			this.lbAvailableColumns.Parent = this.GroupBoxControl1;
			this.btLeftAll.Page = this.Form1;
			this.btLeftAll.Parent = this.GroupBoxControl1;
			this.btLeft.Page = this.Form1;
			this.btLeft.Parent = this.GroupBoxControl1;
			this.btRight.Page = this.Form1;
			this.btRight.Parent = this.GroupBoxControl1;
			this.btRightAll.Page = this.Form1;
			this.btRightAll.Parent = this.GroupBoxControl1;
			this.GroupBoxControl2.Page = this.Form1;
			this.GroupBoxControl2.Parent = this.Form1;
			this.rbAscending.Page = this.Form1;
			this.rbAscending.Parent = this.GroupBoxControl2;
			this.rbDescending.Page = this.Form1;
			this.rbDescending.Parent = this.GroupBoxControl2;
			this.ButtonControl3.Page = this.Form1;
			this.ButtonControl3.Parent = this.Form1;
			this.ButtonControl4.Page = this.Form1;
			this.ButtonControl4.Parent = this.Form1;
			this.LabelControl3.Page = this.Form1;
			this.LabelControl3.Parent = this.Form1;
			this.LabelControl1.Page = this.Form1;
			this.LabelControl1.Parent = this.Form1;
			this.LabelControl2.Page = this.Form1;
			this.LabelControl2.Parent = this.Form1;
			this.Form2.Page = this.Form2;
			this.Form2.Report = this;
			this.GroupBox1.Page = this.Form2;
			this.GroupBox1.Parent = this.Form2;
			this.cbCodBarra.Page = this.Form2;
			this.cbCodBarra.Parent = this.GroupBox1;
			this.cbDescricao.Page = this.Form2;
			this.cbDescricao.Parent = this.GroupBox1;
			this.cbUnidade.Page = this.Form2;
			this.cbUnidade.Parent = this.GroupBox1;
			this.cbPrecoCusto.Page = this.Form2;
			this.cbPrecoCusto.Parent = this.GroupBox1;
			this.cbPrecoVenda.Page = this.Form2;
			this.cbPrecoVenda.Parent = this.GroupBox1;
			this.cbMargBruta.Page = this.Form2;
			this.cbMargBruta.Parent = this.GroupBox1;
			this.cbEstoAtu.Page = this.Form2;
			this.cbEstoAtu.Parent = this.GroupBox1;
			this.cbEstoMin.Page = this.Form2;
			this.cbEstoMin.Parent = this.GroupBox1;
			this.cbTotalCusto.Page = this.Form2;
			this.cbTotalCusto.Parent = this.GroupBox1;
			this.cbTotalVenda.Page = this.Form2;
			this.cbTotalVenda.Parent = this.GroupBox1;
			this.Button1.Page = this.Form2;
			this.Button1.Parent = this.Form2;
			this.Button2.Page = this.Form2;
			this.Button2.Parent = this.Form2;
			// Subscribes the counter lifecycle handlers: reset on BeginRender, increment on
			// Rendering, and attach the final-text delegate on EndRender.
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			// Report-level EndRender resolves Text6's page-of-pages text once all pages exist.
			this.EndRender += new System.EventHandler(this.Cadastro_Produtos_por_FornecedorWordsToEnd__EndRender);
			// Registers both count services as the report's aggregate functions.
			this.AggregateFunctions = new object[] {
				this.Text1_Count,
				this.Text12_Count};
			// Each container is cleared before AddRange so building the components twice cannot
			// duplicate children.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text3});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text2});
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text8,
            this.Text15,
            this.Text9,
            this.Text10,
            this.headerCodBarra,
            this.headerDescricao,
            this.headerUnidade,
            this.headerEstoAtu,
            this.headerEstoMin,
            this.headerMargBruta,
            this.headerPrecoCusto,
            this.headerPrecoVenda,
            this.headerTotalCusto,
            this.headerTotalVenda,
            this.Text11});
			this.DataBand1.Components.Clear();
			// These eleven cells are the set that Button1_Click sums and rescales.
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.textCodBarra,
            this.textDescricao,
            this.textUnidade,
            this.textEstoAtu,
            this.textEstoMin,
            this.textMargBruta,
            this.textPrecoCusto,
            this.textPrecoVenda,
            this.textTotalCusto,
            this.textTotalVenda,
            this.Text4});
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1});
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12});
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.DataBand1,
            this.GroupFooterBand1,
            this.FooterBand1});
			this.GroupBoxControl1.Components.Clear();
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lbSortingColumns,
            this.lbAvailableColumns,
            this.btLeftAll,
            this.btLeft,
            this.btRight,
            this.btRightAll});
			this.GroupBoxControl2.Components.Clear();
			this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending,
            this.rbDescending});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.CodFornDe,
            this.CodFornAte,
            this.GroupBoxControl1,
            this.GroupBoxControl2,
            this.ButtonControl3,
            this.ButtonControl4,
            this.LabelControl3,
            this.LabelControl1,
            this.LabelControl2});
			this.GroupBox1.Components.Clear();
			this.GroupBox1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.cbCodBarra,
            this.cbDescricao,
            this.cbUnidade,
            this.cbPrecoCusto,
            this.cbPrecoVenda,
            this.cbMargBruta,
            this.cbEstoAtu,
            this.cbEstoMin,
            this.cbTotalCusto,
            this.cbTotalVenda});
			this.Form2.Components.Clear();
			this.Form2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.GroupBox1,
            this.Button1,
            this.Button2});
			// The printable page and the two dialog forms are all stored in the report's page
			// collection.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1,
            this.Form2});
			#region ReportDataSources
			// Column names and types for Fornecedor. The typed properties of FornecedorDataSource
			// read values by these names.
			this.Fornecedor.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MARGBRUT", "MARGBRUT", "MARGBRUT", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOMIN", "ESTOMIN", "ESTOMIN", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("codprodforn", "codprodforn", "codprodforn", typeof(System.String))});
			this.DataSources.Add(this.Fornecedor);
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(System.String)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(System.String))});
			this.DataSources.Add(this.Empresa);
			#endregion
			#region ReportConnections
			// Named SQL connection. Both data source constructors refer to it by this name.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex_normal;User ID=<user>;Password=<password>", false));
			#endregion
			// The SQL text is built on Connecting rather than at startup, so it picks up the range
			// the user entered in Form1.
			this.Fornecedor.Connecting += new System.EventHandler(this.GetFornecedor_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
		}
		#endregion InitializeComponent

		public void GetFornecedor_SqlCommand(object sender, EventArgs e)
		{
			// Joins supplier-product links with products and suppliers. It keeps codes within the
			// range and products whose inactive flag is 'N', and orders by supplier then
			// description. Single quotes in the boxes are doubled so each value stays inside its
			// quoted literal. With defaults the filter reads a.codforn >='0' and a.codforn
			// <='999999'.
			this.Fornecedor.SqlCommand = this.ToString("select\r\n   a.codforn, a.codbarra, prod.descricao, prod.precocusto, a.codprodforn, \r\n   prod.precovend, prod.margbrut, prod.unidade, prod.estoatu, prod.estomin,\r\n   forn.razaosocial, forn.fantasia\r\n from prodforn a\r\n\r\ninner join cdprodutos prod on\r\n      a.codbarra=prod.codbarra\r\n\r\ninner join cdfornecedor forn on\r\n      a.codforn=forn.codforn\r\n\r\nwhere \r\n  a.codforn >='") + this.ToString(this.CodFornDe.Text).Replace("'", "''") + "' and\r\n  a.codforn <='" + this.ToString(this.CodFornAte.Text).Replace("'", "''") + "' and\r\n  prod.inativo = 'N'\r\n\r\norder by\r\n  a.codforn, prod.descricao";
		}

		public void GetEmpresa_SqlCommand(object sender, EventArgs e)
		{
			// Reads every store row's code and name for the page footer text.
			this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}
		
		#region StiReport Designer generated code - do not hand edit
		#region DataSource
		/// <summary>
		/// Typed access to the Fornecedor rows. Each property fetches the named column of the
		/// current row through StiReport.ChangeType and casts it to the declared type.
		/// </summary>
		public class FornecedorDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public FornecedorDataSource() : 
					base("LanveNexConnection", "Fornecedor", "Fornecedor", "", false, false, 30)
			{
			}
			/// <summary>
			/// The supplier code is typed as int. It is the value GroupHeaderBand1__GetValue groups
			/// on.
			/// </summary>
			public virtual int CODFORN
			{
				get
				{
					return ((int)(StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
				}
			}
			public virtual string CODBARRA
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
				}
			}
			public virtual string DESCRICAO
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
				}
			}
			public virtual decimal PRECOCUSTO
			{
				get
				{
					return ((decimal)(StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true)));
				}
			}
			public virtual decimal PRECOVEND
			{
				get
				{
					return ((decimal)(StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true)));
				}
			}
			public virtual decimal MARGBRUT
			{
				get
				{
					return ((decimal)(StiReport.ChangeType(this["MARGBRUT"], typeof(decimal), true)));
				}
			}
			public virtual string UNIDADE
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
				}
			}
			public virtual decimal ESTOATU
			{
				get
				{
					return ((decimal)(StiReport.ChangeType(this["ESTOATU"], typeof(decimal), true)));
				}
			}
			public virtual decimal ESTOMIN
			{
				get
				{
					return ((decimal)(StiReport.ChangeType(this["ESTOMIN"], typeof(decimal), true)));
				}
			}
			public virtual string RAZAOSOCIAL
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
				}
			}
			public virtual string FANTASIA
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
				}
			}
			public virtual string codprodforn
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["codprodforn"], typeof(string), true)));
				}
			}
		}
		#endregion DataSource
		#region DataSource
		/// <summary>
		/// Typed access to the store query's two string columns. Text3 reads these through the
		/// Empresa field.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource() : 
						base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}
			public virtual string CODLOJA
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
				}
			}
			public virtual string FANTASIA
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
				}
			}
		}
		#endregion DataSource
	#endregion StiReport Designer generated code - do not hand edit
	}
}
