/*
 * Defines a Stimulsoft report that lists Produtos rows with barcode, description, unit, quantity
 * and total cost. The rows sit inside genre (CODGENERO) and group (CODGRUPO) group bands, with
 * totals per group, per genre and for the whole report. InitializeComponent builds the page,
 * bands, dialog form and data sources and subscribes every handler here, so these methods run only
 * through those subscriptions. Totals are deferred: a GetValue handler stores a "#%#{...}"
 * placeholder, band events reset and feed a sum service, and EndRender attaches a getter that
 * formats the finished sum.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;

    /// <summary>
    /// Items entered by invoice in a date range, summed per product (quantity moved in from the
    /// invoice entry screen and the invoices' cost), grouped by genre and group with totals per
    /// group, per genre and overall. Form1 takes the date, barcode, genre, group and subgroup ranges.
    /// </summary>
    public partial class Entrada_NF___Itens_Sintético : StiReport
    {
        /// <summary>
        /// Layout components whose positions, parents and handler subscriptions are all set in
        /// InitializeComponent, so renaming one here means renaming it there as well.
        /// </summary>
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
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText headerCodBarra;
        public Stimulsoft.Report.Components.StiText headerDescr;
        public Stimulsoft.Report.Components.StiText headerUnd;
        public Stimulsoft.Report.Components.StiText headerQtde;
        public Stimulsoft.Report.Components.StiText headerCustoTotal;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText txtCodBarra;
        public Stimulsoft.Report.Components.StiText txtDescr;
        public Stimulsoft.Report.Components.StiText txtUnd;
        public Stimulsoft.Report.Components.StiText txtQtde;
        public Stimulsoft.Report.Components.StiText txtCustoTotal;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText txtTotGrQtde;
        public Stimulsoft.Report.Components.StiText txtTotGrCusto;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text28;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        /// <summary>
        /// Parameter dialog, added to Pages after Page1; the title text reads its dates and barcode
        /// boxes, and its lookup boxes write into the barcode boxes.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataInicial;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DataFinal;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraDe;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodBarraDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodBarraAte;
        public Stimulsoft.Report.Dialogs.StiLookUpBoxControl LkpCodBarraAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubGrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubGrupoAte;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;
        /// <summary>
        /// Six running decimal sums, two per total level: the txtTotGr pair feeds the group footer,
        /// Text28/Text1 the genre footer and Text10/Text11 the report footer; each pair is reset,
        /// fed and read by the band events below.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotGrQtde_Sum;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService txtTotGrCusto_Sum;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text1_Sum;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text10_Sum;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum;
        public Stimulsoft.Report.Print.StiPrinterSettings Entrada_NF___Itens_Sintético_PrinterSettings;
        /// <summary>
        /// Data sources whose Connecting events are subscribed in InitializeComponent; Produtos
        /// drives DataBand1 and both group conditions, Empresa the footer store line, LstProd the
        /// barcode lookup lists.
        /// </summary>
        public ProdutosDataSource Produtos;
        public EmpresaDataSource Empresa;
        public LstProdDataSource LstProd;
        public LstOrigemDataSource LstOrigem;

        public Entrada_NF___Itens_Sintético()
        {
            this.InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Stores a literal placeholder rather than a number because the page count is not known
        /// while pages are still rendering; StoreToPrinted keeps it on the printed component until
        /// the report's EndRender handler attaches Text6_GetValue_End to resolve it.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Resolves the placeholder after rendering, when PageNofM reflects the final page count,
        /// formatting it for the component being resolved.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.0";
        }
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Store line from the current Empresa row, code and name joined by " - "; CODLOJA "01"
            // with FANTASIA "Centro" prints "01 - Centro".
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
        }
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value with the issue label.
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Entrada NF - Itens Sintético";
        }
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Echoes the chosen filters in the title: both dates as day, month and two-digit year
            // with slashes, and the raw barcode range text, so the form defaults print "0" and
            // "99999999999999". The genre, group and subgroup ranges are not echoed.
            e.Value = "Data Entrada De: " + this.DataInicial.Value.ToString("dd/MM/yy") + " - Ate: " + this.DataFinal.Value.ToString("dd/MM/yy") + "   Cod. Barra De: " + this.ToString(sender, this.CodBarraDe.Text, true) + " - Ate: " + this.ToString(sender, this.CodBarraAte.Text, true);
        }
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Condition of the outer group band: a new genre header, and a new genre total, starts
            // whenever CODGENERO differs from the previous row's value, so rows must arrive
            // ordered by genre to get one header per genre.
            e.Value = this.Produtos.CODGENERO;
        }
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..:";
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODGENERO, true);
        }
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.GENERO, true);
        }
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Condition of the inner band, which follows GroupHeaderBand1 in Page1's component
            // list and so nests groups inside each genre; a change of CODGRUPO starts a new group
            // header and group total.
            e.Value = this.Produtos.CODGRUPO;
        }
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo...:";
        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODGRUPO, true);
        }
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.GRUPO, true);
        }
        /// <summary>
        /// Column captions live in the group header band, so they repeat under every group heading
        /// rather than once per page.
        /// </summary>
        public void headerCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod. Barra";
        }
        public void headerDescr__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        public void headerUnd__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }
        public void headerQtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";
        }
        public void headerCustoTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Custo Total";
        }
        public void txtCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODIGO_BARRA, true);
        }
        public void txtDescr__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.DESCRICAO_PRODUTO, true);
        }
        public void txtUnd__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.UNIDADE, true);
        }
        public void txtQtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Quantity goes through txtQtde's number format, which InitializeComponent sets to
            // three decimals with comma decimals and dot grouping, so 1234.5 prints as
            // "1.234,500".
            e.Value = this.txtQtde.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.QTDE_PRODUTO));
        }
        public void txtCustoTotal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Cost uses the same layout with two decimals, so 1234.5 prints as "1.234,50".
            e.Value = this.txtCustoTotal.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.TOTALCUSTO));
        }
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Grupo..:";
        }
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Gênero..:";
        }
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral..:";
        }
        public void txtTotGrQtde__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Group quantity total: the placeholder is stored now and replaced once
            // GroupHeaderBand2__EndRender attaches txtTotGrQtde_GetValue_End.
            e.Value = "#%#{Sum(Produtos.QTDE_PRODUTO)}";
            e.StoreToPrinted = true;
        }
        public string txtTotGrQtde_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Reads txtTotGrQtde_Sum after the GroupHeaderBand2 events have reset and fed it for
            // the group just closed; ChangeType turns the service's object result into a decimal
            // so the quantity format applies. Two rows of 2.5 and 1.5 print "4,000".
            return this.txtTotGrQtde.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.txtTotGrQtde_Sum.GetValue(), typeof(decimal), true)))));
        }
        public void txtTotGrCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        public string txtTotGrCusto_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same as the quantity getter but for the group's cost sum, formatted with two
            // decimals.
            return this.txtTotGrCusto.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.txtTotGrCusto_Sum.GetValue(), typeof(decimal), true)))));
        }
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Genre quantity total, resolved through Text28_GetValue_End once
            // GroupHeaderBand1__EndRender attaches it.
            e.Value = "#%#{Sum(Produtos.QTDE_PRODUTO)}";
            e.StoreToPrinted = true;
        }
        public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats Text28_Sum, which the GroupHeaderBand1 events reset and feed for each genre.
            return this.Text28.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text28_Sum.GetValue(), typeof(decimal), true)))));
        }
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text1.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text1_Sum.GetValue(), typeof(decimal), true)))));
        }
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand quantity total for the report footer, resolved through Text10_GetValue_End
            // after DataBand1 finishes.
            e.Value = "#%#{Sum(Produtos.QTDE_PRODUTO)}";
            e.StoreToPrinted = true;
        }
        public string Text10_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats Text10_Sum, which DataBand1 resets once at its start and feeds for every
            // row.
            return this.Text10.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text10_Sum.GetValue(), typeof(decimal), true)))));
        }
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text11.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text11_Sum.GetValue(), typeof(decimal), true)))));
        }
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Starting a new group clears both group accumulators and their displayed text, so a
            // group footer never includes the previous group's rows; without this reset the group
            // totals would run on across groups.
            this.txtTotGrQtde_Sum.Init();
            this.txtTotGrQtde.TextValue = "";
            this.txtTotGrCusto_Sum.Init();
            this.txtTotGrCusto.TextValue = "";
        }
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            // When the group is done, the footer texts get getters that format the finished sums,
            // replacing the placeholders stored by their GetValue handlers.
            this.txtTotGrQtde.SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtTotGrQtde_GetValue_End));
            this.txtTotGrCusto.SetText(new Stimulsoft.Report.Components.StiGetValue(this.txtTotGrCusto_GetValue_End));
        }
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // Adds the current Produtos row's quantity and cost to the group sums each time this
            // band raises Rendering.
            this.txtTotGrQtde_Sum.CalcItem(this.Produtos.QTDE_PRODUTO);
            this.txtTotGrCusto_Sum.CalcItem(this.Produtos.TOTALCUSTO);
        }
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset for the genre level, run for each new CODGENERO so the Total Gênero line
            // covers only that genre.
            this.Text28_Sum.Init();
            this.Text28.TextValue = "";
            this.Text1_Sum.Init();
            this.Text1.TextValue = "";
        }
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            this.Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text28_GetValue_End));
            this.Text1.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text1_GetValue_End));
        }
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Adds the current row's quantity and cost to the genre sums each time this band
            // raises Rendering.
            this.Text28_Sum.CalcItem(this.Produtos.QTDE_PRODUTO);
            this.Text1_Sum.CalcItem(this.Produtos.TOTALCUSTO);
        }
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Grand totals are reset when the data band begins, so they span every row the band
            // renders.
            this.Text10_Sum.Init();
            this.Text10.TextValue = "";
            this.Text11_Sum.Init();
            this.Text11.TextValue = "";
        }
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // After the last row, the report footer texts get getters over the completed grand
            // sums.
            this.Text10.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
            this.Text11.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text11_GetValue_End));
        }
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Adds each rendered row to the grand totals; rows with costs of 10.00 and 5.25 make
            // the Total Geral cost read "15,25".
            this.Text10_Sum.CalcItem(this.Produtos.QTDE_PRODUTO);
            this.Text11_Sum.CalcItem(this.Produtos.TOTALCUSTO);
        }
        public void LkpCodBarraDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the picked item's key, bound to LstProd.CODBARRA, into the start barcode box.
            // The list shows LstProd.DESCRICAO, so users pick by description while the range holds
            // the barcode.
            this.CodBarraDe.Text = this.ToString(this.LkpCodBarraDe.SelectedKey);
        }
        public void LkpCodBarraAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same copy for the end of the barcode range.
            this.CodBarraAte.Text = this.ToString(this.LkpCodBarraAte.SelectedKey);
        }
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // On OK, connects the dictionary's databases and data sources; the Connecting handlers
            // subscribed in InitializeComponent run as part of that, after the dialog values have
            // been entered.
            this.Dictionary.Connect();
        }
        public void Entrada_NF___Itens_SintéticoWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs after the whole report has rendered, when the total page count is final, and
            // attaches Text6's end getter so the stored page placeholder resolves.
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
        #endregion Events
    }
}
