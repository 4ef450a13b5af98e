/*
 * Finishes building the report object: creates the remaining dialog controls, attaches every
 * report and dialog component to its page and parent container, hooks the render and data-source
 * events, registers the aggregate totals, fills each band's and the form's component lists, and
 * declares the columns of three data sources and their SQL database. The method dereferences many
 * fields it never creates, such as Page1, Form1, the bands, the text components and the data
 * sources. Those fields must already be constructed before it runs. Otherwise the first such
 * access throws a NullReferenceException.
 */
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;

namespace Reports
{
    /// <summary>
    /// Сводная информация Реестра нот
    /// </summary>
    public partial class Notas_Fiscais_para_Escrituração___Sintético : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Not safe to call twice. It subscribes events with +=, and a second call would attach
        /// every handler again so each would fire twice per event. The Clear-then-AddRange blocks
        /// would stay correct, but the event lists would not.
        /// </summary>
        public void InitializeComponent2()
        {
            // ButtonControl1 is configured outside this method; only its Click handler is attached
            // here. That makes this the one button on the form whose click runs report code, while
            // ButtonControl2 below works purely through its dialog result.
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // Cancel = true together with DialogResult.Cancel makes this the form's cancelling
            // button: pressing it closes the dialog with a Cancel result instead of going through
            // a click handler.
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            // Position is stored twice, as the double-based ClientRectangle and as the integer
            // Location and Size. Both describe the same box, here x 248, y 176, 96 wide, 24 tall.
            // When moving or resizing a control, change both so they stay equal.
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(248D, 176D, 96D, 24D);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(248, 176);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            // The ampersand follows the Windows Forms access-key convention, so C is the
            // underlined mnemonic and is not shown as a literal character.
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // The form is laid out in rows 40 units apart at x 8: entry dates at y 16 and 56,
            // supplier codes at y 96 and 136, then buttons at y 176. This label starts the
            // supplier-code pair.
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 96D, 96D, 24D);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 96);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 24);
            this.LabelControl3.Text = "Cód. Fornec. De :";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            // Control numbering does not follow screen order. LabelControl1 sits at y 136, below
            // LabelControl3 at y 96, while LabelControl4 and LabelControl5 are the topmost labels.
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 136D, 96D, 24D);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 136);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 24);
            this.LabelControl1.Text = "Cód. Fornec. Ate :";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            // Unlike the field captions, this label is 16 tall and 136 wide. At y 216 it sits
            // below the button row, which ends at 176 + 24 = 200.
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 216D, 136D, 16D);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 216);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(136, 16);
            this.LabelControl2.Text = "(c) DRABERIX Solus Report";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            // The date-range captions occupy the first two rows; LabelControl5 below is 8 units
            // wider (88 versus 80) to fit its longer text.
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 80D, 24D);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 16);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(80, 24);
            this.LabelControl4.Text = "Dt Entrada De :";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 56D, 88D, 24D);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 56);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(88, 24);
            this.LabelControl5.Text = "Dt Entrada Ate :";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl5.Guid = null;
            // The CFOP pair forms a second column. Labels start at x 360 and text boxes at x 424,
            // so the 56-wide "De" label ends at 416 and the 64-wide "Até" label ends exactly at
            // 424, touching its box.
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(360D, 16D, 56D, 24D);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            // These CFOP controls carry fixed Guid strings while the controls above are set to
            // null. The strings are opaque identifiers and must not be edited by hand.
            this.LabelControl6.Guid = "61e6a7b0fc3d4e0b98c941a7b611df8a";
            this.LabelControl6.Location = new System.Drawing.Point(360, 16);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(56, 24);
            this.LabelControl6.Text = "Cfop De :";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(360D, 56D, 64D, 24D);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Guid = "f550fee1be1a4534ac95fcfee9e5f44a";
            this.LabelControl7.Location = new System.Drawing.Point(360, 56);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(64, 24);
            this.LabelControl7.Text = "Cfop Até :";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The defaults span 0 to 9999, so an untouched form covers every code of up to four
            // digits. The values are text, whereas the CODCFOP column declared below is typed int,
            // so any comparison needs a conversion.
            this.CfopDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CfopDe.BackColor = System.Drawing.SystemColors.Window;
            // Text boxes are 20 tall against 24 for their labels, sharing the same top y, so each
            // box's bottom edge sits 4 units above its label's.
            this.CfopDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(424D, 16D, 56D, 20D);
            this.CfopDe.ForeColor = System.Drawing.Color.Black;
            this.CfopDe.Guid = "4ac1f735157d43b2ac2a1de903612f69";
            this.CfopDe.Location = new System.Drawing.Point(424, 16);
            this.CfopDe.Name = "CfopDe";
            this.CfopDe.Size = new System.Drawing.Size(56, 20);
            this.CfopDe.Text = "0";
            this.CfopDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CfopAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CfopAte.BackColor = System.Drawing.SystemColors.Window;
            this.CfopAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(424D, 56D, 56D, 20D);
            this.CfopAte.ForeColor = System.Drawing.Color.Black;
            this.CfopAte.Guid = "ef6d9ea8c1584db1aae7deb7caf7207e";
            this.CfopAte.Location = new System.Drawing.Point(424, 56);
            this.CfopAte.Name = "CfopAte";
            this.CfopAte.Size = new System.Drawing.Size(56, 20);
            this.CfopAte.Text = "9999";
            this.CfopAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // Form1 itself is not created here. Only its Excel sheet value and font are set before
            // it is wired as a page further down.
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // The same StiPrinterSettings instance is stored in the field and in the report's
            // PrinterSettings. A change through either reference affects the other.
            this.Notas_Fiscais_para_Escrituração___Sintético_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Notas_Fiscais_para_Escrituração___Sintético_PrinterSettings;
            // Every component gets two links: Page, the page it belongs to, and Parent, the
            // container that holds it. A page points to itself for both roles. Parent here has to
            // agree with the Components list the same object is added to further down.
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // The bands are direct children of Page1. Text components below take a band as Parent
            // but still name Page1 as their Page.
            this.PageHeaderBand1.Page = this.Page1;
            this.PageHeaderBand1.Parent = this.Page1;
            // Three texts belong to the page header band; they match the three items added to
            // PageHeaderBand1.Components later.
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.PageHeaderBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.PageHeaderBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.PageHeaderBand1;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.PageFooterBand1;
            this.HeaderBand1.Page = this.Page1;
            this.HeaderBand1.Parent = this.Page1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.HeaderBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.HeaderBand1;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.HeaderBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.HeaderBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.HeaderBand1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.HeaderBand1;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.HeaderBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.HeaderBand1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.HeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.HeaderBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.HeaderBand1;
            // GroupHeaderBand1, GroupHeaderBand2 and DataBand1 receive no child components in this
            // method. Their contents, if any, are set up outside it.
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            // Fifteen components go into GroupFooterBand1. They include the short-named t1 to t8
            // texts, the ST and IPI label and value pairs, and Text32, Text12 and Text14. This is
            // the same set, in the same order, as its Components list below.
            this.t3.Page = this.Page1;
            this.t3.Parent = this.GroupFooterBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupFooterBand1;
            this.t4.Page = this.Page1;
            this.t4.Parent = this.GroupFooterBand1;
            this.t1.Page = this.Page1;
            this.t1.Parent = this.GroupFooterBand1;
            this.t2.Page = this.Page1;
            this.t2.Parent = this.GroupFooterBand1;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupFooterBand1;
            this.t5.Page = this.Page1;
            this.t5.Parent = this.GroupFooterBand1;
            this.t6.Page = this.Page1;
            this.t6.Parent = this.GroupFooterBand1;
            this.t7.Page = this.Page1;
            this.t7.Parent = this.GroupFooterBand1;
            this.txtST.Page = this.Page1;
            this.txtST.Parent = this.GroupFooterBand1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.GroupFooterBand1;
            this.lblST.Page = this.Page1;
            this.lblST.Parent = this.GroupFooterBand1;
            this.lblIPI.Page = this.Page1;
            this.lblIPI.Parent = this.GroupFooterBand1;
            this.txtIPI.Page = this.Page1;
            this.txtIPI.Parent = this.GroupFooterBand1;
            this.t8.Page = this.Page1;
            this.t8.Parent = this.GroupFooterBand1;
            // GroupFooterBand2, like the group headers and the data band, gets no children here.
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            // Eight components go into the final footer band, including the two system texts whose
            // sums appear in AggregateFunctions.
            this.SystemText1.Page = this.Page1;
            this.SystemText1.Parent = this.FooterBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.FooterBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.FooterBand1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.FooterBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.FooterBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.FooterBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.FooterBand1;
            this.SystemText3.Page = this.Page1;
            this.SystemText3.Parent = this.FooterBand1;
            // Form1 is a page in its own right, so it points to itself and to the report just like
            // Page1 does. Its dialog controls hang directly off the form, with no intermediate
            // band.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DataEntradaDe.Page = this.Form1;
            this.DataEntradaDe.Parent = this.Form1;
            this.DataEntradaAte.Page = this.Form1;
            this.DataEntradaAte.Parent = this.Form1;
            this.CodFornDe.Page = this.Form1;
            this.CodFornDe.Parent = this.Form1;
            this.LkpCodFornDe.Page = this.Form1;
            this.LkpCodFornDe.Parent = this.Form1;
            this.CodFornAte.Page = this.Form1;
            this.CodFornAte.Parent = this.Form1;
            this.LkpCodFornAte.Page = this.Form1;
            this.LkpCodFornAte.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.CfopDe.Page = this.Form1;
            this.CfopDe.Parent = this.Form1;
            this.CfopAte.Page = this.Form1;
            this.CfopAte.Parent = this.Form1;
            // Render events are hooked only for GroupHeaderBand2 and DataBand1, each with
            // BeginRender, EndRender and Rendering handlers, plus one report-level EndRender. No
            // other band runs code while rendering.
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // This handler is attached to the report itself, not to a band, so it fires when
            // rendering of the whole report ends.
            this.EndRender += new System.EventHandler(this.Notas_Fiscais_para_Escrituração___SintéticoWordsToEnd__EndRender);
            // There are eight aggregate objects, each named after the component it totals. Four
            // are from the group footer (Text32, txtST, txtIPI, t8) and four from the report
            // footer (SystemText1, Text11, Text20, SystemText3). A new summed total needs its
            // aggregate object added to this array as well.
            this.AggregateFunctions = new object[] {
            this.Text32_Sum,
            this.txtST_Sum,
            this.txtIPI_Sum,
            this.t8_Sum,
            this.SystemText1_Sum,
            this.Text11_Sum,
            this.Text20_Sum,
            this.SystemText3_Sum};
            // Clearing first makes the band hold exactly the listed components, with no duplicates
            // from any earlier setup.
            this.PageHeaderBand1.Components.Clear();
            this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text2});
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text8});
            // All eleven texts parented to HeaderBand1 above appear here. Adding a header text
            // means updating both the Parent assignment and this list.
            this.HeaderBand1.Components.Clear();
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text22,
            this.Text23,
            this.Text28,
            this.Text3,
            this.Text16,
            this.Text31,
            this.Text33,
            this.Text10,
            this.Text1,
            this.Text9,
            this.Text21});
            // The fifteen entries match the Parent assignments above one for one. Keep them in
            // step when adding or removing a footer field.
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.t3,
            this.Text14,
            this.t4,
            this.t1,
            this.t2,
            this.Text32,
            this.t5,
            this.t6,
            this.t7,
            this.txtST,
            this.Text12,
            this.lblST,
            this.lblIPI,
            this.txtIPI,
            this.t8});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.SystemText1,
            this.Text18,
            this.Text11,
            this.Text15,
            this.Text17,
            this.Text19,
            this.Text20,
            this.SystemText3});
            // Page1 holds nine bands in this order: page header, page footer, header, two group
            // headers, data band, two group footers, footer. The two group headers come before
            // DataBand1 and the two group footers after it. Reordering these entries changes the
            // band layout of the page.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageHeaderBand1,
            this.PageFooterBand1,
            this.HeaderBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.DataBand1,
            this.GroupFooterBand1,
            this.GroupFooterBand2,
            this.FooterBand1});
            // Seventeen controls, the same set that received Form1 as Parent above. They include
            // the six date and supplier inputs configured outside this method.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataEntradaDe,
            this.DataEntradaAte,
            this.CodFornDe,
            this.LkpCodFornDe,
            this.CodFornAte,
            this.LkpCodFornAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl3,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.CfopDe,
            this.CfopAte});
            // Both the printable page and the dialog form are registered as pages of the report,
            // with Page1 first.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // NFENTRADAITEM declares 22 columns. Each StiDataColumn gets the same text for name in
            // source, name and alias, so the names must match the result-set column names exactly.
            // Money and tax values are decimal, dates are DateTime and codes such as CODFORN and
            // CODCFOP are int.
            this.NFENTRADAITEM.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDENF", "IDENF", "IDENF", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTENTRADA", "DTENTRADA", "DTENTRADA", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODNOTA", "CODNOTA", "CODNOTA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SERIE", "SERIE", "SERIE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SUBSERIE", "SUBSERIE", "SUBSERIE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UF", "UF", "UF", typeof(string)),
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
            new Stimulsoft.Report.Dictionary.StiDataColumn("VALORICMSST", "VALORICMSST", "VALORICMSST", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VALORIPI", "VALORIPI", "VALORIPI", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRCONTABIL", "VLRCONTABIL", "VLRCONTABIL", typeof(decimal))});
            // The source is added to DataSources only after its columns are defined, so it is
            // registered already complete.
            this.DataSources.Add(this.NFENTRADAITEM);
            // The supplier list has three columns. Its CODFORN is int, the same type as CODFORN in
            // NFENTRADAITEM, so supplier codes from both sources compare without conversion.
            this.ListFornecedores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.ListFornecedores);
            // Empresa has two columns. Unlike the other code columns, CODLOJA is declared as a
            // string.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // The database is registered under a single name, used for both name and alias. Every
            // SQL data source in the dictionary refers to its connection by that name, so renaming
            // it here breaks the link unless the sources are updated too.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_welmerio;User ID=sa;Password="+
                    "YOUR_PASSWORD", false));
            // Each of the three data sources gets its own Connecting handler. It runs when that
            // source opens its connection, which is later than this setup, at data-loading time.
            this.NFENTRADAITEM.Connecting += new System.EventHandler(this.GetNFENTRADAITEM_SqlCommand);
            this.ListFornecedores.Connecting += new System.EventHandler(this.GetListFornecedores_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
    }
}
