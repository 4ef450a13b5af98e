/*
 * Lays out a Stimulsoft report that lists Produtos rows nested in three group levels keyed by
 * CODGENERO, CODGRUPO and CODSUBGRUPO. Each item row prints its cost and its collected, divergent
 * and current-stock quantities. The title band's BeforePrint handler builds mascaraCusto and
 * mascaraQtde from the Parametros digit counts, and the numeric cells and totals format with them,
 * so that handler has to run before any row is printed. Totals are deferred: each aggregate cell
 * first returns a #%# placeholder with StoreToPrinted set, and a matching _GetValue_End method
 * later formats the value held by its Sum or Count service. The header echoes the ranges typed
 * into the dialog form plus the txtOperador and txtOrder strings, and SaveState/RestoreState carry
 * the five string fields along with the engine's own state.
 */
#region StiReport Studio generated code
#pragma warning disable 1591

using System;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Reports;
using Stimulsoft.Report.BarCodes;
using Stimulsoft.Report.Print;


namespace Reports
{
	/// <summary>
	/// Summary description for StiReport.
	/// </summary>
	public partial class Divergência___Inventário_Itens_Coletados : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// The component and data-source fields below are declared without initializers and start
		/// out null. The handlers read them directly (Produtos, Empresa, Parametros, the dialog
		/// text boxes), so they must be assigned before rendering begins.
		/// </summary>
		public Divergência___Inventário_Itens_Coletados()
		{
			//
			// Required for Stimulsoft Script
			//
			InitializeComponent();
		}

		#region StiReport Designer generated code - do not modify
		/// <summary>
		/// Carried across engine state changes by SaveState and RestoreState, together with the
		/// four strings that follow.
		/// </summary>
		public string Tipo_Join;
		/// <summary>
		/// Text describing the chosen ordering, printed as-is by Text54.
		/// </summary>
		public string txtOrder;
		/// <summary>
		/// Criteria text, printed as-is by Text57.
		/// </summary>
		public string txtOperador;
		/// <summary>
		/// .NET custom numeric format for cost values: the PRECOCUSTO cell, the
		/// CUSTOTOTAL_DIVERGENCIA cell and the CUSTOTOTAL_DIVERGENCIA totals. It is set in
		/// ReportTitleBand1_BeforePrint from Parametros.DIGITS_CUSTO.
		/// </summary>
		public string mascaraCusto;
		/// <summary>
		/// .NET custom numeric format for quantity values (TOTALQTDE, QTDE_DIVERGENCIA, ESTOATU and
		/// their sums), set from Parametros.DIGITS_QTDE.
		/// </summary>
		public string mascaraQtde;
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiText Text35;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text53;
		public Stimulsoft.Report.Components.StiText Text55;
		public Stimulsoft.Report.Components.StiText Text56;
		public Stimulsoft.Report.Components.StiText Text57;
		public Stimulsoft.Report.Components.StiText Text54;
		/// <summary>
		/// Outermost group band; its condition handler returns Produtos.CODGENERO.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupHeaderBand GHBGenero;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiText Text9;
		/// <summary>
		/// Middle group band, keyed by Produtos.CODGRUPO and nested inside GHBGenero.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupHeaderBand GHBGrupo;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text14;
		public Stimulsoft.Report.Components.StiText Text15;
		/// <summary>
		/// Innermost group band, keyed by Produtos.CODSUBGRUPO; the Grupo-level totals aggregate
		/// over this band.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupHeaderBand GHBSubGrupo;
		public Stimulsoft.Report.Components.StiText Text16;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Components.StiText Text21;
		public Stimulsoft.Report.Components.StiText Text20;
		public Stimulsoft.Report.Components.StiText Text26;
		public Stimulsoft.Report.Components.StiText Text27;
		public Stimulsoft.Report.Components.StiText Text28;
		public Stimulsoft.Report.Components.StiText Text31;
		public Stimulsoft.Report.Components.StiText Text22;
		public Stimulsoft.Report.Components.StiText Text30;
		public Stimulsoft.Report.Components.StiText Text25;
		public Stimulsoft.Report.Components.StiText Text33;
		/// <summary>
		/// Detail band printing one line per Produtos row; the subgroup totals (Text36 to Text39)
		/// aggregate over it.
		/// </summary>
		public Stimulsoft.Report.Components.StiDataBand DBProduto;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText Text17;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Components.StiText Text23;
		public Stimulsoft.Report.Components.StiText Text19;
		public Stimulsoft.Report.Components.StiText Text29;
		public Stimulsoft.Report.Components.StiText Text24;
		public Stimulsoft.Report.Components.StiText Text32;
		public Stimulsoft.Report.Components.StiGroupFooterBand GFBSubGrupo;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Components.StiText Text36;
		public Stimulsoft.Report.Components.StiText Text37;
		public Stimulsoft.Report.Components.StiText Text38;
		public Stimulsoft.Report.Components.StiText Text39;
		public Stimulsoft.Report.Components.StiText Text50;
		public Stimulsoft.Report.Components.StiGroupFooterBand GFBGrupo;
		public Stimulsoft.Report.Components.StiText Text40;
		public Stimulsoft.Report.Components.StiText Text41;
		public Stimulsoft.Report.Components.StiText Text42;
		public Stimulsoft.Report.Components.StiText Text43;
		public Stimulsoft.Report.Components.StiText Text44;
		public Stimulsoft.Report.Components.StiText Text51;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Components.StiText Text46;
		public Stimulsoft.Report.Components.StiText Text47;
		public Stimulsoft.Report.Components.StiText Text48;
		public Stimulsoft.Report.Components.StiText Text49;
		public Stimulsoft.Report.Components.StiText Text52;
		public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Components.StiText Text34;
		public Stimulsoft.Report.Components.StiText Text58;
		public Stimulsoft.Report.Components.StiText Text59;
		public Stimulsoft.Report.Components.StiText Text60;
		public Stimulsoft.Report.Components.StiText Text61;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		/// <summary>
		/// Dialog whose six range text boxes (GeneroDe through SubgrupoAte) are echoed in the
		/// criteria line built by Text53.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoAte;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
		public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
		public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
		public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
		public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
		public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
		public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl Condicao;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl Operador;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbColeta;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbCadProd;
		public Stimulsoft.Report.Print.StiPrinterSettings Divergência___Inventário_Itens_Coletados_PrinterSettings;
		/// <summary>
		/// Item rows. Its code columns drive the three grouping levels, and its quantity and cost
		/// columns feed every detail cell and sum.
		/// </summary>
		public Divergência___Inventário_Itens_Coletados.ProdutosDataSource Produtos;
		/// <summary>
		/// Supplies CODLOJA and FANTASIA for the store line in Text35.
		/// </summary>
		public Divergência___Inventário_Itens_Coletados.EmpresaDataSource Empresa;
		/// <summary>
		/// Supplies DIGITS_CUSTO and DIGITS_QTDE, which are read when the title band prints.
		/// </summary>
		public Divergência___Inventário_Itens_Coletados.ParametrosDataSource Parametros;

		#endregion StiReport Designer generated code - do not modify
		/// <summary>
		/// The total page count is known only after every page exists. So this cell stores the #%#
		/// placeholder, and Text6_GetValue_End supplies the PageNofM text afterwards.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}

		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Final page-numbering text, produced once the engine calls the deferred end handler.
			return this.ToString(sender, PageNofM, true);
		}

		/// <summary>
		/// Text7 and Text35 both return the same fixed hyperlink target, whatever the data is.
		/// </summary>
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
		}

		public void Text35__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = "http://www.draberix.example";
		}

		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Store line built from CODLOJA and FANTASIA joined by " - ". For example, code 3 and
			// name Centro give "3 - Centro".
			e.Value = this.ToString(sender, Empresa.CODLOJA, true)+" - "+this.ToString(sender, Empresa.FANTASIA, true);
		}

		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Prefixes the report's Time value, converted with ToString, with the emission label.
			e.Value = "Emissão: "+this.ToString(sender, this.Time, true);
		}

		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Divergência - Inventário Itens Coletados";
		}

		public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Echoes the six dialog boxes exactly as typed, so an empty box leaves a gap such as
			// "De  a ". This handler only displays the ranges; it applies no filter itself.
			e.Value = "Gênero : De "+this.ToString(sender, GeneroDe.Text, true)+" a "+this.ToString(sender, GeneroAte.Text, true)+" / Grupo : De "+this.ToString(sender, GrupoDe.Text, true)+" a "+this.ToString(sender, GrupoAte.Text, true)+" / SubGrupo : De "+this.ToString(sender, SubgrupoDe.Text, true)+" a "+this.ToString(sender, SubgrupoAte.Text, true);
		}

		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Critérios :";
		}

		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Ordenação :";
		}

		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, txtOperador, true);
		}

		public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, txtOrder, true);
		}

		public void ReportTitleBand1_BeforePrint(object sender, System.EventArgs e)
		{
			// Builds a mask with exactly DIGITS_CUSTO decimal places, falling back to four when
			// the count is zero or negative. For example, DIGITS_CUSTO 2 gives "#,##0.00" and
			// DIGITS_CUSTO 0 gives "#,##0.0000".
			mascaraCusto = Parametros.DIGITS_CUSTO > 0 ? "#,##0."+new string('0',Parametros.DIGITS_CUSTO) : "#,##0.0000";
			// Same rule for quantities. For example, DIGITS_QTDE 3 gives "#,##0.000", so 1234.5
			// later prints as 1,234.500 with the current culture's separators.
			mascaraQtde = Parametros.DIGITS_QTDE > 0 ? "#,##0."+new string('0',Parametros.DIGITS_QTDE) : "#,##0.0000";
		}

		public void GHBGenero__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// A new Gênero group starts whenever this value differs from the previous row's.
			// Produtos rows must therefore arrive ordered by CODGENERO, then CODGRUPO, then
			// CODSUBGRUPO, or the same group will print more than once.
			e.Value = Produtos.CODGENERO;
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Produtos.GENERO, true);
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Gênero..: ";
		}

		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Produtos.CODGENERO, true);
		}

		public void GHBGrupo__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// A Grupo group breaks when CODGRUPO changes, and also whenever the enclosing Gênero
			// group breaks. So equal CODGRUPO values under different genres still form separate
			// groups.
			e.Value = Produtos.CODGRUPO;
		}

		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Produtos.CODGRUPO, true);
		}

		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Produtos.GRUPO, true);
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Grupo.....:";
		}

		public void GHBSubGrupo__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Subgroup key; subgroup footers and their sums restart each time this value changes
			// or an outer group breaks.
			e.Value = Produtos.CODSUBGRUPO;
		}

		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Produtos.CODSUBGRUPO, true);
		}

		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Produtos.SUBGRUPO, true);
		}

		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "SubGrupo:";
		}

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
			e.Value = "Und";
		}

		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Custo";
		}

		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Cód. Fabr";
		}

		/// <summary>
		/// The \r\n in the two-line captions forces the line break inside the header cell.
		/// </summary>
		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtde\r\nColetada";
		}

		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Qtde\r\nDivergência";
		}

		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Estoque\r\nAtual";
		}

		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Custo Total\r\nDivergência";
		}

		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Produtos.CODBARRA, true);
		}

		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Produtos.DESCRICAO, true);
		}

		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Cost is formatted with mascaraCusto through string.Format and the current culture.
			// For example, PRECOCUSTO 12.5 with "#,##0.00" gives 12.50.
			e.Value = string.Format("{0:"+mascaraCusto+"}", Produtos.PRECOCUSTO);
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Produtos.UNIDADE, true);
		}

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, Produtos.CODFABRIC, true);
		}

		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Collected quantity, formatted with the quantity mask rather than the cost mask.
			e.Value = string.Format("{0:"+mascaraQtde+"}", Produtos.TOTALQTDE);
		}

		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Divergence quantity, formatted with the quantity mask. Negative values keep their
			// minus sign, for example -2 with "#,##0.00" gives -2.00.
			e.Value = string.Format("{0:"+mascaraQtde+"}", Produtos.QTDE_DIVERGENCIA);
		}

		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = string.Format("{0:"+mascaraQtde+"}", Produtos.ESTOATU);
		}

		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Total divergence cost, formatted with the cost mask, so it shows the same number of
			// decimals as the unit cost column.
			e.Value = string.Format("{0:"+mascaraCusto+"}", Produtos.CUSTOTOTAL_DIVERGENCIA);
		}

		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Footer label built from Produtos.SUBGRUPO as it reads when the footer renders.
			e.Value = "Total do SubGrupo "+this.ToString(sender, Produtos.SUBGRUPO, true)+":";
		}

		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Sums Produtos.ESTOATU over the DBProduto rows. The placeholder stays in the printed
			// cell until Text36_GetValue_End replaces it with the accumulated value.
			e.Value = "#%#{Sum(DBProduto,Produtos.ESTOATU)}";
			e.StoreToPrinted = true;
		}

		public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// ChangeType turns the accumulated sum into decimal before mascaraQtde is applied. For
			// example, rows with ESTOATU 10 and 2.5 and DIGITS_QTDE 2 print 12.50.
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true));
		}

		/// <summary>
		/// Accumulator read by Text36_GetValue_End; a null value here makes GetValue fail at the
		/// deferred step.
		/// </summary>
		public StiSumDecimalFunctionService Text36_Sum;

		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(DBProduto,Produtos.TOTALQTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Collected-quantity subtotal, cast to decimal and formatted with the quantity mask,
			// exactly as for Text36.
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text37_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text37_Sum;

		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(DBProduto,Produtos.QTDE_DIVERGENCIA)}";
			e.StoreToPrinted = true;
		}

		public string Text38_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Positive and negative divergences cancel in this sum. For example, 1.5 and -2 with
			// DIGITS_QTDE 3 print -0.500.
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text38_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text38_Sum;

		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(DBProduto,Produtos.CUSTOTOTAL_DIVERGENCIA)}";
			e.StoreToPrinted = true;
		}

		public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Uses mascaraCusto, not mascaraQtde, because this column totals cost values.
			return string.Format("{0:"+mascaraCusto+"}", (decimal)StiReport.ChangeType(Text39_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text39_Sum;

		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The placeholder carries the same "Nr. de Registros: " prefix that
			// Text50_GetValue_End rebuilds, so the final text keeps the same shape.
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text50_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// The count is converted to long and then to text. For example, a count of 7 prints
			// "Nr. de Registros: 7".
			return "Nr. de Registros: "+this.ToString(sender, (long)StiReport.ChangeType(Text50_Count.GetValue(), typeof(long), true), true);
		}

		public StiCountFunctionService Text50_Count;

		public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Grupo footer label built from Produtos.GRUPO as it reads when the footer renders.
			e.Value = "Total do Grupo "+this.ToString(sender, Produtos.GRUPO, true)+":";
		}

		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Aggregates over GHBSubGrupo instead of DBProduto, so this stock total covers every
			// subgroup inside the current Grupo.
			e.Value = "#%#{Sum(GHBSubGrupo,Produtos.ESTOATU)}";
			e.StoreToPrinted = true;
		}

		public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text41_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text41_Sum;

		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GHBSubGrupo,Produtos.TOTALQTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text42_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Grupo-level collected-quantity total, formatted like the subgroup totals.
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text42_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text42_Sum;

		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GHBSubGrupo,Produtos.QTDE_DIVERGENCIA)}";
			e.StoreToPrinted = true;
		}

		public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Grupo-level divergence total; subgroup divergences of opposite sign offset each
			// other here as well.
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text43_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text43_Sum;

		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GHBSubGrupo,Produtos.CUSTOTOTAL_DIVERGENCIA)}";
			e.StoreToPrinted = true;
		}

		public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Grupo-level divergence cost, formatted with the cost mask.
			return string.Format("{0:"+mascaraCusto+"}", (decimal)StiReport.ChangeType(Text44_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text44_Sum;

		public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			// Grupo-level record count, built with the same placeholder and deferred pattern as
			// Text50.
			e.StoreToPrinted = true;
		}

		public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Same conversion as Text50_GetValue_End, reading Text51_Count instead.
			return "Nr. de Registros: "+this.ToString(sender, (long)StiReport.ChangeType(Text51_Count.GetValue(), typeof(long), true), true);
		}

		public StiCountFunctionService Text51_Count;

		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Gênero footer label built from Produtos.GENERO.
			e.Value = "Total do Gênero "+this.ToString(sender, Produtos.GENERO, true)+":";
		}

		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Aggregates over GHBGrupo, so this stock total spans every Grupo inside the current
			// Gênero.
			e.Value = "#%#{Sum(GHBGrupo,Produtos.ESTOATU)}";
			e.StoreToPrinted = true;
		}

		public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text46_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text46_Sum;

		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GHBGrupo,Produtos.TOTALQTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Gênero-level collected-quantity total, formatted with mascaraQtde.
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text47_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text47_Sum;

		public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GHBGrupo,Produtos.QTDE_DIVERGENCIA)}";
			e.StoreToPrinted = true;
		}

		public string Text48_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Gênero-level divergence total, formatted with mascaraQtde.
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text48_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text48_Sum;

		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GHBGrupo,Produtos.CUSTOTOTAL_DIVERGENCIA)}";
			e.StoreToPrinted = true;
		}

		public string Text49_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Gênero-level divergence cost, formatted with mascaraCusto.
			return string.Format("{0:"+mascaraCusto+"}", (decimal)StiReport.ChangeType(Text49_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text49_Sum;

		public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}

		public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Gênero-level record count, converted to long like the other counts.
			return "Nr. de Registros: "+this.ToString(sender, (long)StiReport.ChangeType(Text52_Count.GetValue(), typeof(long), true), true);
		}

		public StiCountFunctionService Text52_Count;

		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total do Relatório:";
		}

		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// With no band argument the sum runs over all Produtos rows, giving the report-wide
			// stock total.
			e.Value = "#%#{Sum(Produtos.ESTOATU)}";
			e.StoreToPrinted = true;
		}

		public string Text34_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text34_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text34_Sum;

		public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(Produtos.TOTALQTDE)}";
			e.StoreToPrinted = true;
		}

		public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Report-wide collected quantity, formatted with the quantity mask.
			return string.Format("{0:"+mascaraQtde+"}", (decimal)StiReport.ChangeType(Text58_Sum.GetValue(), typeof(decimal), true));
		}

		public StiSumDecimalFunctionService Text58_Sum;

		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Report-wide divergence sum, using the same deferred placeholder pattern.
			e.Value = "#%#{Sum(Produtos.QTDE_DIVERGENCIA)}";
			e.StoreToPrinted = true;
		}

		public StiSumDecimalFunctionService Text59_Sum;

		public StiSumDecimalFunctionService Text60_Sum;

		public StiCountFunctionService Text61_Count;

		public override void SaveState(string stateName)
		{			
			// The base state is saved first, then the five string fields under stateName. Any new
			// field that must survive a state rollback has to be pushed here and popped in
			// RestoreState.
			base.SaveState(stateName);
			States.Push(stateName, this, "Tipo_Join",Tipo_Join);
			States.Push(stateName, this, "txtOrder",txtOrder);
			States.Push(stateName, this, "txtOperador",txtOperador);
			States.Push(stateName, this, "mascaraCusto",mascaraCusto);
			States.Push(stateName, this, "mascaraQtde",mascaraQtde);
			
		}
		
		public override void RestoreState(string stateName)
		{
			base.RestoreState(stateName);
			// Pops the same keys that SaveState pushed, so the masks and header texts revert
			// together with the engine's state.
			Tipo_Join = (string)States.Pop(stateName, this, "Tipo_Join");
			txtOrder = (string)States.Pop(stateName, this, "txtOrder");
			txtOperador = (string)States.Pop(stateName, this, "txtOperador");
			mascaraCusto = (string)States.Pop(stateName, this, "mascaraCusto");
			mascaraQtde = (string)States.Pop(stateName, this, "mascaraQtde");
			
		}
	#pragma warning restore 1591
	}
}
#pragma warning restore 1591
#endregion StiReport Studio generated code
