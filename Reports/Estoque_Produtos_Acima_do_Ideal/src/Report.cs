/*
 * Builds a Stimulsoft report that prints a product stock listing titled "Estoque - Produtos acima
 * do ideal", with rows nested in three levels of groups keyed by CODGENERO, CODGRUPO and
 * CODSUBGRUPO from the Produtos data source. The engine calls each __GetValue handler to fill a
 * text component, and the group header handlers supply the grouping keys. Totals use a two-step
 * path: the __GetValue handler returns a "#%#" template with StoreToPrinted set, and the matching
 * _GetValue_End method later builds the final text from the aggregate service fields. A dialog
 * form collects the from/to ranges that the page header echoes, and its button connects the data
 * dictionary.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Component fields are public so the report engine and the handlers below can reach them
        /// by name; each handler reads its own StiText field (for TextFormat) and the Produtos and
        /// Empresa data sources, so all of them must be assigned before rendering.
        /// </summary>
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text61;
        public StiHeaderBand HeaderBand1;
        public StiText Text62;
        public StiText Text64;
        public StiText Text5;
        /// <summary>
        /// Outermost group band; its key comes from GroupHeaderBand1__GetValue (CODGENERO), with
        /// GroupHeaderBand2 (CODGRUPO) and GroupHeaderBand3 (CODSUBGRUPO) nested inside it.
        /// </summary>
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text3;
        public StiText Text4;
        public StiText Text9;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text8;
        public StiText Text14;
        public StiText Text15;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiText Text16;
        public StiText Text18;
        public StiText Text21;
        public StiText Text20;
        public StiText Text26;
        public StiText Text27;
        public StiText Text28;
        public StiText Text29;
        public StiText Text30;
        public StiText Text25;
        public StiText Text31;
        public StiText Text33;
        public StiText Text36;
        /// <summary>
        /// Detail band; its text components (Text2 through Text35) read the current Produtos row,
        /// one evaluation per row.
        /// </summary>
        public StiDataBand DataBand1;
        public StiText Text2;
        public StiText Text10;
        public StiText Text17;
        public StiText Text19;
        public StiText Text22;
        public StiText Text11;
        public StiText Text23;
        public StiText Text24;
        public StiText Text32;
        public StiText Text35;
        /// <summary>
        /// The footer bands below carry counts, sums and a margin; the labels in their handlers
        /// name four levels of total: subgroup, group, genre and the grand total in FooterBand1.
        /// </summary>
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text39;
        /// <summary>
        /// Aggregate services hold running results; each _GetValue_End method reads them through
        /// GetValue() and converts them with StiReport.ChangeType, to Int64 for counts and Decimal
        /// for sums.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text39_Count;
        public StiText Text40;
        public StiText Text41;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;
        public StiText Text42;
        public StiText Text46;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
        public StiText Text47;
        public StiText Text37;
        /// <summary>
        /// Three sums feed one margin cell: following the template in Text37__GetValue, Sum1 is the
        /// value tested against zero, Sum2 the dividend and Sum3 the divisor.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum3;
        public StiGroupFooterBand GroupFooterBand3;
        public StiText Text43;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text43_Count;
        public StiText Text48;
        public StiText Text49;
        public StiText Text50;
        public StiText Text56;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum3;
        public StiText Text44;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
        public StiText Text45;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
        public StiGroupFooterBand GroupFooterBand4;
        public StiText Text53;
        public StiText Text54;
        public StiText Text55;
        public StiText Text1;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
        public StiText Text57;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum3;
        public StiText Text51;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        public StiText Text52;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        /// <summary>
        /// Report-wide footer; its count and sums sit beside the "Total Geral..:" label.
        /// </summary>
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public StiText Text38;
        public StiText Text58;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum3;
        public StiText Text59;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum;
        public StiText Text60;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum;
        public StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog form whose six text boxes take from/to values for genre, group and subgroup; in
        /// this class they are read only by Text64__GetValue, which prints them in the header.
        /// </summary>
        public StiForm Form1;
        public StiTextBoxControl GeneroDe;
        public StiTextBoxControl GeneroAte;
        public StiTextBoxControl GrupoDe;
        public StiTextBoxControl GrupoAte;
        public StiTextBoxControl SubgrupoDe;
        public StiTextBoxControl SubgrupoAte;
        /// <summary>
        /// Only ButtonControl1 has a click handler in this class, and that handler connects the
        /// dictionary.
        /// </summary>
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Row source for the detail band, the group keys and every sum; Empresa supplies only the
        /// company line in Text61.
        /// </summary>
        public Report.ProdutosDataSource Produtos;
        public Report.EmpresaDataSource Empresa;

        /// <summary>
        /// InitializeComponent must run first, because every handler below dereferences fields such
        /// as Text17 or Produtos that would otherwise be null.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

		/// <summary>
		/// The page total is not known while a page is being laid out, so the "#%#" marker and
		/// StoreToPrinted keep the template on the rendered component, and Text6_GetValue_End
		/// supplies the text later.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}

		/// <summary>
		/// PageNofM is read here, at the deferred stage, so the total page count in it is final.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)(this.ToString(sender, PageNofM, true)));
		}

		/// <summary>
		/// Text7 and Text61 return the same fixed hyperlink target, so a change to the link must be
		/// made in both handlers.
		/// </summary>
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		/// <summary>
		/// The "\r\n" splits the credit into two lines inside the one footer text box.
		/// </summary>
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
		}

		public void Text61__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		/// <summary>
		/// CODLOJA and FANTASIA are joined with " - "; each goes through ToString with sender so
		/// the component's own conversion applies.
		/// </summary>
		public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
		}

		/// <summary>
		/// Time is the report's time value, read when this component is evaluated, and printed
		/// after the "Emissão: " prefix.
		/// </summary>
		public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
		}

		/// <summary>
		/// Echoes the raw text of all six dialog boxes in a fixed order (genre, group, subgroup,
		/// each from/to); an empty box prints as nothing between "De" and "a".
		/// </summary>
		public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Gênero: De " + this.ToString(sender, this.GeneroDe.Text, true) + " a " + this.ToString(sender, this.GeneroAte.Text, true) + "   /   Grupo: De " + this.ToString(sender, this.GrupoDe.Text, true) + " a " + this.ToString(sender, this.GrupoAte.Text, true) + "   /   SubGrupo: De " + this.ToString(sender, this.SubgrupoDe.Text, true) + " a " + this.ToString(sender, this.SubgrupoAte.Text, true);
		}

		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Estoque - Produtos acima do ideal";
		}

		/// <summary>
		/// Grouping key, not display text: the raw CODGENERO is returned so the engine compares
		/// values, and a new genre group starts when the key differs from the previous row.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.Produtos.CODGENERO;
		}

		/// <summary>
		/// GENERO name and CODGENERO code (Text9) are separate cells beside the "Gênero..: "
		/// caption in Text4.
		/// </summary>
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.GENERO, true);
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Gênero..: ";
		}

		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.CODGENERO, true);
		}

		/// <summary>
		/// Second-level key; a change in CODGRUPO closes the current group while the genre group
		/// stays open, so group totals nest inside genre totals.
		/// </summary>
		public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.Produtos.CODGRUPO;
		}

		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.CODGRUPO, true);
		}

		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.GRUPO, true);
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Grupo.....:";
		}

		/// <summary>
		/// Innermost key; the subgroup footer with "Total Subgrupo..:" closes each time CODSUBGRUPO
		/// changes.
		/// </summary>
		public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.Produtos.CODSUBGRUPO;
		}

		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.CODSUBGRUPO, true);
		}

		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.SUBGRUPO, true);
		}

		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "SubGrupo:";
		}

		/// <summary>
		/// Text20 through Text36 return fixed column captions; their text does not depend on the
		/// row or any dialog value.
		/// </summary>
		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Código";
		}

		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Descrição";
		}

		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Un";
		}

		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Preço Custo";
		}

		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Preço Venda";
		}

		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Estoque Atual";
		}

		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Valor Custo";
		}

		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Valor Venda";
		}

		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Estoque Ideal";
		}

		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "% Marg.";
		}

		/// <summary>
		/// The row's code cell shows CODBARRA, while the description comes from DESCRICAO in
		/// Text10.
		/// </summary>
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.CODBARRA, true);
		}

		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.DESCRICAO, true);
		}

		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Money cells pass the raw value through CheckExcelValue and then the component's own
			// TextFormat, so the number pattern lives on Text17, not in this method; Text19,
			// Text23 and Text24 follow the same path.
			e.Value = Text17.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.PRECOCUSTO));

		}

		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text19.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.PRECOVEND));

		}

		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Stock quantities bypass TextFormat and are formatted here with three decimals in the
			// current culture, e.g. ESTOATU 12.5 gives "12.500" (or "12,500" under a comma-decimal
			// culture); Text32 does the same for ESTOIDEAL.
			e.Value = string.Format("{0:0.000}", this.Produtos.ESTOATU);
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.UNIDADE, true);
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text23.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.TOTALCUSTO));

		}

		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text24.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.TOTALVENDA));

		}

		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = string.Format("{0:0.000}", this.Produtos.ESTOIDEAL);
		}

		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Row margin is (TOTALVENDA / TOTALCUSTO - 1) * 100 with "N" formatting, e.g. sale 150
			// and cost 120 give 1.25, then 0.25, then 25, printed as "25.00" or "25,00"; sale 80
			// and cost 100 give -20. A zero cost skips the division and yields the literal "0,00".
			e.Value = Text35.TextFormat.Format(this.CheckExcelValue(sender, (this.Produtos.TOTALCUSTO != 0 ) ? (((this.Produtos.TOTALVENDA / this.Produtos.TOTALCUSTO)-1)*100).ToString("N") : "0,00"));
		}

		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Same deferred pattern as the page number: the count template is stored and resolved
			// in Text39_GetValue_End once Text39_Count has seen the rows it covers.
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// The count is converted to Int64 and appended to the same caption the template shows,
			// e.g. 7 rows give "Nr. de Registros: 7".
			return ((string)("Nr. de Registros: " + this.ToString(sender, ((System.Int64)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text39_Count)).GetValue(), typeof(System.Int64), true))), true)));
		}

		public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.CODSUBGRUPO, true);
		}

		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Sale-value sum; the template only marks the cell, and the printed number comes from
			// Text41_Sum in Text41_GetValue_End.
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// The sum is converted to Decimal and then formatted like the row money cells, through
			// CheckExcelValue and Text41.TextFormat.
			return ((string)(Text41.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text41_Sum)).GetValue(), typeof(System.Decimal), true)))))));
		}

		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Subgrupo..:";
		}

		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}

		public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)(Text46.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text46_Sum)).GetValue(), typeof(System.Decimal), true)))))));
		}

		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.SUBGRUPO, true);
		}

		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
            // Group margin template, using the same formula as the row margin but applied to sums,
            // so it is total sale over total cost and not an average of row margins.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
			e.StoreToPrinted = true;
		}

		public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Mirrors the template: if Sum1 is 0 the literal "0,00" is used; otherwise it prints
			// (Sum2 / Sum3 - 1) * 100 with "N", e.g. sums of 300 sale and 240 cost give 25,
			// printed "25.00" or "25,00", before TextFormat is applied.
			return ((string)(Text37.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text37_Sum1)).GetValue(), typeof(System.Decimal), true))) != 0 ? ((((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text37_Sum2)).GetValue(), typeof(System.Decimal), true))) / ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text37_Sum3)).GetValue(), typeof(System.Decimal), true))) - 1) * 100).ToString("N") : "0,00"))));
		}

		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Group-level count, resolved through Text43_Count in the deferred method below.
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)("Nr. de Registros: " + this.ToString(sender, ((System.Int64)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text43_Count)).GetValue(), typeof(System.Int64), true))), true)));
		}

		public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Grupo..:";
		}

		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.CODGRUPO, true);
		}

		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.GRUPO, true);
		}

		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
            // Margin template for the group footer; Text56_GetValue_End evaluates it from
            // Text56_Sum1, Sum2 and Sum3 using the same zero test and formula as Text37.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
			e.StoreToPrinted = true;
		}

		public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Same computation as Text37_GetValue_End, fed by this footer's own three sum
			// services.
			return ((string)(Text56.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text56_Sum1)).GetValue(), typeof(System.Decimal), true))) != 0 ? ((((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text56_Sum2)).GetValue(), typeof(System.Decimal), true))) / ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text56_Sum3)).GetValue(), typeof(System.Decimal), true))) - 1) * 100).ToString("N") : "0,00"))));
		}

		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Text44 (sale) and Text45 (cost) give the group's value totals, each resolved from
			// its own sum service.
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)(Text44.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text44_Sum)).GetValue(), typeof(System.Decimal), true)))))));
		}

		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}

		public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)(Text45.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text45_Sum)).GetValue(), typeof(System.Decimal), true)))))));
		}

		public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Gênero..:";
		}

		public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.CODGENERO, true);
		}

		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, this.Produtos.GENERO, true);
		}

		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Genre-level count, resolved through Text1_Count.
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)("Nr. de Registros: " + this.ToString(sender, ((System.Int64)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text1_Count)).GetValue(), typeof(System.Int64), true))), true)));
		}

		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
            // Genre margin template, evaluated in Text57_GetValue_End with the same zero test and
            // formula as the other margin cells.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
			e.StoreToPrinted = true;
		}

		public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Same margin computation, using the three Text57 sum services.
			return ((string)(Text57.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text57_Sum1)).GetValue(), typeof(System.Decimal), true))) != 0 ? ((((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text57_Sum2)).GetValue(), typeof(System.Decimal), true))) / ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text57_Sum3)).GetValue(), typeof(System.Decimal), true))) - 1) * 100).ToString("N") : "0,00"))));
		}

		public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Text51 (sale) and Text52 (cost) hold the genre's value totals, resolved in their
			// _GetValue_End methods.
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)(Text51.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text51_Sum)).GetValue(), typeof(System.Decimal), true)))))));
		}

		public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}

		public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)(Text52.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text52_Sum)).GetValue(), typeof(System.Decimal), true)))))));
		}

		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Record count for the report footer, resolved through Text12_Count; it appears beside
			// "Total Geral..:".
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)("Nr. de Registros: " + this.ToString(sender, ((System.Int64)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Count)).GetValue(), typeof(System.Int64), true))), true)));
		}

		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Geral..:";
		}

		public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
            // Grand-total margin template: the ratio of all sale sums to all cost sums, not an
            // average of group margins.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
			e.StoreToPrinted = true;
		}

		public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Final grand-total margin: "0,00" when the tested sum is 0, otherwise (Sum2 / Sum3 -
			// 1) * 100 formatted with "N" and then Text58.TextFormat.
			return ((string)(Text58.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text58_Sum1)).GetValue(), typeof(System.Decimal), true))) != 0 ? ((((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text58_Sum2)).GetValue(), typeof(System.Decimal), true))) / ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text58_Sum3)).GetValue(), typeof(System.Decimal), true))) - 1) * 100).ToString("N") : "0,00"))));
		}

		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Text59 (sale) and Text60 (cost) hold the report's total values, resolved from their
			// sum services at the deferred stage.
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}

		public string Text59_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)(Text59.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text59_Sum)).GetValue(), typeof(System.Decimal), true)))))));
		}

		public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}

		public string Text60_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return ((string)(Text60.TextFormat.Format(this.CheckExcelValue(sender, ((System.Decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text60_Sum)).GetValue(), typeof(System.Decimal), true)))))));
		}

        /// <summary>
        /// Click handler for the dialog button; it only connects the dictionary, so the entered
        /// ranges reach the report output through Text64 alone.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
		{
			// Connect opens the report dictionary's data connections; Produtos and Empresa are
			// read only after this point, so the data bands have no rows to show if it does not
			// run.
			this.Dictionary.Connect();
		}
    }
}
