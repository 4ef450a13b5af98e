/*
 * Finishes building the report object graph in code: it creates the remaining controls of the
 * parameter form, then ties every band, text and control to its page and parent, fills each
 * container's component list, registers both pages, declares the columns of the two data sources
 * and adds the SQL database. All of it works on fields of the same partial report class. Apart
 * from the three labels, the check box, the printer settings, the column definitions and the
 * database entry, every object used here must already exist before InitializeComponent2 runs. Page
 * and Parent links are set before the Components lists are rebuilt, and handlers for group
 * rendering, report end and data connection are attached along the way.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class EFD_ICMS___IPI___Consolidação_das_Operações_por_CFOP__CST_e_Alíquota : Stimulsoft.Report.StiReport
    {
		/// <summary>
		/// Every referenced field is dereferenced without a check, so any band, text, form, data
		/// source or aggregate object that is still null makes this method throw
		/// NullReferenceException. The Components and Pages lists are cleared before they are
		/// refilled, but columns, data sources, the database and event handlers are only added, so
		/// a second call would add them again.
		/// </summary>
		public void InitializeComponent2()
		{
                        // ButtonControl2 is only referenced here, not created, so it must already
                        // exist when this line runs; setting Image to null leaves the button with
                        // no image.
                        ButtonControl2.Image = null;
                        // The labels form a left column on the form. "Data inicial :" sits at y 8
                        // and "Data final :" at y 40, each 96 by 24, so the second starts 8 units
                        // below the bottom of the first (8 + 24 + 8 = 40).
                        this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
                        this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
                        // ClientRectangle and the Location and Size pair below carry the same
                        // numbers (x 8, y 8, width 96, height 24); when moving or resizing a
                        // control, change both so they stay in agreement.
                        this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 24);
                        this.LabelControl3.ForeColor = System.Drawing.Color.Black;
                        this.LabelControl3.Guid = "c799640d3fdf41c693a512704a1629f9";
                        this.LabelControl3.Location = new System.Drawing.Point(8, 8);
                        // Name matches the field the control is stored in, as it does for every
                        // component in this method.
                        this.LabelControl3.Name = "LabelControl3";
                        this.LabelControl3.Size = new System.Drawing.Size(96, 24);
                        this.LabelControl3.Text = "Data inicial :";
                        // Each label, the check box and the form get their own new Font object of
                        // size 8, so fonts are not shared between controls.
                        this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
                        this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
                        this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
                        this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 24);
                        this.LabelControl4.ForeColor = System.Drawing.Color.Black;
                        this.LabelControl4.Guid = "f007895b322441b2a4d799334f8f4b8f";
                        this.LabelControl4.Location = new System.Drawing.Point(8, 40);
                        this.LabelControl4.Name = "LabelControl4";
                        this.LabelControl4.Size = new System.Drawing.Size(96, 24);
                        this.LabelControl4.Text = "Data final :";
                        this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
                        this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
                        this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
                        // The footer label sits lower and further right than the other labels and
                        // the check box, at x 72 and y 136, 136 wide and 16 high.
                        this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(72, 136, 136, 16);
                        this.LabelControl5.ForeColor = System.Drawing.Color.Black;
                        this.LabelControl5.Guid = "27e9806d8c5242ac805c5de8d9aa3c86";
                        this.LabelControl5.Location = new System.Drawing.Point(72, 136);
                        this.LabelControl5.Name = "LabelControl5";
                        this.LabelControl5.Size = new System.Drawing.Size(136, 16);
                        this.LabelControl5.Text = "(c) DRABERIX Solus Report";
                        this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
                        // The check box starts checked, so its Checked value is true when the form
                        // first shows unless the user clears it. At x 8, y 80 it sits under the
                        // "Data final :" label, which ends at y 64 (40 + 24).
                        this.chkItens = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
                        this.chkItens.BackColor = System.Drawing.SystemColors.Control;
                        this.chkItens.Checked = true;
                        this.chkItens.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 144, 16);
                        this.chkItens.ForeColor = System.Drawing.Color.Black;
                        this.chkItens.Guid = "12ece136b44244eba52f7822d8498b31";
                        this.chkItens.Location = new System.Drawing.Point(8, 80);
                        this.chkItens.Name = "chkItens";
                        this.chkItens.Size = new System.Drawing.Size(144, 16);
                        this.chkItens.Text = "Exibir itens";
                        this.chkItens.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
                        // Form1 is used here, not created, so it must already exist; its
                        // ExcelSheetValue is set to null and its font to size 8, matching its
                        // labels.
                        this.Form1.ExcelSheetValue = null;
                        this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8);
                        // One new printer settings object is stored in a field and then assigned
                        // to the report's PrinterSettings. Both names therefore refer to the same
                        // instance, and a change made through either one is seen through the
                        // other.
                        this.EFD_ICMS___IPI___Consolidação_das_Operações_por_CFOP__CST_e_Alíquota_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.EFD_ICMS___IPI___Consolidação_das_Operações_por_CFOP__CST_e_Alíquota_PrinterSettings;
                        // The page's Page property points to the page itself and its Report to
                        // this report. Form1 follows the same pattern further down, and every band
                        // and text on this page then gets this page as its Page.
                        this.Entrada_de_Nota.Page = this.Entrada_de_Nota;
                        this.Entrada_de_Nota.Report = this;
                        // The page receives whatever the watermark field holds at this point.
                        this.Entrada_de_Nota.Watermark = this.Entrada_de_Nota_Watermark;
                        // Page says which page a component belongs to and Parent says which
                        // container holds it. Bands have the page as Parent, while texts have
                        // their band as Parent; for example, Text14 lies in PageHeaderBand1. These
                        // links must agree with the Components lists rebuilt below, where each
                        // text is added to the same band named as its Parent.
                        this.PageHeaderBand1.Page = this.Entrada_de_Nota;
                        this.PageHeaderBand1.Parent = this.Entrada_de_Nota;
                        this.Text14.Page = this.Entrada_de_Nota;
                        this.Text14.Parent = this.PageHeaderBand1;
                        this.Text15.Page = this.Entrada_de_Nota;
                        this.Text15.Parent = this.PageHeaderBand1;
                        this.Text16.Page = this.Entrada_de_Nota;
                        this.Text16.Parent = this.PageHeaderBand1;
                        this.Container1.Page = this.Entrada_de_Nota;
                        this.Container1.Parent = this.PageHeaderBand1;
                        this.Text31.Page = this.Entrada_de_Nota;
                        this.Text31.Parent = this.PageHeaderBand1;
                        this.PageFooterBand2.Page = this.Entrada_de_Nota;
                        this.PageFooterBand2.Parent = this.Entrada_de_Nota;
                        this.Text30.Page = this.Entrada_de_Nota;
                        this.Text30.Parent = this.PageFooterBand2;
                        this.txtVersao.Page = this.Entrada_de_Nota;
                        this.txtVersao.Parent = this.PageFooterBand2;
                        this.Text17.Page = this.Entrada_de_Nota;
                        this.Text17.Parent = this.PageFooterBand2;
                        // HeaderSitTrib through FooterSitTrib are direct children of the page,
                        // like every other band here. Parent is the page for all of them, so their
                        // nesting is not expressed through Parent.
                        this.HeaderSitTrib.Page = this.Entrada_de_Nota;
                        this.HeaderSitTrib.Parent = this.Entrada_de_Nota;
                        this.HeaderSitTribSaida.Page = this.Entrada_de_Nota;
                        this.HeaderSitTribSaida.Parent = this.Entrada_de_Nota;
                        this.HeaderCfop.Page = this.Entrada_de_Nota;
                        this.HeaderCfop.Parent = this.Entrada_de_Nota;
                        this.HeaderAliquota.Page = this.Entrada_de_Nota;
                        this.HeaderAliquota.Parent = this.Entrada_de_Nota;
                        this.Text1.Page = this.Entrada_de_Nota;
                        this.Text1.Parent = this.HeaderAliquota;
                        this.HeaderNota.Page = this.Entrada_de_Nota;
                        this.HeaderNota.Parent = this.Entrada_de_Nota;
                        this.Text2.Page = this.Entrada_de_Nota;
                        this.Text2.Parent = this.HeaderNota;
                        this.Text3.Page = this.Entrada_de_Nota;
                        this.Text3.Parent = this.HeaderNota;
                        this.DadosItens.Page = this.Entrada_de_Nota;
                        this.DadosItens.Parent = this.Entrada_de_Nota;
                        this.Text9.Page = this.Entrada_de_Nota;
                        this.Text9.Parent = this.DadosItens;
                        this.FooterNota.Page = this.Entrada_de_Nota;
                        this.FooterNota.Parent = this.Entrada_de_Nota;
                        this.FooterAliquota.Page = this.Entrada_de_Nota;
                        this.FooterAliquota.Parent = this.Entrada_de_Nota;
                        this.FooterCfop.Page = this.Entrada_de_Nota;
                        this.FooterCfop.Parent = this.Entrada_de_Nota;
                        this.FooterSitTribSaida.Page = this.Entrada_de_Nota;
                        this.FooterSitTribSaida.Parent = this.Entrada_de_Nota;
                        this.FooterSitTrib.Page = this.Entrada_de_Nota;
                        this.FooterSitTrib.Parent = this.Entrada_de_Nota;
                        this.HeaderBand1.Page = this.Entrada_de_Nota;
                        this.HeaderBand1.Parent = this.Entrada_de_Nota;
                        this.Text10.Page = this.Entrada_de_Nota;
                        this.Text10.Parent = this.HeaderBand1;
                        this.Text13.Page = this.Entrada_de_Nota;
                        this.Text13.Parent = this.HeaderBand1;
                        this.Text18.Page = this.Entrada_de_Nota;
                        this.Text18.Parent = this.HeaderBand1;
                        this.Text19.Page = this.Entrada_de_Nota;
                        this.Text19.Parent = this.HeaderBand1;
                        this.Text20.Page = this.Entrada_de_Nota;
                        this.Text20.Parent = this.HeaderBand1;
                        this.Text21.Page = this.Entrada_de_Nota;
                        this.Text21.Parent = this.HeaderBand1;
                        this.Text22.Page = this.Entrada_de_Nota;
                        this.Text22.Parent = this.HeaderBand1;
                        this.Text4.Page = this.Entrada_de_Nota;
                        this.Text4.Parent = this.HeaderBand1;
                        // Five group header bands (5, 7, 1, 6 and 8) are attached to the page
                        // here. Only 5, 7 and 8 receive render handlers below, and only their
                        // footers 5, 7 and 8 hold texts in this method's lists.
                        this.GroupHeaderBand5.Page = this.Entrada_de_Nota;
                        this.GroupHeaderBand5.Parent = this.Entrada_de_Nota;
                        this.GroupHeaderBand7.Page = this.Entrada_de_Nota;
                        this.GroupHeaderBand7.Parent = this.Entrada_de_Nota;
                        this.GroupHeaderBand1.Page = this.Entrada_de_Nota;
                        this.GroupHeaderBand1.Parent = this.Entrada_de_Nota;
                        this.GroupHeaderBand6.Page = this.Entrada_de_Nota;
                        this.GroupHeaderBand6.Parent = this.Entrada_de_Nota;
                        this.GroupHeaderBand8.Page = this.Entrada_de_Nota;
                        this.GroupHeaderBand8.Parent = this.Entrada_de_Nota;
                        this.DataBand2.Page = this.Entrada_de_Nota;
                        this.DataBand2.Parent = this.Entrada_de_Nota;
                        // GroupFooterBand5 holds seven texts. Three of them, Text8, Text11 and
                        // Text12, have sum objects listed in AggregateFunctions, while Text5,
                        // Text6, Text7 and Text25 have no entry there.
                        this.GroupFooterBand5.Page = this.Entrada_de_Nota;
                        this.GroupFooterBand5.Parent = this.Entrada_de_Nota;
                        this.Text5.Page = this.Entrada_de_Nota;
                        this.Text5.Parent = this.GroupFooterBand5;
                        this.Text6.Page = this.Entrada_de_Nota;
                        this.Text6.Parent = this.GroupFooterBand5;
                        this.Text7.Page = this.Entrada_de_Nota;
                        this.Text7.Parent = this.GroupFooterBand5;
                        this.Text8.Page = this.Entrada_de_Nota;
                        this.Text8.Parent = this.GroupFooterBand5;
                        this.Text11.Page = this.Entrada_de_Nota;
                        this.Text11.Parent = this.GroupFooterBand5;
                        this.Text12.Page = this.Entrada_de_Nota;
                        this.Text12.Parent = this.GroupFooterBand5;
                        this.Text25.Page = this.Entrada_de_Nota;
                        this.Text25.Parent = this.GroupFooterBand5;
                        this.GroupFooterBand6.Page = this.Entrada_de_Nota;
                        this.GroupFooterBand6.Parent = this.Entrada_de_Nota;
                        this.GroupFooterBand1.Page = this.Entrada_de_Nota;
                        this.GroupFooterBand1.Parent = this.Entrada_de_Nota;
                        this.GroupFooterBand7.Page = this.Entrada_de_Nota;
                        this.GroupFooterBand7.Parent = this.Entrada_de_Nota;
                        this.Text32.Page = this.Entrada_de_Nota;
                        this.Text32.Parent = this.GroupFooterBand7;
                        this.Text47.Page = this.Entrada_de_Nota;
                        this.Text47.Parent = this.GroupFooterBand7;
                        this.Text82.Page = this.Entrada_de_Nota;
                        this.Text82.Parent = this.GroupFooterBand7;
                        this.Text85.Page = this.Entrada_de_Nota;
                        this.Text85.Parent = this.GroupFooterBand7;
                        this.GroupFooterBand8.Page = this.Entrada_de_Nota;
                        this.GroupFooterBand8.Parent = this.Entrada_de_Nota;
                        this.Text36.Page = this.Entrada_de_Nota;
                        this.Text36.Parent = this.GroupFooterBand8;
                        this.Text24.Page = this.Entrada_de_Nota;
                        this.Text24.Parent = this.GroupFooterBand8;
                        // Form1 is also its own page, so it follows the same self-reference as the
                        // report page, and its controls are parented to the form directly.
                        this.Form1.Page = this.Form1;
                        this.Form1.Report = this;
                        this.DataInicial.Page = this.Form1;
                        this.DataInicial.Parent = this.Form1;
                        this.DataFinal.Page = this.Form1;
                        this.DataFinal.Parent = this.Form1;
                        this.ButtonControl1.Page = this.Form1;
                        this.ButtonControl1.Parent = this.Form1;
                        this.ButtonControl2.Page = this.Form1;
                        this.ButtonControl2.Parent = this.Form1;
                        this.LabelControl3.Page = this.Form1;
                        this.LabelControl3.Parent = this.Form1;
                        this.LabelControl4.Page = this.Form1;
                        this.LabelControl4.Parent = this.Form1;
                        this.LabelControl5.Page = this.Form1;
                        this.LabelControl5.Parent = this.Form1;
                        this.chkItens.Page = this.Form1;
                        this.chkItens.Parent = this.Form1;
                        // Only group headers 8, 7 and 5 get BeginRender, EndRender and Rendering
                        // handlers; GroupHeaderBand1 and GroupHeaderBand6 get none here. The
                        // handler methods must be members of this class, and each += adds one more
                        // subscription, so a handler attached twice runs twice per event.
                        this.GroupHeaderBand8.BeginRender += new System.EventHandler(this.GroupHeaderBand8__BeginRender);
                        this.GroupHeaderBand8.EndRender += new System.EventHandler(this.GroupHeaderBand8__EndRender);
                        this.GroupHeaderBand7.BeginRender += new System.EventHandler(this.GroupHeaderBand7__BeginRender);
                        this.GroupHeaderBand7.EndRender += new System.EventHandler(this.GroupHeaderBand7__EndRender);
                        this.GroupHeaderBand5.BeginRender += new System.EventHandler(this.GroupHeaderBand5__BeginRender);
                        this.GroupHeaderBand5.EndRender += new System.EventHandler(this.GroupHeaderBand5__EndRender);
                        this.GroupHeaderBand8.Rendering += new System.EventHandler(this.GroupHeaderBand8__Rendering);
                        this.GroupHeaderBand7.Rendering += new System.EventHandler(this.GroupHeaderBand7__Rendering);
                        this.GroupHeaderBand5.Rendering += new System.EventHandler(this.GroupHeaderBand5__Rendering);
                        // This report-level EndRender handler fires when rendering of the whole
                        // report finishes, after the band events above.
                        this.EndRender += new System.EventHandler(this.EFD_ICMS___IPI___Consolidação_das_Operações_por_CFOP__CST_e_AlíquotaWordsToEnd__EndRender);
                        // AggregateFunctions lists seven sum objects: Text8, Text11 and Text12 in
                        // GroupFooterBand5, Text32, Text47 and Text82 in GroupFooterBand7, and
                        // Text36 in GroupFooterBand8. These objects must already exist. Text85 and
                        // Text24 share those footers but have no entry in this array.
                        this.AggregateFunctions = new object[] {
                this.Text8_Sum,
                this.Text11_Sum,
                this.Text12_Sum,
                this.Text32_Sum,
                this.Text47_Sum,
                this.Text82_Sum,
                this.Text36_Sum};
                        // Each container's list is cleared before AddRange, so its children are
                        // replaced rather than appended. The members added must match the Parent
                        // set above for each text.
                        this.PageHeaderBand1.Components.Clear();
                        this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text14,
                this.Text15,
                this.Text16,
                this.Container1,
                this.Text31});
                        this.PageFooterBand2.Components.Clear();
                        this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text30,
                this.txtVersao,
                this.Text17});
                        this.HeaderAliquota.Components.Clear();
                        this.HeaderAliquota.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text1});
                        this.HeaderNota.Components.Clear();
                        this.HeaderNota.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text2,
                this.Text3});
                        this.DadosItens.Components.Clear();
                        this.DadosItens.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text9});
                        this.HeaderBand1.Components.Clear();
                        this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text10,
                this.Text13,
                this.Text18,
                this.Text19,
                this.Text20,
                this.Text21,
                this.Text22,
                this.Text4});
                        this.GroupFooterBand5.Components.Clear();
                        this.GroupFooterBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text5,
                this.Text6,
                this.Text7,
                this.Text8,
                this.Text11,
                this.Text12,
                this.Text25});
                        this.GroupFooterBand7.Components.Clear();
                        this.GroupFooterBand7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text32,
                this.Text47,
                this.Text82,
                this.Text85});
                        this.GroupFooterBand8.Components.Clear();
                        this.GroupFooterBand8.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.Text36,
                this.Text24});
                        // The page lists its bands in this order, starting with the page header
                        // and footer. Next come HeaderSitTrib to HeaderNota before DadosItens,
                        // with the matching footers after it in reverse order (FooterNota to
                        // FooterSitTrib). Then HeaderBand1 and group headers 5, 7, 1, 6 and 8 come
                        // before DataBand2, with group footers 5, 6, 1, 7 and 8 after it.
                        // Reordering this list changes how the bands are arranged on the page.
                        this.Entrada_de_Nota.Components.Clear();
                        this.Entrada_de_Nota.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.PageHeaderBand1,
                this.PageFooterBand2,
                this.HeaderSitTrib,
                this.HeaderSitTribSaida,
                this.HeaderCfop,
                this.HeaderAliquota,
                this.HeaderNota,
                this.DadosItens,
                this.FooterNota,
                this.FooterAliquota,
                this.FooterCfop,
                this.FooterSitTribSaida,
                this.FooterSitTrib,
                this.HeaderBand1,
                this.GroupHeaderBand5,
                this.GroupHeaderBand7,
                this.GroupHeaderBand1,
                this.GroupHeaderBand6,
                this.GroupHeaderBand8,
                this.DataBand2,
                this.GroupFooterBand5,
                this.GroupFooterBand6,
                this.GroupFooterBand1,
                this.GroupFooterBand7,
                this.GroupFooterBand8});
                        // Form1's list holds eight controls: the two date inputs, two buttons,
                        // three labels and the check box. DataInicial, DataFinal and both buttons
                        // are used here but not created here.
                        this.Form1.Components.Clear();
                        this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                this.DataInicial,
                this.DataFinal,
                this.ButtonControl1,
                this.ButtonControl2,
                this.LabelControl3,
                this.LabelControl4,
                this.LabelControl5,
                this.chkItens});
                        // Pages are replaced with exactly two entries, the report page first and
                        // Form1 second, so the form is held as a page of the report.
                        this.Pages.Clear();
                        this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                this.Entrada_de_Nota,
                this.Form1});
                        // NFENTRADAITEM gets fourteen columns, and in each one the three name
                        // strings are identical. The type sets how each value is read: int for
                        // IDENF, CODNOTA, CODPROD and CODCFOP, and decimal for ALIQUOTA, TOTAL,
                        // BASEICMS and VALORICMS. The remaining six, including SITTRIB and
                        // SITTRIBSAIDA, are string.
                        this.NFENTRADAITEM.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("IDENF", "IDENF", "IDENF", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("CODNOTA", "CODNOTA", "CODNOTA", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRNF", "DESCRNF", "DESCRNF", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROD", "CODPROD", "CODPROD", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(int)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("SITTRIB", "SITTRIB", "SITTRIB", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("ALIQUOTA", "ALIQUOTA", "ALIQUOTA", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TOTAL", "TOTAL", "TOTAL", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("BASEICMS", "BASEICMS", "BASEICMS", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("VALORICMS", "VALORICMS", "VALORICMS", typeof(decimal)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("TIPO_OPERACAO", "TIPO_OPERACAO", "TIPO_OPERACAO", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("ORIGEM", "ORIGEM", "ORIGEM", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("SITTRIBSAIDA", "SITTRIBSAIDA", "SITTRIBSAIDA", typeof(string))});
                        // The source is added to DataSources only after its columns are in place,
                        // so it is registered with its full column set; its Connecting handler is
                        // attached at the end.
                        this.DataSources.Add(this.NFENTRADAITEM);
                        // Empresa has four columns, all typed as string, including CODLOJA and
                        // CNPJ, so these values are handled as text. FANTASIA also appears in
                        // NFENTRADAITEM, but the two are separate columns of separate sources.
                        this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("CNPJ", "CNPJ", "CNPJ", typeof(string)),
                new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
                        this.DataSources.Add(this.Empresa);
                        // The dictionary gets one SQL database entry, using the same string as
                        // name and alias, whose connection string points at a local SQL Server
                        // Express instance.
                        this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_exemplo;User ID=sa;Password=<password>", false));
                        // Connecting fires when each data source opens its connection, so these
                        // two handlers run before rows are read from it. They are attached only
                        // after both sources and the database have been registered.
                        this.NFENTRADAITEM.Connecting += new System.EventHandler(this.GetNFENTRADAITEM_SqlCommand);
                        this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
		}
    }
}
