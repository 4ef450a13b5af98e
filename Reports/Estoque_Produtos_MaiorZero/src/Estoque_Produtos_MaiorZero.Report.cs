/*
 * Builds a Stimulsoft report, titled as a listing of products with stock greater than zero,
 * grouped by gênero, grupo and subgrupo, whose text components take their values from the handlers
 * below. A dialog form (Form1) collects De/Ate ranges for each grouping level and a choice between
 * bar code and product code. The header echoes those ranges, and the code choice drives both the
 * column caption and each row's code. Each detail row reads the current Produtos record for
 * prices, stock, row totals and a margin percentage. Counts and totals for subgrupo, grupo, gênero
 * and the whole report work in two steps: a GetValue handler stores a #%# deferred expression on
 * the printed component, and the matching GetValue_End method later replaces it with a value read
 * from the Count or SumDecimal service fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Stimulsoft.Base;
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
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand4;
        public Stimulsoft.Report.Components.StiText Text361;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand5;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiText Text59;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand6;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Components.StiText Text63;
        public Stimulsoft.Report.Components.StiText Text64;
        public Stimulsoft.Report.Components.StiText Text65;
        public Stimulsoft.Report.Components.StiText Text66;
        public Stimulsoft.Report.Components.StiText Text67;
        public Stimulsoft.Report.Components.StiText Text68;
        public Stimulsoft.Report.Components.StiText Text69;
        public Stimulsoft.Report.Components.StiText Text70;
        public Stimulsoft.Report.Components.StiText Text71;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text39;
        /// <summary>
        /// Text39_Count is the count aggregate that Text39_GetValue_End reads. Text43, Text19 and
        /// Text12 each pair with their own _Count field the same way.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text39_Count;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Components.StiText Text2;
        /// <summary>
        /// The three sum services behind the margin text Text2. Text2_GetValue_End tests Sum1
        /// against zero and divides Sum2 by Sum3, so they have to accumulate in the order of the
        /// Sum calls in Text2's deferred expression: cost, sale, cost. The _Sum1.._Sum3 trios of
        /// Text10, Text22 and Text25 follow the same order.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum3;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text43_Count;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum3;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text121;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text19_Count;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum3;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text23_Sum;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text24_Sum;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum2;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum3;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text26_Sum;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// The six De/Ate text boxes hold the gênero, grupo and subgrupo ranges typed in Form1. In
        /// this code they are read only as text, by Text34__GetValue for the header line.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// radCodBarra.Checked selects bar code over product code. Text63 (the caption) and Text3
        /// (the row value) both test it, so the caption and the column contents always match.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl radCodBarra;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl radCodProd;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Produtos is the row source. Group keys, detail texts and every Sum expression in the
        /// footers read its current record.
        /// </summary>
        public Report.ProdutosDataSource Produtos;
        /// <summary>
        /// Within these handlers Empresa feeds only Text35, through its CODLOJA and RAZAOSOCIAL
        /// columns.
        /// </summary>
        public Report.EmpresaDataSource Empresa;
    
        public Report()
        {
            // Must run before any handler below, since they all read the component, aggregate and
            // dialog fields assigned during initialization.
            InitializeComponent();
        }
    
        #region Event handlers
    
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The #%# prefix marks a deferred expression. With StoreToPrinted set, the engine
            // keeps this text on the rendered page and resolves it through Text6_GetValue_End once
            // the total page count is known.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
    
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Produces the final page-number text for the page this component was rendered on.
            return ToString(sender, PageNofM, true);
        }
    
    
    
    
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
    
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A fixed two-line footer text; the \r\n splits it across lines inside the component.
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.4";
        }
    
    
    
        public void Text35__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The same hyperlink target as Text7, so clicking either footer text opens the same
            // address.
            e.Value = "http://www.draberix.example";
        }
    
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the store code and company name with " - ". For example, CODLOJA 3 and
            // RAZAOSOCIAL "Name" give "3 - Name".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.RAZAOSOCIAL, true);
        }
    
    
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "DELETE FROM VDAPDV WHERE DTMOVTO < '01/01/2013'";
        }
    
    
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the report's rendering-time value, prefixed with the Emissão label.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }
    
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Produtos com estoque maior que zero";
        }
    
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Echoes the six range boxes exactly as typed, with no parsing or checks. For example,
            // GeneroDe "1" and GeneroAte "9" begin the line with "Gênero: De 1 a 9   /   Grupo:
            // ...".
            e.Value = "Gênero: De " + ToString(sender, GeneroDe.Text, true) + " a " + ToString(sender, GeneroAte.Text, true) + "   /   Grupo: De " + ToString(sender, GrupoDe.Text, true) + " a " + ToString(sender, GrupoAte.Text, true) + "   /   SubGrupo: De " + ToString(sender, SubgrupoDe.Text, true) + " a " + ToString(sender, SubgrupoAte.Text, true);
        }
    
    
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition for the gênero level. The engine starts a new gênero header each
            // time CODGENERO changes between consecutive rows, so rows need to arrive ordered by
            // gênero for each gênero to appear once.
            e.Value = Produtos.CODGENERO;
        }
    
        public void Text361__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text361 shows the gênero name and Text56 its code, both read from the first row of
            // the new group.
            e.Value = ToString(sender, Produtos.GENERO, true);
        }
    
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: ";
        }
    
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGENERO, true);
        }
    
    
        public void GroupHeaderBand5__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Grupo key, with the same change detection as GroupHeaderBand4. Rows need to be
            // ordered by grupo within each gênero.
            e.Value = Produtos.CODGRUPO;
        }
    
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGRUPO, true);
        }
    
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.GRUPO, true);
        }
    
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo.....:";
        }
    
    
        public void GroupHeaderBand6__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Subgrupo key, the innermost grouping; rows need to be ordered by subgrupo inside
            // each grupo.
            e.Value = Produtos.CODSUBGRUPO;
        }
    
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODSUBGRUPO, true);
        }
    
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.SUBGRUPO, true);
        }
    
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo:";
        }
    
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the same radCodBarra test as Text3, so the caption names whichever code the
            // rows actually print.
            e.Value = ToString(sender, IIF(radCodBarra.Checked, "Cód. de barra", "Cód. do produto"), true);
        }
    
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed captions, matched by content to detail texts: Descrição/Text4, Preço
            // Custo/Text8, Preço Venda/Text9, Estoque Atual/Text14, Valor Custo/Text16, Valor
            // Venda/Text18, Estoque Mínimo/Text20 and % Marg./Text21.
            e.Value = "Descrição";
        }
    
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Un";
        }
    
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço Custo";
        }
    
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço Venda";
        }
    
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque Atual";
        }
    
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Custo";
        }
    
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Venda";
        }
    
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque Mínimo";
        }
    
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "% Marg.";
        }
    
    
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // IIF is an ordinary method call, so both Produtos.CODBARRA and Produtos.CODPROD are
            // read for each row before one of them is chosen.
            e.Value = ToString(sender, IIF(radCodBarra.Checked, Produtos.CODBARRA, Produtos.CODPROD), true);
        }
    
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.DESCRICAO, true);
        }
    
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prices pass through CheckExcelValue and then this component's own TextFormat. The
            // stock columns use a fixed pattern instead.
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, Produtos.PRECOCUSTO));
        }
    
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text9.TextFormat.Format(CheckExcelValue(sender, Produtos.PRECOVEND));
        }
    
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stock uses a fixed three-decimal pattern rather than TextFormat. ESTOATU 12.5 prints
            // as 12.500, with the current culture's decimal separator.
            e.Value = String.Format("{0:0.000}", Produtos.ESTOATU);
        }
    
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the row's subgrupo code, the same value that keys GroupHeaderBand6.
            e.Value = ToString(sender, Produtos.CODSUBGRUPO, true);
        }
    
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // TOTALCUSTO arrives already computed in the row; it is only formatted here, as
            // TOTALVENDA is in Text18.
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALCUSTO));
        }
    
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALVENDA));
        }
    
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same fixed three-decimal pattern as Text14, applied to the minimum stock.
            e.Value = String.Format("{0:0.000}", Produtos.ESTOMIN);
        }
    
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Markup over cost for one row. TOTALVENDA 150 and TOTALCUSTO 100 give (150 / 100 - 1)
            // * 100 = 50, which "N" formats with two decimals. A zero cost takes the literal
            // "0,00" branch instead of dividing. Either way a string, not a number, reaches
            // TextFormat.
            e.Value = Text21.TextFormat.Format(CheckExcelValue(sender, Produtos.TOTALCUSTO != 0 ? (((Produtos.TOTALVENDA / Produtos.TOTALCUSTO) - 1) * 100).ToString("N") : "0,00"));
        }
    
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Count for the subgrupo footer, the band labelled "Total Subgrupo".
            // Text39_GetValue_End replaces this text once the group's rows have been counted.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
    
        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // ChangeType turns the aggregate result into Int64 before formatting, so a subgroup of
            // 3 rows reads "Nr. de Registros: 3".
            return "Nr. de Registros: " + ToString(sender, (Int64)ChangeType(Text39_Count.GetValue(), typeof(Int64), true), true);
        }
    
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text40 and Text47 show the subgrupo code and name in its footer.
            e.Value = ToString(sender, Produtos.CODSUBGRUPO, true);
        }
    
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred sum of TOTALVENDA over the subgroup. Text41_Sum holds the running total,
            // and Text41_GetValue_End formats it.
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
    
        public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The accumulated sum is converted to decimal, then passed through CheckExcelValue and
            // Text41's own TextFormat, as the row values are.
            return Text41.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text41_Sum.GetValue(), typeof(decimal), true)));
        }
    
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Subgrupo..:";
        }
    
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred sum of TOTALCUSTO over the subgroup, resolved by Text46_GetValue_End from
            // Text46_Sum.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
    
        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text46.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text46_Sum.GetValue(), typeof(decimal), true)));
        }
    
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.SUBGRUPO, true);
        }
    
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Carries the whole margin expression over the subgroup sums. The zero test on the
            // cost sum leaves a subgroup with zero total cost at "0,00".
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
    
        public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The group margin is computed from summed totals, not averaged from row margins. Rows
            // costing 100 and selling 200 (100%) and costing 300 and selling 330 (10%) give Sum1 =
            // Sum3 = 400 and Sum2 = 530, so (530 / 400 - 1) * 100 = 32.5. A plain average of the
            // rows would give 55.
            return Text2.TextFormat.Format(CheckExcelValue(sender, ((decimal)ChangeType(Text2_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)ChangeType(Text2_Sum2.GetValue(), typeof(decimal), true) / (decimal)ChangeType(Text2_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0,00")));
        }
    
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Count for the grupo footer, labelled "Total Grupo" by Text48. It is resolved the
            // same way as Text39 but accumulated over the whole grupo.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
    
        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts Text43_Count's result to Int64 and prefixes the label.
            return "Nr. de Registros: " + ToString(sender, (Int64)ChangeType(Text43_Count.GetValue(), typeof(Int64), true), true);
        }
    
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Grupo..:";
        }
    
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text49 and Text50 show the grupo code and name in its footer.
            e.Value = ToString(sender, Produtos.CODGRUPO, true);
        }
    
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.GRUPO, true);
        }
    
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The same margin expression as Text2, here over the sums of the whole grupo.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
    
        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same zero check and ratio as Text2_GetValue_End, using Text10's three sum services
            // in cost, sale, cost order.
            return Text10.TextFormat.Format(CheckExcelValue(sender, ((decimal)ChangeType(Text10_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)ChangeType(Text10_Sum2.GetValue(), typeof(decimal), true) / (decimal)ChangeType(Text10_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0,00")));
        }
    
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred grupo total of TOTALVENDA, resolved from Text44_Sum.
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
    
        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text44.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text44_Sum.GetValue(), typeof(decimal), true)));
        }
    
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred grupo total of TOTALCUSTO, resolved from Text45_Sum.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
    
        public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text45.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text45_Sum.GetValue(), typeof(decimal), true)));
        }
    
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label of the gênero footer, whose code and name come from Text121 and Text17.
            e.Value = "Total Gênero..:";
        }
    
        public void Text121__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGENERO, true);
        }
    
        /// <summary>
        /// The gênero footer shows the gênero name (GENERO) here, beside its code.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.GENERO, true);
        }
    
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Count for the gênero footer, resolved by Text19_GetValue_End from Text19_Count.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
    
        public string Text19_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, (Int64)ChangeType(Text19_Count.GetValue(), typeof(Int64), true), true);
        }
    
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The same margin expression again, over the sums of the whole gênero.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
    
        public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Zero check on Text22_Sum1, then Sum2 divided by Sum3, as in the subgrupo and grupo
            // footers.
            return Text22.TextFormat.Format(CheckExcelValue(sender, ((decimal)ChangeType(Text22_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)ChangeType(Text22_Sum2.GetValue(), typeof(decimal), true) / (decimal)ChangeType(Text22_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0,00")));
        }
    
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred gênero total of TOTALVENDA, resolved from Text23_Sum.
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
    
        public string Text23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text23.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text23_Sum.GetValue(), typeof(decimal), true)));
        }
    
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred gênero total of TOTALCUSTO, resolved from Text24_Sum.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
    
        public string Text24_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text24.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text24_Sum.GetValue(), typeof(decimal), true)));
        }
    
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Count for the report footer (FooterBand1), covering all rows the data band printed.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
    
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + ToString(sender, (Int64)ChangeType(Text12_Count.GetValue(), typeof(Int64), true), true);
        }
    
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label of the report footer's totals row.
            e.Value = "Total Geral..:";
        }
    
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Margin over the grand totals, using the same expression and zero guard as the group
            // footers.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
    
        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text25's three sum services in cost, sale, cost order. A report whose total
            // cost is zero prints "0,00".
            return Text25.TextFormat.Format(CheckExcelValue(sender, ((decimal)ChangeType(Text25_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)ChangeType(Text25_Sum2.GetValue(), typeof(decimal), true) / (decimal)ChangeType(Text25_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0,00")));
        }
    
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred grand total of TOTALVENDA, resolved by Text26_GetValue_End from Text26_Sum.
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
    
        public string Text26_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text26.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text26_Sum.GetValue(), typeof(decimal), true)));
        }


        #endregion Event handlers
    }
}
