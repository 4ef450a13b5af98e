#pragma warning disable 1591

namespace Reports {
    using System;
    using System.Data;
    using System.Drawing.Printing;
    using System.ComponentModel;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    public partial class Estoque___Produtos_Geral_por_Estoque : Stimulsoft.Report.StiReport {
        
        #region StiReport Designer generated code - do not modify
		#region Components

		/// <summary>
		/// Page holding all bands, declared in this order: page footer, report title, four group
		/// headers with the column titles, the data band, three group footers and the grand-total
		/// footer.
		/// </summary>
		public Stimulsoft.Report.Components.StiPage Page1;
		/// <summary>
		/// Page footer cells: Text6 shows the page counter, Text7 a fixed credit line with a link,
		/// and Text17 the store code and trade name from Empresa.
		/// </summary>
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiText Text17;
		/// <summary>
		/// Title band cells: Text13 prints the issue time, Text5 the fixed title, and Text34 the
		/// genre range typed in the Form1 dialog.
		/// </summary>
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text34;
		/// <summary>
		/// First group level, keyed on Produtos.IDCDTIPOESTOQUE; Text10 is its caption, Text11 the
		/// key and Text2 the stock type name.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeader1;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText Text11;
		/// <summary>
		/// Second group level, keyed on Produtos.CODGENERO; Text4 is its caption, Text9 the code
		/// and Text3 the description.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiText Text9;
		/// <summary>
		/// Third group level, keyed on Produtos.CODGRUPO; Text15 is its caption, Text8 the code and
		/// Text14 the group name.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text14;
		public Stimulsoft.Report.Components.StiText Text15;
		/// <summary>
		/// Fourth group level, keyed on Produtos.CODSUBGRUPO, followed by the header* column
		/// titles, which share their suffixes with the text* cells of DataBand1.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
		public Stimulsoft.Report.Components.StiText Text16;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Components.StiText Text21;
		public Stimulsoft.Report.Components.StiText headerCodBarra;
		public Stimulsoft.Report.Components.StiText headerDescricao;
		public Stimulsoft.Report.Components.StiText headerUnidade;
		public Stimulsoft.Report.Components.StiText headerEstoAtu;
		public Stimulsoft.Report.Components.StiText headerValorCusto;
		public Stimulsoft.Report.Components.StiText headerValorVenda;
		public Stimulsoft.Report.Components.StiText headerMargBruta;
		/// <summary>
		/// One instance per Produtos row; its seven cells are filled by the text*__GetValue
		/// handlers from the current row.
		/// </summary>
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiText textCodBarra;
		public Stimulsoft.Report.Components.StiText textDescricao;
		public Stimulsoft.Report.Components.StiText textEstoAtu;
		public Stimulsoft.Report.Components.StiText textUnidade;
		public Stimulsoft.Report.Components.StiText textValorCusto;
		public Stimulsoft.Report.Components.StiText textValorVenda;
		public Stimulsoft.Report.Components.StiText textMargBruta;
		/// <summary>
		/// Subgroup totals: Text39 counts rows, Text41 sums TOTALVENDA, Text46 sums TOTALCUSTO and
		/// Text37 derives the margin from sums.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
		public Stimulsoft.Report.Components.StiText Text39;
		/// <summary>
		/// Aggregate service read by Text39_GetValue_End. Each other *_Count and *_Sum field
		/// follows the same pattern: it feeds exactly one _GetValue_End method.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text39_Count;
		public Stimulsoft.Report.Components.StiText Text40;
		public Stimulsoft.Report.Components.StiText Text41;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;
		public Stimulsoft.Report.Components.StiText Text42;
		public Stimulsoft.Report.Components.StiText Text46;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
		public Stimulsoft.Report.Components.StiText Text47;
		public Stimulsoft.Report.Components.StiText Text37;
		/// <summary>
		/// The margin cell needs three sum services because its template has three Sum calls; in
		/// the _End method Sum1 is the zero test on cost, Sum2 the sale total and Sum3 the cost
		/// divisor.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum3;
		/// <summary>
		/// Group totals with the same layout as the subgroup footer: Text43 count, Text44 sale sum,
		/// Text45 cost sum, Text56 margin, plus Text48 to Text50 for the caption and group
		/// identity.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
		public Stimulsoft.Report.Components.StiText Text43;
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text43_Count;
		public Stimulsoft.Report.Components.StiText Text48;
		public Stimulsoft.Report.Components.StiText Text49;
		public Stimulsoft.Report.Components.StiText Text50;
		public Stimulsoft.Report.Components.StiText Text44;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
		public Stimulsoft.Report.Components.StiText Text56;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum3;
		/// <summary>
		/// Genre totals: Text1 count, Text51 sale sum, Text52 cost sum, Text57 margin, with Text53
		/// to Text55 for the caption, code and description.
		/// </summary>
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
		public Stimulsoft.Report.Components.StiText Text53;
		public Stimulsoft.Report.Components.StiText Text54;
		public Stimulsoft.Report.Components.StiText Text55;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
		public Stimulsoft.Report.Components.StiText Text51;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
		public Stimulsoft.Report.Components.StiText Text52;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
		public Stimulsoft.Report.Components.StiText Text57;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum3;
		/// <summary>
		/// Grand totals over all rows: Text12 count, Text38 caption, Text59 sale sum, Text60 cost
		/// sum, and Text58 with its three sum services.
		/// </summary>
		public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
		public Stimulsoft.Report.Components.StiText Text38;
		public Stimulsoft.Report.Components.StiText Text59;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum;
		public Stimulsoft.Report.Components.StiText Text60;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum;
		public Stimulsoft.Report.Components.StiText Text58;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum2;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum3;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		
		#endregion Components

		#region Dialogs

		/// <summary>
		/// Filter dialog with from/to text boxes for genre, group, subgroup and stock type code,
		/// lookups for stock type, and the Condicao and Operador boxes. GeneroDe and GeneroAte are
		/// echoed into the title by Text34.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoAte;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodTipoEstDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodTipoEstAte;
		public Stimulsoft.Report.Dialogs.StiLabelControl Label1;
		public Stimulsoft.Report.Dialogs.StiLabelControl Label2;
		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpTipoEstDe;
		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpTipoEstAte;
		public Stimulsoft.Report.Dialogs.StiLabelControl Label3;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl Condicao;
		public Stimulsoft.Report.Dialogs.StiLabelControl Label4;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl Operador;
		/// <summary>
		/// Column choice dialog: each check box shares its suffix with one header/text cell pair
		/// (CodBarra, Descricao, Unidade, EstoAtu, ValorCusto, ValorVenda, MargBruta).
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiForm Form2;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
		public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbCodBarra;
		public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbDescricao;
		public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbUnidade;
		public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbEstoAtu;
		public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbValorCusto;
		public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbValorVenda;
		public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbMargBruta;
		public Stimulsoft.Report.Dialogs.StiButtonControl btOk;
		public Stimulsoft.Report.Dialogs.StiButtonControl btCancel;
		#endregion Dialogs

		#region PrinterSettings

		public Stimulsoft.Report.Print.StiPrinterSettings Estoque___Produtos_Geral_por_Estoque_PrinterSettings;
		#endregion PrinterSettings

		#region DataSources

		/// <summary>
		/// Produtos supplies the group keys, row cells and every total. Empresa is read only by
		/// Text17 in the page footer.
		/// </summary>
		public Estoque___Produtos_Geral_por_Estoque.ProdutosDataSource Produtos;
		public Estoque___Produtos_Geral_por_Estoque.LstTipoEstoqueDataSource LstTipoEstoque;
		public Estoque___Produtos_Geral_por_Estoque.EmpresaDataSource Empresa;
		#endregion DataSources
        #endregion StiReport Designer generated code - do not modify

        /// <summary>
        /// InitializeComponent runs at construction, so the component, dialog and data source
        /// fields are assigned before any handler here can read them.
        /// </summary>
        public Estoque___Produtos_Geral_por_Estoque()
        {
            InitializeComponent();
        }
		
        #region Script - Annoted by Designer
		/// <summary>
		/// PageNofM is stored as a template because the total page count is known only after
		/// layout; Text6_GetValue_End then returns the resolved text.
		/// </summary>
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Returns the final page counter text for Text6 once the deferred template is processed.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return ToString(sender, PageNofM, true);
		}
		/// <summary>
		/// Fixed link target for the credit cell. Text17 returns the same value, so both footer
		/// cells lead to one address.
		/// </summary>
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// script text
			e.Value = "http://www.solus-reports.example";
		}
		/// <summary>
		/// Fixed two-line credit text; the \r\n splits it across two lines inside the cell.
		/// </summary>
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "(c) Contoso Solus Report\r\nReport Version 1.4";
		}
		public void Text17__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// script text
			e.Value = "http://www.solus-reports.example";
		}
		/// <summary>
		/// Joins store code and trade name with " - ", both from the current Empresa record.
		/// </summary>
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
		}
		/// <summary>
		/// Time is the report's time value, so the stamp shows when the report was rendered, not
		/// when the data was loaded.
		/// </summary>
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Emissão: " + ToString(sender, Time, true);
		}
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Estoque - Produtos Geral por Estoque";
		}
		/// <summary>
		/// Echoes the raw text of both boxes. If they are empty, it prints the labels with blank
		/// values rather than hiding the line.
		/// </summary>
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Gênero De: " + ToString(sender, GeneroDe.Text, true) + " - Ate: " + ToString(sender, GeneroAte.Text, true);
		}
		/// <summary>
		/// Group condition: a new stock type group starts whenever this value changes between
		/// consecutive Produtos rows, so the data should arrive ordered by it.
		/// </summary>
		public void GroupHeader1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// script text
			e.Value = Produtos.IDCDTIPOESTOQUE;
		}
		/// <summary>
		/// Shows the stock type name beside the code from Text11.
		/// </summary>
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.TIPOESTOQ, true);
		}
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Tipo Estoque..: ";
		}
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.IDCDTIPOESTOQUE, true);
		}
		/// <summary>
		/// Genre group key. A genre value repeated under a different stock type still opens a new
		/// genre group, because the outer key changes.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// script text
			e.Value = Produtos.CODGENERO;
		}
		/// <summary>
		/// Prints DESCRICAO, the same column that the genre footer shows in Text55. Product rows
		/// use DESCRICAO1 instead.
		/// </summary>
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.DESCRICAO, true);
		}
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Gênero..: ";
		}
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.CODGENERO, true);
		}
		/// <summary>
		/// Group key at the third level; rows with equal CODGRUPO must be adjacent to stay in one
		/// group.
		/// </summary>
		public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// script text
			e.Value = Produtos.CODGRUPO;
		}
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.CODGRUPO, true);
		}
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.GRUPO, true);
		}
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Grupo.....:";
		}
		/// <summary>
		/// Innermost group key; its footer (GroupFooterBand2) carries the subgroup totals.
		/// </summary>
		public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// script text
			e.Value = Produtos.CODSUBGRUPO;
		}
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.CODSUBGRUPO, true);
		}
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.SUBGRUPO, true);
		}
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "SubGrupo:";
		}
		/// <summary>
		/// Static column titles; no value is read from data.
		/// </summary>
		public void headerCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Código";
		}
		public void headerDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Descrição";
		}
		public void headerUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Un";
		}
		/// <summary>
		/// The \r\n breaks the title into two lines so the numeric columns can stay narrow.
		/// </summary>
		public void headerEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Esto.\r\nAtual";
		}
		public void headerValorCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Valor\r\nCusto";
		}
		public void headerValorVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Valor\r\nVenda";
		}
		public void headerMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Marg.\r\nBruta";
		}
		/// <summary>
		/// Barcode/code column, converted to text from the current row.
		/// </summary>
		public void textCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.CODBARRA, true);
		}
		public void textDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.DESCRICAO1, true);
		}
		/// <summary>
		/// The quantity goes through CheckExcelValue and then the cell's own TextFormat, so
		/// decimals and separators are set on the component, not here.
		/// </summary>
		public void textEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = textEstoAtu.TextFormat.Format((CheckExcelValue(sender, Produtos.QTDE)));
		}
		public void textUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.UNIDADE, true);
		}
		/// <summary>
		/// Cost total of the current row, formatted by the component's TextFormat like the
		/// quantity.
		/// </summary>
		public void textValorCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = textValorCusto.TextFormat.Format((CheckExcelValue(sender, Produtos.TOTALCUSTO)));
		}
		public void textValorVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = textValorVenda.TextFormat.Format((CheckExcelValue(sender, Produtos.TOTALVENDA)));
		}
		/// <summary>
		/// Per-row markup over cost: with TOTALCUSTO 80 and TOTALVENDA 100, 100/80 = 1.25, minus 1
		/// = 0.25, times 100 = 25, shown as "25.00" under "N" in the current culture. A zero cost
		/// skips the division and yields the literal "0,00". Either branch is a string, which is
		/// what reaches TextFormat.Format.
		/// </summary>
		public void textMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = textMargBruta.TextFormat.Format((CheckExcelValue(sender, (Produtos.TOTALCUSTO != 0) ? (((Produtos.TOTALVENDA / Produtos.TOTALCUSTO) - 1) * 100).ToString("N") : "0,00")));
		}
		
		/// <summary>
		/// Count template for the subgroup footer, stored with StoreToPrinted; the number is filled
		/// in by Text39_GetValue_End from Text39_Count.
		/// </summary>
		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Converts the count service value to long before printing, so a missing or non-integer
		/// aggregate is coerced by ChangeType rather than cast directly.
		/// </summary>
		public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text39_Count.GetValue(), typeof(long), true), true);
		}
		/// <summary>
		/// Repeats the subgroup code in its footer, read from the Produtos row current when the
		/// footer renders.
		/// </summary>
		public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.CODSUBGRUPO, true);
		}
		/// <summary>
		/// Sale total template; Text41_GetValue_End replaces it with Text41_Sum converted to
		/// decimal and formatted by Text41's TextFormat.
		/// </summary>
		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}
		public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text41.TextFormat.Format((CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text41_Sum.GetValue(), typeof(decimal), true))));
		}
		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Total Subgrupo..:";
		}
		
		/// <summary>
		/// Cost total template for the subgroup footer, resolved from Text46_Sum in the matching
		/// _End method.
		/// </summary>
		public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}
		public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text46.TextFormat.Format((CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text46_Sum.GetValue(), typeof(decimal), true))));
		}
		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.SUBGRUPO, true);
		}
		
		/// <summary>
		/// Margin template at subgroup level, built from sums rather than by averaging the row
		/// margins. Text37_GetValue_End mirrors this expression with Sum1 to Sum3.
		/// </summary>
		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
			e.StoreToPrinted = true;
		}
		/// <summary>
		/// Example: rows with cost 50/sale 100 (100%) and cost 150/sale 150 (0%) give sums 200 and
		/// 250, so 250/200 = 1.25, giving 25, not the 50 an average of row margins would give. When
		/// the cost sum (Sum1) is 0, the division is never evaluated and "0,00" is returned.
		/// </summary>
		public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text37.TextFormat.Format((CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text37_Sum1.GetValue(), typeof(decimal), true) != 0) ? 
				((((decimal)StiReport.ChangeType(Text37_Sum2.GetValue(), typeof(decimal), true) / 
				(decimal)StiReport.ChangeType(Text37_Sum3.GetValue(), typeof(decimal), true)) -1) * 
				100).ToString("N") : "0,00")));
		}
		
		/// <summary>
		/// Same count template as the subgroup footer, but its service Text43_Count belongs to the
		/// group footer, so it counts at that level.
		/// </summary>
		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}
		public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text43_Count.GetValue(), typeof(long), true), true);
		}
		/// <summary>
		/// Static caption for the group footer; Text49 and Text50 supply the code and name beside
		/// it.
		/// </summary>
		public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Total Grupo.....:";
		}
		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.CODGRUPO, true);
		}
		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.GRUPO, true);
		}
		/// <summary>
		/// Sale sum for the group footer, resolved by Text44_GetValue_End with the same decimal
		/// conversion as the subgroup sums.
		/// </summary>
		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}
		public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text44.TextFormat.Format((CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text44_Sum.GetValue(), typeof(decimal), true))));
		}
		/// <summary>
		/// Cost sum for the group footer, resolved from Text45_Sum.
		/// </summary>
		public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}
		public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text45.TextFormat.Format((CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text45_Sum.GetValue(), typeof(decimal), true))));
		}
		/// <summary>
		/// Group-level margin template; identical in form to Text37, with its own three services
		/// Text56_Sum1 to Text56_Sum3 supplying the guard, the sale sum and the cost divisor.
		/// </summary>
		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
			e.StoreToPrinted = true;
		}
		public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text56.TextFormat.Format((CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text56_Sum1.GetValue(), typeof(decimal), true) != 0) ? 
				((((decimal)StiReport.ChangeType(Text56_Sum2.GetValue(), typeof(decimal), true) / 
				(decimal)StiReport.ChangeType(Text56_Sum3.GetValue(), typeof(decimal), true)) -1) * 
				100).ToString("N") : "0,00")));
		}
		/// <summary>
		/// Caption for the genre footer, followed by Text54 with the code and Text55 with the
		/// description.
		/// </summary>
		public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Total Gênero...:";
		}
		public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.CODGENERO, true);
		}
		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = ToString(sender, Produtos.DESCRICAO, true);
		}
		/// <summary>
		/// Row count template for the genre footer, resolved by Text1_GetValue_End from
		/// Text1_Count.
		/// </summary>
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}
		public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text1_Count.GetValue(), typeof(long), true), true);
		}
		/// <summary>
		/// Sale sum for the genre footer, resolved from Text51_Sum.
		/// </summary>
		public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}
		public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text51.TextFormat.Format((CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text51_Sum.GetValue(), typeof(decimal), true))));
		}
		/// <summary>
		/// Cost sum for the genre footer, resolved from Text52_Sum.
		/// </summary>
		public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}
		public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text52.TextFormat.Format((CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text52_Sum.GetValue(), typeof(decimal), true))));
		}
		/// <summary>
		/// Genre-level margin template. The _End method evaluates the same formula with Text57_Sum1
		/// as the zero guard, so a genre with no cost prints "0,00".
		/// </summary>
		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
			e.StoreToPrinted = true;
		}
		public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text57.TextFormat.Format((CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text57_Sum1.GetValue(), typeof(decimal), true) != 0) ? 
				((((decimal)StiReport.ChangeType(Text57_Sum2.GetValue(), typeof(decimal), true) / 
				(decimal)StiReport.ChangeType(Text57_Sum3.GetValue(), typeof(decimal), true)) -1) * 
				100).ToString("N") : "0,00")));
		}
		/// <summary>
		/// Row count template for FooterBand1, covering the whole data band rather than one group.
		/// </summary>
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}
		public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
		}
		/// <summary>
		/// Static caption for the grand-total footer.
		/// </summary>
		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "Total Geral..:";
		}
		
		/// <summary>
		/// Grand sale total template, resolved by Text59_GetValue_End from Text59_Sum.
		/// </summary>
		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
			e.StoreToPrinted = true;
		}
		public string Text59_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text59.TextFormat.Format((CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text59_Sum.GetValue(), typeof(decimal), true))));
		}
		/// <summary>
		/// Grand cost total template, resolved by Text60_GetValue_End from Text60_Sum.
		/// </summary>
		public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// script text
			e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
			e.StoreToPrinted = true;
		}
		public string Text60_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// script text
			return Text60.TextFormat.Format((CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text60_Sum.GetValue(), typeof(decimal), true))));
		}
		#endregion Script - Annoted by Designer
    }
}
#pragma warning restore 1591
