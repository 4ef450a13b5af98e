/*
 * Builds a Stimulsoft report of active products whose current stock is below their minimum, and
 * supplies the value of nearly every text component through a GetValue handler. The six range
 * boxes on Form1 are read both by the query builder and by the header line that echoes the filter.
 * Rows from Produtos are grouped by CODGENERO, CODGRUPO, CODSUBGRUPO and CODBARRA, in that
 * nesting. Each footer total is written in two steps: a "#%#" expression stored on the printed
 * copy, then a matching _GetValue_End method that reads a count or sum service the band events
 * have reset and fed.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System;

    public partial class Report : StiReport
    {
        /// <summary>
        /// The page that holds every band and text component declared below.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        /// <summary>
        /// Page-number text in the page footer, filled by the deferred PageNofM handlers further
        /// down.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text35;
        /// <summary>
        /// Column headings and the report title live in this band, repeated above the data.
        /// </summary>
        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text25;
        /// <summary>
        /// Outermost group band, keyed on CODGENERO by GroupHeaderBand1__GetValue.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text9;
        /// <summary>
        /// Middle group band, keyed on CODGRUPO.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        /// <summary>
        /// Inner group band, keyed on CODSUBGRUPO. Its BeginRender, Rendering and EndRender events
        /// drive the subgroup footer totals.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText headerUnidade;
        public Stimulsoft.Report.Components.StiText headerPrecoCusto;
        public Stimulsoft.Report.Components.StiText headerPrecoVenda;
        public Stimulsoft.Report.Components.StiText headerEstoAtu;
        public Stimulsoft.Report.Components.StiText headerValorCusto;
        public Stimulsoft.Report.Components.StiText headerEstoMin;
        public Stimulsoft.Report.Components.StiText headerValorVenda;
        public Stimulsoft.Report.Components.StiText headerMargBruta;
        public Stimulsoft.Report.Components.StiText headerCodProdForn;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text28;
        /// <summary>
        /// Innermost group band, keyed on CODBARRA, so one heading per product code even when a
        /// product has several supplier rows.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand4;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text29;
        /// <summary>
        /// Detail band for Produtos. Its events reset, feed and read the grand totals in
        /// FooterBand1.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText textPrecoCusto;
        public Stimulsoft.Report.Components.StiText textPrecoVenda;
        public Stimulsoft.Report.Components.StiText textEstoAtu;
        public Stimulsoft.Report.Components.StiText textUnidade;
        public Stimulsoft.Report.Components.StiText textValorCusto;
        public Stimulsoft.Report.Components.StiText textEstoMin;
        public Stimulsoft.Report.Components.StiText textValorVenda;
        public Stimulsoft.Report.Components.StiText textMargBruta;
        public Stimulsoft.Report.Components.StiText textCodProdForn;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        /// <summary>
        /// Subgroup footer record count. Text39_Count is reset in GroupHeaderBand3__BeginRender and
        /// fed once per CalcItem(null) call in GroupHeaderBand3__Rendering.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text39;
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
        /// The three margin accumulators for the subgroup footer: Sum1 and Sum3 both add
        /// TOTALCUSTO, Sum2 adds TOTALVENDA. Text37_GetValue_End uses Sum1 for the zero test and
        /// Sum3 as the divisor.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum3;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        /// <summary>
        /// Group-level count and totals from here to Text45_Sum. They are reset and fed through the
        /// GroupHeaderBand2 events.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text43_Count;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum3;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
        /// <summary>
        /// Category-level footer. Its count, margin and sums through Text52_Sum are reset and fed
        /// through the GroupHeaderBand1 events.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum3;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        /// <summary>
        /// Report footer with the grand totals. Text12 through Text60_Sum are driven by the
        /// DataBand1 events.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum3;
        public Stimulsoft.Report.Components.StiText Text59;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog shown before rendering. Its text boxes supply the filter bounds.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// The six range boxes. Their Text is pasted, escaped, into the Produtos SQL and also
        /// printed as typed by Text17. An empty box gives an empty bound in the query.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoAte;
        /// <summary>
        /// Clicking this button connects the report dictionary through ButtonControl1_Click.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Typed accessor for the current Produtos row. Every Produtos.X read in a handler returns
        /// the value of whichever row the engine is positioned on at that moment.
        /// </summary>
        public ProdutosDataSource Produtos;
        /// <summary>
        /// Source for the store code and trade name in the page footer. Its query has no WHERE
        /// clause.
        /// </summary>
        public EmpresaDataSource Empresa;

        /// <summary>
        /// Creates the report. InitializeComponent is called first, so the component fields are
        /// assigned before any handler can use them.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix marks the expression as one to resolve after rendering, so the
            // total page count is known when the value is filled in. StoreToPrinted keeps the
            // expression so Text6_GetValue_End can supply the final text.
            e.Value = @"#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Runs once every page exists, so PageNofM can give the final page count.
            return ToString(sender, PageNofM, true);
        }
        /// <summary>
        /// Gives the footer text Text7 a clickable target. The value is a fixed address, not built
        /// from data.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        /// <summary>
        /// Footer credit text. The "\r\n" splits it over two lines within the one component.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
        }
        /// <summary>
        /// Same fixed link target as Text7, attached to the store name text.
        /// </summary>
        public void Text35__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        /// <summary>
        /// Reads the Empresa row that is current when the page footer renders. Because the Empresa
        /// query has no filter, a table with several stores still shows only that one row's code
        /// and name.
        /// </summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Store code and trade name taken from the Empresa source, joined by " - ".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }
        /// <summary>
        /// Issue stamp for the header, prefixed with the fixed label "Emissão: ".
        /// </summary>
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the moment the report is rendered.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }
        /// <summary>
        /// Unlike the SQL builder, these values are not escaped, because here they are only
        /// displayed.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Echoes the range typed into the dialog's six text boxes, exactly as entered.
            e.Value = "Gênero: De " + ToString(sender, GeneroDe.Text, true) + " a " + ToString(sender, GeneroAte.Text, true) + "   /   Grupo: De " + ToString(sender, GrupoDe.Text, true) + " a " + ToString(sender, GrupoAte.Text, true) + "   /   SubGrupo: De " + ToString(sender, SubgrupoDe.Text, true) + " a " + ToString(sender, SubgrupoAte.Text, true);
        }
        /// <summary>
        /// Fixed report title.
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Abaixo do mínimo";
        }
        /// <summary>
        /// Text11, Text13, Text20, Text22 and Text23 all return the fixed text "CODPRODFORN", a
        /// column name as a literal. They do not read the value from the current row.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CODPRODFORN";
        }
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CODPRODFORN";
        }
        /// <summary>
        /// Returns the column name "TOTALCUSTO" as fixed text, not the row's cost total.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "TOTALCUSTO";
        }
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CODPRODFORN";
        }
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CODPRODFORN";
        }
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CODPRODFORN";
        }
        /// <summary>
        /// Returns the column name "RAZAOSOCIAL" as fixed text. The supplier name itself is printed
        /// by Text24.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "RAZAOSOCIAL";
        }
        /// <summary>
        /// Group key values are compared as ints here, while the SQL filter compares the same codes
        /// as quoted text.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group key for the outermost level. Each change in CODGENERO starts a new group, so
            // the rows are assumed to come sorted by this code.
            e.Value = Produtos.CODGENERO;
        }
        /// <summary>
        /// Category name printed in the category header, taken from the row current when the header
        /// renders.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.GENERO, true);
        }
        /// <summary>
        /// Fixed label placed before the category code and name.
        /// </summary>
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: ";
        }
        /// <summary>
        /// Category code as text. CODGENERO is converted to int by the data source first.
        /// </summary>
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGENERO, true);
        }
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Second-level group key, nested inside the category. Rows are assumed ordered by
            // CODGRUPO within each CODGENERO.
            e.Value = Produtos.CODGRUPO;
        }
        /// <summary>
        /// Group code and name for the group header, from the current row.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGRUPO, true);
        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.GRUPO, true);
        }
        /// <summary>
        /// Fixed label for the group header. Its trailing dots and spacing align it with the
        /// category and subgroup labels.
        /// </summary>
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo.....:";
        }
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Third-level group key, nested inside the group.
            e.Value = Produtos.CODSUBGRUPO;
        }
        /// <summary>
        /// Subgroup code and name for the subgroup header. SUBGRUPO comes from a LEFT JOIN, so it
        /// is null when no subgroup row matches.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODSUBGRUPO, true);
        }
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.SUBGRUPO, true);
        }
        /// <summary>
        /// Fixed label for the subgroup header.
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo:";
        }
        /// <summary>
        /// Column headings. The "\n" in most of them splits a heading over two lines inside its
        /// cell.
        /// </summary>
        public void headerUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Un";
        }
        public void headerPrecoCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço\nCusto";
        }
        public void headerPrecoVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço \nVenda";
        }
        public void headerEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque\nAtual";
        }
        public void headerValorCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\nCusto";
        }
        public void headerEstoMin__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque \nMínimo";
        }
        public void headerValorVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor\nVenda";
        }
        public void headerMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "% Marg.\nBruta";
        }
        /// <summary>
        /// This heading uses "\r\n" as its line break, where the other headings use "\n".
        /// </summary>
        public void headerCodProdForn__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código Produto \r\nFornecedor";
        }
        /// <summary>
        /// Fixed headings for the supplier, code and description columns.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fornecedor";
        }
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Innermost group key, so products are grouped by CODBARRA.
            e.Value = Produtos.CODBARRA;
        }
        /// <summary>
        /// Product code and description printed in the innermost group header, one heading per
        /// CODBARRA.
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODBARRA, true);
        }
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.DESCRICAO, true);
        }
        public void textPrecoCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CheckExcelValue prepares the value before TextFormat turns it into display text.
            e.Value = textPrecoCusto.TextFormat.Format(CheckExcelValue(sender, Produtos.PRECOCUSTO));
        }
        /// <summary>
        /// Sale price, formatted through the component's TextFormat the same way as the cost price.
        /// </summary>
        public void textPrecoVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = textPrecoVenda.TextFormat.Format(CheckExcelValue(sender, Produtos.PRECOVEND));
        }
        /// <summary>
        /// string.Format here uses the current culture, so the decimal separator follows it, and
        /// the value skips CheckExcelValue and TextFormat, unlike the price columns.
        /// </summary>
        public void textEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed three decimal places, so fractional stock quantities stay readable, e.g. 2.5
            // prints as 2.500.
            e.Value = string.Format("{0:0.000}", Produtos.ESTOATU);
        }
        /// <summary>
        /// Unit of measure as stored on the product row.
        /// </summary>
        public void textUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.UNIDADE, true);
        }
        /// <summary>
        /// Row value at cost, computed in SQL as the sum of cost times current stock over the
        /// grouped rows. For example, cost 3.00 and stock 1.5 give 4.50.
        /// </summary>
        public void textValorCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = textValorCusto.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALCUSTO));
        }
        public void textEstoMin__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same three-decimal format as current stock, so the two columns line up for
            // comparison.
            e.Value = string.Format("{0:0.000}", Produtos.ESTOMIN);
        }
        /// <summary>
        /// Row value at sale price, from the TOTALVENDA column, which the SQL computes as the sum
        /// of sale price times current stock.
        /// </summary>
        public void textValorVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = textValorVenda.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA));
        }
        /// <summary>
        /// The margin is turned into a string with ToString("N") before TextFormat sees it, so its
        /// digits follow the current culture, while the "0,00" fallback is always written with a
        /// comma.
        /// </summary>
        public void textMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Gross margin is sale over cost minus one, as a percentage: cost 80 and sale 100 give
            // (100/80 - 1) * 100 = 25. When TOTALCUSTO is zero the division is skipped and the
            // literal "0,00" is shown instead, so a zero-cost product never throws a
            // divide-by-zero.
            e.Value = textMargBruta.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALCUSTO != 0 ? (((Produtos.TOTALVENDA / Produtos.TOTALCUSTO) - 1) * 100).ToString("N") : "0,00"));
        }
        /// <summary>
        /// Supplier's own product code. It is null when the product has no PRODFORN link, because
        /// that table is left-joined.
        /// </summary>
        public void textCodProdForn__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODPRODFORN, true);
        }
        /// <summary>
        /// Supplier name. It is null when there is no supplier match, since both supplier tables
        /// are left-joined in the query.
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.RAZAOSOCIAL, true);
        }
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred so Count() takes in every row of the enclosing group before the text is
            // fixed. Text39_GetValue_End builds the printed value from Text39_Count.
            e.Value = @"#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The count service value is changed to long before formatting. The label text has to
            // match the "#%#" expression in Text39__GetValue.
            return "Nr. de Registros: " + ToString(sender, ((long)(StiReport.ChangeType(Text39_Count.GetValue(), typeof(long), true))), true);
        }
        /// <summary>
        /// Subgroup code printed in the subgroup footer next to its totals.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODSUBGRUPO, true);
        }
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Subgroup sale total, resolved after the group's rows are known. Text41_GetValue_End
            // formats it from Text41_Sum.
            e.Value = @"#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
        public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The aggregate is changed to decimal before TextFormat applies the component's number
            // format.
            return Text41.TextFormat.Format(CheckExcelValue(sender, (StiReport.ChangeType(Text41_Sum.GetValue(), typeof(decimal), true))));
        }
        /// <summary>
        /// Fixed label for the subgroup total line.
        /// </summary>
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Subgrupo..:";
        }
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Subgroup cost total, deferred the same way as the sale total. Text46_GetValue_End
            // formats it from Text46_Sum.
            e.Value = @"#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Same conversion and formatting path as Text41_GetValue_End, reading Text46_Sum instead.
        /// </summary>
        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text46.TextFormat.Format(CheckExcelValue(sender, (StiReport.ChangeType(Text46_Sum.GetValue(), typeof(decimal), true))));
        }
        /// <summary>
        /// Subgroup name in the footer, taken from the row current when the footer renders.
        /// </summary>
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.SUBGRUPO, true);
        }
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred expression for the subgroup margin, built from the subgroup's summed totals
            // rather than by averaging per-row margins. Sale 300 over cost 200 gives (300/200 - 1)
            // * 100 = 50.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \n (((Sum(Produtos.TOTALVENDA) /\n    Sum(Produtos.TOTALCUSTO)) -1) * \n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// A subgroup sold below cost gets a negative margin. For example, sale 150 over cost 200
        /// gives (150/200 - 1) * 100 = -25, which prints as "-25" with "N" formatting.
        /// </summary>
        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Text37_Sum1 is only the zero test, Text37_Sum2 the numerator and Text37_Sum3 the
            // divisor, so the guard protects the divide only while Sum1 and Sum3 add up the same
            // column (TOTALCUSTO), as the expression in Text37__GetValue says.
            return Text37.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text37_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)StiReport.ChangeType(Text37_Sum2.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(Text37_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0,00")));
        }
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group-level record count, deferred like the subgroup count in Text39__GetValue.
            e.Value = @"#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Reads Text43_Count, which GroupHeaderBand2__BeginRender resets at each new CODGRUPO, so
        /// the number covers only the current group.
        /// </summary>
        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, ((long)(StiReport.ChangeType(Text43_Count.GetValue(), typeof(long), true))), true);
        }
        /// <summary>
        /// Fixed label and the group code and name for the group footer line.
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Grupo..:";
        }
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGRUPO, true);
        }
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.GRUPO, true);
        }
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group margin expression. Its text must stay the same as the subgroup and category
            // versions.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \n (((Sum(Produtos.TOTALVENDA) /\n    Sum(Produtos.TOTALCUSTO)) -1) * \n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Group-level copy of the margin in Text37_GetValue_End. The Sum1 zero test, Sum2
            // numerator and Sum3 divisor must stay paired the same way.
            return Text56.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text56_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)StiReport.ChangeType(Text56_Sum2.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(Text56_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0,00")));
        }
        /// <summary>
        /// Uses the same "#%#{Sum(Produtos.TOTALVENDA)}" text as the subgroup and category sale
        /// totals. The footer band it sits in decides its scope.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group sale total, resolved after rendering from Text44_Sum.
            e.Value = @"#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Text44_Sum is fed TOTALVENDA in GroupHeaderBand2__Rendering and read here after the
        /// group ends.
        /// </summary>
        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text44.TextFormat.Format(CheckExcelValue(sender, (StiReport.ChangeType(Text44_Sum.GetValue(), typeof(decimal), true))));
        }
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group cost total, resolved after rendering from Text45_Sum.
            e.Value = @"#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Text45_Sum is fed TOTALCUSTO in GroupHeaderBand2__Rendering. This cost total equals the
        /// divisor used for the group margin in Text56.
        /// </summary>
        public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text45.TextFormat.Format(CheckExcelValue(sender, (StiReport.ChangeType(Text45_Sum.GetValue(), typeof(decimal), true))));
        }
        /// <summary>
        /// Fixed label and the category code for the category footer line.
        /// </summary>
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gênero..:";
        }
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGENERO, true);
        }
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The category footer prints GENERO from the current Produtos row, next to
            // CODGENERO.
            e.Value = ToString(sender, Produtos.GENERO, true);
        }
        /// <summary>
        /// Its "#%#" text has to match the string Text1_GetValue_End builds, because that method
        /// replaces it after rendering.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Category-level record count, deferred the same way.
            e.Value = @"#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Reads Text1_Count, which GroupHeaderBand1__BeginRender resets at each new CODGENERO.
        /// </summary>
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, ((long)(StiReport.ChangeType(Text1_Count.GetValue(), typeof(long), true))), true);
        }
        /// <summary>
        /// Category margin placeholder. The "#%#" text is replaced after rendering by
        /// Text57_GetValue_End, which reads Text57_Sum1 to Text57_Sum3.
        /// </summary>
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \n (((Sum(Produtos.TOTALVENDA) /\n    Sum(Produtos.TOTALCUSTO)) -1) * \n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Category-level copy of the same margin formula. A change to one of the three margin
            // methods has to be repeated in the other two.
            return Text57.TextFormat.Format(CheckExcelValue(sender, ((decimal)StiReport.ChangeType(Text57_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)StiReport.ChangeType(Text57_Sum2.GetValue(), typeof(decimal), true) / (decimal)StiReport.ChangeType(Text57_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0,00")));
        }
        /// <summary>
        /// Same deferred form as the group and subgroup sale totals, reading Text51_Sum, which
        /// GroupHeaderBand1__Rendering feeds with TOTALVENDA.
        /// </summary>
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Category sale total, resolved after rendering from Text51_Sum.
            e.Value = @"#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// The sum is changed to decimal, passed through CheckExcelValue and then formatted by
        /// Text51's TextFormat.
        /// </summary>
        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text51.TextFormat.Format(CheckExcelValue(sender, (StiReport.ChangeType(Text51_Sum.GetValue(), typeof(decimal), true))));
        }
        /// <summary>
        /// Text52_Sum receives the same TOTALCUSTO values as the divisor of the category margin, so
        /// these two footer figures match.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Category cost total, resolved after rendering from Text52_Sum.
            e.Value = @"#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Same conversion and formatting path as Text51_GetValue_End, reading Text52_Sum.
        /// </summary>
        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text52.TextFormat.Format(CheckExcelValue(sender, (StiReport.ChangeType(Text52_Sum.GetValue(), typeof(decimal), true))));
        }
        /// <summary>
        /// Text12_GetValue_End replaces this placeholder once DataBand1 has rendered. The count it
        /// reads is reset in DataBand1__BeginRender.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Report-footer record count. It uses the same deferred "#%#" form as the group
            // counts.
            e.Value = @"#%#Nr. de Registros: {Count()}";
            // Keeping the expression on the printed copy is what lets DataBand1__EndRender attach
            // Text12_GetValue_End and overwrite the value with the final count.
            e.StoreToPrinted = true;
        }
    }
}
