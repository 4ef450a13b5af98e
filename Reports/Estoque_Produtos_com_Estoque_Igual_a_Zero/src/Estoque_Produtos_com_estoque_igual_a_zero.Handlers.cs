/*
 * Supplies the values printed by the zero-stock report: fixed labels, the company line, the ranges
 * typed in the criteria dialog, the group keys, and the product columns read from the current
 * Produtos row. InitializeComponent attaches each handler to its component, and the engine calls
 * them while it renders. The page number and the record count are filled in two passes. They first
 * store a marker in the printed copy and get their real text later through SetText, at the end of
 * the data band or of the whole report. The record count lives in Text19_Count, which the data
 * band resets, increments and reads, in that order.
 */
using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Products whose current stock is zero, grouped by genre, group and subgroup, with the record
    /// count of the report. Form1 collects the code ranges that GetProdutos_SqlCommand reads.
    /// </summary>
    public partial class Estoque___Produtos_com_estoque_igual_a_zero : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText textCodBarra;
        public Stimulsoft.Report.Components.StiText textDescricao;
        public Stimulsoft.Report.Components.StiText textUnidade;
        public Stimulsoft.Report.Components.StiText textPrecoCusto;
        public Stimulsoft.Report.Components.StiText textPrecoVenda;
        public Stimulsoft.Report.Components.StiText textMargBruta;
        public Stimulsoft.Report.Components.StiText textEstoMin;
        public Stimulsoft.Report.Components.StiText textEstoAtu;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text19;
        /// <summary>
        /// Count aggregate shared by the three DataBand1 render handlers and Text19_GetValue_End;
        /// setup also lists it in AggregateFunctions.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text19_Count;
        /// <summary>
        /// Dialog page holding the six range text boxes whose Text values Text34__GetValue prints
        /// in the title.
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
        /// <summary>
        /// Row source for the group headers and the data band; each handler reads the column of
        /// whichever row the engine is on when it calls it.
        /// </summary>
        public ProdutosDataSource Produtos;
        public EmpresaDataSource Empresa;

        public Estoque___Produtos_com_estoque_igual_a_zero()
        {
            // Creates every field above and wires the handlers to them; the fields stay null until
            // this runs, so no handler can work before construction ends.
            InitializeComponent();
        }

        #region Event handlers for Page: Page1
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // StoreToPrinted keeps this marker in the printed copy so Text6_GetValue_End can
            // replace it once the report has finished rendering.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public String Text6_GetValue_End(StiComponent sender)
        {
            // Reached through the SetText call in the report's EndRender, when PageNofM can
            // reflect the final page total rather than the pages produced so far.
            return this.ToString(sender, this.PageNofM, true);
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins store code and trade name with a dash, e.g. CODLOJA "01" and FANTASIA "Centro"
            // give "01 - Centro".
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Produtos com estoque igual a zero";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the box texts exactly as typed, with no check. With the dialog defaults it
            // reads "Gênero: de 1 até 999    Grupo: de 1 até 9999    Sub Grupo: de 0 até 9999". An
            // empty box leaves nothing between "de" and "até".
            e.Value = "Gênero: de " + this.ToString(sender, this.GeneroDe.Text, true) + " até " + this.ToString(sender, this.GeneroAte.Text, true) + "    Grupo: de " + this.ToString(sender, this.GrupoDe.Text, true) + " até " + this.ToString(sender, this.GrupoAte.Text, true) + "    Sub Grupo: de " + this.ToString(sender, this.SubgrupoDe.Text, true) + " até " + this.ToString(sender, this.SubgrupoAte.Text, true);
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Outer grouping key; the engine compares it from row to row to decide where a genre
            // section starts.
            e.Value = this.Produtos.CODGENERO;
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: ";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODGENERO, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The genre header shows the DESCRICAO column, while the product line uses the
            // separate DESCRICAO1 column.
            e.Value = this.ToString(sender, this.Produtos.DESCRICAO, true);
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Middle grouping key, nested inside the genre headed by GroupHeaderBand1.
            e.Value = this.Produtos.CODGRUPO;
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo.....:";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODGRUPO, true);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.GRUPO, true);
        }

        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Innermost grouping key, nested inside the group headed by GroupHeaderBand2.
            e.Value = this.Produtos.CODSUBGRUPO;
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo:";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODSUBGRUPO, true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.SUBGRUPO, true);
        }

        public void textCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODBARRA, true);
        }

        public void textDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.DESCRICAO1, true);
        }

        public void textUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.UNIDADE, true);
        }

        public void textPrecoCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Two decimals in the current culture, e.g. 12.5 prints as "12.50" (or "12,50" where
            // the comma is the separator).
            e.Value = String.Format("{0:0.00}", this.Produtos.PRECOCUSTO);
        }

        public void textPrecoVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:0.00}", this.Produtos.PRECOVEND);
        }

        public void textMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:0.00}", this.Produtos.MARGBRUT);
        }

        public void textEstoMin__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stock quantities keep three decimals, e.g. 4 prints as "4.000".
            e.Value = String.Format("{0:0.000}", this.Produtos.ESTOMIN);
        }

        public void textEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:0.000}", this.Produtos.ESTOATU);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Registros do Relatório:";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder only; the footer gets the real count from Text19_GetValue_End after the
            // data band ends.
            e.Value = "#%#{Count()}";
            e.StoreToPrinted = true;
        }

        public String Text19_GetValue_End(StiComponent sender)
        {
            // Converts the aggregate to long so the count has no decimal part. For example, three
            // rendered rows give 3 and print "3".
            return this.ToString(sender, (long)StiReport.ChangeType(Text19_Count.GetValue(), typeof(long), true), true);
        }

        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the counter and blanks the footer text before the first row, so every render
            // of the band starts from zero.
            this.Text19_Count.Init();
            Text19.TextValue = "";
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Runs once per rendered product row and adds one to the count. No value is passed
            // because only the number of rows matters.
            this.Text19_Count.CalcItem(null);
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Runs after the last row, so Text19 receives the complete count instead of the marker
            // stored in the printed copy.
            Text19.SetText(new StiGetValue(this.Text19_GetValue_End));
        }

        public void Estoque___Produtos_com_estoque_igual_a_zeroWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Report-level EndRender handler, wired in InitializeComponent. It fires after all
            // pages exist, which lets the page-number text be resolved last.
            Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }
        #endregion
    }
}
