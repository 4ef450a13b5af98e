/*
 * Supplies the runtime values for a Stimulsoft report that lists products with their PIS and
 * Cofins tax settings. Each GetValue handler sets e.Value for one text component. The values are
 * fixed captions, header lines that echo the ranges typed into the dialog form's text boxes, and
 * per-row fields read from the current Produtos or Empresa record. Two components, the page-number
 * footer and the record count, return a "#%#" placeholder with StoreToPrinted set, and later
 * render events swap in delegates that run once the totals are known. The record count follows
 * DataBand1's events in order: Init at BeginRender, CalcItem for each rendered row, then SetText
 * at EndRender.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Events;
    
    
    public partial class Relatório : Stimulsoft.Report.StiReport
    {
        
        public Stimulsoft.Report.Components.StiPage Page1;
        
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
        
        public Stimulsoft.Report.Components.StiText Text5;
        
        public Stimulsoft.Report.Components.StiText Text34;
        
        public Stimulsoft.Report.Components.StiText Text36;
        
        public Stimulsoft.Report.Components.StiText Text4;
        
        public Stimulsoft.Report.Components.StiText Text38;
        
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand3;
        
        public Stimulsoft.Report.Components.StiText headerCodBarra;
        
        public Stimulsoft.Report.Components.StiText headerDescricao;
        
        public Stimulsoft.Report.Components.StiText headerUnidade;
        
        public Stimulsoft.Report.Components.StiText Text6;
        
        public Stimulsoft.Report.Components.StiText Text7;
        
        public Stimulsoft.Report.Components.StiText Text20;
        
        public Stimulsoft.Report.Components.StiText Text22;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text8;
        
        public Stimulsoft.Report.Components.StiText Text9;
        
        public Stimulsoft.Report.Components.StiText Text21;
        
        public Stimulsoft.Report.Components.StiText Text16;
        
        public Stimulsoft.Report.Components.StiText Text32;
        
        public Stimulsoft.Report.Components.StiText Text33;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        public Stimulsoft.Report.Components.StiText Text10;
        
        /// <summary>
        /// Band that repeats once per Produtos record; its BeginRender, Rendering and EndRender
        /// handlers below drive the record count shown in Text13.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        
        public Stimulsoft.Report.Components.StiText Text24;
        
        public Stimulsoft.Report.Components.StiText Text28;
        
        public Stimulsoft.Report.Components.StiText Text30;
        
        public Stimulsoft.Report.Components.StiText Text31;
        
        public Stimulsoft.Report.Components.StiText Text3;
        
        public Stimulsoft.Report.Components.StiText Text17;
        
        public Stimulsoft.Report.Components.StiText Text27;
        
        public Stimulsoft.Report.Components.StiText Text29;
        
        public Stimulsoft.Report.Components.StiText Text12;
        
        public Stimulsoft.Report.Components.StiText Text23;
        
        public Stimulsoft.Report.Components.StiText Text15;
        
        public Stimulsoft.Report.Components.StiText Text35;
        
        public Stimulsoft.Report.Components.StiText Text18;
        
        public Stimulsoft.Report.Components.StiText Text14;
        
        public Stimulsoft.Report.Components.StiText Text37;
        
        public Stimulsoft.Report.Components.StiText Text25;
        
        public Stimulsoft.Report.Components.StiText Text26;
        
        public Stimulsoft.Report.Components.StiText Text19;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        public Stimulsoft.Report.Components.StiText Text11;
        
        public Stimulsoft.Report.Components.StiText Text39;
        
        public Stimulsoft.Report.Components.StiText Text40;
        
        /// <summary>
        /// Band holding Text13, the record-count line, which reads the count only after DataBand1
        /// has finished rendering.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text13;
        
        /// <summary>
        /// Aggregate service behind Text13: reset by Init, incremented by CalcItem for each data
        /// row, and read through GetValue in Text13_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text13_Count;
        
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        
        /// <summary>
        /// Dialog form whose text boxes hold From ("De") and To ("Até") pairs; the header handlers
        /// read GeneroDe, GeneroAte, GrupoDe, GrupoAte, SubgrupoDe and SubgrupoAte directly to
        /// print the chosen ranges.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CstPisCompraDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CstPisCompraAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CstPisVendaDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CstPisVendaAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CstCofinsCompraDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CstCofinsCompraAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CstCofinsVendaDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CstCofinsVendaAte;
        
        /// <summary>
        /// Percentage bounds are typed as free text; of these, only PercCofinsCompraAte is
        /// rewritten by ButtonControl1_Click before connecting.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PercPisCompraDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PercPisCompraAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PercPisVendaDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PercPisVendaAte;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PercCofinsCompraDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PercCofinsCompraAte;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label1;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl Label2;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl12;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl text_;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl14;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl16;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl17;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl18;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PercCofinsVendaDe;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl19;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl20;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl21;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl PercCofinsVendaAte;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl22;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl23;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl NatPisDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl NatPisAte;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl13;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl NatCofinsDe;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl NatCofinsAte;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl15;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl24;
        
        /// <summary>
        /// Button whose Click handler is ButtonControl1_Click, which normalizes one text box and
        /// then connects the data dictionary.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Relatório_PrinterSettings;
        
        /// <summary>
        /// Typed data source for the product rows; the DataBand1 row handlers read its columns for
        /// the record being rendered.
        /// </summary>
        public Relatório.ProdutosDataSource Produtos;
        
        /// <summary>
        /// Typed data source for the company; Text21 reads CODLOJA and FANTASIA from it.
        /// </summary>
        public Relatório.EmpresaDataSource Empresa;
        
        /// <summary>
        /// Every handler below dereferences component fields without null checks, so
        /// InitializeComponent must assign them before any rendering happens.
        /// </summary>
        public Relatório()
        {
            this.InitializeComponent();
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Relação - Produtos Cadastrados - Pis e Cofins";
        }
        
        /// <summary>
        /// Prints the range taken from the form's text boxes as typed; empty boxes give "Gênero De:
        /// - Até: " with nothing between the labels.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Gênero De: " 
                        + (this.ToString(sender, GeneroDe.Text, true) 
                            + (" - Até: " 
                                + this.ToString(sender, GeneroAte.Text, true))));
        }
        
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the report's Time property, so the stamp reflects when the report is rendered,
            // not when a row was read.
            e.Value = ("Emissão: " + this.ToString(sender, this.Time, true));
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Grupo De: " 
                        + (this.ToString(sender, GrupoDe.Text, true) 
                            + (" - Até: " 
                                + this.ToString(sender, GrupoAte.Text, true))));
        }
        
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Subgrupo De: " 
                        + (this.ToString(sender, SubgrupoDe.Text, true) 
                            + (" - Até: " 
                                + this.ToString(sender, SubgrupoAte.Text, true))));
        }
        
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
            e.Value = "UN";
        }
        
        /// <summary>
        /// The "\r\n" breaks the caption onto two lines, putting the "%" label under the
        /// purchase/sale word in the column header.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Compra \r\nCofins %";
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Compra \r\nPIS %";
        }
        
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda \r\nPIS %";
        }
        
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Venda \r\nCofins %";
        }
        
        /// <summary>
        /// Total page count is unknown while pages are still being built, so this handler only
        /// emits a placeholder and relies on the end-of-report event to replace it.
        /// </summary>
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix marks the text as a placeholder; it is overwritten through SetText
            // in RelatórioWordsToEnd__EndRender.
            e.Value = "#%#{PageNofM}";
            // Keeps the placeholder attached to the printed component so that the later SetText
            // can fill in the final value.
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Called only after rendering finishes, when PageNofM can give the final page number and
        /// total, for example page 2 of 5.
        /// </summary>
        public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }
        
        /// <summary>
        /// Supplies the link opened when the footer credit is clicked; Text21 below returns the
        /// same link.
        /// </summary>
        public void Text9__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
        }
        
        public void Text21__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }
        
        /// <summary>
        /// Joins store code and trade name with " - "; a store code of 3 and a name of "Centro"
        /// print as "3 - Centro".
        /// </summary>
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, Empresa.CODLOJA, true) 
                        + (" - " 
                            + this.ToString(sender, Empresa.FANTASIA, true)));
        }
        
        /// <summary>
        /// Shows only the raw sale Cofins CST code, while Text25 shows the same code followed by
        /// its description.
        /// </summary>
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CSTCOFVEN, true);
        }
        
        /// <summary>
        /// Shows only the raw purchase Cofins CST code, while Text2 pairs the same code with its
        /// description.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CSTCOFENT, true);
        }
        
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ("Emissão: " + this.ToString(sender, this.Time, true));
        }
        
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODBARRA, true);
        }
        
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.DESCRICAO, true);
        }
        
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.UNIDADE, true);
        }
        
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "UNIDADE";
        }
        
        /// <summary>
        /// Purchase PIS percentage, shown in the "Compra PIS %" column; Text17 shows the purchase
        /// Cofins percentage beside it.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.PERCPISENTR, true);
        }
        
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.PERCCOFINSENTR, true);
        }
        
        /// <summary>
        /// PERCPIS and PERCCOFINS fill the sale columns, set apart from the purchase columns by the
        /// ENTR suffix used in Text3 and Text17.
        /// </summary>
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.PERCPIS, true);
        }
        
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.PERCCOFINS, true);
        }
        
        /// <summary>
        /// Code-plus-description pattern shared by Text2, Text18, Text19, Text25 and Text26; a null
        /// description still leaves the " - " separator after the code.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, Produtos.CSTPISENT, true) 
                        + (" - " 
                            + this.ToString(sender, Produtos.CSTPISENTDESC, true)));
        }
        
        /// <summary>
        /// Fixed caption for the Text12 value; the trailing "\r\n" adds an empty second line to the
        /// caption.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CST Compra PIS:\r\n";
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CST Venda PIS:\r\n";
        }
        
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CST Venda Cofins:";
        }
        
        /// <summary>
        /// Revenue nature for PIS, shown as code and text; Text19 does the same for Cofins using
        /// CODNATCOF and NATCOFINS.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, Produtos.CODNATPIS, true) 
                        + (" - " 
                            + this.ToString(sender, Produtos.NATPIS, true)));
        }
        
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nat. Receita PIS:";
        }
        
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nat. Receita Cofins:";
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, Produtos.CSTCOFVEN, true) 
                        + (" - " 
                            + this.ToString(sender, Produtos.CSTCOFVENDDESC, true)));
        }
        
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, Produtos.CSTPISVEN, true) 
                        + (" - " 
                            + this.ToString(sender, Produtos.CSTPISVENDDESC, true)));
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, Produtos.CODNATCOF, true) 
                        + (" - " 
                            + this.ToString(sender, Produtos.NATCOFINS, true)));
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, Produtos.CSTCOFENT, true) 
                        + (" - " 
                            + this.ToString(sender, Produtos.CSTCOFENTDESC, true)));
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CST Compra Cofins:\r\n";
        }
        
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código NCM:";
        }
        
        /// <summary>
        /// Prints the product's NCM code beside the "Código NCM:" caption from Text39.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODNCM, true);
        }
        
        /// <summary>
        /// The row total is only known after DataBand1 ends, so this returns a placeholder;
        /// DataBand1__EndRender later replaces it with Text13_GetValue_End.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // "{Count()}" inside the placeholder is never evaluated by this handler; the visible
            // number comes from Text13_Count.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads the aggregate after all rows have been counted; ChangeType turns its result into a
        /// long, so 42 rendered rows print as "Nr. de Registros: 42".
        /// </summary>
        public string Text13_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ("Nr. de Registros: " + this.ToString(sender, ((long)(StiReport.ChangeType(Text13_Count.GetValue(), typeof(long), true))), true));
        }
        
        /// <summary>
        /// Order matters here: the text box is normalized first and the dictionary is connected
        /// afterwards, so the rewritten text is already in place when the data sources connect.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Swaps every comma for a dot, so "1,65" becomes "1.65"; text without commas is left
            // as it was.
            PercCofinsCompraAte.Text = Stimulsoft.Report.Dictionary.StiFunctionsStrings.Replace(PercCofinsCompraAte.Text, ",", ".");
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Runs before any row of DataBand1 is rendered, so each render of the band starts counting
        /// from zero.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Without this reset, a second render of the band would add its rows to the previous
            // total.
            this.Text13_Count.Init();
            // Clears any previous text so the footer does not show a stale count before the end
            // delegate is set.
            this.Text13.TextValue = "";
        }
        
        /// <summary>
        /// Fires after the last row, when Text13_Count holds the final total; from here on Text13
        /// gets its text from Text13_GetValue_End.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text13.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text13_GetValue_End));
        }
        
        /// <summary>
        /// Fires once for each rendered row; passing null adds one item regardless of value, which
        /// is what a plain row count needs.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text13_Count.CalcItem(null);
        }
        
        /// <summary>
        /// Runs when the whole report has finished rendering, the only point at which PageNofM
        /// knows the total page count for Text8.
        /// </summary>
        public void RelatórioWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            this.Text8.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text8_GetValue_End));
        }
    }
}
