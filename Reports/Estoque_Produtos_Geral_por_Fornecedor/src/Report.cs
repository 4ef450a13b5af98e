/*
 * Builds a stock report of products, grouped on supplier name, genre, group and subgroup, with
 * quantities, cost and sale prices, extended cost and sale values and a gross margin per product.
 * Each text component gets its content from a __GetValue handler, which reads the current row of
 * the Produtos data source, the Empresa data source or the dialog's range text boxes. Totals and
 * counts are deferred: a handler stores a '#%#' expression with StoreToPrinted set, and the
 * matching _GetValue_End method later builds the final text from a Count or Sum aggregate service
 * field. Header captions are fixed strings returned by their own handlers.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Layout components, declared as fields so the event handlers can reach them by name.
        /// Handlers such as textPrecoCusto__GetValue format through a component's own TextFormat,
        /// so a column's number format is changed on the component rather than in the handler.
        /// </summary>
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text2;
        public StiHeaderBand HeaderBand1;
        public StiText Text10;
        public StiText Text17;
        public StiText Text5;
        public StiGroupHeaderBand GroupHeaderBand4;
        public StiText Text11;
        public StiText Text13;
        public StiText Text19;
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
        public StiText headerCodBarra;
        public StiText headerDescricao;
        public StiText headerUnidade;
        public StiText headerPrecoCusto;
        public StiText headerPrecoVenda;
        public StiText headerEstoAtu;
        public StiText headerValorCusto;
        public StiText headerEstoMin;
        public StiText headerValorVenda;
        public StiText headerMargBruta;
        /// <summary>
        /// Detail band. Each of its text components formats one column of the current Produtos row,
        /// from textCodBarra through the computed margin in textMargBruta.
        /// </summary>
        public StiDataBand DataBand1;
        public StiText textCodBarra;
        public StiText textDescricao;
        public StiText textPrecoCusto;
        public StiText textPrecoVenda;
        public StiText textEstoAtu;
        public StiText textUnidade;
        public StiText textValorCusto;
        public StiText textEstoMin;
        public StiText textValorVenda;
        public StiText textMargBruta;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text39;
        /// <summary>
        /// Count aggregate read by Text39_GetValue_End. Every other *_Count and *_Sum field follows
        /// the same pairing with its own text component.
        /// </summary>
        public StiCountFunctionService Text39_Count;
        public StiText Text40;
        public StiText Text41;
        public StiSumDecimalFunctionService Text41_Sum;
        public StiText Text42;
        public StiText Text46;
        public StiSumDecimalFunctionService Text46_Sum;
        public StiText Text47;
        public StiText Text37;
        /// <summary>
        /// Three decimal-sum aggregates behind one margin text. Text37_GetValue_End tests the first
        /// for zero and divides the second by the third, matching the stored expression
        /// Sum(TOTALCUSTO) != 0 ? Sum(TOTALVENDA) / Sum(TOTALCUSTO).
        /// </summary>
        public StiSumDecimalFunctionService Text37_Sum1;
        public StiSumDecimalFunctionService Text37_Sum2;
        public StiSumDecimalFunctionService Text37_Sum3;
        public StiGroupFooterBand GroupFooterBand3;
        public StiText Text43;
        public StiCountFunctionService Text43_Count;
        public StiText Text48;
        public StiText Text49;
        public StiText Text50;
        public StiText Text56;
        public StiSumDecimalFunctionService Text56_Sum1;
        public StiSumDecimalFunctionService Text56_Sum2;
        public StiSumDecimalFunctionService Text56_Sum3;
        public StiText Text44;
        public StiSumDecimalFunctionService Text44_Sum;
        public StiText Text45;
        public StiSumDecimalFunctionService Text45_Sum;
        public StiGroupFooterBand GroupFooterBand4;
        public StiText Text53;
        public StiText Text54;
        public StiText Text55;
        public StiText Text1;
        public StiCountFunctionService Text1_Count;
        public StiText Text57;
        public StiSumDecimalFunctionService Text57_Sum1;
        public StiSumDecimalFunctionService Text57_Sum2;
        public StiSumDecimalFunctionService Text57_Sum3;
        public StiText Text51;
        public StiSumDecimalFunctionService Text51_Sum;
        public StiText Text52;
        public StiSumDecimalFunctionService Text52_Sum;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public StiCountFunctionService Text12_Count;
        public StiText Text38;
        public StiText Text58;
        public StiSumDecimalFunctionService Text58_Sum1;
        public StiSumDecimalFunctionService Text58_Sum2;
        public StiSumDecimalFunctionService Text58_Sum3;
        public StiText Text59;
        public StiSumDecimalFunctionService Text59_Sum;
        public StiText Text60;
        public StiSumDecimalFunctionService Text60_Sum;
        public StiWatermark Page1_Watermark;

        /// <summary>
        /// Only calls InitializeComponent. The event handlers below read fields such as Produtos,
        /// Text41 and textPrecoCusto, so they need an instance whose components are in place.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        #region Event handlers
        /// <summary>
        /// Stores the '#%#{PageNofM}' marker instead of a final page number, because the total page
        /// count is not known while pages are still being rendered. StoreToPrinted keeps the marker
        /// on the rendered component so that Text6_GetValue_End can replace it.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        
        /// <summary>
        /// Returns the final page-of-pages text, converting the PageNofM system value through
        /// base.ToString.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return base.ToString(sender, PageNofM, true);
        }
        
        /// <summary>
        /// Supplies the hyperlink target for Text7. Text2__GetHyperlink returns the same target.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        
        /// <summary>
        /// Fixed footer text. The \r\n splits it across two lines inside the component.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        public void Text2__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        
        /// <summary>
        /// Joins the store code and trade name from the Empresa data source with ' - '. For
        /// example, CODLOJA 3 and FANTASIA 'Centro' give '3 - Centro'.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ((string)(base.ToString(sender, this.Empresa.CODLOJA, true) + " - " + base.ToString(sender, this.Empresa.FANTASIA, true)));
        }
        
        /// <summary>
        /// Prefixes the report's Time value with 'Emissão: '. The date and time format comes from
        /// base.ToString, not from a format string here.
        /// </summary>
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ((string)("Emissão: " + base.ToString(sender, this.Time, true)));
        }

        /// <summary>
        /// Echoes the filter ranges from the dialog's six text boxes in the fixed order genre,
        /// group, subgroup. The supplier range boxes CodFornDe and CodFornAte are not part of this
        /// text.
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ((string)("Gênero: De " + base.ToString(sender, this.GeneroDe.Text, true) + " a " + base.ToString(sender, this.GeneroAte.Text, true) + "   /   Grupo: De " + base.ToString(sender, this.GrupoDe.Text, true) + " a " + base.ToString(sender, this.GrupoAte.Text, true) + "   /   SubGrupo: De " + base.ToString(sender, this.SubgrupoDe.Text, true) + " a " + base.ToString(sender, this.SubgrupoAte.Text, true)));
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Produtos Geral por Fornecedor";
        }
        
        /// <summary>
        /// Condition value for the supplier group. A new supplier group opens whenever this value
        /// differs from the previous row's value.
        /// </summary>
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value =  Produtos.RAZAOSOCIAL;
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.RAZAOSOCIAL, true);
        }
        
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fornecedor..: ";
        }
        
        /// <summary>
        /// Shows the supplier code beside the name from Text11. The group breaks on the name in
        /// GroupHeaderBand4, so rows with the same name fall in one group whatever their CODFORN.
        /// </summary>
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ((string)(base.ToString(sender, this.Produtos.CODFORN, true)));
        }
        
        /// <summary>
        /// Genre group condition. It breaks on the code CODGENERO, while Text3 shows the name
        /// GENERO and Text9 the code.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value =  Produtos.CODGENERO;
        }
        
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.GENERO, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: ";
        }
        
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.CODGENERO, true);
        }
        
        /// <summary>
        /// Group condition on CODGRUPO. Text8 and Text14 show the code and name of the current
        /// group.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value =  Produtos.CODGRUPO;
        }
        
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.CODGRUPO, true);
        }
        
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.GRUPO, true);
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo.....:";
        }
        
        /// <summary>
        /// Subgroup condition on CODSUBGRUPO. Codes are compared, not the SUBGRUPO names that
        /// Text18 displays.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value =  Produtos.CODSUBGRUPO;
        }
        
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.CODSUBGRUPO, true);
        }
        
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.SUBGRUPO, true);
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo:";
        }
        
        /// <summary>
        /// Column captions. Each header__GetValue returns fixed text for the matching
        /// text__GetValue column further down.
        /// </summary>
        public void headerCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }
        
        public void headerDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        
        public void headerUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Un";
        }
        
        public void headerPrecoCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço Custo";
        }
        
        public void headerPrecoVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço Venda";
        }
        
        public void headerEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque Atual";
        }
        
        public void headerValorCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Custo";
        }
        
        public void headerEstoMin__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque Mínimo";
        }
        
        public void headerValorVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor Venda";
        }
        
        public void headerMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The \r\n puts the margin caption on two lines.
            e.Value = "% Marg.\r\nBruta";
        }
        
        /// <summary>
        /// Detail values for the current Produtos row. Text columns go through base.ToString, money
        /// columns through CheckExcelValue and the component's TextFormat, and quantities through a
        /// fixed format string.
        /// </summary>
        public void textCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.CODBARRA, true);
        }
        
        public void textDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.DESCRICAO, true);
        }
        
        /// <summary>
        /// PRECOCUSTO is first passed with the sender to CheckExcelValue, then formatted by this
        /// component's TextFormat. The sale price, total cost and total sale columns repeat the
        /// same pattern, each with its own component.
        /// </summary>
        public void textPrecoCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.textPrecoCusto.TextFormat.Format(base.CheckExcelValue(sender, this.Produtos.PRECOCUSTO)) ;
        }
        
        public void textPrecoVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.textPrecoVenda.TextFormat.Format(base.CheckExcelValue(sender, this.Produtos.PRECOVEND)) ;
        }
        
        /// <summary>
        /// Current stock always shows three decimals through the custom format '0.000', whatever
        /// the component's TextFormat says. For example, 12.5 becomes 12.500, with the current
        /// culture's decimal separator.
        /// </summary>
        public void textEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (string)(string.Format("{0:0.000}", Produtos.ESTOATU));
        }
        
        public void textUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.UNIDADE, true);
        }
        
        public void textValorCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.textValorCusto.TextFormat.Format(base.CheckExcelValue(sender, this.Produtos.TOTALCUSTO)) ;
        }
        
        /// <summary>
        /// Minimum stock uses the same three-decimal format as textEstoAtu.
        /// </summary>
        public void textEstoMin__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (string)(string.Format("{0:0.000}", Produtos.ESTOMIN));
        }

        public void textValorVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.textValorVenda.TextFormat.Format(base.CheckExcelValue(sender, this.Produtos.TOTALVENDA)) ;
        }
        
        /// <summary>
        /// Gross margin as a percentage over cost: (TOTALVENDA / TOTALCUSTO - 1) * 100, turned into
        /// text with the 'N' format (two decimals, culture separators) and then passed through
        /// CheckExcelValue and TextFormat. For example, sale 150 and cost 100 give (1.5 - 1) * 100
        /// = 50, and sale 80 over cost 100 gives -20. A zero cost skips the decimal division, which
        /// would otherwise throw DivideByZeroException, and yields the literal text '0,00'.
        /// </summary>
        public void textMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.textMargBruta.TextFormat.Format(base.CheckExcelValue(sender, ( Produtos.TOTALCUSTO != 0 ? ((((decimal)Produtos.TOTALVENDA / ( decimal)Produtos.TOTALCUSTO) - 1) * 100).ToString("N") : "0,00")));
        }
        
        /// <summary>
        /// Deferred record count. The '#%#' expression, kept by StoreToPrinted, stays on the
        /// rendered text until Text39_GetValue_End supplies the count from Text39_Count.
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts the aggregate result to long with ChangeType before formatting, so the text is
        /// 'Nr. de Registros: ' followed by an integer count.
        /// </summary>
        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(this.Text39_Count.GetValue(), typeof(long), true), true);
        }
        
        /// <summary>
        /// Repeats the subgroup code beside the totals. Text47 adds the subgroup name.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.CODSUBGRUPO, true);
        }
        
        /// <summary>
        /// Deferred sum of TOTALVENDA. The final value comes from Text41_Sum in
        /// Text41_GetValue_End.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Converts the aggregate to decimal and formats it like the detail money columns, through
        /// CheckExcelValue and then Text41.TextFormat.
        /// </summary>
        public string Text41_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text41.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text41_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Subgrupo..:";
        }
        
        /// <summary>
        /// Same deferred pattern for TOTALCUSTO, resolved by Text46_GetValue_End from Text46_Sum.
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text46_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text46.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text46_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.SUBGRUPO, true);
        }

        /// <summary>
        /// Deferred margin over the summed totals, not an average of the per-row margins. The
        /// stored expression guards a zero cost sum the same way textMargBruta guards a zero row
        /// cost.
        /// </summary>
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Evaluates the guard with the three Text37 sum services. If the first and third hold 250
        /// and the second holds 300, the result is (300 / 250 - 1) * 100 = 20, formatted with 'N'.
        /// A zero first sum gives '0,00' without dividing.
        /// </summary>
        public string Text37_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text37.TextFormat.Format(base.CheckExcelValue(sender, ( (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text37_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text37_Sum2.GetValue(), typeof(decimal), true) / ( decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text37_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0,00")));
        }

        /// <summary>
        /// Same deferred count pattern as Text39, resolved from Text43_Count by
        /// Text43_GetValue_End.
        /// </summary>
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(this.Text43_Count.GetValue(), typeof(long), true), true);
        }
        
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Grupo..:";
        }
        
        /// <summary>
        /// Group code and name, shown beside the 'Total Grupo..:' label of Text48.
        /// </summary>
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.CODGRUPO, true);
        }
        
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.GRUPO, true);
        }
        
        /// <summary>
        /// Margin with the same expression and zero guard as Text37. Text56_GetValue_End resolves
        /// it from Text56_Sum1 to Text56_Sum3, checking the first for zero and dividing the second
        /// by the third.
        /// </summary>
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        
        public string Text56_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text56.TextFormat.Format(base.CheckExcelValue(sender, ( (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text56_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text56_Sum2.GetValue(), typeof(decimal), true) / ( decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text56_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0,00")));
        }
        
        /// <summary>
        /// Deferred sale and cost sums, resolved from Text44_Sum and Text45_Sum by their
        /// _GetValue_End methods.
        /// </summary>
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
        
        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text44.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text44_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text45_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text45.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text45_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gênero..:";
        }
        
        /// <summary>
        /// Genre code and name, shown beside the 'Total Gênero..:' label of Text53.
        /// </summary>
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.CODGENERO, true);
        }
        
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = base.ToString(sender, this.Produtos.GENERO, true);
        }
        
        /// <summary>
        /// Deferred count resolved from Text1_Count by Text1_GetValue_End, with the same long
        /// conversion as Text39.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + base.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(this.Text1_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Margin over the Text57 sums, with the same formula and zero guard as Text37.
        /// </summary>
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO) != 0 ? \r\n (((Sum(Produtos.TOTALVENDA) /\r\n    Sum(Produtos.TOTALCUSTO)) -1) * \r\n    100).ToString(\"N\") : \"0,00\"}";
            e.StoreToPrinted = true;
        }
        
        public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text57.TextFormat.Format(base.CheckExcelValue(sender, ( (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text57_Sum1.GetValue(), typeof(decimal), true) != 0 ? ((((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text57_Sum2.GetValue(), typeof(decimal), true) / ( decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text57_Sum3.GetValue(), typeof(decimal), true)) - 1) * 100).ToString("N") : "0,00")));
        }
        
        /// <summary>
        /// Deferred sale and cost sums for Text51 and Text52, each resolved from its own sum
        /// service into decimal and formatted through its component's TextFormat.
        /// </summary>
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALVENDA)}";
            e.StoreToPrinted = true;
        }
        
        public string Text51_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text51.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text51_Sum.GetValue(), typeof(decimal), true)));
        }
        
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text52.TextFormat.Format(base.CheckExcelValue(sender, (decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text52_Sum.GetValue(), typeof(decimal), true)));
        }
        
        /// <summary>
        /// Stores a deferred record-count marker for Text12, backed by the Text12_Count service.
        /// StoreToPrinted keeps the marker on the rendered component so it can be resolved later.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        #endregion Event handlers
        
        /// <summary>
        /// Filter dialog controls. Of these, the event handlers above read only the Text of the six
        /// genre, group and subgroup boxes, in Text17__GetValue.
        /// </summary>
        public StiForm Form1;
        public StiTextBoxControl GeneroDe;
        public StiTextBoxControl GeneroAte;
        public StiTextBoxControl GrupoDe;
        public StiTextBoxControl GrupoAte;
        public StiTextBoxControl SubgrupoDe;
        public StiTextBoxControl SubgrupoAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiTextBoxControl CodFornDe;
        public StiLookUpBoxControl LkpCodFornDe;
        public StiTextBoxControl CodFornAte;
        public StiLookUpBoxControl LkpCodFornAte;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl9;
        public StiForm Form2;
        public StiGroupBoxControl GroupBoxControl3;
        public StiCheckBoxControl cbCodBarra;
        public StiCheckBoxControl cbDescricao;
        public StiCheckBoxControl cbUnidade;
        public StiCheckBoxControl cbPrecoCusto;
        public StiCheckBoxControl cbPrecoVenda;
        public StiCheckBoxControl cbEstoMin;
        public StiCheckBoxControl cbEstoAtu;
        public StiCheckBoxControl cbValorCusto;
        public StiCheckBoxControl cbValorVenda;
        public StiCheckBoxControl cbMargBruta;
        public StiButtonControl btOk;
        public StiButtonControl btCancel;
        
        public StiPrinterSettings Report_PrinterSettings;
        
        /// <summary>
        /// Data source whose current row feeds the detail columns, the group conditions and the Sum
        /// and Count totals. Its TOTALCUSTO and TOTALVENDA fields drive the margin texts.
        /// </summary>
        public Report.ProdutosDataSource Produtos;
        
        /// <summary>
        /// Company data source, read only by Text2__GetValue for the store code and trade name.
        /// </summary>
        public Report.EmpresaDataSource Empresa;
        
        public Report.LstFornecedoresDataSource LstFornecedores;
    }
}
