/*
 * Builds a Stimulsoft report of NFENTRADAITEM rows grouped by IDENF and then by CODCFOP, with a
 * dialog form that gathers supplier, entry date and CFOP ranges for the header line. Within each
 * CODCFOP group, Rendering handlers feed four decimal sums (ICMS, ICMS ST, IPI, VLRCONTABIL), and
 * DataBand1 keeps a second set of sums for the period footer. The BeginRender handlers reset these
 * sums, and the EndRender handlers bind the texts that print them once rendering finishes. The
 * script fields cont, pintar, LeftLabel and LeftTxt are shared across the band handlers, and
 * SaveState and RestoreState carry them together with the base state. The GroupFooterBand1
 * handlers use them to shade alternate IDENF groups, show the row identity cells once per group,
 * and hide or move the ST and IPI totals.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Notas_Fiscais_para_Escrituração___Sintético : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Counts GroupFooterBand1 placements since the last GroupHeaderBand1.
        /// GroupHeaderBand1_BeforePrint sets it to 0, GroupFooterBand1_AfterPrint adds one, and
        /// GroupFooterBand1_BeforePrint enables t1 to t7 only when it equals 1.
        /// </summary>
        public int cont;

        /// <summary>
        /// Flipped once per IDENF group, so groups alternate. It starts false, so the first group
        /// sees true, the second false, the third true. GroupFooterBand1_Conditions paints
        /// Gainsboro only while it is true.
        /// </summary>
        public bool pintar;

        /// <summary>
        /// The Left of lblST as read in ButtonControl1_Click. GroupFooterBand1_BeforePrint puts
        /// lblST and lblIPI back on this column whenever it does not move IPI into the ST slot. If
        /// the click never ran, this stays 0.0.
        /// </summary>
        public double LeftLabel;

        /// <summary>
        /// The Left of txtST as read in ButtonControl1_Click. It serves as the column that txtST
        /// and txtIPI return to in the else branch of GroupFooterBand1_BeforePrint, and it stays
        /// 0.0 if the click never ran.
        /// </summary>
        public double LeftTxt;

        public Stimulsoft.Report.Components.StiPage Page1;

        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;

        public Stimulsoft.Report.Components.StiText Text13;

        public Stimulsoft.Report.Components.StiText Text5;

        public Stimulsoft.Report.Components.StiText Text2;

        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;

        public Stimulsoft.Report.Components.StiText Text6;

        public Stimulsoft.Report.Components.StiText Text7;

        public Stimulsoft.Report.Components.StiText Text8;

        public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;

        public Stimulsoft.Report.Components.StiText Text22;

        public Stimulsoft.Report.Components.StiText Text23;

        public Stimulsoft.Report.Components.StiText Text28;

        public Stimulsoft.Report.Components.StiText Text3;

        public Stimulsoft.Report.Components.StiText Text16;

        public Stimulsoft.Report.Components.StiText Text31;

        public Stimulsoft.Report.Components.StiText Text33;

        public Stimulsoft.Report.Components.StiText Text10;

        public Stimulsoft.Report.Components.StiText Text1;

        public Stimulsoft.Report.Components.StiText Text9;

        public Stimulsoft.Report.Components.StiText Text21;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;

        public Stimulsoft.Report.Components.StiDataBand DataBand1;

        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;

        /// <summary>
        /// t1 to t7 show one row's identity fields: code, series, dates, supplier code, name and
        /// UF. GroupFooterBand1_BeforePrint enables them only on the footer where cont is 1.
        /// </summary>
        public Stimulsoft.Report.Components.StiText t3;

        public Stimulsoft.Report.Components.StiText Text14;

        public Stimulsoft.Report.Components.StiText t4;

        public Stimulsoft.Report.Components.StiText t1;

        public Stimulsoft.Report.Components.StiText t2;

        public Stimulsoft.Report.Components.StiText Text32;

        /// <summary>
        /// Per-CODCFOP-group sum of VALORICMS. It is reset in GroupHeaderBand2__BeginRender, fed in
        /// GroupHeaderBand2__Rendering and read by Text32_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum;

        public Stimulsoft.Report.Components.StiText t5;

        public Stimulsoft.Report.Components.StiText t6;

        public Stimulsoft.Report.Components.StiText t7;

        /// <summary>
        /// Shows the group's ICMS ST sum. GroupFooterBand1_BeforePrint disables it together with
        /// lblST when that sum is not above zero.
        /// </summary>
        public Stimulsoft.Report.Components.StiText txtST;

        /// <summary>
        /// Per-group VALORICMSST sum. Besides feeding txtST's text, it drives the visibleST
        /// decision in GroupFooterBand1_BeforePrint.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtST_Sum;

        public Stimulsoft.Report.Components.StiText Text12;

        public Stimulsoft.Report.Components.StiText lblST;

        public Stimulsoft.Report.Components.StiText lblIPI;

        public Stimulsoft.Report.Components.StiText txtIPI;

        /// <summary>
        /// Per-group VALORIPI sum. Besides feeding txtIPI's text, it drives the visibleIPI decision
        /// in GroupFooterBand1_BeforePrint.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtIPI_Sum;

        public Stimulsoft.Report.Components.StiText t8;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService t8_Sum;

        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;

        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;

        public Stimulsoft.Report.Components.StiSystemText SystemText1;

        /// <summary>
        /// Period sums kept by DataBand1 rather than by the CODCFOP group: SystemText1_Sum,
        /// Text11_Sum, Text20_Sum and SystemText3_Sum. They are reset only in
        /// DataBand1__BeginRender.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText1_Sum;

        public Stimulsoft.Report.Components.StiText Text18;

        public Stimulsoft.Report.Components.StiText Text11;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum;

        public Stimulsoft.Report.Components.StiText Text15;

        public Stimulsoft.Report.Components.StiText Text17;

        public Stimulsoft.Report.Components.StiText Text19;

        public Stimulsoft.Report.Components.StiText Text20;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text20_Sum;

        public Stimulsoft.Report.Components.StiSystemText SystemText3;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService SystemText3_Sum;

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

        public Stimulsoft.Report.Dialogs.StiForm Form1;

        /// <summary>
        /// DataEntradaDe and DataEntradaAte appear in Text2 only as dd/MM/yyyy strings.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataEntradaDe;

        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataEntradaAte;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornDe;

        /// <summary>
        /// Picking an entry copies its SelectedKey into CodFornDe, which is the text that Text2
        /// prints.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornDe;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornAte;

        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornAte;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;

        /// <summary>
        /// CfopDe and CfopAte are read as plain text by Text2.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CfopDe;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CfopAte;

        public Stimulsoft.Report.Print.StiPrinterSettings Notas_Fiscais_para_Escrituração___Sintético_PrinterSettings;

        /// <summary>
        /// The row source that every detail cell, group key, sort and sum handler reads. Each
        /// handler sees the row that is current when it is invoked.
        /// </summary>
        public Reports.Notas_Fiscais_para_Escrituração___Sintético.NFENTRADAITEMDataSource NFENTRADAITEM;

        public Reports.Notas_Fiscais_para_Escrituração___Sintético.ListFornecedoresDataSource ListFornecedores;

        /// <summary>
        /// Text8 reads CODLOJA and FANTASIA from the current Empresa row.
        /// </summary>
        public Reports.Notas_Fiscais_para_Escrituração___Sintético.EmpresaDataSource Empresa;

        #region StiReport Report Wizard generated code - DO NOT MODIFY

        public Notas_Fiscais_para_Escrituração___Sintético()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Pushes the four script fields under stateName with the same keys that RestoreState pops.
        /// A restore therefore brings cont, pintar and the two saved columns back with the base
        /// state. A new script field that changes while rendering needs a matching push here and
        /// pop there.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.PushInt(stateName, this, "cont", cont);
            this.States.PushBool(stateName, this, "pintar", pintar);
            this.States.PushDouble(stateName, this, "LeftLabel", LeftLabel);
            this.States.PushDouble(stateName, this, "LeftTxt", LeftTxt);
        }

        public override void RestoreState(string stateName)
        {
            // Base state is restored first, then the four fields are popped by the keys SaveState
            // used. A key or type mismatch between the two methods would break the restore.
            base.RestoreState(stateName);
            cont = this.States.PopInt(stateName, this, "cont");
            pintar = this.States.PopBool(stateName, this, "pintar");
            LeftLabel = this.States.PopDouble(stateName, this, "LeftLabel");
            LeftTxt = this.States.PopDouble(stateName, this, "LeftTxt");
        }

        private void GroupFooterBand1_Conditions(object sender, System.EventArgs e)
        {
            // When pintar is false, nothing is changed here, so only every other IDENF group gets
            // the Gainsboro brush and the explicit enable.
            if (pintar)
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Gainsboro);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value, converted by the report's ToString.
            e.Value = "Emissão: " + this.ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Notas Fiscais para Escrituração - Sintético";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Builds the filter summary from the dialog controls. With supplier codes 10 and 20
            // and CFOP 1102 to 2102, it reads "Fornecedor : De 10 a 20   /   Data Entrada: De … a
            // …   /   Cfop: De 1102 a 2102".
            e.Value = "Fornecedor : De " + this.ToString(sender, CodFornDe.Text, true) + " a " + this.ToString(sender, CodFornAte.Text, true) + "   /   Data Entrada: De " + this.ToString(sender, DataEntradaDe.Value.ToString("dd/MM/yyyy"), true) + " a " + this.ToString(sender, DataEntradaAte.Value.ToString("dd/MM/yyyy"), true) + "   /   Cfop: De " + this.ToString(sender, CfopDe.Text, true) + " a " + this.ToString(sender, CfopAte.Text, true) + "";
        }

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The #%# marker with StoreToPrinted keeps the expression on the printed component.
            // Text6_GetValue_End supplies the real page N of M text once the WordsToEnd EndRender
            // handler binds it, after the total page count is known.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Text7 and Text8 share the same fixed hyperlink target.
            e.Value = global::System.Convert.ChangeType("http://www.reportvendor.example", typeof(object));
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) Report Vendor\r\nReport Version 1.2";
        }

        public void Text8__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = global::System.Convert.ChangeType("http://www.reportvendor.example", typeof(object));
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // With CODLOJA 3 and FANTASIA "Loja", this gives "3 - Loja".
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true) + "";
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text22 through Text21 are fixed column captions for the header band.
            e.Value = "Cód. Nota";
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cfop";
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Emissão";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Série";
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Entrada";
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Valor";
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Fornecedor";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "UF";
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo";
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Vlr Contábil";
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The key of the outer group. A new GroupHeaderBand1 starts whenever IDENF changes
            // between consecutive rows, which is why DataBand1 sorts by IDENF.
            e.Value = global::System.Convert.ChangeType(NFENTRADAITEM.IDENF, typeof(object));
        }

        public void GroupHeaderBand1_BeforePrint(object sender, System.EventArgs e)
        {
            // Alternates the shading flag and restarts the footer count, so the next
            // GroupFooterBand1 placement makes cont 1 and shows t1 to t7 again.
            pintar = !pintar;
            cont = 0;
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The key of the inner group. Rows sharing an IDENF split into one GroupHeaderBand2
            // group per run of equal CODCFOP.
            e.Value = global::System.Convert.ChangeType(NFENTRADAITEM.CODCFOP, typeof(object));
        }

        public object GetDataBand1_Sort1()
        {
            // Sort key for DataBand1: ordering by IDENF keeps each outer group's rows adjacent.
            return this.NFENTRADAITEM.IDENF;
        }

        public void t3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, NFENTRADAITEM.CODNOTA, true);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, NFENTRADAITEM.CODCFOP, true);
        }

        public void t4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, NFENTRADAITEM.SERIE, true);
        }

        public void t1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Applies t1's TextFormat to DTEMISSAO after CheckExcelValue. t2 does the same for
            // DTENTRADA, and t5 to t7 for their fields.
            e.Value = t1.TextFormat.Format(this.CheckExcelValue(sender, NFENTRADAITEM.DTEMISSAO));
        }

        public void t2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = t2.TextFormat.Format(this.CheckExcelValue(sender, NFENTRADAITEM.DTENTRADA));
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder printed while the group is still being read. GroupHeaderBand2__EndRender
            // binds Text32_GetValue_End, which replaces it with the finished group sum.
            e.Value = "#%#{Sum(NFENTRADAITEM.VALORICMS)}";
            e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads Text32_Sum, converts it to decimal with ChangeType and formats it. For rows in
            // one CODCFOP group with VALORICMS 10.50 and 4.50, the sum is 15.00, shown with
            // Text32's format.
            return Text32.TextFormat.Format(this.CheckExcelValue((object)(sender), (object)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text32_Sum)).GetValue(), typeof(decimal), true))))));
        }

        public void t5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = t5.TextFormat.Format(this.CheckExcelValue(sender, NFENTRADAITEM.CODFORN));
        }

        public void t6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = t6.TextFormat.Format(this.CheckExcelValue(sender, NFENTRADAITEM.RAZAOSOCIAL));
        }

        public void t7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = t7.TextFormat.Format(this.CheckExcelValue(sender, NFENTRADAITEM.UF));
        }

        public void txtST__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred pattern as Text32, here for the group's VALORICMSST total.
            e.Value = "#%#{Sum(NFENTRADAITEM.VALORICMSST)}";
            e.StoreToPrinted = true;
        }

        public string txtST_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the finished txtST_Sum. The same sum decides whether txtST is shown at all.
            return txtST.TextFormat.Format(this.CheckExcelValue((object)(sender), (object)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(txtST_Sum)).GetValue(), typeof(decimal), true))))));
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "ICMS";
        }

        public void lblST__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The caption carries a trailing line break, and Text17 repeats it for the period
            // footer.
            e.Value = "SUBTR\r\n";
        }

        public void lblIPI__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "IPI";
        }

        public void txtIPI__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred per-group VALORIPI total, filled by txtIPI_GetValue_End.
            e.Value = "#%#{Sum(NFENTRADAITEM.VALORIPI)}";
            e.StoreToPrinted = true;
        }

        public string txtIPI_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return txtIPI.TextFormat.Format(this.CheckExcelValue((object)(sender), (object)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(txtIPI_Sum)).GetValue(), typeof(decimal), true))))));
        }

        public void t8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred per-group VLRCONTABIL total, filled by t8_GetValue_End.
            e.Value = "#%#{Sum(NFENTRADAITEM.VLRCONTABIL)}";
            e.StoreToPrinted = true;
        }

        public string t8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return t8.TextFormat.Format(this.CheckExcelValue((object)(sender), (object)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(t8_Sum)).GetValue(), typeof(decimal), true))))));
        }

        public void GroupFooterBand1_AfterPrint(object sender, System.EventArgs e)
        {
            // Counts footer prints within the current invoice. The engine raises it as it places
            // the footer, before the footer's BeforePrint, so the first CFOP footer sees 1.
            cont++;
        }

        public void GroupFooterBand1_BeforePrint(object sender, System.EventArgs e)
        {
            // The invoice identity cells t1 to t7 are shown only when cont is exactly 1. cont is
            // reset to 0 by the invoice header and raised by one as each footer is placed, so this
            // holds on the invoice's first CFOP footer.
            bool bug = cont == 1;
            ((Stimulsoft.Report.Components.StiComponent)(t1)).Enabled = bug;
            ((Stimulsoft.Report.Components.StiComponent)(t2)).Enabled = bug;
            ((Stimulsoft.Report.Components.StiComponent)(t3)).Enabled = bug;
            ((Stimulsoft.Report.Components.StiComponent)(t4)).Enabled = bug;
            ((Stimulsoft.Report.Components.StiComponent)(t5)).Enabled = bug;
            ((Stimulsoft.Report.Components.StiComponent)(t6)).Enabled = bug;
            ((Stimulsoft.Report.Components.StiComponent)(t7)).Enabled = bug;
            // A positive running ST sum for this CODCFOP group shows txtST and lblST. A sum of
            // zero or below hides both. For example, rows with VALORICMSST 0.00 and 0.00 give
            // false.
            bool visibleST = (((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(txtST_Sum)).GetValue(), typeof(decimal), true)))) > new decimal(0);
            ((Stimulsoft.Report.Components.StiComponent)(txtST)).Enabled = visibleST;
            ((Stimulsoft.Report.Components.StiComponent)(lblST)).Enabled = visibleST;

            // Same rule for IPI. For example, rows with VALORIPI 2.00 and 3.00 sum to 5.00, so
            // visibleIPI is true.
            bool visibleIPI = (((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(txtIPI_Sum)).GetValue(), typeof(decimal), true)))) > new decimal(0);
            ((Stimulsoft.Report.Components.StiComponent)(txtIPI)).Enabled = visibleIPI;
            ((Stimulsoft.Report.Components.StiComponent)(lblIPI)).Enabled = visibleIPI;

            // With ST hidden and IPI shown, IPI takes over the ST slot, so there is no empty row
            // above it. In every other case ST goes back to LeftTxt or LeftLabel at Top 0.4 and
            // IPI sits in the same column at Top 0.8. For example, footer A with ST 0 and IPI 5
            // shows IPI at ST's place, and footer B with ST 3 and IPI 2 shows ST above IPI again.
            if ((visibleST == false) && (visibleIPI == true))
            {
                ((Stimulsoft.Report.Components.StiComponent)(txtIPI)).Left = ((Stimulsoft.Report.Components.StiComponent)(txtST)).Left;
                ((Stimulsoft.Report.Components.StiComponent)(lblIPI)).Left = ((Stimulsoft.Report.Components.StiComponent)(lblST)).Left;
                ((Stimulsoft.Report.Components.StiComponent)(txtIPI)).Top = ((Stimulsoft.Report.Components.StiComponent)(txtST)).Top;
                ((Stimulsoft.Report.Components.StiComponent)(lblIPI)).Top = ((Stimulsoft.Report.Components.StiComponent)(lblST)).Top;
            }
            else
            {
                ((Stimulsoft.Report.Components.StiComponent)(txtST)).Left = this.LeftTxt;
                ((Stimulsoft.Report.Components.StiComponent)(lblST)).Left = this.LeftLabel;
                ((Stimulsoft.Report.Components.StiComponent)(txtST)).Top = 0.4;
                ((Stimulsoft.Report.Components.StiComponent)(lblST)).Top = 0.4;
                ((Stimulsoft.Report.Components.StiComponent)(txtIPI)).Left = this.LeftTxt;
                ((Stimulsoft.Report.Components.StiComponent)(lblIPI)).Left = this.LeftLabel;
                ((Stimulsoft.Report.Components.StiComponent)(txtIPI)).Top = 0.8;
                ((Stimulsoft.Report.Components.StiComponent)(lblIPI)).Top = 0.8;
            }
        }

        public void SystemText1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period ICMS total, with its own sum fed by DataBand1__Rendering and not reset per
            // group.
            e.Value = "#%#{Sum(NFENTRADAITEM.VALORICMS)}";
            e.StoreToPrinted = true;
        }

        public string SystemText1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the finished SystemText1_Sum through the component cast to StiText.
            return ((Stimulsoft.Report.Components.StiText)(SystemText1)).TextFormat.Format(this.CheckExcelValue((object)(sender), (object)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(SystemText1_Sum)).GetValue(), typeof(decimal), true))))));
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Caption for the period totals row in the footer band.
            e.Value = "Total Período..:";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period ICMS ST total, sharing the deferred pattern with SystemText1.
            e.Value = "#%#{Sum(NFENTRADAITEM.VALORICMSST)}";
            e.StoreToPrinted = true;
        }

        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text11.TextFormat.Format(this.CheckExcelValue((object)(sender), (object)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text11_Sum)).GetValue(), typeof(decimal), true))))));
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "ICMS";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SUBTR\r\n";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "IPI";
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period IPI total, filled by Text20_GetValue_End.
            e.Value = "#%#{Sum(NFENTRADAITEM.VALORIPI)}";
            e.StoreToPrinted = true;
        }

        public string Text20_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return Text20.TextFormat.Format(this.CheckExcelValue((object)(sender), (object)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(Text20_Sum)).GetValue(), typeof(decimal), true))))));
        }

        public void SystemText3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Period VLRCONTABIL total, filled by SystemText3_GetValue_End.
            e.Value = "#%#{Sum(NFENTRADAITEM.VLRCONTABIL)}";
            e.StoreToPrinted = true;
        }

        public string SystemText3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ((Stimulsoft.Report.Components.StiText)(SystemText3)).TextFormat.Format(this.CheckExcelValue((object)(sender), (object)(((decimal)(Stimulsoft.Report.StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(SystemText3_Sum)).GetValue(), typeof(decimal), true))))));
        }

        public void LkpCodFornDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedKey is converted with ToString, so a null SelectedKey would make this call
            // throw instead of clearing the text.
            this.CodFornDe.Text = ((object)this.LkpCodFornDe.SelectedKey).ToString();
        }

        public void LkpCodFornAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Mirrors LkpCodFornDe_SelectedIndexChanged for the upper supplier bound.
            this.CodFornAte.Text = ((object)this.LkpCodFornAte.SelectedKey).ToString();
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Captures the ST column before any footer runs. GroupFooterBand1_BeforePrint later
            // overwrites lblST and txtST positions and relies on these values to restore them.
            LeftLabel = lblST.Left;
            LeftTxt = txtST.Left;
            // Connects the report dictionary's data.
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Runs at the start of each CODCFOP group. Each sum is re-initialised and its text
        /// blanked, so one group's totals never carry into the next.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text32_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text32)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.txtST_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.txtST)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.txtIPI_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.txtIPI)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.t8_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.t8)).TextValue = "";
        }

        /// <summary>
        /// Binds the End methods to the four group texts, so each shows its sum only once the
        /// group's rows are all counted.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text32)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.txtST)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtST_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.txtIPI)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtIPI_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.t8)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.t8_GetValue_End));
        }

        /// <summary>
        /// The period sums are reset only here, so they accumulate over every row DataBand1
        /// renders, across all groups.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.SystemText1_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.SystemText1)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text11_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text11)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text20_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text20)).TextValue = "";
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.SystemText3_Sum)).Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.SystemText3)).TextValue = "";
        }

        /// <summary>
        /// Binds the four period texts to their End methods, so they read the complete sums.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.SystemText1)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.SystemText1_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text11)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text11_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text20)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text20_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.SystemText3)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.SystemText3_GetValue_End));
        }

        /// <summary>
        /// Adds the current row's four values into the CODCFOP group sums. These are the running
        /// sums that GroupFooterBand1_BeforePrint compares with zero.
        /// </summary>
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text32_Sum)).CalcItem(NFENTRADAITEM.VALORICMS);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.txtST_Sum)).CalcItem(NFENTRADAITEM.VALORICMSST);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.txtIPI_Sum)).CalcItem(NFENTRADAITEM.VALORIPI);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.t8_Sum)).CalcItem(NFENTRADAITEM.VLRCONTABIL);
        }

        /// <summary>
        /// Adds the current row's four values into the period sums, the same fields as the group
        /// sums but never reset per group.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.SystemText1_Sum)).CalcItem(NFENTRADAITEM.VALORICMS);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text11_Sum)).CalcItem(NFENTRADAITEM.VALORICMSST);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text20_Sum)).CalcItem(NFENTRADAITEM.VALORIPI);
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.SystemText3_Sum)).CalcItem(NFENTRADAITEM.VLRCONTABIL);
        }

        /// <summary>
        /// The last binding pass: Text6 receives its page N of M text here, once the report has
        /// finished rendering.
        /// </summary>
        public void Notas_Fiscais_para_Escrituração___SintéticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text6)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
        #endregion StiReport Report Wizard generated code - do not modify                
    };
}
