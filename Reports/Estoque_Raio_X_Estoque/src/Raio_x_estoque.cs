/*
 * Builds a stock movement report that prints one line per product over a chosen date range. Each
 * line shows initial stock, purchases, sales, theoretical stock, current stock, the difference
 * between them, days of stock and average daily sales. Product rows come from the Produtos source,
 * and the store heading comes from Empresa. A dialog form supplies the genre, group and subgroup
 * ranges and the two dates, which the page header and the per-day formulas read. Counts and sums
 * are printed in two steps: a __GetValue handler stores a placeholder with StoreToPrinted set, and
 * the paired _GetValue_End method reads the aggregate service field and returns the final text.
 */
#pragma warning disable 1591

namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Resources;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    
    
    public partial class Raio_x_estoque : StiReport
    {
        public StiPage Page1;
        
        public StiPageFooterBand PageFooterBand1;
        
        public StiText Text6;
        
        public StiText Text7;
        
        public StiText Text2;
        
        public StiHeaderBand HeaderBand1;
        
        public StiText Text10;
        
        public StiText Text17;
        
        public StiText Text5;
        
        public StiText Text23;
        
        public StiText Text66;
        
        /// <summary>
        /// Header band whose group condition is Produtos.CODGENERO, supplied by
        /// GroupHeaderBand1__GetValue; a new genre group starts when that value changes from one
        /// row to the next.
        /// </summary>
        public StiGroupHeaderBand GroupHeaderBand1;
        
        public StiText Text3;
        
        public StiText Text4;
        
        public StiText Text9;
        
        /// <summary>
        /// Header band grouping on Produtos.CODGRUPO, supplied by GroupHeaderBand2__GetValue.
        /// </summary>
        public StiGroupHeaderBand GroupHeaderBand2;
        
        public StiText Text8;
        
        public StiText Text14;
        
        public StiText Text15;
        
        /// <summary>
        /// Header band grouping on Produtos.CODSUBGRUPO, supplied by GroupHeaderBand3__GetValue.
        /// </summary>
        public StiGroupHeaderBand GroupHeaderBand3;
        
        public StiText Text16;
        
        public StiText Text18;
        
        public StiText Text21;
        
        public StiText headerCodBarra;
        
        public StiText headerDescricao;
        
        public StiText headerUnidade;
        
        public StiText Text11;
        
        public StiText Text19;
        
        public StiText Text22;
        
        public StiText Text25;
        
        public StiText Text27;
        
        public StiText Text29;
        
        public StiText Text31;
        
        /// <summary>
        /// Band that prints once per Produtos row; its texts read the current row's fields, and
        /// Text32 and Text33 also read the date pickers.
        /// </summary>
        public StiDataBand DataBand1;
        
        public StiText textCodBarra;
        
        public StiText textDescricao;
        
        public StiText Text13;
        
        public StiText Text20;
        
        public StiText Text24;
        
        public StiText Text26;
        
        public StiText Text28;
        
        public StiText Text30;
        
        public StiText Text32;
        
        public StiText Text33;
        
        public StiGroupFooterBand GroupFooterBand2;
        
        public StiText Text39;
        
        /// <summary>
        /// Counter read only by Text39_GetValue_End, which converts its GetValue result to long
        /// before printing it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text39_Count;
        
        public StiText Text40;
        
        public StiText Text42;
        
        public StiText Text47;
        
        public StiText Text34;
        
        /// <summary>
        /// Sum read only by Text34_GetValue_End. Each _Sum field below pairs with the StiText of
        /// the same prefix and holds the total that the text's placeholder expression names.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text34_Sum;
        
        public StiText Text37;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;
        
        public StiText Text45;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text45_Sum;
        
        public StiText Text52;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text52_Sum;
        
        public StiText Text58;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum;
        
        public StiGroupFooterBand GroupFooterBand3;
        
        public StiText Text43;
        
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text43_Count;
        
        public StiText Text48;
        
        public StiText Text49;
        
        public StiText Text50;
        
        public StiText Text35;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text35_Sum;
        
        public StiText Text41;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text41_Sum;
        
        public StiText Text46;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text46_Sum;
        
        public StiText Text56;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text56_Sum;
        
        public StiText Text59;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text59_Sum;
        
        public StiGroupFooterBand GroupFooterBand4;
        
        public StiText Text53;
        
        public StiText Text54;
        
        public StiText Text1;
        
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
        
        public StiText Text55;
        
        public StiText Text36;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
        
        public StiText Text44;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text44_Sum;
        
        public StiText Text51;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text51_Sum;
        
        public StiText Text57;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
        
        public StiText Text60;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text60_Sum;
        
        public StiFooterBand FooterBand1;
        
        public StiText Text12;
        
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        
        public StiText Text38;
        
        public StiText Text61;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text61_Sum;
        
        public StiText Text62;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;
        
        public StiText Text63;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text63_Sum;
        
        public StiText Text64;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text64_Sum;
        
        public StiText Text65;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text65_Sum;
        
        public StiWatermark Page1_Watermark;
        
        /// <summary>
        /// Dialog form whose controls feed the report: the six text boxes hold the genre, group and
        /// subgroup bounds that Text17 prints, and the two date pickers set the period used by
        /// Text66, Text32 and Text33.
        /// </summary>
        public StiForm Form1;
        
        public StiTextBoxControl GeneroDe;
        
        public StiTextBoxControl GeneroAte;
        
        public StiTextBoxControl GrupoDe;
        
        public StiTextBoxControl GrupoAte;
        
        public StiTextBoxControl SubgrupoDe;
        
        public StiTextBoxControl SubgrupoAte;
        
        public StiLabelControl LabelControl1;
        
        public StiLabelControl LabelControl2;
        
        public StiLabelControl LabelControl3;
        
        public StiLabelControl LabelControl4;
        
        public StiLabelControl LabelControl5;
        
        public StiLabelControl LabelControl6;
        
        public StiLabelControl LabelControl7;
        
        public StiGroupBoxControl GroupBoxControl1;
        
        public StiListBoxControl lbSortingColumns;
        
        public StiListBoxControl lbAvailableColumns;
        
        public StiButtonControl btLeftAll;
        
        public StiButtonControl btLeft;
        
        public StiButtonControl btRight;
        
        public StiButtonControl btRightAll;
        
        public StiGroupBoxControl GroupBoxControl2;
        
        public StiRadioButtonControl rbAscending;
        
        public StiRadioButtonControl rbDescending;
        
        public StiButtonControl ButtonControl1;
        
        public StiButtonControl ButtonControl2;
        
        public StiLabelControl LabelControl8;
        
        /// <summary>
        /// Start of the period; its Value is a DateTime that is subtracted from DataFinal.Value to
        /// get the span that Text32 and Text33 turn into a day count.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        
        public StiLabelControl LabelControl9;
        
        /// <summary>
        /// End of the period; the time of day it carries counts toward the day span even though
        /// Text66 prints only the date.
        /// </summary>
        public StiDateTimePickerControl DataFinal;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Estoque___Raio_x_estoque_PrinterSettings;
        
        /// <summary>
        /// Product rows; every data-row, group header and group footer text reads the current row's
        /// fields from this source.
        /// </summary>
        public Raio_x_estoque.ProdutosDataSource Produtos;
        
        /// <summary>
        /// Store data, read only by Text2 for the store code and trade name in the page header.
        /// </summary>
        public Raio_x_estoque.EmpresaDataSource Empresa;
        
        /// <summary>
        /// The component fields above start as null, and the handlers below dereference them, so
        /// InitializeComponent must assign them before rendering.
        /// </summary>
        public Raio_x_estoque()
        {
            this.InitializeComponent();
        }
        
        #region Event handlers
        /// <summary>
        /// Stores the PageNofM placeholder with the printed component instead of a final value;
        /// Text6_GetValue_End then supplies the page-N-of-M text once the total page count can be
        /// used.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Final text for Text6: the report's PageNofM value converted through ToString.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }
        
        /// <summary>
        /// Gives the footer credit text a fixed web link; the same link is set on Text2 below.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        
        /// <summary>
        /// Fixed two-line credit, split by the CR LF pair.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.0";
        }
        
        public void Text2__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        
        /// <summary>
        /// Joins the store code and trade name with " - ", so a store with code 3 prints as "3 - "
        /// followed by its trade name.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }
        
        /// <summary>
        /// Prefixes the report's Time value with the issue caption.
        /// </summary>
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }
        
        /// <summary>
        /// Prints each bound exactly as typed in the form, so an empty box leaves nothing between
        /// "De" and "a"; genre bounds 1 and 9 print as "Gênero: De 1 a 9".
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero: De " + this.ToString(sender, GeneroDe.Text, true) + " a " + this.ToString(sender, GeneroAte.Text, true) + "   /   Grupo: De " + this.ToString(sender, GrupoDe.Text, true) + " a " + this.ToString(sender, GrupoAte.Text, true) + "   /   SubGrupo: De " + this.ToString(sender, SubgrupoDe.Text, true) + " a " + this.ToString(sender, SubgrupoAte.Text, true);
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Raio x estoque";
        }
        
        /// <summary>
        /// Fixed caption; the genre name from the data is printed by Text3.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "NOMEGENERO";
        }
        
        /// <summary>
        /// Formats both pickers as dd/MM/yyyy before ToString, so the time of day is hidden here
        /// while Text32 and Text33 still count it in the span.
        /// </summary>
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Relatório de movimentação de produtos de " + this.ToString(sender, DataInicial.Value.ToString("dd/MM/yyyy"), true) + " à " + this.ToString(sender, DataFinal.Value.ToString("dd/MM/yyyy"), true);
        }
        
        /// <summary>
        /// Group condition for the genre level: rows with the same CODGENERO stay in one group.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODGENERO;
        }
        
        /// <summary>
        /// Genre header line: Text4 is the label, Text9 the code and this text the name of the
        /// current row's genre.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.NOMEGENERO, true);
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: ";
        }
        
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODGENERO, true);
        }
        
        /// <summary>
        /// Group condition for the group level, one inside each genre in the band layout.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODGRUPO;
        }
        
        /// <summary>
        /// Group header line: Text15 is the label, this text the code and Text14 the name.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODGRUPO, true);
        }
        
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.NOMEGRUPO, true);
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo.....:";
        }
        
        /// <summary>
        /// Group condition for the subgroup level.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODSUBGRUPO;
        }
        
        /// <summary>
        /// Subgroup header line: Text21 is the label, this text the code and Text18 the name.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODSUBGRUPO, true);
        }
        
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.NOMESUBGRUPO, true);
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo:";
        }
        
        /// <summary>
        /// Unlike the other column captions, this one is passed through CheckExcelValue and then
        /// formatted with the component's own TextFormat.
        /// </summary>
        public void headerCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.headerCodBarra.TextFormat.Format(this.CheckExcelValue(sender, "Código"));
        }
        
        public void headerDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        
        /// <summary>
        /// Caption for the initial-stock column that Text13 fills per row.
        /// </summary>
        public void headerUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque Inicial";
        }
        
        /// <summary>
        /// Column captions; the values under them are computed per row by the data-band handlers
        /// below.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Compras Qtde";
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vendas Qtde";
        }
        
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque Teórico";
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque Atual";
        }
        
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque Diferença";
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque Dias";
        }
        
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Média Dia";
        }
        
        /// <summary>
        /// Barcode of the current product row.
        /// </summary>
        public void textCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODBARRA, true);
        }
        
        public void textDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.DESCRICAO, true);
        }
        
        /// <summary>
        /// Raw ESTOQUEINICIAL of the current row; Text26 and Text30 build on this same value.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.ESTOQUEINICIAL, true);
        }
        
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.COMPRASQTDE, true);
        }
        
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.VENDASQTDE, true);
        }
        
        /// <summary>
        /// Theoretical stock is initial stock plus purchases minus sales; 10 initial, 5 bought and
        /// 3 sold give 12.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE, true);
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.ESTOQUEATUAL, true);
        }
        
        /// <summary>
        /// Difference is current stock minus theoretical stock, using the same formula as Text26;
        /// current 11 against theoretical 12 gives -1, meaning one unit fewer than the movements
        /// explain.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.ESTOQUEATUAL - (Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE), true);
        }
        
        /// <summary>
        /// Days of stock is current stock divided by average daily sales, rounded to 0 decimals;
        /// with stock 50, sales 100 and a 30-day span the daily average is 3.333..., so 50 /
        /// 3.333... gives 15. The result is 0 when the day count is 0, when stock is 0 or below, or
        /// when there were no sales, which also keeps the division from reaching a zero divisor.
        /// Math.Round on a decimal rounds halves to even, so 12.5 prints as 12.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Math.Ceiling((DataFinal.Value - DataInicial.Value).TotalDays) != 0 && Produtos.ESTOQUEATUAL > 0 && (Produtos.VENDASQTDE / (decimal)Math.Ceiling(((DataFinal.Value - DataInicial.Value).TotalDays))) != 0 ? Math.Round(Produtos.ESTOQUEATUAL / (Produtos.VENDASQTDE / (decimal)Math.Ceiling((DataFinal.Value - DataInicial.Value).TotalDays)), 0) : 0, true);
        }
        
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Average daily sales is units sold divided by the day count, to 2 decimals, e.g. 100
            // sold over 30 days gives 3.33. The day count is the range's TotalDays rounded up, so
            // a range of 2.25 days counts as 3. Equal values of DataFinal and DataInicial give a
            // count of 0, and the average then shows 0.
            // Text32 uses the same day count.
            e.Value = this.ToString(sender, Math.Ceiling((DataFinal.Value - DataInicial.Value).TotalDays) != 0 ? Math.Round(Produtos.VENDASQTDE / (decimal)Math.Ceiling((DataFinal.Value - DataInicial.Value).TotalDays), 2) : 0, true);
        }
        
        /// <summary>
        /// Stores the count placeholder for the subgroup footer; Text39_GetValue_End replaces it
        /// with the value of Text39_Count.
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts the counter value to long and appends it to the caption, so 42 rows print as
        /// "Nr. de Registros: 42".
        /// </summary>
        public string Text39_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, ((long)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text39_Count)).GetValue(), typeof(long), true))), true);
        }
        
        /// <summary>
        /// Subgroup footer line: Text42 is the label, this text the code and Text47 the name of the
        /// current row's subgroup.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODSUBGRUPO, true);
        }
        
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Subgrupo..:";
        }
        
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.NOMESUBGRUPO, true);
        }
        
        /// <summary>
        /// Stores the placeholder for summed current stock; Text34_GetValue_End supplies the figure
        /// from Text34_Sum.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.ESTOQUEATUAL)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts the sum to decimal, passes it through CheckExcelValue and formats it with the
        /// component's TextFormat, so the total follows the number format set on the text. The
        /// other _Sum end methods below work the same way.
        /// </summary>
        public string Text34_GetValue_End(StiComponent sender)
        {
            return this.Text34.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text34_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Summed theoretical stock, using the per-row formula of Text26.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text37_GetValue_End(StiComponent sender)
        {
            return this.Text37.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text37_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Summed sales quantity.
        /// </summary>
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VENDASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text45_GetValue_End(StiComponent sender)
        {
            return this.Text45.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text45_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Summed purchase quantity.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.COMPRASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text52_GetValue_End(StiComponent sender)
        {
            return this.Text52.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text52_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Summed difference, using the per-row formula of Text30. Because the sum of differences
        /// equals the difference of sums, rows with differences -1 and +1 give 0, which matches
        /// Text34 minus Text37.
        /// </summary>
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.ESTOQUEATUAL - (Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE))}";
            e.StoreToPrinted = true;
        }
        
        public string Text58_GetValue_End(StiComponent sender)
        {
            return this.Text58.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text58_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Count placeholder for the group footer; Text43_GetValue_End prints it with the same
        /// caption as Text39.
        /// </summary>
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts Text43_Count to long; the text matches Text39_GetValue_End apart from the
        /// counter it reads.
        /// </summary>
        public string Text43_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, ((long)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text43_Count)).GetValue(), typeof(long), true))), true);
        }
        
        /// <summary>
        /// Group footer line: this is the label, Text49 the code and Text50 the name of the current
        /// row's group.
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Grupo..:";
        }
        
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODGRUPO, true);
        }
        
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.NOMEGRUPO, true);
        }
        
        /// <summary>
        /// Current-stock sum for the group footer, read back through Text35_Sum.
        /// </summary>
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.ESTOQUEATUAL)}";
            e.StoreToPrinted = true;
        }
        
        public string Text35_GetValue_End(StiComponent sender)
        {
            return this.Text35.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text35_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Theoretical-stock sum for the group footer, with the same expression as Text37.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text41_GetValue_End(StiComponent sender)
        {
            return this.Text41.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text41_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Sales sum for the group footer, read back through Text46_Sum.
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VENDASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text46_GetValue_End(StiComponent sender)
        {
            return this.Text46.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text46_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Purchase sum for the group footer, read back through Text56_Sum.
        /// </summary>
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.COMPRASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text56_GetValue_End(StiComponent sender)
        {
            return this.Text56.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text56_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Difference sum for the group footer, with the same expression as Text58.
        /// </summary>
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.ESTOQUEATUAL - (Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE))}";
            e.StoreToPrinted = true;
        }
        
        public string Text59_GetValue_End(StiComponent sender)
        {
            return this.Text59.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text59_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Genre footer line: this is the label, Text54 the code and Text55 the name of the current
        /// row's genre.
        /// </summary>
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gênero..:";
        }
        
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODGENERO, true);
        }
        
        /// <summary>
        /// Count placeholder for the genre footer; Text1_GetValue_End prints Text1_Count with the
        /// same caption as the other counts.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text1_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, ((long)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text1_Count)).GetValue(), typeof(long), true))), true);
        }
        
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.NOMEGENERO, true);
        }
        
        /// <summary>
        /// Current-stock sum for the genre footer, read back through Text36_Sum.
        /// </summary>
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.ESTOQUEATUAL)}";
            e.StoreToPrinted = true;
        }
        
        public string Text36_GetValue_End(StiComponent sender)
        {
            return this.Text36.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text36_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Theoretical-stock sum for the genre footer, with the same expression as Text37 and
        /// Text41.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.ESTOQUEINICIAL + Produtos.COMPRASQTDE - Produtos.VENDASQTDE)}";
            e.StoreToPrinted = true;
        }
        
        public string Text44_GetValue_End(StiComponent sender)
        {
            return this.Text44.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text44_Sum)).GetValue(), typeof(decimal), true)))));
        }
        
        /// <summary>
        /// Sales sum placeholder for the genre footer, tied to the Text51_Sum aggregate.
        /// </summary>
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.VENDASQTDE)}";
            e.StoreToPrinted = true;
        }
        #endregion Event handlers
    }
}
#pragma warning restore 1591
