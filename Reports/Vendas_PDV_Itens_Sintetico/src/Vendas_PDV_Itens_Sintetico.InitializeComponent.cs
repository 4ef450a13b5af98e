/*
 * Builds the report's bands, text fields, totals, data sources and filter dialog, wiring their
 * handlers.
 */
namespace Reports
{
    public partial class Vendas_PDV___Itens_Sintético : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Calls InitializeComponent2 before attaching Page1.BeforePrint.
        /// </summary>
        private void InitializeComponent()
        {
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReportAlias = "Vendas PDV - Itens Sintético";
            this.ReportName = "Vendas PDV - Itens Sintético";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CS;
            this.Text16_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text17_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text18_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text19_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text20_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text21_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text4_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text8_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text11_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Produtos = new ProdutosDataSource();
            this.Empresa = new EmpresaDataSource();
            this.LstProd = new LstProdDataSource();
            this.LstOrigem = new LstOrigemDataSource();
            // 
            // Page1
            // 
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7D;
            this.Page1.PageWidth = 21D;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.8D, 19D, 0.6D);
            this.PageFooterBand1.Name = "PageFooterBand1";
            // 
            // Text6
            // 
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text7
            // 
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text37
            // 
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text37__GetHyperlink);
            this.Text37.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.6D, 19D, 0.6D);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            // 
            // Text13
            // 
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text5
            // 
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text34
            // 
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            this.Text34.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.4D, 19D, 0.6D);
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            // 
            // Container2
            // 
            this.Container2 = new Stimulsoft.Report.Components.StiContainer();
            this.Container2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 19D, 0.6D);
            this.Container2.Name = "Container2";
            // 
            // Text88888
            // 
            this.Text88888 = new Stimulsoft.Report.Components.StiText();
            this.Text88888.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text88888.Name = "Text88888";
            this.Text88888.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text88888__GetValue);
            this.Text88888.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.2D, 19D, 0.6D);
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            // 
            // Container1
            // 
            this.Container1 = new Stimulsoft.Report.Components.StiContainer();
            this.Container1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 19D, 0.6D);
            this.Container1.Name = "Container1";
            // 
            // Text14
            // 
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text15
            // 
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text41
            // 
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            this.Text41.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text33333
            // 
            this.Text33333 = new Stimulsoft.Report.Components.StiText();
            this.Text33333.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text33333.Name = "Text33333";
            this.Text33333.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33333__GetValue);
            this.Text33333.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text35
            // 
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.0D, 0D, 2.0D, 0.4D);
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            this.Text35.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // DBProdutos
            // 
            this.DBProdutos = new Stimulsoft.Report.Components.StiDataBand();
            this.DBProdutos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4.0D, 19D, 0.4D);
            this.DBProdutos.DataSourceName = "Produtos";
            this.DBProdutos.Name = "DBProdutos";
            // 
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text1.Name = "Text1";
            this.Text1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // txtObs
            // 
            this.txtObs = new Stimulsoft.Report.Components.StiText();
            this.txtObs.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.txtObs.Name = "txtObs";
            this.txtObs.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtObs__GetValue);
            this.txtObs.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text9
            // 
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text9.Name = "Text9";
            this.Text9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4.8D, 19D, 0.6D);
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            // 
            // Container3
            // 
            this.Container3 = new Stimulsoft.Report.Components.StiContainer();
            this.Container3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 19D, 0.6D);
            this.Container3.Name = "Container3";
            // 
            // Text16
            // 
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text17
            // 
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text17.Name = "Text17";
            this.Text17.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text18
            // 
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text18.Name = "Text18";
            this.Text18.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 5.6D, 19D, 0.6D);
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            // 
            // Container4
            // 
            this.Container4 = new Stimulsoft.Report.Components.StiContainer();
            this.Container4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 19D, 0.6D);
            this.Container4.Name = "Container4";
            // 
            // Text19
            // 
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text20
            // 
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text20.Name = "Text20";
            this.Text20.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text21
            // 
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text21.Name = "Text21";
            this.Text21.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            this.Text21.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // FooterBand1
            // 
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 6.4D, 19D, 0.6D);
            this.FooterBand1.Name = "FooterBand1";
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text8
            // 
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text8.Name = "Text8";
            this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text11.Name = "Text11";
            this.Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(560, 420);
            this.Form1.Text = "Vendas PDV - Itens Sintético";
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // DataInicial
            // 
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 10D, 96D, 20D);
            this.DataInicial.Location = new System.Drawing.Point(112, 10);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // DataFinal
            // 
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(448D, 10D, 96D, 20D);
            this.DataFinal.Location = new System.Drawing.Point(448, 10);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // CodBarraDe
            // 
            this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 50D, 96D, 20D);
            this.CodBarraDe.Location = new System.Drawing.Point(112, 50);
            this.CodBarraDe.Name = "CodBarraDe";
            this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
            this.CodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodBarraDe.Text = "0";
            // 
            // LkpCodBarraDe
            // 
            this.LkpCodBarraDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodBarraDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 50D, 328D, 20D);
            this.LkpCodBarraDe.Location = new System.Drawing.Point(216, 50);
            this.LkpCodBarraDe.Name = "LkpCodBarraDe";
            this.LkpCodBarraDe.Size = new System.Drawing.Size(328, 20);
            this.LkpCodBarraDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodBarraDe.ItemsBinding = "LstProd.DESCRICAO";
            this.LkpCodBarraDe.KeysBinding = "LstProd.CODBARRA";
            this.LkpCodBarraDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraDe_SelectedIndexChanged);
            // 
            // CodBarraAte
            // 
            this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 82D, 96D, 20D);
            this.CodBarraAte.Location = new System.Drawing.Point(112, 82);
            this.CodBarraAte.Name = "CodBarraAte";
            this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
            this.CodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodBarraAte.Text = "9999999999999";
            // 
            // LkpCodBarraAte
            // 
            this.LkpCodBarraAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodBarraAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 82D, 328D, 20D);
            this.LkpCodBarraAte.Location = new System.Drawing.Point(216, 82);
            this.LkpCodBarraAte.Name = "LkpCodBarraAte";
            this.LkpCodBarraAte.Size = new System.Drawing.Size(328, 20);
            this.LkpCodBarraAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LkpCodBarraAte.ItemsBinding = "LstProd.DESCRICAO";
            this.LkpCodBarraAte.KeysBinding = "LstProd.CODBARRA";
            this.LkpCodBarraAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraAte_SelectedIndexChanged);
            // 
            // CodGeneroDe
            // 
            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 114D, 96D, 20D);
            this.CodGeneroDe.Location = new System.Drawing.Point(112, 114);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new System.Drawing.Size(96, 20);
            this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodGeneroDe.Text = "1";
            // 
            // CodGeneroAte
            // 
            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 146D, 96D, 20D);
            this.CodGeneroAte.Location = new System.Drawing.Point(112, 146);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new System.Drawing.Size(96, 20);
            this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodGeneroAte.Text = "9999";
            // 
            // CodGrupoDe
            // 
            this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 178D, 96D, 20D);
            this.CodGrupoDe.Location = new System.Drawing.Point(112, 178);
            this.CodGrupoDe.Name = "CodGrupoDe";
            this.CodGrupoDe.Size = new System.Drawing.Size(96, 20);
            this.CodGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodGrupoDe.Text = "1";
            // 
            // CodGrupoAte
            // 
            this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 210D, 96D, 20D);
            this.CodGrupoAte.Location = new System.Drawing.Point(112, 210);
            this.CodGrupoAte.Name = "CodGrupoAte";
            this.CodGrupoAte.Size = new System.Drawing.Size(96, 20);
            this.CodGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodGrupoAte.Text = "9999";
            // 
            // CodSubGrupoDe
            // 
            this.CodSubGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 242D, 96D, 20D);
            this.CodSubGrupoDe.Location = new System.Drawing.Point(112, 242);
            this.CodSubGrupoDe.Name = "CodSubGrupoDe";
            this.CodSubGrupoDe.Size = new System.Drawing.Size(96, 20);
            this.CodSubGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodSubGrupoDe.Text = "0";
            // 
            // CodSubGrupoAte
            // 
            this.CodSubGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 274D, 96D, 20D);
            this.CodSubGrupoAte.Location = new System.Drawing.Point(112, 274);
            this.CodSubGrupoAte.Name = "CodSubGrupoAte";
            this.CodSubGrupoAte.Size = new System.Drawing.Size(96, 20);
            this.CodSubGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodSubGrupoAte.Text = "9999";
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(216D, 114D, 328D, 152D);
            this.GroupBoxControl1.Location = new System.Drawing.Point(216, 114);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(328, 152);
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl1.Text = "Ordenação";
            // 
            // lbSortingColumns
            // 
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(192D, 16D, 128D, 128D);
            this.lbSortingColumns.Location = new System.Drawing.Point(192, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(128, 128);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // lbAvailableColumns
            // 
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 128D, 128D);
            this.lbAvailableColumns.Location = new System.Drawing.Point(8, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(128, 128);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // btLeftAll
            // 
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144D, 24D, 40D, 24D);
            this.btLeftAll.Location = new System.Drawing.Point(144, 24);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(40, 24);
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btLeftAll.Text = ">>";
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            // 
            // btLeft
            // 
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144D, 52D, 40D, 24D);
            this.btLeft.Location = new System.Drawing.Point(144, 52);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(40, 24);
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btLeft.Text = ">";
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            // 
            // btRight
            // 
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144D, 80D, 40D, 24D);
            this.btRight.Location = new System.Drawing.Point(144, 80);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(40, 24);
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRight.Text = "<";
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            // 
            // btRightAll
            // 
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144D, 108D, 40D, 24D);
            this.btRightAll.Location = new System.Drawing.Point(144, 108);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(40, 24);
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRightAll.Text = "<<";
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(336D, 384D, 96D, 24D);
            this.ButtonControl1.Location = new System.Drawing.Point(336, 384);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(448D, 384D, 96D, 24D);
            this.ButtonControl2.Location = new System.Drawing.Point(448, 384);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.Text = "&Cancelar";
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 10D, 96D, 16D);
            this.LabelControl1.Location = new System.Drawing.Point(8, 10);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Text = "Dt Movimento De:";
            this.InitializeComponent2();
            this.Page1.BeforePrint += new System.EventHandler(this.Page1_BeforePrint);
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
