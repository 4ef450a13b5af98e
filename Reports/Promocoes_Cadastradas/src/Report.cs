/*
 * Prints a listing of registered promotions, controlled by a dialog: the user picks start and end
 * dates or ticks one of two check boxes, and the check box handlers switch which of three band
 * sets print. The date-range set reads Promocoes, the all-promotions set reads TodasPromocoes, and
 * the no-end-date set reads PromocaoSemValidade. Each set has a group header keyed on the
 * promotion code, a detail band, a per-group record count and a footer count. The report engine
 * calls the __GetValue handlers to fill each text while rendering. Counts and the page number are
 * filled in two steps: a placeholder is stored during rendering and a _GetValue_End method later
 * supplies the final text, with each counter reset in a BeginRender handler.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// The handlers below read and toggle these fields directly, with no null checks, so each
        /// one must be assigned before rendering starts or the dialog raises its events.
        /// </summary>
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text46;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text25;
        public StiText Text67;
        public StiText Text68;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text17;
        public StiText Text18;
        public StiText Text19;
        public StiText Text22;
        public StiText Text21;
        public StiText Text23;
        public StiText Text20;
        public StiText Text24;
        public StiText Text9;
        public StiText Text2;
        public StiText Text4;
        public StiText Text10;
        public StiText Text11;
        public StiDataBand DataBand1;
        public StiText Text1;
        public StiText Text3;
        public StiText Text8;
        public StiText Text16;
        public StiText Text15;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text14;
        /// <summary>
        /// Counts detail rows per promotion group in the date-range listing.
        /// GroupHeaderBand1__BeginRender resets it and Text14_GetValue_End reads it.
        /// </summary>
        public StiCountFunctionService Text14_Count;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        /// <summary>
        /// Counts rows across the whole DataBand1 run for the footer total. DataBand1__BeginRender
        /// resets it and Text12_GetValue_End reads it.
        /// </summary>
        public StiCountFunctionService Text12_Count;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text26;
        public StiText Text28;
        public StiText Text30;
        public StiText Text34;
        public StiText Text35;
        public StiText Text36;
        public StiText Text37;
        public StiText Text38;
        public StiText Text39;
        public StiText Text40;
        public StiText Text29;
        public StiText Text33;
        public StiDataBand DataBand2;
        public StiText Text41;
        public StiText Text42;
        public StiText Text43;
        public StiText Text44;
        public StiText Text45;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text61;
        /// <summary>
        /// Per-group row counter for the no-end-date listing. GroupHeaderBand2__BeginRender resets
        /// it.
        /// </summary>
        public StiCountFunctionService Text61_Count;
        public StiFooterBand FooterBand2;
        public StiText Text63;
        /// <summary>
        /// Band-wide row counter for the no-end-date listing. DataBand2__BeginRender resets it.
        /// </summary>
        public StiCountFunctionService Text63_Count;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiText Text31;
        public StiText Text32;
        public StiText Text47;
        public StiText Text49;
        public StiText Text50;
        public StiText Text51;
        public StiText Text52;
        public StiText Text53;
        public StiText Text54;
        public StiText Text27;
        public StiText Text48;
        public StiText Text62;
        public StiText Text65;
        public StiText Text66;
        public StiDataBand DataBand3;
        public StiText Text56;
        public StiText Text57;
        public StiText Text58;
        public StiText Text59;
        public StiText Text60;
        public StiGroupFooterBand GroupFooterBand3;
        public StiText Text55;
        /// <summary>
        /// Per-group row counter for the all-promotions listing. GroupHeaderBand3__BeginRender
        /// resets it.
        /// </summary>
        public StiCountFunctionService Text55_Count;
        public StiFooterBand FooterBand3;
        public StiText Text64;
        /// <summary>
        /// Band-wide row counter for the all-promotions listing. DataBand3__BeginRender resets it.
        /// </summary>
        public StiCountFunctionService Text64_Count;
        public StiWatermark Page1_Watermark;
        /// <summary>
        /// Parameter dialog. Its date pickers feed the period shown in the title, and its check
        /// boxes decide which band set is enabled.
        /// </summary>
        public StiForm Form1;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl3;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// The DataInicial and DataFinal pickers are read through Value and formatted as
        /// day/month/two-digit year by Text25 and Text68.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        /// <summary>
        /// ckbDataInicio selects the all-promotions listing, and ckbDataFinal selects promotions
        /// without an end date. Their CheckedChanged handlers enable and disable bands, titles and
        /// pickers.
        /// </summary>
        public StiCheckBoxControl ckbDataInicio;
        public StiCheckBoxControl ckbDataFinal;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Typed data sources. Each band set takes its row fields from one of Promocoes,
        /// TodasPromocoes or PromocaoSemValidade, while Empresa feeds the store line in the page
        /// footer.
        /// </summary>
        public Report.PromocoesDataSource Promocoes;
        public Report.EmpresaDataSource Empresa;
        public Report.TodasPromocoesDataSource TodasPromocoes;
        public Report.PromocaoSemValidadeDataSource PromocaoSemValidade;

        public Report()
        {
            // Every component field used by the handlers is assigned here, so no handler is valid
            // before construction finishes.
            InitializeComponent();
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The '#%#' prefix marks text whose value is not known yet. With StoreToPrinted set,
            // the placeholder is kept on the printed copy and Text6_GetValue_End later produces
            // the page-N-of-M text, which needs the total page count.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(StiComponent sender)
        {
            // Resolves the deferred page text from PageNofM once the page total exists.
            return ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed two-line credit text; the \r\n breaks it inside the text box.
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.0";
        }

        public void Text46__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the current Empresa row's code and trading name with ' - ' to form the store
            // line.
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the moment of rendering, so this stamp shows when the report was run, not
            // any date in the data.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Relação - Promoções Cadastradas";
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Title for date-range mode. Both pickers are formatted with dd/MM/yy before ToString,
            // so the pickers' own display format does not change what prints.
            e.Value = "Data Inicío De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy"), true);
        }

        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Title for all-promotions mode. ckbDataInicio enables this text and disables Text25.
            e.Value = "Todas as Promoções cadastradas";
        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Title for no-end-date mode. Only the start picker is printed, matching ckbDataFinal
            // disabling DataFinal and enabling this text.
            e.Value = "Data Inicío De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy"), true) + " - Até: (Sem data de Validade).";
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition: consecutive rows sharing a CODPROMO print under one header, so the
            // header texts below show that promotion's code, dates and note.
            e.Value = Promocoes.CODPROMO;
        }
        
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Promocoes.OBS, true);
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Promocoes.CODPROMO, true);
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // DATADE goes through CheckExcelValue and is then formatted with Text19's own
            // TextFormat, so the printed date format is set on the component rather than here.
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Promocoes.DATADE));
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Promoção..:";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Início..:";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Término..:";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // End date of the promotion, formatted the same way through Text20's TextFormat.
            e.Value = Text20.TextFormat.Format(CheckExcelValue(sender, Promocoes.DATAATE));
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Obs..:";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço\r\nVenda";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod.Barra";
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Preço\r\nPromo.";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Desc.\r\nPromo.";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Promocoes.CODBARRA, true);
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Promocoes.DESCRICAO, true);
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The sale price is formatted by Text8's TextFormat, so currency or decimal places
            // come from the component settings.
            e.Value = Text8.TextFormat.Format(CheckExcelValue(sender, Promocoes.PRECOVEND));
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Discount percent is computed as (promo / sale − 1) × 100 × −1. Example with sale
            // 10.00 and promo 8.00: 8 / 10 = 0.8, minus 1 gives −0.2, times 100 gives −20, and
            // negated gives 20. A promo price below the sale price therefore prints as a positive
            // percent.
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, (((Promocoes.PRECOPROMO / Promocoes.PRECOVEND) - 1) * 100 * -1)));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, Promocoes.PRECOPROMO));
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred pattern as the page number. The placeholder stays on the printed group
            // footer until GroupHeaderBand1__EndRender attaches Text14_GetValue_End, which reads
            // the finished count.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text14_GetValue_End(StiComponent sender)
        {
            // GetValue returns an object. ChangeType converts it to long before formatting, so a
            // group of twelve rows reads 'Nr. de Registros: 12'.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text14_Count.GetValue(), typeof(long), true), true);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(StiComponent sender)
        {
            // Same conversion for the DataBand1 total, which Text12_Count accumulates from the
            // band's BeginRender onward rather than per group.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Groups the no-end-date rows by promotion code. This source's fields are lower-case,
            // unlike Promocoes.
            e.Value = PromocaoSemValidade.codpromo;
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, PromocaoSemValidade.obs, true);
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, PromocaoSemValidade.codpromo, true);
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Promoção..:";
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Obs..:";
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pr.\r\nVenda";
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod.Barra";
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pr.\r\nPromo.";
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Desc.\r\nPromo.";
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Promoção sem data de Validade.";
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This listing prints only a start date, so the header has no end-date cell.
            e.Value = Text29.TextFormat.Format(CheckExcelValue(sender, PromocaoSemValidade.datade));
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Início..:";
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, PromocaoSemValidade.codbarra, true);
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, PromocaoSemValidade.descricao, true);
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text43.TextFormat.Format(CheckExcelValue(sender, PromocaoSemValidade.precovend));
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same discount formula as Text16, applied to no-end-date rows. For example, sale 5.00
            // and promo 4.50 give (0.9 − 1) × 100 × −1 = 10.
            e.Value = Text44.TextFormat.Format(CheckExcelValue(sender, (((PromocaoSemValidade.precopromo / PromocaoSemValidade.precovend) - 1) * 100 * -1)));
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text45.TextFormat.Format(CheckExcelValue(sender, PromocaoSemValidade.precopromo));
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text61_GetValue_End(StiComponent sender)
        {
            // Per-group count text for the no-end-date listing, bound in
            // GroupHeaderBand2__EndRender.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text61_Count.GetValue(), typeof(long), true), true);
        }

        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text63_GetValue_End(StiComponent sender)
        {
            // Total count text for DataBand2, bound in DataBand2__EndRender.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text63_Count.GetValue(), typeof(long), true), true);
        }

        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Groups the all-promotions rows by code. Their header shows both the start and end
            // dates.
            e.Value = TodasPromocoes.codpromo;
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, TodasPromocoes.obs, true);
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, TodasPromocoes.codpromo, true);
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Promoção..:";
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Obs..:";
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pr.\r\nVenda";
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod.Barra";
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Pr.\r\nPromo.";
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%Desc.\r\nPromo.";
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // dataate is formatted through Text27's TextFormat, like the other date cells.
            e.Value = Text27.TextFormat.Format(CheckExcelValue(sender, TodasPromocoes.dataate));
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text48.TextFormat.Format(CheckExcelValue(sender, TodasPromocoes.datade));
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Início..:";
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Término..:";
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, TodasPromocoes.codbarra, true);
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, TodasPromocoes.descricao, true);
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text58.TextFormat.Format(CheckExcelValue(sender, TodasPromocoes.precovend));
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same discount formula as Text16, applied to the all-promotions rows.
            e.Value = Text59.TextFormat.Format(CheckExcelValue(sender, (((TodasPromocoes.precopromo / TodasPromocoes.precovend) - 1) * 100 * -1)));
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text60.TextFormat.Format(CheckExcelValue(sender, TodasPromocoes.precopromo));
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text55_GetValue_End(StiComponent sender)
        {
            // Per-group count text for the all-promotions listing, bound in
            // GroupHeaderBand3__EndRender.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text55_Count.GetValue(), typeof(long), true), true);
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text64_GetValue_End(StiComponent sender)
        {
            // Total count text for DataBand3, read from Text64_Count after the band's BeginRender
            // resets it.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text64_Count.GetValue(), typeof(long), true), true);
        }

        public void ButtonControl1_Click(System.Object sender, System.EventArgs e)
        {
            {
// Opens the dictionary's data connections when ButtonControl1 is clicked, so the data sources can
// be read.
Dictionary.Connect();
};
        }

        public void ckbDataInicio_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            // When checked, switches to the all-promotions listing: band set 1 turns off, set 3
            // and FooterBand3 turn on, and the pickers and the other check box are locked so the
            // two modes cannot be combined.
            bool __accessor = ckbDataInicio.Checked;
            if (__accessor)
            {{
// Clearing ckbDataFinal comes first. If that change raises ckbDataFinal_CheckedChanged, its else
// branch re-enables band set 1, and the assignments that follow here turn it back off.
ckbDataFinal.Checked = false;
Text67.Enabled = true;
Text25.Enabled = false;
DataInicial.Enabled = false;
DataFinal.Enabled = false;
ckbDataFinal.Enabled = false;
GroupHeaderBand3.Enabled = true;
DataBand3.Enabled = true;
GroupFooterBand3.Enabled = true;
GroupHeaderBand1.Enabled = false;
DataBand1.Enabled = false;
GroupFooterBand1.Enabled = false;
FooterBand3.Enabled = true;
}} else {{
// When unchecked, restores date-range mode: the pickers and ckbDataFinal become editable again,
// and band set 1 replaces set 3 and FooterBand3.
DataInicial.Enabled = true;
DataFinal.Enabled = true;
ckbDataFinal.Enabled = true;
Text67.Enabled = false;
Text25.Enabled = true;
GroupHeaderBand3.Enabled = false;
DataBand3.Enabled = false;
GroupFooterBand3.Enabled = false;
GroupHeaderBand1.Enabled = true;
DataBand1.Enabled = true;
GroupFooterBand1.Enabled = true;
FooterBand3.Enabled = false;
}};
        }

        public void ckbDataFinal_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            bool __accessor = ckbDataFinal.Checked;
            // When checked, switches to the no-end-date listing: set 2 and FooterBand2 print,
            // while sets 1 and 3 and FooterBand1 are off. Only the start picker stays editable
            // because Text68 shows just the start date.
            if (__accessor)
            {{
Text25.Enabled = false;
Text67.Enabled = false;
Text68.Enabled = true;
GroupHeaderBand1.Enabled = false;
DataBand1.Enabled = false;
GroupFooterBand1.Enabled = false;
DataFinal.Enabled = false;
GroupHeaderBand3.Enabled = false;
DataBand3.Enabled = false;
GroupFooterBand3.Enabled = false;
GroupHeaderBand2.Enabled = true;
DataBand2.Enabled = true;
GroupFooterBand2.Enabled = true;
FooterBand2.Enabled = true;
FooterBand1.Enabled = false;
}} else {{
// When unchecked, returns to date-range mode with set 1 and FooterBand1. Set 3 is not touched, so
// this branch leaves the all-promotions bands as they were.
DataFinal.Enabled = true;
Text25.Enabled = true;
Text68.Enabled = false;
GroupHeaderBand1.Enabled = true;
DataBand1.Enabled = true;
GroupFooterBand1.Enabled = true;
DataFinal.Enabled = true;
GroupHeaderBand2.Enabled = false;
DataBand2.Enabled = false;
GroupFooterBand2.Enabled = false;
FooterBand2.Enabled = false;
FooterBand1.Enabled = true;
}};
        }

        public void GroupHeaderBand1__BeginRender(System.Object sender, System.EventArgs e)
        {
            {
// Resetting the counter and blanking the text at each group start keeps one promotion's count from
// carrying into the next.
Text14_Count.Init();
Text14.TextValue = "";
};
        }

        public void GroupHeaderBand1__EndRender(System.Object sender, System.EventArgs e)
        {
            {
// Attaches Text14_GetValue_End as the text source, so the placeholder stored by Text14__GetValue
// is replaced by the group's count.
Text14.SetText(new Stimulsoft.Report.Components.StiGetValue(Text14_GetValue_End));
};
        }

        public void DataBand1__BeginRender(System.Object sender, System.EventArgs e)
        {
            {
// Reset once per DataBand1 run, so Text12 totals every row of the band rather than one group.
Text12_Count.Init();
Text12.TextValue = "";
};
        }

        public void DataBand1__EndRender(System.Object sender, System.EventArgs e)
        {
            {
// Attaches Text12_GetValue_End so the footer's placeholder is replaced by the band-wide count.
Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
};
        }

        public void GroupHeaderBand2__BeginRender(System.Object sender, System.EventArgs e)
        {
            {
// Per-group reset for the no-end-date listing, same role as the GroupHeaderBand1 reset.
Text61_Count.Init();
Text61.TextValue = "";
};
        }

        public void GroupHeaderBand2__EndRender(System.Object sender, System.EventArgs e)
        {
            {
// Attaches Text61_GetValue_End so the no-end-date group footer shows its own count.
Text61.SetText(new Stimulsoft.Report.Components.StiGetValue(Text61_GetValue_End));
};
        }

        public void DataBand2__BeginRender(System.Object sender, System.EventArgs e)
        {
            {
// Band-wide reset for DataBand2, so FooterBand2's total covers every no-end-date row.
Text63_Count.Init();
Text63.TextValue = "";
};
        }

        public void DataBand2__EndRender(System.Object sender, System.EventArgs e)
        {
            {
// Attaches Text63_GetValue_End for the DataBand2 total.
Text63.SetText(new Stimulsoft.Report.Components.StiGetValue(Text63_GetValue_End));
};
        }

        public void GroupHeaderBand3__BeginRender(System.Object sender, System.EventArgs e)
        {
            {
// Per-group reset for the all-promotions listing.
Text55_Count.Init();
Text55.TextValue = "";
};
        }

        public void GroupHeaderBand3__EndRender(System.Object sender, System.EventArgs e)
        {
            {
// Attaches Text55_GetValue_End so each all-promotions group footer shows its own count.
Text55.SetText(new Stimulsoft.Report.Components.StiGetValue(Text55_GetValue_End));
};
        }

        public void DataBand3__BeginRender(System.Object sender, System.EventArgs e)
        {
            {
// Band-wide reset for DataBand3, so Text64 totals every all-promotions row.
Text64_Count.Init();
Text64.TextValue = "";
};
        }
    }
}
