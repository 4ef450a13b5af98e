/*
 * Fills in the text and events of a Stimulsoft report that lists Produtos rows grouped by
 * DTENTRADA, CODFORN and CODNOTA, with page headers, item columns and running totals. Each
 * __GetValue handler writes its text into e.Value from the current Produtos row, from Form1's
 * controls or from a fixed label. Counts, sums and page numbering are deferred: their handlers
 * return a "#%#" expression with StoreToPrinted set, group-header BeginRender handlers reset the
 * matching aggregate services, and EndRender handlers attach the _GetValue_End methods that turn
 * the collected count or sum into the final text. The dialog's lookup boxes copy their selected
 * keys into the range text boxes, and the header prints CodFornDe and CodFornAte.
 */
using System;
using System.Drawing.Drawing2D;
using System.Data;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Base;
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
        /// <summary>
        /// The shown handlers never read these relation fields directly. Related columns are
        /// reached through Produtos.Prod and Produtos.Forn instead.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentProd;
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentForn;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text84;
        /// <summary>
        /// Its condition handler returns Produtos.DTENTRADA, so a new group starts whenever that
        /// value changes from one row to the next.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        /// <summary>
        /// Grouped on Produtos.CODFORN. Its BeginRender and EndRender handlers reset and then
        /// finalize Text35 and Text39, so those totals cover one CODFORN group at a time.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text3;
        /// <summary>
        /// Grouped on Produtos.CODNOTA. Its BeginRender and EndRender handlers drive Text1 and
        /// Text11, so those totals restart with every new CODNOTA value.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text20;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text29;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text41;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text33;
        public Stimulsoft.Report.Components.StiText Text38;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text50;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiText Text57;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiText Text59;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Components.StiText Text63;
        public Stimulsoft.Report.Components.StiText Text64;
        public Stimulsoft.Report.Components.StiText Text67;
        public Stimulsoft.Report.Components.StiText Text68;
        public Stimulsoft.Report.Components.StiText Text69;
        public Stimulsoft.Report.Components.StiText Text70;
        public Stimulsoft.Report.Components.StiText Text71;
        public Stimulsoft.Report.Components.StiText Text72;
        public Stimulsoft.Report.Components.StiText Text74;
        public Stimulsoft.Report.Components.StiText Text75;
        public Stimulsoft.Report.Components.StiText Text65;
        public Stimulsoft.Report.Components.StiText Text73;
        public Stimulsoft.Report.Components.StiText Text77;
        public Stimulsoft.Report.Components.StiText Text78;
        public Stimulsoft.Report.Components.StiText Text79;
        public Stimulsoft.Report.Components.StiText Text80;
        public Stimulsoft.Report.Components.StiText Text81;
        public Stimulsoft.Report.Components.StiText Text82;
        public Stimulsoft.Report.Components.StiText Text83;
        public Stimulsoft.Report.Components.StiText Text85;
        /// <summary>
        /// Prints one line per Produtos row. SystemText1 sums TOTALCUSTO over every line this band
        /// prints, independent of the group bands.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text47;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        /// <summary>
        /// Count aggregate for Text1. Init in GroupHeaderBand1__BeginRender resets it, and
        /// Text1_GetValue_End reads the finished count through GetValue.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
        public Stimulsoft.Report.Components.StiText Text11;
        /// <summary>
        /// Decimal sum of TOTALCUSTO behind Text11. It is reset at the same point as Text1_Count,
        /// so both cover the same CODNOTA group.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum;
        public Stimulsoft.Report.Components.StiText Text31;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text35;
        /// <summary>
        /// Sum behind Text35. It is reset in GroupHeaderBand3__BeginRender, so it accumulates per
        /// CODFORN group rather than per note.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text35_Sum;
        public Stimulsoft.Report.Components.StiText Text37;
        public Stimulsoft.Report.Components.StiText Text39;
        /// <summary>
        /// Count behind Text39. It shares GroupHeaderBand3's reset with Text35_Sum, so the count
        /// and the sum describe the same rows.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text39_Count;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        public Stimulsoft.Report.Components.StiText Text40;
        /// <summary>
        /// Sum behind Text40. Text40_GetValue_End converts its GetValue result to decimal before
        /// formatting.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text40_Sum;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text44;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text44_Count;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiSystemText SystemText1;
        /// <summary>
        /// Sum behind SystemText1. SystemText1_GetValue_End converts its value to decimal and
        /// formats it with SystemText1's own format.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Dialog shown before rendering. Its date pickers are printed by Text27, and CodFornDe and
        /// CodFornAte are printed by Text34.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        /// <summary>
        /// Range text boxes that can be typed into directly or filled by the matching lookup box's
        /// SelectedIndexChanged handler. A lookup choice overwrites whatever was typed.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        /// <summary>
        /// Each lookup box is paired with the text box of the same suffix. Its handler copies
        /// SelectedKey into that box, so the key, not the displayed item, becomes the range value.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodBarraDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodBarraAte;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Current-row source read by nearly every value handler. Columns such as CODFORN and
        /// TOTALCUSTO come straight from its active row at the moment a component renders.
        /// </summary>
        public Report.ProdutosDataSource Produtos;
        public Report.ListFornDataSource ListForn;
        public Report.ListProdDataSource ListProd;
        
        public Report()
        {
            //
            // Required for Stimulsoft.Report Designer support
            //
            InitializeComponent();
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the report's time value, passed through ToString and appended to the fixed
            // "Emissão: " prefix.
            e.Value = "Emissão: " + ToString(sender,Time,true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Entrada NF - Itens por Fornecedor";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the two text boxes exactly as they stand. For example, CodFornDe "10" and
            // CodFornAte "25" give "Fornecedor De: 10 - Ate: 25". Empty boxes leave nothing
            // between the labels.
            e.Value = "Fornecedor De: " + ToString(sender,CodFornDe.Text,true) + " - Ate: " + ToString(sender,CodFornAte.Text,true);
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The custom pattern "dd/MM/yy" yields a two-digit day, month and year. In a .NET
            // custom format the "/" becomes the current culture's date separator, so the printed
            // separator follows the culture.
            e.Value = "Data Entrada De: " + ToString(sender,DataInicial.Value.ToString("dd/MM/yy"),true) + " - Ate: " + ToString(sender,DataFinal.Value.ToString("dd/MM/yy"),true);
        }

        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CheckExcelValue prepares the raw value, and TextFormat.Format applies the format
            // configured on Text84 itself. How DTINCLUSAO looks depends on that component setting,
            // not on this code.
            e.Value = Text84.TextFormat.Format(CheckExcelValue(sender,Produtos.DTINCLUSAO));
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The returned value is the grouping key, so rows are expected in DTENTRADA order.
            // Otherwise the same value can open several separate groups.
            e.Value = Produtos.DTENTRADA;
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the same DTENTRADA that keys GroupHeaderBand2, so the group's heading shows
            // the value the group was formed on.
            e.Value = Text14.TextFormat.Format(CheckExcelValue(sender,Produtos.DTENTRADA));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Entrada..:";
        }

        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Any change of CODFORN between consecutive rows starts a new group and, through
            // GroupHeaderBand3__BeginRender, restarts Text35 and Text39.
            e.Value = Produtos.CODFORN;
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the raw CODFORN key. Text24 and Text3 place the RAZAOSOCIAL and FANTASIA
            // columns, read through Produtos.Forn, next to it.
            e.Value = ToString(sender,Produtos.CODFORN,true);
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Read through Produtos.Forn from the current row, so it reflects whichever row is
            // active when the group header renders.
            e.Value = ToString(sender,Produtos.Forn.RAZAOSOCIAL,true);
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fornecedor..:";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.Forn.FANTASIA,true);
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Changing CODNOTA opens a new group, and GroupHeaderBand1__BeginRender then resets
            // the record count and the cost sum shown in Text1 and Text11.
            e.Value = Produtos.CODNOTA;
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Cpr.";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde. Total";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde. Emb.";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "\r\n" breaks the column caption onto two lines inside the cell. Text45 and
            // Text46 use the same break.
            e.Value = "Pr. Vda.\r\nCalculado";
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Custo\r\nUnit.";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Marg.\r\nCalcul.";
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Un";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod. NF :";
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "CFOP :";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints CODNOTA, the same key that GroupHeaderBand1 groups on, so this value stays
            // constant across the group.
            e.Value = ToString(sender,Produtos.CODNOTA,true);
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.CODCFOP,true);
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Emissão :";
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Entrada :";
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the same DTENTRADA as Text14 but formats it with Text50's own TextFormat, so
            // the two can display differently.
            e.Value = Text50.TextFormat.Format(CheckExcelValue(sender,Produtos.DTENTRADA));
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text51.TextFormat.Format(CheckExcelValue(sender,Produtos.DTEMISSAO));
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.Desc. :";
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.Desp.Aces.:";
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.DespFin.:";
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr.Frete :";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr. Seguro :";
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The value and cost fields in this block all pass through CheckExcelValue and then
            // through the owning component's TextFormat, so number style is configured per
            // component.
            e.Value = Text57.TextFormat.Format(CheckExcelValue(sender,Produtos.VLRDESC));
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text58.TextFormat.Format(CheckExcelValue(sender,Produtos.VLRDESPACES));
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text59.TextFormat.Format(CheckExcelValue(sender,Produtos.VLRDESPFIN));
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text60.TextFormat.Format(CheckExcelValue(sender,Produtos.VLRFRETE));
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text61.TextFormat.Format(CheckExcelValue(sender,Produtos.VLRSEGURO));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot.Base ICMS:";
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot. ICMS:";
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot. IPI :";
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot.Merc  :";
        }

        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot.Subst. Tribut.:";
        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The tax totals here are read per row from Produtos columns, not summed by the
            // report. Within a note they repeat whatever the data source supplies.
            e.Value = Text68.TextFormat.Format(CheckExcelValue(sender,Produtos.TOTBASEICMS));
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text69.TextFormat.Format(CheckExcelValue(sender,Produtos.TOTSUBSTRIB));
        }

        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text70.TextFormat.Format(CheckExcelValue(sender,Produtos.TOTICMS));
        }

        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text71.TextFormat.Format(CheckExcelValue(sender,Produtos.TOTIPI));
        }

        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text72.TextFormat.Format(CheckExcelValue(sender,Produtos.TOTMERC));
        }

        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows CODPEDCOMPRA through ToString with no format applied, unlike the formatted
            // numeric fields nearby.
            e.Value = ToString(sender,Produtos.CODPEDCOMPRA,true);
        }

        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod. Ped. Compra :";
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tot. Nota :";
        }

        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text73.TextFormat.Format(CheckExcelValue(sender,Produtos.TOTNOTA));
        }

        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Inclusao NF :";
        }

        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text78.TextFormat.Format(CheckExcelValue(sender,Produtos.DTINCLUSAO));
        }

        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hr.Inclusao NF :";
        }

        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // HRINCLUSAO is formatted by Text80's TextFormat, which alone decides whether it
            // appears as a time, a date or plain text.
            e.Value = Text80.TextFormat.Format(CheckExcelValue(sender,Produtos.HRINCLUSAO));
        }

        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt.Alteracao NF :";
        }

        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text82.TextFormat.Format(CheckExcelValue(sender,Produtos.DTALTERACAO));
        }

        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hr.Alteracao NF :";
        }

        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text85.TextFormat.Format(CheckExcelValue(sender,Produtos.HRALTERACAO));
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Per-row TOTALCUSTO. The same column is summed by Text11 per note, Text35 per CODFORN
            // group, Text40 and SystemText1.
            e.Value = Text17.TextFormat.Format(CheckExcelValue(sender,Produtos.TOTALCUSTO));
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.CODBARRA,true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // DESCRICAO comes from the related row reached through Produtos.Prod, not from a
            // Produtos column.
            e.Value = ToString(sender,Produtos.Prod.DESCRICAO,true);
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // TOTALQTDE, QTDE and QTDEEMBAL are printed as read. No quantity is multiplied or
            // derived in these handlers.
            e.Value = Text2.TextFormat.Format(CheckExcelValue(sender,Produtos.TOTALQTDE));
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender,Produtos.QTDE));
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text21.TextFormat.Format(CheckExcelValue(sender,Produtos.QTDEEMBAL));
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text30.TextFormat.Format(CheckExcelValue(sender,Produtos.PRECOVENDA));
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text47.TextFormat.Format(CheckExcelValue(sender,Produtos.PRECOCUSTO));
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The margin comes from the MARGBRUT column. Nothing here derives it from PRECOVENDA
            // or PRECOCUSTO, despite the "Calcul." caption on Text46.
            e.Value = Text48.TextFormat.Format(CheckExcelValue(sender,Produtos.MARGBRUT));
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender,Produtos.UNDCOMPRA,true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" text is only a placeholder while the group is still rendering.
            // StoreToPrinted keeps the printed component so its text can be replaced later by
            // Text1_GetValue_End once the count is known.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // GetValue returns the aggregate as an object, and ChangeType turns it into long
            // before it is printed. A note with 3 rows prints "Nr. de Registros: 3".
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text1_Count.GetValue(), typeof(long), true), true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred like Text1. The printed total is produced by Text11_GetValue_End after
            // GroupHeaderBand1__EndRender attaches it.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the collected sum to decimal, then applies Text11's format. For example,
            // rows with TOTALCUSTO 10.50 and 4.25 give 14.75 before formatting.
            return Text11.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text11_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Nota :";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same expression as Text11, but Text35_Sum is reset by GroupHeaderBand3. The result
            // is therefore the cost for the whole CODFORN group, spanning every note in it.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text35_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Decimal conversion of the group sum, followed by Text35's own format.
            return Text35.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text35_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Fornecedor (data) :";
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred count whose aggregate is reset together with Text35_Sum, so it counts the
            // rows of one CODFORN group.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Builds the final label from the long-converted count of Text39_Count.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text39_Count.GetValue(), typeof(long), true), true);
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred sum whose final text comes from Text40_GetValue_End, using Text40_Sum's
            // collected value.
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string Text40_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts Text40_Sum's result to decimal and formats it with Text40's TextFormat.
            return Text40.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(Text40_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Data :";
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred count for the row count printed next to Text42's label. Its final text
            // comes from Text44_GetValue_End.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text44_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts Text44_Count's value to long and prefixes it with the same "Nr. de
            // Registros: " label used by Text1 and Text39.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text44_Count.GetValue(), typeof(long), true), true);
        }

        public void SystemText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Naming DataBand1 in Sum ties the total to every row that band prints, giving one
            // figure for the whole report instead of one per group.
            e.Value = "#%#{Sum(DataBand1,Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }

        public string SystemText1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Decimal conversion of the grand total, formatted with SystemText1's own TextFormat.
            return SystemText1.TextFormat.Format(CheckExcelValue(sender, (decimal)StiReport.ChangeType(SystemText1_Sum.GetValue(), typeof(decimal), true)));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // "Page N of M" needs the total page count, which exists only after every page is
            // built. That is why this value is deferred with StoreToPrinted.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats PageNofM only once rendering has finished, when the total page count is
            // known.
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Supplies a fixed hyperlink target for Text7, independent of any data row.
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed credit text for the page footer.
            e.Value = "(c) DRABERIX Solus Report";
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report dictionary's data connections when the first dialog button is
            // clicked.
            Dictionary.Connect();
        }

        public void LkpCodFornDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Overwrites any typed value with the key of the chosen entry. For example, choosing
            // an entry keyed 42 sets CodFornDe.Text to "42", which Text34 then prints.
            CodFornDe.Text = LkpCodFornDe.SelectedKey.ToString();
        }

        public void LkpCodFornAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Mirrors the handler above for the upper bound. The selected key replaces the text in
            // CodFornAte.
            CodFornAte.Text = LkpCodFornAte.SelectedKey.ToString();
        }

        public void LkpCodBarraDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the chosen key into CodBarraDe the same way, replacing any typed text.
            CodBarraDe.Text = LkpCodBarraDe.SelectedKey.ToString();
        }

        public void LkpCodBarraAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the chosen key into CodBarraAte, completing the pairing of lookup boxes with
            // text boxes.
            CodBarraAte.Text = LkpCodBarraAte.SelectedKey.ToString();
        }

        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resetting at the start of each CODNOTA group keeps totals from carrying over. For
            // example, a note with 3 rows followed by one with 2 shows 3 and then 2, not 3 and
            // then 5. Clearing TextValue drops the previous group's text.
            Text1_Count.Init();
            Text1.TextValue = "";
            Text11_Sum.Init();
            Text11.TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            // SetText hands each component its End method, so the deferred "#%#" text is replaced
            // by the count and sum collected since GroupHeaderBand1__BeginRender.
            Text1.SetText(Text1_GetValue_End);
            Text11.SetText(Text11_GetValue_End);
        }

        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset pattern as GroupHeaderBand1, applied to each CODFORN group. Text35_Sum
            // and Text39_Count start from zero each time this header begins.
            Text35_Sum.Init();
            Text35.TextValue = "";
            Text39_Count.Init();
            Text39.TextValue = "";
        }

        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            // Attaches the End methods for the CODFORN totals, so their final text is built from
            // the aggregates reset in GroupHeaderBand3__BeginRender.
            Text35.SetText(Text35_GetValue_End);
            Text39.SetText(Text39_GetValue_End);
        }
    }
}
