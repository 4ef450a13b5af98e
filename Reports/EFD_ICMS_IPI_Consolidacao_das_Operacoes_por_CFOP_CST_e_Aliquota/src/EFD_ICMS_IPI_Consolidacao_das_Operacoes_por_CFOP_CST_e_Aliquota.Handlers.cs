/*
 * Builds the text and totals for a Stimulsoft report that lists incoming invoice items grouped by
 * entry CST, output CST, CFOP, rate and invoice, then gives a summary grouped by origin, entry
 * CST, output CST, CFOP and rate. A dialog button stores the date range and the item-detail flag
 * in string fields and connects the data dictionary. The page's BeforePrint then turns the detail
 * bands on or off from that flag. Each summary group resets its running sums when it begins, adds
 * the current NFENTRADAITEM row to them while it renders, and formats the final sum into its text
 * box when it ends.
 */
namespace Reports
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class EFD_ICMS___IPI___Consolidação_das_Operações_por_CFOP__CST_e_Alíquota : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// End of the date range as text, written by ButtonControl1_Click with a two-digit day,
        /// two-digit month and four-digit year, and printed by Text16.
        /// </summary>
        public string DtFinal;
        
        public string DtInicial;
        
        /// <summary>
        /// Detail switch: "S" when the items checkbox was ticked, "N" otherwise. It is null until
        /// ButtonControl1_Click runs, and null compares unequal to "S" in
        /// Entrada_de_Nota_BeforePrint, so the detail bands are then disabled.
        /// </summary>
        public string gerarItem;
        
        public StiPage Entrada_de_Nota;
        
        public StiPageHeaderBand PageHeaderBand1;
        
        public StiText Text14;
        
        public StiText Text15;
        
        public StiText Text16;
        
        public StiContainer Container1;
        
        public StiText Text31;

        public StiPageFooterBand PageFooterBand2;

        public StiText Text30;
        
        public StiText txtVersao;
        
        public StiText Text17;
        
        public StiGroupHeaderBand HeaderSitTrib;
        
        public StiGroupHeaderBand HeaderSitTribSaida;
        
        public StiGroupHeaderBand HeaderCfop;
        
        public StiGroupHeaderBand HeaderAliquota;
        
        public StiText Text1;
        
        public StiGroupHeaderBand HeaderNota;
        
        public StiText Text2;
        
        public StiText Text3;
        
        public StiDataBand DadosItens;
        
        public StiText Text9;
        
        public StiGroupFooterBand FooterNota;
        
        public StiGroupFooterBand FooterAliquota;
        
        public StiGroupFooterBand FooterCfop;
        
        public StiGroupFooterBand FooterSitTribSaida;
        
        public StiGroupFooterBand FooterSitTrib;
        
        public StiHeaderBand HeaderBand1;
        
        public StiText Text10;
        
        public StiText Text13;
        
        public StiText Text18;
        
        public StiText Text19;
        
        public StiText Text20;
        
        public StiText Text21;
        
        public StiText Text22;
        
        public StiText Text4;
        
        public StiGroupHeaderBand GroupHeaderBand5;
        
        public StiGroupHeaderBand GroupHeaderBand7;
        
        public StiGroupHeaderBand GroupHeaderBand1;
        
        public StiGroupHeaderBand GroupHeaderBand6;
        
        public StiGroupHeaderBand GroupHeaderBand8;
        
        public StiDataBand DataBand2;
        
        public StiGroupFooterBand GroupFooterBand5;
        
        public StiText Text5;
        
        public StiText Text6;
        
        public StiText Text7;
        
        public StiText Text8;
        
        /// <summary>
        /// Running decimal sum of TOTAL for the rate-level summary group (GroupHeaderBand8). It is
        /// reset together with Text11_Sum and Text12_Sum in GroupHeaderBand8__BeginRender.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum;
        
        public StiText Text11;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum;
        
        public StiText Text12;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text12_Sum;
        
        public StiText Text25;
        
        public StiGroupFooterBand GroupFooterBand6;
        
        public StiGroupFooterBand GroupFooterBand1;
        
        public StiGroupFooterBand GroupFooterBand7;
        
        public StiText Text32;
        
        /// <summary>
        /// Running decimal sum of TOTAL for the entry-CST summary group (GroupHeaderBand7). It
        /// spans every output CST, CFOP and rate nested inside that group, so it is larger than or
        /// equal to any Text8 total beneath it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text32_Sum;
        
        public StiText Text47;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text47_Sum;
        
        public StiText Text82;
        
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text82_Sum;
        
        public StiText Text85;
        
        public StiGroupFooterBand GroupFooterBand8;
        
        public StiText Text36;
        
        /// <summary>
        /// Running sum of VALORICMS only, for the outermost summary group (GroupHeaderBand5, keyed
        /// on ORIGEM). There are no matching TOTAL or BASEICMS sums at this level.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text36_Sum;
        
        public StiText Text24;
        
        public StiWatermark Entrada_de_Nota_Watermark;
        
        public StiForm Form1;
        
        public StiDateTimePickerControl DataInicial;
        
        public StiDateTimePickerControl DataFinal;
        
        public StiButtonControl ButtonControl1;

        public StiButtonControl ButtonControl2;
        
        public StiLabelControl LabelControl3;
        
        public StiLabelControl LabelControl4;
        
        public StiLabelControl LabelControl5;
        
        public StiCheckBoxControl chkItens;
        
        public Stimulsoft.Report.Print.StiPrinterSettings EFD_ICMS___IPI___Consolidação_das_Operações_por_CFOP__CST_e_Alíquota_PrinterSettings;
        
        /// <summary>
        /// Current row of the item data source. Every group condition and text handler reads the
        /// row the engine is positioned on when it calls them.
        /// </summary>
        public NFENTRADAITEMDataSource NFENTRADAITEM;
        
        public EmpresaDataSource Empresa;

        public EFD_ICMS___IPI___Consolidação_das_Operações_por_CFOP__CST_e_Alíquota()
        {
            InitializeComponent();
        }
        
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Header stamp built from the report's Time value.
            e.Value = (("Emissão: " + this.ToString(sender, this.Time, true)));
        }
        
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The title ends with a carriage return and line feed, which adds a trailing empty
            // line to the text box.
            e.Value = (("Consolidação das Entradas de Nota por CST, CFOP e Alíquota\r" +
                        "\n"));
        }
        
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints DtInicial and DtFinal exactly as ButtonControl1_Click formatted them. No date
            // parsing happens here.
            e.Value = (((("Data De: " + this.ToString(sender, this.DtInicial, true)) 
                        + (" - Até: " + this.ToString(sender, this.DtFinal, true)))));
        }
        
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("Este relatório não representa as combinação de CST, CFOP e Alíquota a ser esc" +
                        "riturada no arquivo de Sped, pois o mesmo deve ser escriturado conforme enfoque" +
                        " do declarante, portanto utiliza-se apenas o CST de saída na escrituração."));
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix together with StoreToPrinted keeps this expression pending. The
            // real text comes from Text30_GetValue_End, which the report-level EndRender attaches
            // once all pages exist, so the page count M is known.
            e.Value = (("#%#{PageNofM}"));
            e.StoreToPrinted = true;
        }

        public string Text30_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Runs only after rendering finishes, so PageNofM reflects the final page total.
            return this.ToString(sender, this.PageNofM, true);
        }

        public void txtVersao__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (("http://www.draberix.example"));
        }
        
        public void txtVersao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("(c) DRABERIX Solus Report\r\nReport Version 1.0"));
        }

        public void Text17__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (("http://www.draberix.example"));
        }
        
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the company name from the Empresa data source rather than from the item rows.
            e.Value = (this.ToString(sender, this.Empresa.FANTASIA, true));
        }
        
        public void HeaderSitTrib__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The detail group conditions nest in the field order: entry CST, output CST
            // (HeaderSitTribSaida), CODCFOP, ALIQUOTA, then invoice id. A new group starts
            // whenever the returned value changes from the previous row, so the rows must arrive
            // in this order for each combination to appear only once.
            e.Value = (this.NFENTRADAITEM.SITTRIB);
        }
        
        public void HeaderSitTribSaida__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (this.NFENTRADAITEM.SITTRIBSAIDA);
        }

        public void HeaderCfop__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (this.NFENTRADAITEM.CODCFOP);
        }

        public void HeaderAliquota__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (this.NFENTRADAITEM.ALIQUOTA);
        }
        
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Example: SITTRIB "000", SITTRIBSAIDA "060", CODCFOP 1102 and ALIQUOTA 18 give "CST:
            // Entrada 000 Saída 060   CFOP: 1102   Crédito: 18%". The gaps before CFOP and Crédito
            // are three spaces each.
            e.Value = (("CST: Entrada " 
                        + (this.ToString(sender, this.NFENTRADAITEM.SITTRIB, true) 
                        + (" Saída " + (this.ToString(sender, this.NFENTRADAITEM.SITTRIBSAIDA, true) 
                        + ("   CFOP: " 
                        + (this.ToString(sender, this.NFENTRADAITEM.CODCFOP, true) 
                        + ("   Crédito: " 
                        + (this.ToString(sender, this.NFENTRADAITEM.ALIQUOTA, true) + "%")))))))));
        }

        public void HeaderNota__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Groups on IDENF, while Text2 shows CODNOTA. Two invoices with the same number but
            // different ids therefore get separate headers.
            e.Value = (this.NFENTRADAITEM.IDENF);
        }
        
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("Nota: " + this.ToString(sender, this.NFENTRADAITEM.CODNOTA, true)));
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("Fornecedor: " + this.ToString(sender, this.NFENTRADAITEM.FANTASIA, true)));
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // One line per item, prefixed with a dash, from the DESCRNF column.
            e.Value = (("- " + this.ToString(sender, this.NFENTRADAITEM.DESCRNF, true)));
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed headings for the summary table. Text13 to Text22 and Text4 are static
            // captions.
            e.Value = (("RESUMO POR CST, CFOP E ALÍQUOTA"));
        }
        
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("CST Saída"));
        }
        
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("CFOP"));
        }
        
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("% CRÉDITO"));
        }
        
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("VALOR TOTAL"));
        }
        
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("BASE ICMS"));
        }
        
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("VALOR ICMS"));
        }
        
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("CST Entrada"));
        }

        public void GroupHeaderBand5__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Outermost summary grouping, by ORIGEM. It is followed by entry CST (band 7), output
            // CST (band 1), CFOP (band 6) and rate (band 8), with DataBand2 as the row source.
            e.Value = (this.NFENTRADAITEM.ORIGEM);
        }
        
        public void GroupHeaderBand7__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (this.NFENTRADAITEM.SITTRIB);
        }
        
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (this.NFENTRADAITEM.SITTRIBSAIDA);
        }
        
        public void GroupHeaderBand6__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (this.NFENTRADAITEM.CODCFOP);
        }
        
        public void GroupHeaderBand8__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = (this.NFENTRADAITEM.ALIQUOTA);
        }
        
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text5, Text6 and Text7 print the output CST, CFOP and rate of the current row.
            // Within a rate group these are constant, so any row of the group prints the same
            // labels.
            e.Value = (this.ToString(sender, this.NFENTRADAITEM.SITTRIBSAIDA, true));
        }
        
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, this.NFENTRADAITEM.CODCFOP, true));
        }
        
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, this.NFENTRADAITEM.ALIQUOTA, true));
        }
        
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Pending sum placeholder, deferred the same way as Text30. Its final value is
            // supplied by Text8_GetValue_End when GroupHeaderBand8 ends.
            e.Value = (("#%#{Sum(NFENTRADAITEM.TOTAL)}"));
            e.StoreToPrinted = true;
        }

        public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the accumulated sum to decimal with StiReport.ChangeType and passes it
            // through CheckExcelValue. It is then formatted with the text box's own TextFormat, so
            // changing that format in the designer changes how the total prints. Text11, Text12,
            // Text32, Text47, Text82 and Text36 end handlers follow the same pattern with their
            // own sums.
            return this.Text8.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text8_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("#%#{Sum(NFENTRADAITEM.BASEICMS)}"));
            e.StoreToPrinted = true;
        }

        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text11.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text11_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("#%#{Sum(NFENTRADAITEM.VALORICMS)}"));
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text12.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text12_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, this.NFENTRADAITEM.SITTRIB, true));
        }
        
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("#%#{Sum(NFENTRADAITEM.TOTAL)}"));
            e.StoreToPrinted = true;
        }

        public string Text32_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text32.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text32_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("#%#{Sum(NFENTRADAITEM.BASEICMS)}"));
            e.StoreToPrinted = true;
        }

        public string Text47_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text47.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text47_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("#%#{Sum(NFENTRADAITEM.VALORICMS)}"));
            e.StoreToPrinted = true;
        }

        public string Text82_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text82.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text82_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label for the entry-CST total. It reads SITTRIB from the current row, which during
            // that group's footer belongs to the group just closed.
            e.Value = (("TOTAL CST ENTRADA " + (this.ToString(sender, this.NFENTRADAITEM.SITTRIB, true) + ":")));
        }
        
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = (("#%#{Sum(NFENTRADAITEM.VALORICMS)}"));
            e.StoreToPrinted = true;
        }

        public string Text36_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text36.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text36_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Caption for the origin-level VALORICMS total (Text36).
            e.Value = (("TOTAL :"));
        }
        
        public void Entrada_de_Nota_BeforePrint(object sender, System.EventArgs e)
        {
            // Only the detail groups, the item DataBand and their footers are toggled.
            // HeaderSitTribSaida, FooterSitTribSaida and the whole summary chain are not in this
            // list, so their Enabled state is left unchanged. With gerarItem "N" or null, only
            // those remaining bands print.
            this.HeaderCfop.Enabled = (this.gerarItem == "S");
            this.HeaderSitTrib.Enabled = (this.gerarItem == "S");
            this.HeaderAliquota.Enabled = (this.gerarItem == "S");
            this.HeaderNota.Enabled = (this.gerarItem == "S");
            this.DadosItens.Enabled = (this.gerarItem == "S");
            this.FooterNota.Enabled = (this.gerarItem == "S");
            this.FooterCfop.Enabled = (this.gerarItem == "S");
            this.FooterSitTrib.Enabled = (this.gerarItem == "S");
            this.FooterAliquota.Enabled = (this.gerarItem == "S");
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // The dialog values are copied into plain string fields here, so later handlers never
            // touch the form controls.
            this.DtInicial = this.DataInicial.Value.ToString("dd/MM/yyyy");
            this.DtFinal = this.DataFinal.Value.ToString("dd/MM/yyyy");
            // Encodes the checkbox as "S"/"N", the values Entrada_de_Nota_BeforePrint compares
            // against.
            this.gerarItem = (this.chkItens.Checked ? "S" : "N");
            // Called last, after all three fields are set, so they already hold the form's values
            // when the dictionary connects and when the page's BeforePrint reads gerarItem.
            this.Dictionary.Connect();
        }

        public void GroupHeaderBand8__BeginRender(object sender, System.EventArgs e)
        {
            // Each new rate group must start its three sums from zero and clear any text left by
            // the previous group. Without Init the totals would carry over between groups.
            this.Text8_Sum.Init();
            this.Text8.TextValue = "";
            this.Text11_Sum.Init();
            this.Text11.TextValue = "";
            this.Text12_Sum.Init();
            this.Text12.TextValue = "";
        }

        public void GroupHeaderBand8__EndRender(object sender, System.EventArgs e)
        {
            // Attaches the end-of-group formatters once every row of the group has been added. The
            // pending text then resolves to the finished sum instead of a partial one.
            this.Text8.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text8_GetValue_End));
            this.Text11.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text11_GetValue_End));
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
        }

        public void GroupHeaderBand7__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset as the rate level, but per entry-CST group. A new SITTRIB value clears
            // these totals even if the nested CFOP or rate repeats.
            this.Text32_Sum.Init();
            this.Text32.TextValue = "";
            this.Text47_Sum.Init();
            this.Text47.TextValue = "";
            this.Text82_Sum.Init();
            this.Text82.TextValue = "";
        }

        public void GroupHeaderBand7__EndRender(object sender, System.EventArgs e)
        {
            this.Text32.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text32_GetValue_End));
            this.Text47.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text47_GetValue_End));
            this.Text82.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text82_GetValue_End));
        }

        public void GroupHeaderBand5__BeginRender(object sender, System.EventArgs e)
        {
            // Origin-level reset. Only the VALORICMS total exists at this level.
            this.Text36_Sum.Init();
            this.Text36.TextValue = "";
        }

        public void GroupHeaderBand5__EndRender(object sender, System.EventArgs e)
        {
            this.Text36.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text36_GetValue_End));
        }

        public void GroupHeaderBand8__Rendering(object sender, System.EventArgs e)
        {
            // Called for each row rendered inside the rate group. Example: items with TOTAL 100.00
            // and 50.00 take Text8_Sum from 0 to 100.00 to 150.00, and Text8_GetValue_End then
            // formats 150.00.
            Text8_Sum.CalcItem(this.NFENTRADAITEM.TOTAL);
            Text11_Sum.CalcItem(this.NFENTRADAITEM.BASEICMS);
            Text12_Sum.CalcItem(this.NFENTRADAITEM.VALORICMS);
        }
        
        public void GroupHeaderBand7__Rendering(object sender, System.EventArgs e)
        {
            // The same row values are added here too, so one row counts toward its rate total and
            // its entry-CST total at once.
            Text32_Sum.CalcItem(this.NFENTRADAITEM.TOTAL);
            Text47_Sum.CalcItem(this.NFENTRADAITEM.BASEICMS);
            Text82_Sum.CalcItem(this.NFENTRADAITEM.VALORICMS);
        }
        
        public void GroupHeaderBand5__Rendering(object sender, System.EventArgs e)
        {
            // Adds only VALORICMS; TOTAL and BASEICMS are not summed at the origin level.
            Text36_Sum.CalcItem(this.NFENTRADAITEM.VALORICMS);
        }
        public void EFD_ICMS___IPI___Consolidação_das_Operações_por_CFOP__CST_e_AlíquotaWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs when the whole report finishes rendering, the only point where the total page
            // count used by Text30 is final.
            this.Text30.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text30_GetValue_End));
        }
    }
}
