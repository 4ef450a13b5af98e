/*
 * Builds a daily stock analysis report on the Stimulsoft engine. Rows from the Estoque source are
 * grouped by movement date, barcode and movement type, and each printed text gets its value from
 * one of the handlers below. BeforePrint handlers work out the type title, the per-row type total
 * and the percentage, and keep them in report fields that the later value handlers read. Footer
 * totals are deferred: a GetValue handler stores a placeholder expression, and the matching
 * _GetValue_End method fills in the result once the aggregates are complete. Text4's end handler
 * saves the quantity sum in TotalEntrada, and the other footer totals subtract it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    /// <summary>
    /// Summary description for Estoque___Análise_Diária_de_Estoque.
    /// </summary>
    public partial class Estoque___Análise_Diária_de_Estoque : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentENTRA;

        /// <summary>
        /// Quantity sum saved by Text4_GetValue_End. It stays null until that method runs, and
        /// because it is nullable, every subtraction in the Text3, Text6, Text14 and Text16 end
        /// methods that uses it yields null until then.
        /// </summary>
        public System.Nullable<decimal> TotalEntrada;

        public System.Nullable<decimal> TotalEntradaGeral;

        public System.Nullable<decimal> TotalEntradaEmReais;

        public System.Nullable<decimal> TotalGeralSaida;

        /// <summary>
        /// Reference total for the current row's type: totEntrada.TOTENTRADA for "E",
        /// totSaida.TOTSAIDA for "S", and 0 for any other type. It is reset for each row in
        /// DataBand1_BeforePrint.
        /// </summary>
        public decimal TotalTipo;

        /// <summary>
        /// Word shown for the current type group. GroupHeaderBand3_BeforePrint sets it, and Text66
        /// and Text23 print it.
        /// </summary>
        public string TituloTIPO;

        /// <summary>
        /// The row's total cost as a fraction of TotalTipo, not scaled by 100. For example, a cost
        /// of 250 against a total of 1000 gives 0.25.
        /// </summary>
        public decimal Porcentagem;

        #region StiReport Designer generated code - do not modify
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Components.StiText Text63;
        public Stimulsoft.Report.Components.StiText Text64;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiText Text59;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Components.StiText Text66;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text65;
        public Stimulsoft.Report.Components.StiText Text67;
        public Stimulsoft.Report.Components.StiText Text68;
        public Stimulsoft.Report.Components.StiText Text69;
        public Stimulsoft.Report.Components.StiText Text70;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text4_Sum;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text3_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text3_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text3_Sum4;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text6_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text6_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text6_Sum4;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text14_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text14_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text14_Sum4;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text16_Sum4;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum3;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum4;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum5;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum6;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum7;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive2;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodBarraDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodBarraAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodOrigemDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodOrigemDe;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodOrigemAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodOrigemAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Print.StiPrinterSettings Estoque___Análise_Diária_de_Estoque_PrinterSettings;
        public EstoqueDataSource Estoque;
        public LstProdDataSource LstProd;
        public LstOrigemDataSource LstOrigem;
        public ENTRADADataSource ENTRADA;
        public totEntradaDataSource totEntrada;
        public totSaidaDataSource totSaida;
        public EmpresaDataSource Empresa;
		#endregion StiReport Designer generated code - do not modify

        public Estoque___Análise_Diária_de_Estoque()
        {
            InitializeComponent();
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The page count is known only after every page is rendered, so the placeholder is
            // kept with the printed component and Text24_GetValue_End supplies the final text.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
 return ToString(sender, PageNofM, true);
        }

        public void Text25__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {

         e.Value = "http://www.draberix.example";

        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";

        }

        public void Text28__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {

         e.Value = "http://www.draberix.example";

        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Company line made of the store code and the trade name from the Empresa source,
            // joined by a dash.
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Time is the engine's current time when the report renders.
         e.Value = "Emissão: " + ToString(sender, Time, true);

        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Estoque - Análise Diária de Estoque";

        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each picker value is turned into a two-digit day, month and year string before the
            // two are joined into the period line.
            e.Value = "Data De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {

         // Outer group key. Consecutive rows with the same movement date share one date header.
         e.Value = Estoque.DTMOVIMENTO;

        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Dt. Movimento..:";

        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // The date passes through CheckExcelValue and then through the text's own format
         // settings, so the date pattern is set on Text1 and not here.
         e.Value = Text1.TextFormat.Format(CheckExcelValue(sender, Estoque.DTMOVIMENTO));

        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {

         // Second group key. Within a date, rows with the same barcode share one product header
         // that shows code, description and current stock.
         e.Value = Estoque.CODBARRA;

        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Código.............: ";

        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = ToString(sender, Estoque.CODBARRA, true);

        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Descrição: ";

        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = ToString(sender, Estoque.DESCRICAO, true);

        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Estoque Atual: ";

        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Current stock with three decimal places and culture-dependent separators. For example,
         // 12.5 prints as 12.500 under a culture that uses a point for decimals.
         e.Value = ToString(sender, Format("{0:N3}", Estoque.ESTOATU), true);

        }

        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {

         // Third group key. Rows of one product are split by movement type, and each split gets
         // its own column header and type title.
         e.Value = Estoque.TIPO;

        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Origem";

        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Tipo";

        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Unid. ";

        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Qtde Mov. ";

        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "VlrCusto ";

        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Vlr.Tot.Mov";

        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Shows the raw type code next to the title that GroupHeaderBand3_BeforePrint resolved,
         // for example "E - Entrada".
         e.Value = ToString(sender, Estoque.TIPO, true) + " - " + ToString(sender, TituloTIPO, true);

        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Column caption for the type total. It depends on TituloTIPO having been set for the
         // current type group.
         e.Value = "Total de " + ToString(sender, TituloTIPO, true);

        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "% do Total";

        }

        public void GroupHeaderBand3_BeforePrint(object sender, EventArgs e)
        {

            // Maps the type code to a title: "E" gives "Entrada", "S" gives "Saída", and any other
            // code, including null, gives an empty string. It runs before the group header's texts
            // are valued, so Text66 and Text23 see the current group's title.
            TituloTIPO = Estoque.TIPO == "E" ? "Entrada" : Estoque.TIPO == "S" ? "Saída" : "";

        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = ToString(sender, Estoque.DESCRICAO1, true);

        }

        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = ToString(sender, Estoque.UNIDADE, true);

        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Quantity, unit cost and total cost each pass through their own text's format settings,
         // so the number display comes from the Text68, Text69 and Text70 components.
         e.Value = Text68.TextFormat.Format(CheckExcelValue(sender, Estoque.QTDE));

        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = Text69.TextFormat.Format(CheckExcelValue(sender, Estoque.PRECOCUSTO));

        }

        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Total cost is first turned into a two-decimal string and a line break is appended, so
         // TextFormat receives text rather than a number.
         e.Value = Text70.TextFormat.Format(CheckExcelValue(sender, Format("{0:N2}", Estoque.TOTCUSTO) + "\r\n"));

        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // TotalTipo and Porcentagem are recomputed in DataBand1_BeforePrint for every row, so
         // these two texts always match the row being printed.
         e.Value = Text21.TextFormat.Format(CheckExcelValue(sender, TotalTipo));

        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = Text27.TextFormat.Format(CheckExcelValue(sender, Porcentagem));

        }

        public void DataBand1_BeforePrint(object sender, EventArgs e)
        {

            // For example, a row of type "E" takes totEntrada.TOTENTRADA. Any type other than "E"
            // or "S" gets 0, which makes the percentage below 0 as well.
            TotalTipo = Estoque.TIPO == "E" ? totEntrada.TOTENTRADA : Estoque.TIPO == "S" ? totSaida.TOTSAIDA : 0;
            // The zero check prevents a division by zero. For example, a TOTCUSTO of 250 with a
            // TotalTipo of 1000 gives 0.25, and a TotalTipo of 0 gives 0.
            Porcentagem = TotalTipo == 0 ? 0 : (Estoque.TOTCUSTO / TotalTipo);

        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Deferred sum of QTDE over the rows this footer closes. The text in braces must match
         // what Text4_GetValue_End computes.
         e.Value = "#%#{TotalEntrada = Sum(Estoque.QTDE)}";
            e.StoreToPrinted = true;
        }

        public string Text4_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the Text4_Sum aggregate to decimal, stores it in TotalEntrada for the
            // footer totals that follow, and returns it formatted. The assignment is a side effect
            // inside the argument, so changing this line changes every total that reads
            // TotalEntrada.
            return Text4.TextFormat.Format(CheckExcelValue(sender, TotalEntrada = (decimal)ChangeType(Text4_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Placeholder for the item count shown on the type-dependent line. Text3_GetValue_End
         // evaluates the same formula with Text3_Sum2 to Text3_Sum4 standing for the three Sum
         // calls.
         e.Value = "#%#{Format(\"{0:N3}\", IIF(Estoque.TIPO == \"S\",Sum(Estoque.QTDE) -TotalEntrada,Sum(Estoque.QTDE) - (Sum(Estoque.QTDE)- TotalEntrada)))}";
            e.StoreToPrinted = true;

        }

        public string Text3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {

         // For type "S", the result is the sum minus TotalEntrada. For any other type, it is sum −
         // (sum − TotalEntrada), which reduces to TotalEntrada. For example, with a sum of 30 and
         // a TotalEntrada of 10, "S" gives 20.000 and the other types give 10.000. IIF is a method
         // call, so both branches are evaluated before one is chosen.
         return Text3.TextFormat.Format(CheckExcelValue(sender, Format("{0:N3}", IIF(Estoque.TIPO == "S", (decimal)ChangeType(Text3_Sum2.GetValue(), typeof(decimal), true) - TotalEntrada, (decimal)ChangeType(Text3_Sum3.GetValue(), typeof(decimal), true) - ((decimal)ChangeType(Text3_Sum4.GetValue(), typeof(decimal), true) - TotalEntrada)))));

        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Mirror of Text3 with the test on "E" instead of "S", plus a trailing line break in the
         // expression.
         e.Value = "#%#{Format(\"{0:N3}\", IIF(Estoque.TIPO == \"E\",Sum(Estoque.QTDE) -TotalEntrada,Sum(Estoque.QTDE) - (Sum(Estoque.QTDE)- TotalEntrada)))}\r\n" +
            ""

        ;

         e.StoreToPrinted = true;

        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {

         // For type "E", the result is the sum minus TotalEntrada. Otherwise it reduces to
         // TotalEntrada. With a sum of 30 and a TotalEntrada of 10, "E" gives 20.000 and other
         // types give 10.000, each followed by a line break.
         return Text6.TextFormat.Format(CheckExcelValue(sender, Format("{0:N3}", IIF(Estoque.TIPO == "E", (decimal)ChangeType(Text6_Sum2.GetValue(), typeof(decimal), true) - TotalEntrada, (decimal)ChangeType(Text6_Sum3.GetValue(), typeof(decimal), true) - ((decimal)ChangeType(Text6_Sum4.GetValue(), typeof(decimal), true) - TotalEntrada))) + "\r\n"));

        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Qtde. Itens Entrada.:";

        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Qtde. Itens Saida.....:";

        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Total Entrada em Reais.............:";

        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Currency version of the Text3 quantity formula: the chosen quantity is multiplied by
         // the current row's PRECOCUSTO and shown with the {0:C2} format.
         e.Value = "#%#{Format(\"{0:C2}\",IIF(Estoque.TIPO == \"S\",(Sum(Estoque.QTDE) - TotalEntrada)*Estoque.PRECOCUSTO,(Sum(Estoque.QTDE) - (Sum(Estoque.QTDE)- TotalEntrada)) * Estoque.PRECOCUSTO) )}";
            e.StoreToPrinted = true;
        }

        public string Text14_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // With a sum of 30, a TotalEntrada of 10 and a PRECOCUSTO of 2.50: type "S" gives 20 ×
            // 2.50 = 50.00 and other types give 10 × 2.50 = 25.00, both in the current culture's
            // currency format. PRECOCUSTO is read when the end method runs, not summed, so only
            // the row current at that point counts.
            return ToString(sender, Format("{0:C2}", IIF(Estoque.TIPO == "S", ((decimal)ChangeType(Text14_Sum2.GetValue(), typeof(decimal), true) - TotalEntrada) * (Estoque.PRECOCUSTO), ((decimal)ChangeType(Text14_Sum3.GetValue(), typeof(decimal), true) - ((decimal)ChangeType(Text14_Sum4.GetValue(), typeof(decimal), true) - TotalEntrada)) * Estoque.PRECOCUSTO)), true);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Total Saída em Reais..............:";

        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Currency version of the Text6 quantity formula, with the same structure as Text14 but
         // tested on "E".
         e.Value = "#%#{Format(\"{0:C2}\",IIF(Estoque.TIPO == \"E\",(Sum(Estoque.QTDE) - TotalEntrada)*Estoque.PRECOCUSTO,(Sum(Estoque.QTDE) - (Sum(Estoque.QTDE)- TotalEntrada)) * Estoque.PRECOCUSTO) )}";
            e.StoreToPrinted = true;
        }

        public string Text16_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // With a sum of 30, a TotalEntrada of 10 and a PRECOCUSTO of 2.50: type "E" gives
            // 50.00 and other types give 25.00, again priced at the current row's PRECOCUSTO only.
            return ToString(sender, Format("{0:C2}", IIF(Estoque.TIPO == "E", ((decimal)ChangeType(Text16_Sum2.GetValue(), typeof(decimal), true) - TotalEntrada) * (Estoque.PRECOCUSTO), ((decimal)ChangeType(Text16_Sum3.GetValue(), typeof(decimal), true) - ((decimal)ChangeType(Text16_Sum4.GetValue(), typeof(decimal), true) - TotalEntrada)) * Estoque.PRECOCUSTO)), true);
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         e.Value = "Total Entrada/Saída em Reais:";

        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {

         // Difference between the Text14 and Text16 style values. For "S", it is (sum −
         // TotalEntrada) × price − TotalEntrada × price; otherwise the terms are swapped. With a
         // sum of 30, a TotalEntrada of 10 and a price of 2.50, "S" gives 50 − 25 = 25.00 and
         // other types give 25 − 50 = −25.00. The engine evaluates this placeholder when the
         // aggregates are complete.
         e.Value = "#%#{Format(\"{0:C2}\", IIF(Estoque.TIPO == \"S\",(Sum(Estoque.QTDE) - TotalEntrada)* (Estoque.PRECOCUSTO) - (Sum(Estoque.QTDE) - (Sum(Estoque.QTDE)- TotalEntrada)) * Estoque.PRECOCUSTO,(Sum(Estoque.QTDE) - (Sum(Estoque.QTDE)- TotalEntrada)) * Estoque.PRECOCUSTO - (Sum(Estoque.QTDE) - TotalEntrada)* (Estoque.PRECOCUSTO)))}";
            e.StoreToPrinted = true;
        }
    }
}
