/*
 * Defines a Stimulsoft report that lists purchase-entry items per product, grouped three levels
 * deep by CODGENERO, CODGRUPO and CODSUBGRUPO, with a record count and a cost total at each level
 * and for the whole run. A dialog page collects a date range and three code ranges. Pressing its
 * OK button connects the dictionary, which raises the Produtos Connecting event, and
 * GetProdutos_SqlCommand builds the SQL text from those values there. While rendering, each group
 * header's BeginRender resets a pair of aggregate services, Rendering feeds them the current row,
 * and EndRender binds the matching footer texts to late getters that read the finished values.
 * InitializeComponent builds the components and calls InitializeComponent2, which sets parents,
 * events, the aggregate list, the component collections and the data source.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {		
        //*** Components ***
        #region StiComponentsHides
        public Stimulsoft.Report.Components.StiPage Page1;
        /// <summary>
        /// Page footer band whose two texts are attached in InitializeComponent2. Text6 shows page
        /// N of M and Text7 shows a fixed credit line with a hyperlink.
        /// </summary>
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        /// <summary>
        /// Page-of-pages text. Its GetValue stores a "#%#" placeholder, and
        /// ReportWordsToEnd__EndRender later binds Text6_GetValue_End, so its final text exists
        /// only after the whole report has rendered.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text6;
        /// <summary>
        /// Fixed credit text on the left of the page footer, with a hyperlink supplied by
        /// Text7__GetHyperlink.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text7;
        /// <summary>
        /// Title band printed at the start of the report. Its texts read the dialog controls
        /// directly, so they show the same bounds that GetProdutos_SqlCommand puts into the query.
        /// </summary>
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        /// <summary>
        /// Print-time text, right aligned in the title band.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        /// <summary>
        /// Echo of the genre bounds from the dialog, printed below the title.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text34;
        /// <summary>
        /// Echo of the date bounds, formatted separately from the query's date text.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text27;
        /// <summary>
        /// Outermost group, keyed on CODGENERO by GroupHeaderBand1__GetValue and set to descending
        /// sort in InitializeComponent. Its BeginRender, Rendering and EndRender handlers own
        /// Text40_Sum and Text44_Count, which GroupFooterBand3 prints.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text9;
        /// <summary>
        /// Middle group, keyed on CODGRUPO. It is nested inside the genre group, so a group code
        /// that recurs under two genres opens two separate groups. Its handlers own Text35_Sum and
        /// Text39_Count, which GroupFooterBand2 prints.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        /// <summary>
        /// Innermost group, keyed on CODSUBGRUPO. Besides the subgroup code and name it carries the
        /// column headings, so they repeat above every subgroup. Its handlers own Text1_Count and
        /// Text11_Sum, which GroupFooterBand1 prints.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text41;
        /// <summary>
        /// Detail band bound to the Produtos source by the name "Produtos". Each query row is one
        /// product within one subgroup and prints one line with barcode, description, unit,
        /// quantity and cost.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        /// <summary>
        /// Cost cell of a detail row, right aligned under the "Total Cpr." heading.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        /// <summary>
        /// Quantity cell of a detail row, right aligned under the "Qtde. Total" heading.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text43;
        /// <summary>
        /// Footer that closes the innermost group. It shows the subgroup's record count, its cost
        /// sum and a "Total Subgrupo" label, so footers pair with headers in reverse order: footer
        /// 1 goes with header 3.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        /// <summary>
        /// Subgroup record-count text, finalised by Text1_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text1;
        /// <summary>
        /// Counter behind Text1. Init runs in GroupHeaderBand3__BeginRender, CalcItem runs in
        /// GroupHeaderBand3__Rendering, and Text1_GetValue_End reads the result.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
        public Stimulsoft.Report.Components.StiText Text11;
        /// <summary>
        /// Decimal sum behind Text11, with the same life cycle as Text1_Count. Each CalcItem adds
        /// Produtos.TOTALCUSTO.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum;
        /// <summary>
        /// Subgroup label text, filled from the current row when the footer renders.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text31;
        /// <summary>
        /// Footer for the middle group. It prints Text35_Sum and Text39_Count after all subgroups
        /// of one group.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text35;
        /// <summary>
        /// Group-level cost sum, reset by GroupHeaderBand2__BeginRender and read by
        /// Text35_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text35_Sum;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text39;
        /// <summary>
        /// Group-level counter, with the same reset point as Text35_Sum.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text39_Count;
        /// <summary>
        /// Footer for the outermost group. It prints Text40_Sum and Text44_Count across every group
        /// and subgroup of one genre.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        public Stimulsoft.Report.Components.StiText Text40;
        /// <summary>
        /// Genre-level cost sum, reset by GroupHeaderBand1__BeginRender and read by
        /// Text40_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text44;
        /// <summary>
        /// Genre-level counter, reset together with Text40_Sum.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text44_Count;
        /// <summary>
        /// Footer printed after the detail band's last row. It holds the grand record count, the
        /// grand cost sum and the "Total Geral" caption.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        /// <summary>
        /// Grand counter. Only DataBand1__BeginRender resets it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        /// <summary>
        /// The grand cost total is a system text rather than a plain text. That is why its setup
        /// and its End getter cast it to StiText to reach alignment, font and format.
        /// </summary>
        public Stimulsoft.Report.Components.StiSystemText SystemText1;
        /// <summary>
        /// Grand cost sum, fed once per call of DataBand1__Rendering.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum;
        /// <summary>
        /// Fixed caption placed to the left of the grand cost total.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog page, listed after Page1 in Pages. Its controls supply every filter value, and
        /// the OK button's Click handler starts the data connection.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// Start of the entry date range. The SQL uses it as an inclusive lower bound written as
        /// yyyyMMdd in the invariant culture, so the query text does not depend on the machine's
        /// locale.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        /// <summary>
        /// End of the entry date range, used the same way as an inclusive upper bound. Only the
        /// yyyyMMdd text reaches the query, so any time part of the value is dropped.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        /// <summary>
        /// Lower genre bound, default "1". The text is used as typed: it is wrapped in single
        /// quotes with embedded quotes doubled, and it is echoed in the title by Text34.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;
        /// <summary>
        /// Upper genre bound, default "99". Both genre bounds are inclusive in the query.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;
        /// <summary>
        /// Group bounds, default "1" to "99". They go into the SQL the same way as the genre bounds
        /// but are not printed in the title.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;
        /// <summary>
        /// Subgroup bounds, default "1" to "99", handled like the group bounds.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoAte;
        /// <summary>
        /// OK button with DialogResult OK. Its Click handler calls Dictionary.Connect, and that
        /// call is what runs GetProdutos_SqlCommand.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        /// <summary>
        /// Button marked Cancel with DialogResult Cancel. No Click handler is attached, so pressing
        /// it does not call Dictionary.Connect.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        /// <summary>
        /// The labels sit at the same vertical positions as the boxes they caption (for example y
        /// 88 for CodGeneroDe) and carry no logic.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
        /// <summary>
        /// Printer settings object, assigned to the report's PrinterSettings in
        /// InitializeComponent2.
        /// </summary>
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Typed source instance shared by every getter and by GetProdutos_SqlCommand. Its
        /// properties read the row the engine is currently on.
        /// </summary>
        public Report.ProdutosDataSource Produtos;
        #endregion StiComponentsHides

        //*** Handlers ***
        #region StiHandlersHides
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix marks the text for evaluation after rendering, and StoreToPrinted
            // keeps it, so the page-of-pages value can be filled in once the total page count is
            // known.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Late getter for Text6. It is bound only at report EndRender, when PageNofM can already
        /// count every page.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return base.ToString(sender, this.PageNofM, true);
        }
        /// <summary>
        /// Hyperlink target for the credit text. It is a fixed string and does not depend on row
        /// data.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        /// <summary>
        /// Fixed credit text, shown in the page footer on every page.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report";
        }
        /// <summary>
        /// Prints the report's Time property after a fixed label. The value is read when the title
        /// band renders.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + base.ToString(sender, this.Time, true);
        }
        /// <summary>
        /// Fixed report title, set in 18 pt bold in InitializeComponent, the largest text in the
        /// layout.
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Entrada Itens por Subgrupo Sintetico";
        }
        /// <summary>
        /// Echoes the genre bounds exactly as typed in the dialog, so "01" prints as "01". Only the
        /// genre bounds appear here; the group and subgroup bounds are not printed.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero De: "  + base.ToString(sender, CodGeneroDe.Text, true)  + " - Ate: " + base.ToString(sender, CodGeneroAte.Text, true);
        }
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The title prints dates with two-digit years, while the query uses four-digit years.
            // The two formats are independent.
            e.Value = "Data De: "  + base.ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true)  + " - Ate: " + base.ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The group break key is the integer code, so items with the same name but different
            // codes fall in separate groups.
            e.Value = this.Produtos.CODGENERO;
        }
        /// <summary>
        /// Genre name from the row current when the header renders. The SQL groups by this name
        /// together with the code, so it travels with CODGENERO.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Produtos.GENERO, true);
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: ";
        }
        /// <summary>
        /// Genre code printed next to the name. The group break uses the same CODGENERO value.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Produtos.CODGENERO, true);
        }
        /// <summary>
        /// Middle group key. A change of CODGRUPO, or of the enclosing genre, starts a new group
        /// and so a new group footer.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Produtos.CODGRUPO;
        }
        /// <summary>
        /// The group code and name texts read the current row in the same way as the genre header
        /// texts.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Produtos.CODGRUPO, true);
        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Produtos.GRUPO, true);
        }
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo.....:";
        }
        /// <summary>
        /// Innermost key. When it changes, GroupHeaderBand3__BeginRender resets the subgroup count
        /// and sum before the new header prints.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Produtos.CODSUBGRUPO;
        }
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Produtos.CODSUBGRUPO, true);
        }
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Produtos.SUBGRUPO, true);
        }
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Subgrupo:";
        }
        /// <summary>
        /// The column headings live in the subgroup header, so they repeat for each subgroup. Their
        /// x positions match the detail cells below them.
        /// </summary>
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        /// <summary>
        /// Heads the cost column. Its rectangle starts at x 12.8, the same as Text17 in the detail
        /// band.
        /// </summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Cpr.";
        }
        /// <summary>
        /// Heads the quantity column at x 11, matching Text2.
        /// </summary>
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde. Total";
        }
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Un";
        }
        /// <summary>
        /// Row cost. TOTALCUSTO, already summed as price times quantity by the SQL, passes through
        /// CheckExcelValue and then through the number format set on Text17 in InitializeComponent.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text17.TextFormat.Format(base.CheckExcelValue(sender, Produtos.TOTALCUSTO));
        }
        /// <summary>
        /// Product barcode, the column on which the SQL joins items to products.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Produtos.CODBARRA, true);
        }
        /// <summary>
        /// Product description, read from the "produto" alias.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, Produtos.PRODUTO, true);
        }
        /// <summary>
        /// Row quantity, formatted with the same number format as the cost cell. It is only printed
        /// and feeds no aggregate.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text2.TextFormat.Format(base.CheckExcelValue(sender, Produtos.TOTALQTDE));
        }
        /// <summary>
        /// Unit string from the product table, passed through Text43's format service in the same
        /// way as the numeric cells.
        /// </summary>
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text43.TextFormat.Format(base.CheckExcelValue(sender, Produtos.UNIDADE));
        }
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder text stored during rendering, to be replaced by the End getter once the
            // group has finished.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The aggregate is converted to long before printing. An empty group leaves the
            // counter at its initial value.
            return "Nr. de Registros: "  + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text1_Count.GetValue(), typeof(long), true), true);
        }
        /// <summary>
        /// Placeholder for the subgroup cost. Text11_GetValue_End replaces it once
        /// GroupHeaderBand3__EndRender binds that getter. For example, rows of 10.00 and 5.50 in
        /// one subgroup end as the formatted sum 15.50.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The summed decimal is formatted with the cell's number format, with comma as decimal
            // separator and dot for thousands, two decimals, so 1234.5 prints as 1.234,50.
            return Text11.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text11_Sum.GetValue(), typeof(decimal), true)));
        }
        /// <summary>
        /// Label built from the row current when the footer renders, so it names the subgroup just
        /// closed. For subgroup 3 it reads "Total Subgrupo..: 3 - " followed by the subgroup name.
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Subgrupo..: "  + base.ToString(sender, Produtos.CODSUBGRUPO, true)  + " - " + base.ToString(sender, Produtos.SUBGRUPO, true);
        }
        /// <summary>
        /// Placeholder for the group-level cost, finalised by Text35_GetValue_End.
        /// </summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Reads Text35_Sum, which holds only the values added since GroupHeaderBand2__BeginRender
        /// last called Init. The total therefore spans every subgroup of one group.
        /// </summary>
        public string Text35_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text35.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text35_Sum.GetValue(), typeof(decimal), true)));
        }
        /// <summary>
        /// Group label, built from the current row in the same way as the subgroup label.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Grupo..: "  + base.ToString(sender, Produtos.CODGRUPO, true)  + " - " + base.ToString(sender, Produtos.GRUPO, true);
        }
        /// <summary>
        /// Placeholder for the group record count, finalised by Text39_GetValue_End.
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Converts Text39_Count to long before printing. If CalcItem ran seven times since the
        /// last Init, it prints "Nr. de Registros: 7".
        /// </summary>
        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: "  + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text39_Count.GetValue(), typeof(long), true), true);
        }
        /// <summary>
        /// Placeholder for the genre-level cost, finalised by Text40_GetValue_End.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Reads Text40_Sum, which GroupHeaderBand1__BeginRender resets, so the value covers every
        /// group of one genre.
        /// </summary>
        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text40.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(Text40_Sum.GetValue(), typeof(decimal), true)));
        }
        /// <summary>
        /// Genre label, built from the current row when the genre footer renders.
        /// </summary>
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gênero..: "  + base.ToString(sender, Produtos.CODGENERO, true)  + " - " + base.ToString(sender, Produtos.GENERO, true);
        }
        /// <summary>
        /// Placeholder for the genre record count, finalised by Text44_GetValue_End.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Prints Text44_Count. For example, twelve CalcItem calls since the last genre Init print
        /// 12.
        /// </summary>
        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: "  + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text44_Count.GetValue(), typeof(long), true), true);
        }
        /// <summary>
        /// Placeholder for the grand record count in FooterBand1.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Prints Text12_Count. DataBand1__Rendering increments it and only DataBand1__BeginRender
        /// resets it, so it counts the whole run.
        /// </summary>
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: "  + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }
        public void SystemText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This sum is scoped to the data band, so it totals every product row in the report
            // and not one group.
            e.Value = "#%#{Sum(DataBand1,Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        public string SystemText1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The cast to StiText is needed because the format is held on the text type this
            // component derives from.
            return ((StiText)SystemText1).TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(SystemText1_Sum.GetValue(), typeof(decimal), true)));
        }
        /// <summary>
        /// Fixed caption placed at x 10.6, just left of the grand cost total at x 12.6.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }
        #endregion StiHandlersHides

        //*** Events ***
        #region StiEventsHides
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Pressing OK connects the dictionary, which fires the Connecting handler and builds
            // the query from the dialog values. The date and code fields have to be filled before
            // this point.
            base.Dictionary.Connect();
        }
        /// <summary>
        /// Subscribed in InitializeComponent2. This handler, GroupHeaderBand3__Rendering and
        /// GroupHeaderBand3__EndRender share Text1_Count, Text11_Sum and the Text1 and Text11
        /// components, so they must change together.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            // Subgroup totals restart whenever a new subgroup header begins, so each subgroup
            // footer shows only its own rows. The footer text is cleared as well so nothing stale
            // prints before the final value is set.
            Text1_Count.Init();
            Text1.TextValue = "";
            Text11_Sum.Init();
            Text11.TextValue = "";
        }
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            // The footer text is bound to a late-evaluated getter, so the count and sum are read
            // after every row of the group has been added rather than when the footer is first
            // laid out.
            Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(Text1_GetValue_End));
            Text11.SetText(new Stimulsoft.Report.Components.StiGetValue(Text11_GetValue_End));
        }
        /// <summary>
        /// Group-level counterpart. It shares Text35_Sum, Text39_Count, Text35 and Text39 with
        /// GroupHeaderBand2__Rendering and GroupHeaderBand2__EndRender.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset as the subgroup level, but for group totals, which span all subgroups
            // inside the group.
            Text35_Sum.Init();
            Text35.TextValue = "";
            Text39_Count.Init();
            Text39.TextValue = "";
        }
        /// <summary>
        /// Binding here replaces the "#%#" placeholders from Text35__GetValue and Text39__GetValue
        /// with the End getters, which read the group aggregates.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            Text35.SetText(new Stimulsoft.Report.Components.StiGetValue(Text35_GetValue_End));
            Text39.SetText(new Stimulsoft.Report.Components.StiGetValue(Text39_GetValue_End));
        }
        /// <summary>
        /// Genre-level counterpart. It shares Text40_Sum, Text44_Count, Text40 and Text44 with the
        /// genre Rendering and EndRender handlers.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset at the top level, so each top-level footer covers every group and
            // subgroup under it.
            Text40_Sum.Init();
            Text40.TextValue = "";
            Text44_Count.Init();
            Text44.TextValue = "";
        }
        /// <summary>
        /// Binds the genre footer texts to their End getters, which format Text40_Sum and convert
        /// Text44_Count to long.
        /// </summary>
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            Text40.SetText(new Stimulsoft.Report.Components.StiGetValue(Text40_GetValue_End));
            Text44.SetText(new Stimulsoft.Report.Components.StiGetValue(Text44_GetValue_End));
        }
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Grand totals reset once when the data band starts and accumulate across the whole
            // run, so the page footer band shows all rows.
            Text12_Count.Init();
            Text12.TextValue = "";
            SystemText1_Sum.Init();
            SystemText1.TextValue = "";
        }
        /// <summary>
        /// Binds the grand-total texts. Both End getters read services that DataBand1__BeginRender
        /// reset and DataBand1__Rendering fed.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
            SystemText1.SetText(new Stimulsoft.Report.Components.StiGetValue(SystemText1_GetValue_End));
        }
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            // Header Rendering runs once per data row, so this counter counts product rows in the
            // subgroup, not headers. For example, three products in one subgroup give a count of
            // 3.
            Text1_Count.CalcItem(null);
            Text11_Sum.CalcItem(Produtos.TOTALCUSTO);
        }
        /// <summary>
        /// Feeds the group level. The counter is given null, so its result depends only on how many
        /// times CalcItem runs, while the sum adds the current TOTALCUSTO. Two calls with 2.00 and
        /// 3.00 leave a sum of 5.00 and a count of 2.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            Text35_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text39_Count.CalcItem(null);
        }
        /// <summary>
        /// Feeds the genre level in the same way. This pair resets only when a new genre header
        /// begins, so it keeps growing across all groups of that genre.
        /// </summary>
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            Text40_Sum.CalcItem(Produtos.TOTALCUSTO);
            Text44_Count.CalcItem(null);
        }
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Adds each data row once to the grand count and cost sum. For example, rows costing
            // 10.00 and 5.50 give a grand total of 15.50 over 2 records.
            Text12_Count.CalcItem(null);
            SystemText1_Sum.CalcItem(Produtos.TOTALCUSTO);
        }
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Page N of M is resolved at report end, because the total page count only exists
            // after all pages are rendered.
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }
        #endregion StiEventsHides

        //*** Constructor ***
        public Report()
        {
            // Builds every component, event link and the data source. The database is contacted
            // only later, when the OK button calls Dictionary.Connect.
            this.InitializeComponent();

        }	
        #region StiComponentsInitialization
        /// <summary>
        /// Creates Produtos and the eight aggregate services before any component, so the handlers
        /// wired later can use them. It then lays out Page1's bands and texts in centimetres and
        /// the dialog controls in form coordinates, and hands off to InitializeComponent2. Page1 is
        /// 21 by 29.7 with 1 cm margins, which leaves the 19-wide bands used throughout.
        /// </summary>
        private void InitializeComponent()
        {
            this.Produtos = new Report.ProdutosDataSource();
            this.NeedsCompiling = false;
            this.SystemText1_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text44_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text40_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text39_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text35_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text11_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text1_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Simple List";
            this.ReportChanged = new DateTime(2007, 8, 9, 23, 13, 12, 0);
            this.ReportCreated = new DateTime(2004, 5, 29, 10, 59, 0, 0);
            this.ReportGuid = "948091e2b6554f07bebd99074707444b";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // Page1
            // 
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Guid = "57393087a8d64f11a233d4648a5a0129";
            ((Stimulsoft.Report.StiBase)(this.Page1)).Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            ((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 2, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.Page1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
            ((Stimulsoft.Report.StiBase)(this.PageFooterBand1)).Name = "PageFooterBand1";
            ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.PageFooterBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // Text6
            // 
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 0, 4.4, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).DockStyle = ((Stimulsoft.Report.Components.StiDockStyle)(1));
            this.Text6.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text6)).Name = "Text6";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text6)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text6.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Interaction = null;
            this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text6.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text7
            // 
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 0.8);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).DockStyle = ((Stimulsoft.Report.Components.StiDockStyle)(0));
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            ((Stimulsoft.Report.StiBase)(this.Text7)).Name = "Text7";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text7)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text7.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Interaction = null;
            this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text7.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Interaction = null;
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 2);
            ((Stimulsoft.Report.StiBase)(this.ReportTitleBand1)).Name = "ReportTitleBand1";
            ((Stimulsoft.Report.Components.StiContainer)(this.ReportTitleBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.ReportTitleBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // Text13
            // 
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.2, 0.2, 4, 0.4);
            this.Text13.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text13)).Name = "Text13";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text13)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text13.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text13.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Interaction = null;
            this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text13.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text5
            // 
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 13.4, 0.8);
            ((Stimulsoft.Report.StiBase)(this.Text5)).Name = "Text5";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text5)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text5.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Interaction = null;
            this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text5.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text34
            // 
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.4, 6.8, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text34)).Name = "Text34";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text34)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            this.Text34.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text34.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text34.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Interaction = null;
            this.Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text34.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text27
            // 
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 12.2, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text27)).Name = "Text27";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text27)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            this.Text27.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text27.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text27.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Interaction = null;
            this.Text27.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text27.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text27.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Interaction = null;
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 19, 1);
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            ((Stimulsoft.Report.StiBase)(this.GroupHeaderBand1)).Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.2, 0.2, 6, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text3)).Name = "Text3";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text3)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text3.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Interaction = null;
            this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text3.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 1.4, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text4)).Name = "Text4";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text4)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text4.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Interaction = null;
            this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text4.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text9
            // 
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 0.2, 1.4, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text9)).Name = "Text9";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text9)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text9.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Interaction = null;
            this.Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text9.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Interaction = null;
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3, 19, 1);
            this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            ((Stimulsoft.Report.StiBase)(this.GroupHeaderBand2)).Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand2)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand2)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // Text8
            // 
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 0.2, 1.4, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text8)).Name = "Text8";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text8)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text8.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Interaction = null;
            this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text8.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text14
            // 
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.2, 0.2, 6, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text14)).Name = "Text14";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text14)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text14.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Interaction = null;
            this.Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text14.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text15
            // 
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 1.4, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text15)).Name = "Text15";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text15)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text15.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Interaction = null;
            this.Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text15.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Interaction = null;
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4, 19, 1.6);
            this.GroupHeaderBand3.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            ((Stimulsoft.Report.StiBase)(this.GroupHeaderBand3)).Name = "GroupHeaderBand3";
            this.GroupHeaderBand3.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupHeaderBand3)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // Text23
            // 
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6, 0.2, 1.4, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text23)).Name = "Text23";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text23)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text23.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text23.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Interaction = null;
            this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text23.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text24
            // 
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.2, 0.2, 6, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text24)).Name = "Text24";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text24)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text24.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text24.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Interaction = null;
            this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text24.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text25
            // 
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 1.6, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text25)).Name = "Text25";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text25)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            this.Text25.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text25.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text25.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Interaction = null;
            this.Text25.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text25.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text25.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text20
            // 
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 1.4, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text20)).Name = "Text20";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text20)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text20.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text20.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Interaction = null;
            this.Text20.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text20.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text20.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text26
            // 
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.8, 1, 1.8, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text26)).Name = "Text26";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text26)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            this.Text26.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text26.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text26.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Interaction = null;
            this.Text26.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text26.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text26.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text28
            // 
            this.Text28 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.8, 1, 1.8, 0.4);
            this.Text28.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text28)).Name = "Text28";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text28)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            this.Text28.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text28.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text28.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Interaction = null;
            this.Text28.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text28.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text28.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 1, 1.6, 0.4);
            this.Text10.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text10)).Name = "Text10";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text10)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text10.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text10.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Interaction = null;
            this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text10.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text41
            // 
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.2, 1, 0.6, 0.4);
            this.Text41.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text41)).Name = "Text41";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text41)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            this.Text41.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text41.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text41.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Interaction = null;
            this.Text41.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text41.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text41.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand3)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand3)).Interaction = null;
            // 
            // DataBand1
            // 
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.6, 19, 0.4);
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.KeepGroupTogether = true;
            ((Stimulsoft.Report.StiBase)(this.DataBand1)).Name = "DataBand1";
            this.DataBand1.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // Text17
            // 
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.8, 0, 1.8, 0.4);
            this.Text17.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text17)).Name = "Text17";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text17)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text17.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text17.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Interaction = null;
            this.Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text17.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text16
            // 
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2.6, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text16)).Name = "Text16";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text16)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text16.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text16.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text16.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Interaction = null;
            this.Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text16.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text18
            // 
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.8, 0, 7, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text18)).Name = "Text18";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text18)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text18.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text18.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text18.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Interaction = null;
            this.Text18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text18.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11, 0, 1.6, 0.4);
            this.Text2.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text2)).Name = "Text2";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text2)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text2.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text2.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Interaction = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text43
            // 
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 0.8, 0.4);
            this.Text43.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text43)).Name = "Text43";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text43)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            this.Text43.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text43.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text43.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Interaction = null;
            this.Text43.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text43.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text43.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text43.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Interaction = null;
            this.DataBand1.MasterComponent = null;
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 6, 19, 1.4);
            ((Stimulsoft.Report.StiBase)(this.GroupFooterBand1)).Name = "GroupFooterBand1";
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text1)).Name = "Text1";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text1)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text1.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text1.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 2, 0.4);
            this.Text11.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text11)).Name = "Text11";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text11)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text11.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text11.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Interaction = null;
            this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text11.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text31
            // 
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.6, 0.2, 4.8, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text31)).Name = "Text31";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text31)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            this.Text31.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text31.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text31.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Interaction = null;
            this.Text31.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text31.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text31.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Interaction = null;
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 7.4, 19, 1.8);
            ((Stimulsoft.Report.StiBase)(this.GroupFooterBand2)).Name = "GroupFooterBand2";
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand2)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand2)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // Text35
            // 
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 2, 0.4);
            this.Text35.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text35)).Name = "Text35";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text35)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            this.Text35.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text35.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text35.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Interaction = null;
            this.Text35.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text35.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text35.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text37
            // 
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.6, 0.2, 4.8, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text37)).Name = "Text37";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text37)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text37.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text37.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Interaction = null;
            this.Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text37.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text39
            // 
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text39)).Name = "Text39";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text39)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            this.Text39.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text39.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text39.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text39.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Interaction = null;
            this.Text39.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text39.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text39.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).Interaction = null;
            // 
            // GroupFooterBand3
            // 
            this.GroupFooterBand3 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 9.2, 19, 2);
            ((Stimulsoft.Report.StiBase)(this.GroupFooterBand3)).Name = "GroupFooterBand3";
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand3)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.GroupFooterBand3)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // Text40
            // 
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 2, 0.4);
            this.Text40.HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.Text40)).Name = "Text40";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text40)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            this.Text40.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text40.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text40.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Interaction = null;
            this.Text40.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text40.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text40.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text40.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text42
            // 
            this.Text42 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.6, 0.2, 4.8, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text42)).Name = "Text42";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text42)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
            this.Text42.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text42.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text42.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Interaction = null;
            this.Text42.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text42.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text42.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text44
            // 
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text44)).Name = "Text44";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text44)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text44.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text44.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text44.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Interaction = null;
            this.Text44.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text44.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text44.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Interaction = null;
            // 
            // FooterBand1
            // 
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 11.2, 19, 1);
            ((Stimulsoft.Report.StiBase)(this.FooterBand1)).Name = "FooterBand1";
            ((Stimulsoft.Report.Components.StiContainer)(this.FooterBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)(this.FooterBand1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            // 
            // Text12
            // 
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 3.6, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text12)).Name = "Text12";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text12)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.VertAlignment = ((Stimulsoft.Base.Drawing.StiVertAlignment)(1));
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text12.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text12.Font = new System.Drawing.Font("Arial", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Interaction = null;
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text12.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // SystemText1
            // 
            this.SystemText1 = new Stimulsoft.Report.Components.StiSystemText();
            ((Stimulsoft.Report.Components.StiComponent)(this.SystemText1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.6, 0.2, 2, 0.4);
            ((Stimulsoft.Report.Components.StiText)(this.SystemText1)).HorAlignment = ((Stimulsoft.Base.Drawing.StiTextHorAlignment)(2));
            ((Stimulsoft.Report.StiBase)(this.SystemText1)).Name = "SystemText1";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.SystemText1)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.SystemText1__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.SystemText1)).Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiText)(this.SystemText1)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            ((Stimulsoft.Report.Components.StiText)(this.SystemText1)).Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.SystemText1)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.SystemText1)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.SystemText1)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.SystemText1)).TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            ((Stimulsoft.Report.Components.StiText)(this.SystemText1)).TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            ((Stimulsoft.Report.Components.StiText)(this.SystemText1)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text32
            // 
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.6, 0.2, 1.8, 0.4);
            ((Stimulsoft.Report.StiBase)(this.Text32)).Name = "Text32";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text32)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            this.Text32.Border = new Stimulsoft.Base.Drawing.StiBorder(((Stimulsoft.Base.Drawing.StiBorderSides)(0)), System.Drawing.Color.Black, 1, ((Stimulsoft.Base.Drawing.StiPenStyle)(0)), false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text32.Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
            this.Text32.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Interaction = null;
            this.Text32.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text32.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black)));
            this.Text32.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Interaction = null;
            this.Page1.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((byte)(50)), ((byte)(0)), ((byte)(0)), ((byte)(0))))));
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Guid = "906e8a6905464b2e8028b0e6ef536b16";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            ((Stimulsoft.Report.StiBase)(this.Form1)).Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(280, 384);
            this.Form1.Text = "Informe os Critérios";
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataInicial)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 16, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataInicial)).ForeColor = System.Drawing.Color.Black;
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataInicial)).Location = new System.Drawing.Point(120, 16);
            this.DataInicial.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataInicial.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            ((Stimulsoft.Report.StiBase)(this.DataInicial)).Name = "DataInicial";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataInicial)).Size = new System.Drawing.Size(96, 20);
            this.DataInicial.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataInicial)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).Guid = null;
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataFinal)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 48, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataFinal)).ForeColor = System.Drawing.Color.Black;
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataFinal)).Location = new System.Drawing.Point(120, 48);
            this.DataFinal.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DataFinal.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            ((Stimulsoft.Report.StiBase)(this.DataFinal)).Name = "DataFinal";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataFinal)).Size = new System.Drawing.Size(96, 20);
            this.DataFinal.Value = new System.DateTime(2005, 12, 13, 0, 0, 0, 0);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.DataFinal)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).Guid = null;
            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGeneroDe)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 88, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGeneroDe)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGeneroDe)).Location = new System.Drawing.Point(120, 88);
            ((Stimulsoft.Report.StiBase)(this.CodGeneroDe)).Name = "CodGeneroDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGeneroDe)).Size = new System.Drawing.Size(96, 20);
            this.CodGeneroDe.Text = "1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGeneroDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroDe)).Guid = null;
            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGeneroAte)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 120, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGeneroAte)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGeneroAte)).Location = new System.Drawing.Point(120, 120);
            ((Stimulsoft.Report.StiBase)(this.CodGeneroAte)).Name = "CodGeneroAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGeneroAte)).Size = new System.Drawing.Size(96, 20);
            this.CodGeneroAte.Text = "99";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGeneroAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroAte)).Guid = null;
            this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGrupoDe)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 160, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGrupoDe)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGrupoDe)).Location = new System.Drawing.Point(120, 160);
            ((Stimulsoft.Report.StiBase)(this.CodGrupoDe)).Name = "CodGrupoDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGrupoDe)).Size = new System.Drawing.Size(96, 20);
            this.CodGrupoDe.Text = "1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGrupoDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoDe)).Guid = null;
            this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGrupoAte)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 192, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGrupoAte)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGrupoAte)).Location = new System.Drawing.Point(120, 192);
            ((Stimulsoft.Report.StiBase)(this.CodGrupoAte)).Name = "CodGrupoAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGrupoAte)).Size = new System.Drawing.Size(96, 20);
            this.CodGrupoAte.Text = "99";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodGrupoAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoAte)).Guid = null;
            this.CodSubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodSubgrupoDe)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubgrupoDe)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 232, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodSubgrupoDe)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodSubgrupoDe)).Location = new System.Drawing.Point(120, 232);
            ((Stimulsoft.Report.StiBase)(this.CodSubgrupoDe)).Name = "CodSubgrupoDe";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodSubgrupoDe)).Size = new System.Drawing.Size(96, 20);
            this.CodSubgrupoDe.Text = "1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodSubgrupoDe)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubgrupoDe)).Guid = null;
            this.CodSubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodSubgrupoAte)).BackColor = System.Drawing.SystemColors.Window;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubgrupoAte)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 264, 96, 20);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodSubgrupoAte)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodSubgrupoAte)).Location = new System.Drawing.Point(120, 264);
            ((Stimulsoft.Report.StiBase)(this.CodSubgrupoAte)).Name = "CodSubgrupoAte";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodSubgrupoAte)).Size = new System.Drawing.Size(96, 20);
            this.CodSubgrupoAte.Text = "99";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.CodSubgrupoAte)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubgrupoAte)).Guid = null;
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32, 304, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).Location = new System.Drawing.Point(32, 304);
            ((Stimulsoft.Report.StiBase)(this.ButtonControl1)).Name = "ButtonControl1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144, 304, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).Location = new System.Drawing.Point(144, 304);
            ((Stimulsoft.Report.StiBase)(this.ButtonControl2)).Name = "ButtonControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.ButtonControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Guid = null;
            this.ButtonControl2.Image = null;
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 88, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).Location = new System.Drawing.Point(8, 88);
            ((Stimulsoft.Report.StiBase)(this.LabelControl1)).Name = "LabelControl1";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).Size = new System.Drawing.Size(96, 16);
            this.LabelControl1.Text = "Gênero De :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl1)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Guid = null;
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Location = new System.Drawing.Point(8, 120);
            ((Stimulsoft.Report.StiBase)(this.LabelControl2)).Name = "LabelControl2";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Size = new System.Drawing.Size(96, 16);
            this.LabelControl2.Text = "Gênero Ate :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl2)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Guid = null;
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Location = new System.Drawing.Point(8, 16);
            ((Stimulsoft.Report.StiBase)(this.LabelControl3)).Name = "LabelControl3";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Size = new System.Drawing.Size(96, 24);
            this.LabelControl3.Text = "Data Entrada De :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl3)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 48, 96, 24);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Location = new System.Drawing.Point(8, 48);
            ((Stimulsoft.Report.StiBase)(this.LabelControl4)).Name = "LabelControl4";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Size = new System.Drawing.Size(96, 24);
            this.LabelControl4.Text = "Data Entrada Ate :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl4)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Guid = null;
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 344, 136, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Location = new System.Drawing.Point(8, 344);
            ((Stimulsoft.Report.StiBase)(this.LabelControl5)).Name = "LabelControl5";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Size = new System.Drawing.Size(136, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl5)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Guid = null;
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 160, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).Location = new System.Drawing.Point(8, 160);
            ((Stimulsoft.Report.StiBase)(this.LabelControl6)).Name = "LabelControl6";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "Grupo De :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl6)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Guid = null;
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.InitializeComponent2();
        }

        /// <summary>
        /// Continues the component setup, then wires parents, events, aggregates and the component
        /// collections. Components added to a band or page later must also be listed in these
        /// collections to render.
        /// </summary>
        public void InitializeComponent2()
        {
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 192, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).Location = new System.Drawing.Point(8, 192);
            ((Stimulsoft.Report.StiBase)(this.LabelControl7)).Name = "LabelControl7";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).Size = new System.Drawing.Size(96, 16);
            // Caption for CodGrupoAte, placed at y 192 like that box. Nothing links the two but
            // their position.
            this.LabelControl7.Text = "Grupo Ate :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl7)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Guid = null;
            // Caption for the lower subgroup bound, placed at y 232 like CodSubgrupoDe.
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 232, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).Location = new System.Drawing.Point(8, 232);
            ((Stimulsoft.Report.StiBase)(this.LabelControl8)).Name = "LabelControl8";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).Size = new System.Drawing.Size(96, 16);
            this.LabelControl8.Text = "Subgrupo De :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl8)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Guid = null;
            // Caption for CodSubgrupoAte, placed at y 264 like that box.
            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).BackColor = System.Drawing.SystemColors.Control;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 264, 96, 16);
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).ForeColor = System.Drawing.Color.Black;
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).Location = new System.Drawing.Point(8, 264);
            ((Stimulsoft.Report.StiBase)(this.LabelControl9)).Name = "LabelControl9";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).Size = new System.Drawing.Size(96, 16);
            this.LabelControl9.Text = "Subgrupo Ate :";
            ((Stimulsoft.Report.Dialogs.StiReportControl)(this.LabelControl9)).Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Guid = null;
            ((Stimulsoft.Report.Components.StiPage)(this.Form1)).ExcelSheetValue = null;
            // Form font, matching the 8 pt font given to every control on the form.
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // Author and description are left null. No code here reads them.
            this.ReportAuthor = null;
            this.ReportDescription = null;
            // Points the report at the printer settings object created just above.
            this.PrinterSettings = this.Report_PrinterSettings;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1)).Report = this;
            // The watermark object is attached to the page here and has no text or image set.
            this.Page1.Watermark = this.Page1_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageFooterBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text6)).Parent = this.PageFooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text7)).Parent = this.PageFooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.ReportTitleBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text13)).Parent = this.ReportTitleBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text5)).Parent = this.ReportTitleBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Parent = this.ReportTitleBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text27)).Parent = this.ReportTitleBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text3)).Parent = this.GroupHeaderBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text4)).Parent = this.GroupHeaderBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text9)).Parent = this.GroupHeaderBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand2)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text8)).Parent = this.GroupHeaderBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text14)).Parent = this.GroupHeaderBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text15)).Parent = this.GroupHeaderBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupHeaderBand3)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text23)).Parent = this.GroupHeaderBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text24)).Parent = this.GroupHeaderBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text25)).Parent = this.GroupHeaderBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text20)).Parent = this.GroupHeaderBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text26)).Parent = this.GroupHeaderBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text28)).Parent = this.GroupHeaderBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text10)).Parent = this.GroupHeaderBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Parent = this.GroupHeaderBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text17)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text16)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text18)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text2)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text1)).Parent = this.GroupFooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text11)).Parent = this.GroupFooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text31)).Parent = this.GroupFooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand2)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Parent = this.GroupFooterBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Parent = this.GroupFooterBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Parent = this.GroupFooterBand2;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.GroupFooterBand3)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Parent = this.GroupFooterBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Parent = this.GroupFooterBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Parent = this.GroupFooterBand3;
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.FooterBand1)).Parent = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text12)).Parent = this.FooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.SystemText1)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.SystemText1)).Parent = this.FooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Page = this.Page1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text32)).Parent = this.FooterBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Form1)).Report = this;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataInicial)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataFinal)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroDe)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroDe)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroAte)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGeneroAte)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoDe)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoDe)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoAte)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodGrupoAte)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubgrupoDe)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubgrupoDe)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubgrupoAte)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.CodSubgrupoAte)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl1)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.ButtonControl2)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl1)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl2)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl3)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl4)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl5)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl6)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl7)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl8)).Parent = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Page = this.Form1;
            ((Stimulsoft.Report.Components.StiComponent)(this.LabelControl9)).Parent = this.Form1;
            // BeginRender and EndRender bracket each group, while Rendering fires per row.
            // Together they give the reset, accumulate and finalise cycle used by all the footer
            // totals.
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            // Without this subscription, Text1_GetValue_End and Text11_GetValue_End are never
            // bound to the subgroup footer texts.
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            // DataBand1 BeginRender is the only reset point for Text12_Count and SystemText1_Sum.
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // Each group-level Rendering subscription feeds only its own pair of services. The
            // detail band's Rendering subscription below feeds the grand pair.
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // Report-level EndRender is the only place Text6 is given Text6_GetValue_End.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Every aggregate service must be listed here for the engine to manage it. A service
            // left out would never be initialised or calculated.
            this.AggregateFunctions = new object[] {
                    this.Text1_Count,
                    this.Text11_Sum,
                    this.Text35_Sum,
                    this.Text39_Count,
                    this.Text40_Sum,
                    this.Text44_Count,
                    this.Text12_Count,
                    this.SystemText1_Sum};
            ((System.Collections.CollectionBase)(this.PageFooterBand1.Components)).Clear();
            (this.PageFooterBand1.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7});
            ((System.Collections.CollectionBase)(this.ReportTitleBand1.Components)).Clear();
            (this.ReportTitleBand1.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text34,
                    this.Text27});
            ((System.Collections.CollectionBase)(this.GroupHeaderBand1.Components)).Clear();
            (this.GroupHeaderBand1.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text3,
                    this.Text4,
                    this.Text9});
            ((System.Collections.CollectionBase)(this.GroupHeaderBand2.Components)).Clear();
            (this.GroupHeaderBand2.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text8,
                    this.Text14,
                    this.Text15});
            ((System.Collections.CollectionBase)(this.GroupHeaderBand3.Components)).Clear();
            (this.GroupHeaderBand3.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text23,
                    this.Text24,
                    this.Text25,
                    this.Text20,
                    this.Text26,
                    this.Text28,
                    this.Text10,
                    this.Text41});
            ((System.Collections.CollectionBase)(this.DataBand1.Components)).Clear();
            (this.DataBand1.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text17,
                    this.Text16,
                    this.Text18,
                    this.Text2,
                    this.Text43});
            ((System.Collections.CollectionBase)(this.GroupFooterBand1.Components)).Clear();
            (this.GroupFooterBand1.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text1,
                    this.Text11,
                    this.Text31});
            ((System.Collections.CollectionBase)(this.GroupFooterBand2.Components)).Clear();
            (this.GroupFooterBand2.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text35,
                    this.Text37,
                    this.Text39});
            ((System.Collections.CollectionBase)(this.GroupFooterBand3.Components)).Clear();
            (this.GroupFooterBand3.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text40,
                    this.Text42,
                    this.Text44});
            ((System.Collections.CollectionBase)(this.FooterBand1.Components)).Clear();
            (this.FooterBand1.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text12,
                    this.SystemText1,
                    this.Text32});
            ((System.Collections.CollectionBase)(this.Page1.Components)).Clear();
            (this.Page1.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.ReportTitleBand1,
                    this.GroupHeaderBand1,
                    this.GroupHeaderBand2,
                    this.GroupHeaderBand3,
                    this.DataBand1,
                    this.GroupFooterBand1,
                    this.GroupFooterBand2,
                    this.GroupFooterBand3,
                    this.FooterBand1});
            ((System.Collections.CollectionBase)(this.Form1.Components)).Clear();
            (this.Form1.Components).AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.DataInicial,
                    this.DataFinal,
                    this.CodGeneroDe,
                    this.CodGeneroAte,
                    this.CodGrupoDe,
                    this.CodGrupoAte,
                    this.CodSubgrupoDe,
                    this.CodSubgrupoAte,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.LabelControl3,
                    this.LabelControl4,
                    this.LabelControl5,
                    this.LabelControl6,
                    this.LabelControl7,
                    this.LabelControl8,
                    this.LabelControl9});
            ((System.Collections.CollectionBase)(this.Pages)).Clear();
            (this.Pages).AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            // Column names and types must match the query's aliases. The typed accessors below
            // convert by these names, so a renamed alias in the SQL breaks them.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRODUTO", "PRODUTO", "PRODUTO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string))});
            // Registers Produtos. DataBand1 finds it by the name "Produtos", the same name passed
            // to the base constructor of ProdutosDataSource.
            this.DataSources.Add(this.Produtos);
            // The connection name here must equal the name passed to the data source constructor,
            // or the source cannot find its database.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=192.168.1.213;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
            // The handler must be attached before the dictionary connects, otherwise the source
            // would run with an empty command.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
        }
        #endregion StiComponentsInitialization

        /// <summary>
        /// Rebuilds the SQL text just before the data source connects, so the dialog values entered
        /// before OK are the ones used. Dates are written as yyyyMMdd text, and code bounds
        /// are quoted with single quotes doubled. Empty text boxes give empty bounds.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {


            // The query runs on every connect, so it always reflects the dialog values current at
            // that moment. Cost is summed as price times quantity per item, so a product bought at
            // two prices in the range still yields one row whose total is the sum of both
            // products. The rows are grouped by product and its category names, which makes each
            // data band row one product within one subgroup.
            this.Produtos.SqlCommand = @"select
     item.codbarra, prod.codgenero, prod.codgrupo, prod.codsubgrupo,
	 sum(item.precocusto*item.qtdetotal) as totalcusto,
     sum(item.qtdetotal) as totalqtde,
     prod.descricao as produto, prod.unidade,
	 ge.descricao as genero, gr.grupo, sub.descricao as subgrupo
  from
     nfentradaitem item

inner join nfentrada nf on
           item.idenf = nf.idenf
	 
inner join cdprodutos prod on
	       item.codbarra = prod.codbarra
	 
inner join cdgeneros ge on
           prod.codgenero=ge.codgenero

inner join cdgrupos gr on
           prod.codgrupo = gr.codgrupo and
           gr.codgenero = ge.codgenero

inner join cdsubgrupos sub on
           prod.codsubgrupo = sub.codsubgrupo and
           sub.codgenero = ge.codgenero and
           sub.codgrupo = gr.codgrupo

where
   nf.dtentrada>='"+DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)+@"' and
   nf.dtentrada<='"+DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)+@"' and
   prod.codgenero>='"+(CodGeneroDe.Text ?? "").Replace("'", "''")+@"' and
   prod.codgenero<='"+(CodGeneroAte.Text ?? "").Replace("'", "''")+@"'  and
   prod.codgrupo>='"+(CodGrupoDe.Text ?? "").Replace("'", "''")+@"' and
   prod.codgrupo<='"+(CodGrupoAte.Text ?? "").Replace("'", "''")+@"' and
   prod.codsubgrupo>='"+(CodSubgrupoDe.Text ?? "").Replace("'", "''")+@"' and
   prod.codsubgrupo<='"+(CodSubgrupoAte.Text ?? "").Replace("'", "''")+@"' and
   nf.status_nf = 'AB'

group by
   prod.codgenero, prod.codgrupo, prod.codsubgrupo,
   prod.descricao, item.codbarra, prod.unidade,
   ge.descricao, gr.grupo, 
   sub.descricao";



        }
        /// <summary>
        /// Typed view over the query result. Each property converts the current row's cell to the
        /// declared type.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The last argument is the command timeout in seconds, and the empty string is the
            /// initial SQL, which the Connecting handler replaces.
            /// </summary>
            public ProdutosDataSource() :
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
                
            #region StiDataColumnsHide
            /// <summary>
            /// Product barcode, the column on which the SQL joins items to products and one of its
            /// group-by columns.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }
            /// <summary>
            /// Genre code, read as the outermost group key and printed in the genre header and
            /// footer.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    // A NULL code is converted by ChangeType rather than cast directly, so it does
                    // not throw an invalid cast at this point.
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }
            /// <summary>
            /// Group code, read as the middle group key and printed in the group header and footer.
            /// </summary>
            public virtual int CODGRUPO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
            }
            /// <summary>
            /// Subgroup code, read as the innermost group key and printed in the subgroup header
            /// and footer label.
            /// </summary>
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true);
                }
            }
            /// <summary>
            /// Sum of price times quantity over all matching entry lines of one product. Every sum
            /// service in the report is fed from this property.
            /// </summary>
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    // Totals are decimal end to end, so money sums keep exact cents when added by
                    // the sum services.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// Summed quantity. Text2 prints it per row, but no aggregate reads it.
            /// </summary>
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// Product description, from the SQL alias "produto".
            /// </summary>
            public virtual string PRODUTO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["PRODUTO"], typeof(string), true);
                }
            }
            /// <summary>
            /// Unit of the product, printed in the detail row by Text43.
            /// </summary>
            public virtual string UNIDADE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }
            /// <summary>
            /// Genre name from the genre table, grouped together with its code in the SQL.
            /// </summary>
            public virtual string GENERO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(string), true);
                }
            }
            /// <summary>
            /// Group name, printed in the group header and footer.
            /// </summary>
            public virtual string GRUPO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true);
                }
            }
            /// <summary>
            /// Subgroup name from the "subgrupo" alias, printed in the subgroup header and footer.
            /// </summary>
            public virtual string SUBGRUPO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true);
                }
            }
            #endregion StiDataColumnsHide
        }
    }
}
