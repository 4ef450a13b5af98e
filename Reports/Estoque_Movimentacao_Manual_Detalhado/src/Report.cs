/*
 * Builds a stock report of manual movements per product. Rows from the Produtos source are grouped
 * by movement date (DTMOVIMENTO) and by type (TIPO), and each row shows stock after the movement,
 * prior stock, both costs, and either the user login or the change. Totals are printed at three
 * levels: the type group footer, the day footer and the report footer. Each total cell first emits
 * a "#%#" expression with StoreToPrinted set, and its matching _GetValue_End method returns the
 * final text from a sum or count service. The rdExibeUsuario radio button in Form1 switches one
 * column, its header and its totals between the user login and the stock difference. Prior-stock
 * totals are not summed directly but derived from two other running sums.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Data;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

using Stimulsoft.Report.Dictionary;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text34;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
		public Stimulsoft.Report.Components.StiText Text16;
		public Stimulsoft.Report.Components.StiText Text21;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Components.StiText Text19;
		public Stimulsoft.Report.Components.StiText headerCodBarra;
		public Stimulsoft.Report.Components.StiText headerDescr;
		public Stimulsoft.Report.Components.StiText headerUnd;
		public Stimulsoft.Report.Components.StiText headerQtde;
		public Stimulsoft.Report.Components.StiText headerUsu;
		public Stimulsoft.Report.Components.StiText headerCustoTotal;
		public Stimulsoft.Report.Components.StiText headerEstoAnt;
		public Stimulsoft.Report.Components.StiText headerCustoAnt;
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiText txtCodBarra;
		public Stimulsoft.Report.Components.StiText txtDescr;
		public Stimulsoft.Report.Components.StiText txtUnd;
		public Stimulsoft.Report.Components.StiText txtQtde;
		public Stimulsoft.Report.Components.StiText txtUsu;
		public Stimulsoft.Report.Components.StiText txtCustoTotal;
		public Stimulsoft.Report.Components.StiText txtEstoAnt;
		public Stimulsoft.Report.Components.StiText txtCustoAnt;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
		public Stimulsoft.Report.Components.StiText Text22;
		/// <summary>
		/// Count service behind the type group's record count. Text22_GetValue_End converts its
		/// value to long for display.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text22_Count;
		public Stimulsoft.Report.Components.StiText Text24;
		public Stimulsoft.Report.Components.StiText txtTotEvCusto;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotEvCusto_Sum;
		public Stimulsoft.Report.Components.StiText txtTotEvQtde;
		/// <summary>
		/// Running sum of stock after movement for the type group. Besides feeding its own total
		/// cell, it is the first operand when txtTotEvEstoAnt_GetValue_End derives the group's
		/// prior stock.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotEvQtde_Sum;
		public Stimulsoft.Report.Components.StiText txtTotEvEstoAnt;
		public Stimulsoft.Report.Components.StiText txtTotEvCustoAnt;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotEvCustoAnt_Sum;
		public Stimulsoft.Report.Components.StiText Text14;
		/// <summary>
		/// Running sum of per-row differences (stock after movement minus prior stock) for the type
		/// group. Text14_GetValue_End prints it, and txtTotEvEstoAnt_GetValue_End subtracts it to
		/// recover prior stock.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text14_Sum2;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
		public Stimulsoft.Report.Components.StiText Text39;
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text39_Count;
		public Stimulsoft.Report.Components.StiText Text28;
		public Stimulsoft.Report.Components.StiText Text2;
		/// <summary>
		/// Day-level sum of stock after movement. Text3_GetValue_End reuses it as the first operand
		/// of the day's prior-stock figure.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text1_Sum;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text4_Sum;
		public Stimulsoft.Report.Components.StiText Text15;
		/// <summary>
		/// Day-level sum of differences. Text15_GetValue_End prints it, and Text3_GetValue_End
		/// subtracts it from Text2_Sum.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text15_Sum2;
		public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
		public Stimulsoft.Report.Components.StiText Text30;
		public Stimulsoft.Report.Components.StiText Text9;
		/// <summary>
		/// Report-wide sum of stock after movement. Text10_GetValue_End reuses it to derive the
		/// report's prior stock.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text9_Sum;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum;
		public Stimulsoft.Report.Components.StiText Text17;
		/// <summary>
		/// Report-wide sum of differences. Text10_GetValue_End subtracts it from Text9_Sum.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum2;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Dialogs.StiForm Form1;
		/// <summary>
		/// Together with DataFinal, its Value is printed in the title band as the requested period.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
		public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodBarraDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodBarraAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornDe;
		public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubGrupoDe;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubGrupoAte;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl TipoMov1;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl TipoMov2;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
		public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
		public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
		public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
		public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
		public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
		public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
		public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl12;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl13;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl14;
		public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl15;
		public Stimulsoft.Report.Dialogs.StiTextBoxControl Operando;
		public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
		/// <summary>
		/// When checked, the shared column shows each row's LOGINUSUARIO and the difference totals
		/// print as empty text. When unchecked, the column shows stock after movement minus prior
		/// stock, and the totals show the summed difference.
		/// </summary>
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rdExibeUsuario;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rdExibirDiferenca;
		public Stimulsoft.Report.Dialogs.StiRadioButtonControl rdRelatCompleto;
		public Stimulsoft.Report.Components.StiPage Page2;
		public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand2;
		public Stimulsoft.Report.Components.StiText Text71;
		public Stimulsoft.Report.Components.StiText Text72;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand2;
		public Stimulsoft.Report.Components.StiText Text20;
		public Stimulsoft.Report.Components.StiText Text23;
		public Stimulsoft.Report.Components.StiText Text25;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
		public Stimulsoft.Report.Components.StiText Text26;
		public Stimulsoft.Report.Components.StiText Text27;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand4;
		public Stimulsoft.Report.Components.StiText Text29;
		public Stimulsoft.Report.Components.StiText Text31;
		public Stimulsoft.Report.Components.StiText Text32;
		public Stimulsoft.Report.Components.StiText Text33;
		public Stimulsoft.Report.Components.StiText Text35;
		public Stimulsoft.Report.Components.StiText Text36;
		public Stimulsoft.Report.Components.StiText Text37;
		public Stimulsoft.Report.Components.StiText Text38;
		public Stimulsoft.Report.Components.StiText Text40;
		public Stimulsoft.Report.Components.StiText Text41;
		public Stimulsoft.Report.Components.StiText Text73;
		public Stimulsoft.Report.Components.StiText Text76;
		public Stimulsoft.Report.Components.StiDataBand DataBand2;
		public Stimulsoft.Report.Components.StiText Text42;
		public Stimulsoft.Report.Components.StiText Text43;
		public Stimulsoft.Report.Components.StiText Text44;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Components.StiText Text46;
		public Stimulsoft.Report.Components.StiText Text47;
		public Stimulsoft.Report.Components.StiText Text48;
		public Stimulsoft.Report.Components.StiText Text49;
		public Stimulsoft.Report.Components.StiText Text74;
		public Stimulsoft.Report.Components.StiText Text75;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
		public Stimulsoft.Report.Components.StiText Text50;
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text50_Count;
		public Stimulsoft.Report.Components.StiText Text51;
		public Stimulsoft.Report.Components.StiText Text52;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
		public Stimulsoft.Report.Components.StiText Text53;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text53_Sum;
		public Stimulsoft.Report.Components.StiText Text54;
		public Stimulsoft.Report.Components.StiText Text55;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text55_Sum;
		public Stimulsoft.Report.Components.StiText Text56;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
		public Stimulsoft.Report.Components.StiText Text57;
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text57_Count;
		public Stimulsoft.Report.Components.StiText Text58;
		public Stimulsoft.Report.Components.StiText Text59;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum;
		public Stimulsoft.Report.Components.StiText Text60;
		public Stimulsoft.Report.Components.StiText Text61;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text61_Sum;
		public Stimulsoft.Report.Components.StiText Text62;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;
		public Stimulsoft.Report.Components.StiText Text63;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text63_Sum;
		public Stimulsoft.Report.Components.StiFooterBand FooterBand2;
		public Stimulsoft.Report.Components.StiText Text64;
		public Stimulsoft.Report.Dictionary.StiCountFunctionService Text64_Count;
		public Stimulsoft.Report.Components.StiText Text65;
		public Stimulsoft.Report.Components.StiText Text66;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text66_Sum;
		public Stimulsoft.Report.Components.StiText Text67;
		public Stimulsoft.Report.Components.StiText Text68;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text68_Sum;
		public Stimulsoft.Report.Components.StiText Text69;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text69_Sum;
		public Stimulsoft.Report.Components.StiText Text70;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text70_Sum;
		public Stimulsoft.Report.Components.StiWatermark Page2_Watermark;
		public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
		/// <summary>
		/// Data source for the movement rows. The group conditions and every data cell read its
		/// current record, so each handler sees whichever row the engine is positioned on when it
		/// fires.
		/// </summary>
		public ProdutosDataSource Produtos;
		public LstProdDataSource LstProd;
		public LstFornDataSource LstForn;

        public Report()
        {
            // The handlers below dereference fields declared above, such as Produtos, DataInicial
            // and rdExibeUsuario, so those must be assigned before any handler fires.
            InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify

		#region Text6
		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The "#%#" prefix marks text whose value is only known later. With StoreToPrinted
			// set, the printed component keeps it so that Text6_GetValue_End can supply the final
			// page number and page count.
			e.Value = @"#%#{PageNofM}";
			e.StoreToPrinted = true;
		}
		
		#region Text6_GetValue_End
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// PageNofM is read here, at the end, because the total page count is only known once
			// every page has been laid out.
			return ToString(sender, PageNofM, true);
		}
		#endregion
		#endregion
		#region Text7
		public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = @"http://www.draberix.example";
		}
		
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"(c) DRABERIX Solus Report
Report Version 1.3";
		}
		#endregion

		#region Text13
		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Time is the engine's current time, so the stamp reflects when the report was
			// rendered, not when the data was stored.
			e.Value = @"Emissão: " + ToString(sender, Time, true);
		}
		#endregion
		#region Text5
		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Estoque - Movimentação Manual Detalhado";
		}
		#endregion
		#region Text34
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Each date is formatted as two-digit day, month and year before ToString sees it.
			// This keeps the title independent of the culture's default date pattern.
			e.Value = @"Data De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + @" - Ate: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
		}
		#endregion

		#region GroupHeaderBand3
		#region GroupHeaderBand3_GetValue
		public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Group condition for the day level: a new group starts when DTMOVIMENTO differs from
			// the previous row's value. Rows must therefore arrive ordered by date for each day to
			// appear once.
			e.Value = Produtos.DTMOVIMENTO;
		}
		#endregion
		#region Text16
		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The value goes through CheckExcelValue and then the component's own TextFormat, so
			// the date pattern is set on Text16, not here.
			e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Produtos.DTMOVIMENTO));
		}
		#endregion
		#region Text21
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Dt. Movimento..:";
		}
		#endregion
		#endregion
		#region GroupHeaderBand1
		#region GroupHeaderBand1_GetValue
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			// Type-level group condition, with the same change-based break rule as the date group,
			// applied to TIPO.
			e.Value = Produtos.TIPO;
		}
		#endregion
		#region Text18
		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Produtos.TIPO));
		}
		#endregion
		#region Text19
		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Tipo..:";
		}
		#endregion
		#endregion
		#region headerCodBarra
		public void headerCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Código";
		}
		#endregion
		#region headerDescr
		public void headerDescr__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Descrição";
		}
		#endregion
		#region headerUnd
		public void headerUnd__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Und";
		}
		#endregion
		#region headerQtde
		public void headerQtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Estoque
Atual";
		}
		#endregion
		#region headerUsu
		public void headerUsu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The label follows the same switch as the row values in txtUsu. The trailing line
			// break keeps this header at two lines like its neighbours.
			e.Value = ToString(sender, IIF(rdExibeUsuario.Checked, @"Usuário", @"Diferença"), true) + @"
";
		}
		#endregion
		#region headerCustoTotal
		public void headerCustoTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Custo Total
Atual";
		}
		#endregion
		#region headerEstoAnt
		public void headerEstoAnt__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Estoque
Anterior";
		}
		#endregion
		#region headerCustoAnt
		public void headerCustoAnt__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Custo Total
Anterior";
		}
		#endregion

		#region DataBand1
		#region txtCodBarra
		public void txtCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Produtos.CODBARRA, true);
		}
		#endregion
		#region txtDescr
		public void txtDescr__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Produtos.DESCRICAO, true);
		}
		#endregion
		#region txtUnd
		public void txtUnd__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = ToString(sender, Produtos.UNIDADE, true);
		}
		#endregion
		#region txtQtde
		public void txtQtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Stock after the movement, formatted by txtQtde's TextFormat. The type, day and
			// report totals sum this same column.
			e.Value = txtQtde.TextFormat.Format(CheckExcelValue(sender, Produtos.estoque_apos_movimento));
		}
		#endregion
		#region txtUsu
		public void txtUsu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// In difference mode, a row with stock after movement 12 and prior stock 9 shows 3,
			// and a drop shows as a negative number. IIF is an ordinary method call, so both
			// arguments, including the subtraction, are evaluated whichever branch is shown.
			e.Value = ToString(sender, IIF(rdExibeUsuario.Checked, Produtos.LOGINUSUARIO, Produtos.estoque_apos_movimento - Produtos.estoatu), true);
		}
		#endregion
		#region txtCustoTotal
		public void txtCustoTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Current total cost is quantity times unit cost; for example, 12 units at PRECOCUSTO
			// 2.50 give 30.00.
			e.Value = txtCustoTotal.TextFormat.Format(CheckExcelValue(sender, Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO));
		}
		#endregion
		#region txtEstoAnt
		public void txtEstoAnt__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = txtEstoAnt.TextFormat.Format(CheckExcelValue(sender, Produtos.estoatu));
		}
		#endregion
		#region txtCustoAnt
		public void txtCustoAnt__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Prior cost uses the same PRECOCUSTO as the current cost. The gap between the two
			// cost columns is therefore the quantity change times one price: 9 × 2.50 = 22.50
			// against 30.00.
			e.Value = txtCustoAnt.TextFormat.Format(CheckExcelValue(sender, Produtos.estoatu * Produtos.PRECOCUSTO));
		}
		#endregion
		#endregion

		#region GroupFooterBand1
		#region Text22
		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Count() here covers the rows of the current type group. The final number comes from
			// Text22_Count in Text22_GetValue_End.
			e.Value = @"#%#Nr. de Registros: {Count()}";
			e.StoreToPrinted = true;
		}
		
		#region Text22_GetValue_End
		public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// The count is converted to long before ToString, so it prints as a whole number.
			return @"Nr. de Registros: " + ToString(sender, ChangeType(Text22_Count.GetValue(), typeof(long), true), true);
		}
		#endregion
		#endregion
		#region Text24
		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Totais..:";
		}
		#endregion
		#region txtTotEvCusto
		public void txtTotEvCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Sum of per-row current cost over the type group. The expression mirrors
			// txtCustoTotal so the footer matches the rows above it.
			e.Value = @"#%#{Sum(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO)}";
			e.StoreToPrinted = true;
		}
		
		#region txtTotEvCusto_GetValue_End
		public string txtTotEvCusto_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// ChangeType to decimal gives TextFormat a numeric value to apply its currency or
			// number pattern to.
			return txtTotEvCusto.TextFormat.Format(CheckExcelValue(sender, ChangeType(txtTotEvCusto_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region txtTotEvQtde
		public void txtTotEvQtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"#%#{Sum(Produtos.estoque_apos_movimento)}";
			e.StoreToPrinted = true;
		}
		
		#region txtTotEvQtde_GetValue_End
		public string txtTotEvQtde_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Same conversion as the cost total, applied to the group's summed stock after
			// movement.
			return txtTotEvQtde.TextFormat.Format(CheckExcelValue(sender, ChangeType(txtTotEvQtde_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region txtTotEvEstoAnt
		public void txtTotEvEstoAnt__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// This is the type group's summed prior stock, like its neighbours in the totals band.
			e.Value = @"#%#{Sum(Produtos.estoatu)}";
			e.StoreToPrinted = true;
		}
		
		#region txtTotEvEstoAnt_GetValue_End
		/// <summary>
		/// Prior stock is derived, not summed: Sum(after) − Sum(after − prior) equals Sum(prior).
		/// For rows (after 10, prior 8) and (after 5, prior 7) this gives 15 − (2 + −2) = 15 = 8 +
		/// 7. The result relies on Text14_Sum2 holding the summed differences for the same group.
		/// </summary>
		public string txtTotEvEstoAnt_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return txtTotEvEstoAnt.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(txtTotEvQtde_Sum.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text14_Sum2.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region txtTotEvCustoAnt
		public void txtTotEvCustoAnt__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Sum of prior cost per row, using current PRECOCUSTO, over the type group.
			e.Value = @"#%#{Sum(Produtos.estoatu * Produtos.PRECOCUSTO)}";
			e.StoreToPrinted = true;
		}
		
		#region txtTotEvCustoAnt_GetValue_End
		public string txtTotEvCustoAnt_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return txtTotEvCustoAnt.TextFormat.Format(CheckExcelValue(sender, ChangeType(txtTotEvCustoAnt_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region Text14
		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// In user mode the expression yields an empty string in place of a number. The
			// trailing line break matches the two-line header above this column.
			e.Value = @"#%#{IIF(rdExibeUsuario.Checked,"""", Sum(Produtos.estoque_apos_movimento - Produtos.estoatu))}
";
			e.StoreToPrinted = true;
		}
		
		#region Text14_GetValue_End
		public string Text14_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// IIF returns either an empty string or a decimal, and ToString renders both. The
			// appended line break keeps the cell's layout identical in both modes.
			return ToString(sender, IIF(rdExibeUsuario.Checked, @"", ChangeType(Text14_Sum2.GetValue(), typeof(decimal), true)), true) + @"
";
		}
		#endregion
		#endregion
		#endregion

		#region GroupFooterBand2
		#region Text39
		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Count() at this band covers every row of the current day, across all of that day's
			// type groups.
			e.Value = @"#%#Nr. de Registros do Dia: {Count()}";
			e.StoreToPrinted = true;
		}
		
		#region Text39_GetValue_End
		public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// As in the type footer, the count is converted to long so it prints without decimals.
			return @"Nr. de Registros do Dia: " + ToString(sender, ChangeType(Text39_Count.GetValue(), typeof(long), true), true);
		}
		#endregion
		#endregion
		#region Text28
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Totais Dia :";
		}
		#endregion
		#region Text2
		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Day-level sum of stock after movement. Its service, Text2_Sum, also feeds the day's
			// prior-stock figure.
			e.Value = @"#%#{Sum(Produtos.estoque_apos_movimento)}";
			e.StoreToPrinted = true;
		}
		
		#region Text2_GetValue_End
		public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text2.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text2_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region Text3
		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// This is the day's summed prior stock, like its neighbours in the totals band.
			e.Value = @"#%#{Sum(Produtos.estoatu)}";
			e.StoreToPrinted = true;
		}
		
		#region Text3_GetValue_End
		public string Text3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Same derivation as the type footer, at day level. For example, a day summing 40
			// after movement with differences summing 6 shows 34 as prior stock.
			return Text3.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text2_Sum.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text15_Sum2.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region Text1
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Day-level sum of current cost, computed row by row as stock after movement times
			// PRECOCUSTO.
			e.Value = @"#%#{Sum(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO)}";
			e.StoreToPrinted = true;
		}
		
		#region Text1_GetValue_End
		public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text1.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text1_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region Text4
		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Day-level sum of prior cost, computed with the current PRECOCUSTO like the row
			// cells.
			e.Value = @"#%#{Sum(Produtos.estoatu * Produtos.PRECOCUSTO)}";
			e.StoreToPrinted = true;
		}
		
		#region Text4_GetValue_End
		public string Text4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text4.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text4_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region Text15
		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The empty-string branch for user mode mirrors the type footer's Text14, so the
			// difference column stays blank at every level together.
			e.Value = @"#%#{IIF(rdExibeUsuario.Checked,"""", Sum(Produtos.estoque_apos_movimento - Produtos.estoatu))}
";
			e.StoreToPrinted = true;
		}
		
		#region Text15_GetValue_End
		public string Text15_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Prints the day's summed difference only in difference mode, followed by a line break
			// that matches the header.
			return ToString(sender, IIF(rdExibeUsuario.Checked, @"", ChangeType(Text15_Sum2.GetValue(), typeof(decimal), true)), true) + @"
";
		}
		#endregion
		#endregion
		#endregion

		#region FooterBand1
		#region Text12
		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Count() at the report footer covers every row in the report.
			e.Value = @"#%#Nr. de Registros Totais: {Count()}";
			e.StoreToPrinted = true;
		}
		
		#region Text12_GetValue_End
		public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Final record count for the whole report, converted to long.
			return @"Nr. de Registros Totais: " + ToString(sender, ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
		}
		#endregion
		#endregion
		#region Text30
		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = @"Totais Gerais :";
		}
		#endregion
		#region Text9
		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Report-wide sum of stock after movement. Text9_Sum also supplies the first operand
			// of the report's prior stock.
			e.Value = @"#%#{Sum(Produtos.estoque_apos_movimento)}";
			e.StoreToPrinted = true;
		}
		
		#region Text9_GetValue_End
		public string Text9_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text9.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text9_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region Text10
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// This is the report's summed prior stock, like its neighbours in the totals band.
			e.Value = @"#%#{Sum(Produtos.estoatu)}";
			e.StoreToPrinted = true;
		}
		
		#region Text10_GetValue_End
		public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Report-level version of the derivation: total after movement minus total difference.
			// The result should equal the sum of the prior-stock column across every row.
			return Text10.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text9_Sum.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text17_Sum2.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region Text8
		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Report-wide sum of current cost, built from the same row expression as
			// txtCustoTotal.
			e.Value = @"#%#{Sum(Produtos.estoque_apos_movimento * Produtos.PRECOCUSTO)}";
			e.StoreToPrinted = true;
		}
		
		#region Text8_GetValue_End
		public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text8.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text8_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region Text11
		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Report-wide sum of prior cost, using current PRECOCUSTO for every row.
			e.Value = @"#%#{Sum(Produtos.estoatu * Produtos.PRECOCUSTO)}";
			e.StoreToPrinted = true;
		}
		
		#region Text11_GetValue_End
		public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return Text11.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text11_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion
		#endregion
		#region Text17
		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// Report-wide difference total, blank in user mode. Text17_Sum2 carries the same
			// summed difference into Text10_GetValue_End.
			e.Value = @"#%#{IIF(rdExibeUsuario.Checked,"""", Sum(Produtos.estoque_apos_movimento - Produtos.estoatu))}
";
			e.StoreToPrinted = true;
		}
		#endregion
		#endregion
				#endregion
    }
}
