/*
 * Builds a report of incoming invoice items from the Notas data source, grouped by supplier code
 * and then by invoice number. A dialog form supplies the supplier, date and CFOP values that the
 * page header prints. Each text component gets its content from a matching __GetValue handler, and
 * most of them pass the value through CheckExcelValue and the component's TextFormat. Totals
 * follow a fixed cycle: a BeginRender handler calls Init on its sum services and blanks their
 * texts, a Rendering handler feeds each row to CalcItem, and an EndRender handler swaps in a
 * _GetValue_End delegate that formats the final sum. Per-invoice, per-supplier and band-wide
 * totals each have their own sum services, so each level resets on its own.
 */
namespace Reports {
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    
    public partial class Entrada_de_Notas_Fiscais_por_Fornecedor : Stimulsoft.Report.StiReport {
        /// <summary>
        /// Report variable kept only through SaveState and RestoreState here; no handler in this
        /// class reads or changes it while rendering.
        /// </summary>
        public int varId;

        public Stimulsoft.Report.Components.StiPage Sintético;

        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand2;

        public Stimulsoft.Report.Components.StiText Text27;

        public Stimulsoft.Report.Components.StiText Text28;

        public Stimulsoft.Report.Components.StiText Text29;

        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;

        public Stimulsoft.Report.Components.StiText Text9;

        public Stimulsoft.Report.Components.StiText Text11;

        public Stimulsoft.Report.Components.StiText Text31;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand5;

        public Stimulsoft.Report.Components.StiText Text58;

        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;

        public Stimulsoft.Report.Components.StiContainer Container2;

        public Stimulsoft.Report.Components.StiText Text20;

        public Stimulsoft.Report.Components.StiText Text23;

        public Stimulsoft.Report.Components.StiText Text24;

        public Stimulsoft.Report.Components.StiText Text25;

        public Stimulsoft.Report.Components.StiText Text7;

        public Stimulsoft.Report.Components.StiText Text12;

        public Stimulsoft.Report.Components.StiText Text16;

        public Stimulsoft.Report.Components.StiText Text26;

        public Stimulsoft.Report.Components.StiText Text30;

        public Stimulsoft.Report.Components.StiText Text32;

        public Stimulsoft.Report.Components.StiText Text33;

        public Stimulsoft.Report.Components.StiText Text34;

        public Stimulsoft.Report.Components.StiDataBand DataBandSintetico;

        public Stimulsoft.Report.Components.StiText Text14;

        public Stimulsoft.Report.Components.StiText Text15;

        public Stimulsoft.Report.Components.StiText Text3;

        public Stimulsoft.Report.Components.StiText Text6;

        public Stimulsoft.Report.Components.StiText Text10;

        public Stimulsoft.Report.Components.StiText Text13;

        public Stimulsoft.Report.Components.StiText Text19;

        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand5;

        public Stimulsoft.Report.Components.StiText Text62;

        /// <summary>
        /// Accumulates VLRICMS for the block reset by GroupHeaderBand3__BeginRender. Text17_Sum,
        /// Text2_Sum and Text36_Sum follow the same cycle for VLRTOTAL, VLRICMSCR and their
        /// difference.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;

        public Stimulsoft.Report.Components.StiText Text17;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum;

        public Stimulsoft.Report.Components.StiText Text18;

        public Stimulsoft.Report.Components.StiText Text2;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text2_Sum;

        public Stimulsoft.Report.Components.StiText Text36;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;

        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;

        public Stimulsoft.Report.Components.StiText Text1;

        /// <summary>
        /// Accumulates VLRICMS for the block reset by GroupHeaderBand5__BeginRender, the supplier
        /// group. Text4_Sum, Text35_Sum and Text37_Sum mirror the per-invoice set at supplier
        /// level.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text1_Sum;

        public Stimulsoft.Report.Components.StiText Text4;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text4_Sum;

        public Stimulsoft.Report.Components.StiText Text5;

        public Stimulsoft.Report.Components.StiText Text35;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text35_Sum;

        public Stimulsoft.Report.Components.StiText Text37;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text37_Sum;

        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;

        public Stimulsoft.Report.Components.StiText Text8;

        /// <summary>
        /// Band-wide ICMS total, reset only when DataBandSintetico begins rendering. Text21_Sum is
        /// its partner for VLRTOTAL, and no band-wide credit or difference total exists.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum;

        public Stimulsoft.Report.Components.StiText Text65;

        public Stimulsoft.Report.Components.StiText Text21;

        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum;

        public Stimulsoft.Report.Components.StiText Text22;

        public Stimulsoft.Report.Components.StiWatermark Sintético_Watermark;

        /// <summary>
        /// Dialog whose controls are read directly by Text29__GetValue, so the header reflects
        /// whatever values they hold when that text renders.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;

        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataEmissaoDe;

        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataEmissaoAte;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornDe;

        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornDe;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodFornAte;

        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodFornAte;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;

        /// <summary>
        /// Its SelectedItem is printed in the header as the label for the date range that follows.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiComboBoxControl CBdata;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtCfopDe;

        public Stimulsoft.Report.Dialogs.StiLabelControl lblCfopDe;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl txtCfopAte;

        public Stimulsoft.Report.Dialogs.StiLabelControl lblCfopAte;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;

        public Stimulsoft.Report.Print.StiPrinterSettings Entrada_de_Notas_Fiscais_por_Fornecedor_PrinterSettings;

        /// <summary>
        /// Row source for the groups, data band and every sum. Fields such as VLRICMS and VLRICMSCR
        /// are subtracted directly, so the two must be numeric types that support subtraction.
        /// </summary>
        public Entrada_de_Notas_Fiscais_por_Fornecedor.NotasDataSource Notas;

        /// <summary>
        /// Not read by any handler here; the lookup boxes whose keys fill CodFornDe and CodFornAte
        /// are wired to it elsewhere.
        /// </summary>
        public Entrada_de_Notas_Fiscais_por_Fornecedor.ListFornecedoresDataSource ListFornecedores;

        /// <summary>
        /// Source of the store code and trade name printed by Text31 in the page footer.
        /// </summary>
        public Entrada_de_Notas_Fiscais_por_Fornecedor.EmpresaDataSource Empresa;

        public Entrada_de_Notas_Fiscais_por_Fornecedor() {
            // Creates and wires all the fields above. Every handler in this class depends on those
            // components and sum services existing, so this call must come first.
            this.InitializeComponent();
        }

        public override void SaveState(string stateName) {
            // Base state is saved before varId is pushed. RestoreState pops in the matching way,
            // so the two overrides must stay paired under the same stateName.
            base.SaveState(stateName);
            base.States.PushInt(stateName, this, "varId", this.varId);
        }

        public override void RestoreState(string stateName) {
            base.RestoreState(stateName);
            // Reads back the value pushed by SaveState for the same stateName, so a value changed
            // between the two calls is rolled back.
            this.varId = base.States.PopInt(stateName, this, "varId");
        }

        public void Text27__GetValue(object sender, StiGetValueEventArgs e) {
            // Time is converted through the report's ToString, so this shows the render moment
            // rather than any date from the data.
            e.Value = "Emissão: " + this.ToString(sender, Time, true);
        }

        public void Text28__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Entrada de Notas Fiscais por Fornecedor e CFOP";
        }

        public void Text29__GetValue(object sender, StiGetValueEventArgs e) {
            // Reads the dialog's current values when it runs. The dates use a two-digit day, month
            // and year format, the CBdata selection names which date the range applies to, and the
            // CFOP range goes on a second line.
            e.Value = "Fornecedor: De " + this.ToString(sender, CodFornDe.Text, true) + " a " + this.ToString(sender, CodFornAte.Text, true) + "   /   " + this.ToString(sender, CBdata.SelectedItem, true) + ": De " + this.ToString(sender, DataEmissaoDe.Value.ToString("dd/MM/yy"), true) + " a " + this.ToString(sender, DataEmissaoAte.Value.ToString("dd/MM/yy"), true) + "\r\nCFOP: De " + this.ToString(sender, txtCfopDe.Text, true) + " a " + this.ToString(sender, txtCfopAte.Text, true);
        }

        public void Text9__GetValue(object sender, StiGetValueEventArgs e) {
            // The total page count is not known while pages are still being laid out. The
            // placeholder is therefore stored in the printed copy, and Text9_GetValue_End replaces
            // it once the report's EndRender handler attaches that delegate.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text9_GetValue_End(StiComponent sender) {
            // Runs only after Entrada_de_Notas_Fiscais_por_FornecedorWordsToEnd__EndRender calls
            // SetText, when PageNofM can resolve the final count.
            return this.ToString(sender, this.PageNofM, true);
        }

        public void Text11__GetHyperlink(object sender, StiValueEventArgs e) {
            e.Value = "http://www.draberix.example";
        }

        public void Text11__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        public void Text31__GetHyperlink(object sender, StiValueEventArgs e) {
            e.Value = "http://www.draberix.example";
        }

        public void Text31__GetValue(object sender, StiGetValueEventArgs e) {
            // Both values come from the current Empresa row, so this shows the first row unless
            // the source is positioned otherwise.
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }

        public void GroupHeaderBand5__GetValue(object sender, StiValueEventArgs e) {
            // Group condition for the supplier level. A new group starts when CODFORN differs from
            // the previous row's, so the Notas rows must arrive ordered by supplier or the same
            // supplier will appear in several groups.
            e.Value = Notas.CODFORN;
        }

        public void Text58__GetValue(object sender, StiGetValueEventArgs e) {
            // The label and the code share a line break, so the supplier code and name print on
            // the second line of this header text.
            e.Value = Text58.TextFormat.Format(this.CheckExcelValue(sender, ("Fornecedor :\r\n" + Notas.CODFORN) + " - " + Notas.RAZAOSOCIAL));
        }

        public void GroupHeaderBand3__GetValue(object sender, StiValueEventArgs e) {
            // Nested group condition on the invoice number. It sits inside the supplier group, so
            // the same CODNOTA under two suppliers still forms two groups.
            e.Value = Notas.CODNOTA;
        }

        public void Text20__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text20.TextFormat.Format(this.CheckExcelValue(sender, "Valor de \r\nICMS"));
        }

        public void Text23__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text23.TextFormat.Format(this.CheckExcelValue(sender, "Alíquota de\r\nICMS %"));
        }

        public void Text24__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text24.TextFormat.Format(this.CheckExcelValue(sender, "CFOP de\r\nEntrada"));
        }

        public void Text25__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text25.TextFormat.Format(this.CheckExcelValue(sender, "Valor do\r\nItem"));
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text7.TextFormat.Format(this.CheckExcelValue(sender, "Alíquota de\r\nICMS de Crédito %"));
        }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text12.TextFormat.Format(this.CheckExcelValue(sender, "Valor de ICMS\r\nde Crédito"));
        }

        public void Text16__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text16.TextFormat.Format(this.CheckExcelValue(sender, "Valor de\r\n(ICMS - ICMS Crédito)"));
        }

        public void Text26__GetValue(object sender, StiGetValueEventArgs e) {
            // Series and subseries are concatenated as they are, so a null field just leaves an
            // empty slot after its label.
            e.Value = Text26.TextFormat.Format(this.CheckExcelValue(sender, ((("Nº da Nota : " + Notas.CODNOTA) + " / Serie : " + Notas.SERIE) + " / SubSerie : " + Notas.SUBSERIE)));
        }

        public void Text30__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text30.TextFormat.Format(this.CheckExcelValue(sender, "Data de Emissão:"));
        }

        public void Text32__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text32.TextFormat.Format(this.CheckExcelValue(sender, "Data de Entrada:"));
        }

        public void Text33__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text33.TextFormat.Format(this.CheckExcelValue(sender, Notas.DTEMISSAO));
        }

        public void Text34__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text34.TextFormat.Format(this.CheckExcelValue(sender, Notas.DTENTRADA));
        }

        private void DataBandSintetico_Conditions(object sender, System.EventArgs e) {
            // Line is the band's running row number. Even rows get a linen background and odd rows
            // keep the designed brush. For example, rows 1, 2 and 3 alternate as plain, linen,
            // plain.
            if ((this.Line % 2) == 0) {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Linen);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = true;
            }
        }

        public void Text14__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text14.TextFormat.Format(this.CheckExcelValue(sender, Notas.ALIQICMS));
        }

        public void Text15__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text15.TextFormat.Format(this.CheckExcelValue(sender, Notas.VLRICMS));
        }

        public void Text3__GetValue(object sender, StiGetValueEventArgs e) {
            // Unlike its neighbours, the CFOP goes through ToString and not TextFormat.Format, so
            // no number or currency format is applied to it.
            e.Value = this.ToString(sender, Notas.CFOP, true);
        }

        public void Text6__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text6.TextFormat.Format(this.CheckExcelValue(sender, Notas.VLRTOTAL));
        }

        public void Text10__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text10.TextFormat.Format(this.CheckExcelValue(sender, Notas.PERCICMSCR));
        }

        public void Text13__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = Text13.TextFormat.Format(this.CheckExcelValue(sender, Notas.VLRICMSCR));
        }

        public void Text19__GetValue(object sender, StiGetValueEventArgs e) {
            // Computed per row. For example, VLRICMS 100.00 and VLRICMSCR 30.00 display 70.00, the
            // same amount Text36_Sum and Text37_Sum add for that row.
            e.Value = Text19.TextFormat.Format(this.CheckExcelValue(sender, (Notas.VLRICMS - Notas.VLRICMSCR)));
        }

        public void Text62__GetValue(object sender, StiGetValueEventArgs e) {
            // Placeholder stored in the printed copy. The real total arrives once
            // GroupHeaderBand3__EndRender attaches Text62_GetValue_End, because the sum is
            // incomplete while the group is still rendering.
            e.Value = "#%#{Sum(Notas.VLRICMS)}";
            e.StoreToPrinted = true;
        }

        public string Text62_GetValue_End(StiComponent sender) {
            // Runs after the invoice block ends. The sum is converted to decimal before
            // formatting, so a null or empty accumulator result depends on ChangeType's conversion
            // rather than failing inside Format.
            return Text62.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text62_Sum.GetValue(), typeof(decimal), true))))));
        }

        public void Text17__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Notas.VLRTOTAL)}";
            e.StoreToPrinted = true;
        }

        public string Text17_GetValue_End(StiComponent sender) {
            return Text17.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text17_Sum.GetValue(), typeof(decimal), true))))));
        }

        public void Text18__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Totais por Itens..:";
        }

        public void Text2__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Notas.VLRICMSCR)}";
            e.StoreToPrinted = true;
        }

        public string Text2_GetValue_End(StiComponent sender) {
            return Text2.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text2_Sum.GetValue(), typeof(decimal), true))))));
        }

        public void Text36__GetValue(object sender, StiGetValueEventArgs e) {
            // Summing the per-row difference gives the same result as subtracting the two sums:
            // rows of 100 and 30, then 50 and 10, give 70 + 40 = 110.
            e.Value = "#%#{Sum(Notas.VLRICMS - Notas.VLRICMSCR)}";
            e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(StiComponent sender) {
            return Text36.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text36_Sum.GetValue(), typeof(decimal), true))))));
        }

        public void Text1__GetValue(object sender, StiGetValueEventArgs e) {
            // Same deferred pattern as Text62, but it is reset and filled by the GroupHeaderBand5
            // handlers, so it totals a whole supplier rather than one invoice.
            e.Value = "#%#{Sum(Notas.VLRICMS)}";
            e.StoreToPrinted = true;
        }

        public string Text1_GetValue_End(StiComponent sender) {
            return Text1.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text1_Sum.GetValue(), typeof(decimal), true))))));
        }

        public void Text4__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Notas.VLRTOTAL)}";
            e.StoreToPrinted = true;
        }

        public string Text4_GetValue_End(StiComponent sender) {
            return Text4.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text4_Sum.GetValue(), typeof(decimal), true))))));
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Totais \r\npor Fornecedor..:";
        }

        public void Text35__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Notas.VLRICMSCR)}";
            e.StoreToPrinted = true;
        }

        public string Text35_GetValue_End(StiComponent sender) {
            return Text35.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text35_Sum.GetValue(), typeof(decimal), true))))));
        }

        public void Text37__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Notas.VLRICMS - Notas.VLRICMSCR)}";
            e.StoreToPrinted = true;
        }

        public string Text37_GetValue_End(StiComponent sender) {
            return Text37.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text37_Sum.GetValue(), typeof(decimal), true))))));
        }

        public void Text8__GetValue(object sender, StiGetValueEventArgs e) {
            // Reset only by DataBandSintetico__BeginRender, so it spans every supplier rendered in
            // one run of the band.
            e.Value = "#%#{Sum(Notas.VLRICMS)}";
            e.StoreToPrinted = true;
        }

        public string Text8_GetValue_End(StiComponent sender) {
            return Text8.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text8_Sum.GetValue(), typeof(decimal), true))))));
        }

        public void Text65__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Total Período..:";
        }

        public void Text21__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "#%#{Sum(Notas.VLRTOTAL)}";
            e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(StiComponent sender) {
            return Text21.TextFormat.Format(this.CheckExcelValue(sender, (((decimal)(Stimulsoft.Report.StiReport.ChangeType(Text21_Sum.GetValue(), typeof(decimal), true))))));
        }

        public void Text22__GetValue(object sender, StiGetValueEventArgs e) {
            e.Value = "Total Período..:";
        }

        public void LkpCodFornDe_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Copies the chosen key into the text box, so the header printed by Text29 shows the
            // code rather than the lookup's display text.
            CodFornDe.Text = LkpCodFornDe.SelectedKey.ToString();
        }

        public void LkpCodFornAte_SelectedIndexChanged(object sender, System.EventArgs e) {
            CodFornAte.Text = LkpCodFornAte.SelectedKey.ToString();
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e) {
            // Connects the report dictionary's data sources when the button is clicked, for
            // example so the lookup boxes have rows to offer.
            Dictionary.Connect();
        }

        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e) {
            // Each Init must pair with blanking its text. Otherwise totals from the previous
            // invoice would carry over, and the stale text would show until EndRender replaces it.
            Text62_Sum.Init();
            Text62.TextValue = "";
            Text17_Sum.Init();
            Text17.TextValue = "";
            Text2_Sum.Init();
            Text2.TextValue = "";
            Text36_Sum.Init();
            Text36.TextValue = "";
        }

        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e) {
            // Attaching the _End delegates after the block finishes is what makes the stored
            // placeholders resolve to the complete per-invoice sums.
            Text62.SetText(new Stimulsoft.Report.Components.StiGetValue(Text62_GetValue_End));
            Text17.SetText(new Stimulsoft.Report.Components.StiGetValue(Text17_GetValue_End));
            Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(Text2_GetValue_End));
            Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(Text36_GetValue_End));
        }

        public void GroupHeaderBand5__BeginRender(object sender, System.EventArgs e) {
            // Supplier-level reset. It runs only when a new CODFORN group begins, so invoice
            // boundaries inside a supplier leave these sums untouched.
            Text1_Sum.Init();
            Text1.TextValue = "";
            Text4_Sum.Init();
            Text4.TextValue = "";
            Text35_Sum.Init();
            Text35.TextValue = "";
            Text37_Sum.Init();
            Text37.TextValue = "";
        }

        public void GroupHeaderBand5__EndRender(object sender, System.EventArgs e) {
            // Supplier totals are resolved only here. If this handler stopped running, the footer
            // texts would keep their placeholder strings.
            Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(Text1_GetValue_End));
            Text4.SetText(new Stimulsoft.Report.Components.StiGetValue(Text4_GetValue_End));
            Text35.SetText(new Stimulsoft.Report.Components.StiGetValue(Text35_GetValue_End));
            Text37.SetText(new Stimulsoft.Report.Components.StiGetValue(Text37_GetValue_End));
        }

        public void DataBandSintetico__BeginRender(object sender, System.EventArgs e) {
            // Resets the band-wide totals once per rendering of the data band, not once per group.
            Text8_Sum.Init();
            Text8.TextValue = "";
            Text21_Sum.Init();
            Text21.TextValue = "";
        }

        public void DataBandSintetico__EndRender(object sender, System.EventArgs e) {
            // Final step for the band-wide totals, so it must follow every row's
            // DataBandSintetico__Rendering call.
            Text8.SetText(new Stimulsoft.Report.Components.StiGetValue(Text8_GetValue_End));
            Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(Text21_GetValue_End));
        }

        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e) {
            // Adds the current row to the per-invoice accumulators. Each call counts one row, so
            // running it twice for a row would double that row in every invoice total.
            Text62_Sum.CalcItem(Notas.VLRICMS);
            Text17_Sum.CalcItem(Notas.VLRTOTAL);
            Text2_Sum.CalcItem(Notas.VLRICMSCR);
            // The difference is computed per row before accumulating. For example, 100 − 30 and 50
            // − 10 add 70 and 40, for a total of 110.
            Text36_Sum.CalcItem((Notas.VLRICMS - Notas.VLRICMSCR));
        }

        public void GroupHeaderBand5__Rendering(object sender, System.EventArgs e) {
            // Feeds the same row values into the supplier-level accumulators, independently of the
            // per-invoice ones, so both levels see every row.
            Text1_Sum.CalcItem(Notas.VLRICMS);
            Text4_Sum.CalcItem(Notas.VLRTOTAL);
            Text35_Sum.CalcItem(Notas.VLRICMSCR);
            Text37_Sum.CalcItem((Notas.VLRICMS - Notas.VLRICMSCR));
        }

        public void DataBandSintetico__Rendering(object sender, System.EventArgs e) {
            // Only ICMS and the item total are gathered band-wide; credit and difference have no
            // accumulator at this level.
            Text8_Sum.CalcItem(Notas.VLRICMS);
            Text21_Sum.CalcItem(Notas.VLRTOTAL);
        }

        public void Entrada_de_Notas_Fiscais_por_FornecedorWordsToEnd__EndRender(object sender, System.EventArgs e) {
            // Attached at the end of the whole report, once the page count is final, so Text9's
            // stored placeholder can resolve to its page N of M text.
            Text9.SetText(new Stimulsoft.Report.Components.StiGetValue(Text9_GetValue_End));
        }
    }
}
