/*
 * Builds a promotions report with three banded sections and a date-period dialog page.
 */
using System;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Only the Promocoes section starts enabled; both other sections start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReportAlias = "Relação - Promoções Cadastradas";
            this.ReportName = "Relação - Promoções Cadastradas";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CS;
            this.Text14_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text61_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text63_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text55_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text64_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.Promocoes = new PromocoesDataSource();
            this.Empresa = new EmpresaDataSource();
            this.TodasPromocoes = new TodasPromocoesDataSource();
            this.PromocaoSemValidade = new PromocaoSemValidadeDataSource();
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
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text46
            // 
            this.Text46 = new Stimulsoft.Report.Components.StiText();
            this.Text46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text46.Name = "Text46";
            this.Text46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
            this.Text46.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text46__GetHyperlink);
            this.Text46.Font = new System.Drawing.Font("Arial", 8F);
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
            // Text25
            // 
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            this.Text25.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text67
            // 
            this.Text67 = new Stimulsoft.Report.Components.StiText();
            this.Text67.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text67.Name = "Text67";
            this.Text67.Enabled = false;
            this.Text67.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text67__GetValue);
            this.Text67.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text68
            // 
            this.Text68 = new Stimulsoft.Report.Components.StiText();
            this.Text68.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.Text68.Name = "Text68";
            this.Text68.Enabled = false;
            this.Text68.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text68__GetValue);
            this.Text68.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.4D, 19D, 0.6D);
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            // 
            // Text17
            // 
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text18
            // 
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text19
            // 
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text19.Name = "Text19";
            this.Text19.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text22
            // 
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            this.Text22.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text21
            // 
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            this.Text21.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text23
            // 
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.0D, 0D, 2.0D, 0.4D);
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text20
            // 
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.0D, 0D, 2.0D, 0.4D);
            this.Text20.Name = "Text20";
            this.Text20.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text24
            // 
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.0D, 0D, 2.0D, 0.4D);
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text9
            // 
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.0D, 0D, 2.0D, 0.4D);
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.0D, 0D, 2.0D, 0.4D);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.0D, 0D, 2.0D, 0.4D);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.0D, 0D, 2.0D, 0.4D);
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.0D, 0D, 2.0D, 0.4D);
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // DataBand1
            // 
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.2D, 19D, 0.4D);
            this.DataBand1.DataSourceName = "Promocoes";
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            // 
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text8
            // 
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text8.Name = "Text8";
            this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text16
            // 
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text16.Name = "Text16";
            this.Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text15
            // 
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.Text15.Name = "Text15";
            this.Text15.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4.0D, 19D, 0.6D);
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            // 
            // Text14
            // 
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // FooterBand1
            // 
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4.8D, 19D, 0.6D);
            this.FooterBand1.Name = "FooterBand1";
            // 
            // Text12
            // 
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 5.6D, 19D, 0.6D);
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.Enabled = false;
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            // 
            // Text26
            // 
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text26.Name = "Text26";
            this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            this.Text26.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text28
            // 
            this.Text28 = new Stimulsoft.Report.Components.StiText();
            this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            this.Text28.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text30
            // 
            this.Text30 = new Stimulsoft.Report.Components.StiText();
            this.Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text30.Name = "Text30";
            this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
            this.Text30.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text34
            // 
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            this.Text34.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text35
            // 
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            this.Text35.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text36
            // 
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.0D, 0D, 2.0D, 0.4D);
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            this.Text36.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text37
            // 
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.0D, 0D, 2.0D, 0.4D);
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text38
            // 
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.0D, 0D, 2.0D, 0.4D);
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text39
            // 
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.0D, 0D, 2.0D, 0.4D);
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            this.Text39.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text40
            // 
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.0D, 0D, 2.0D, 0.4D);
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            this.Text40.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text29
            // 
            this.Text29 = new Stimulsoft.Report.Components.StiText();
            this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.0D, 0D, 2.0D, 0.4D);
            this.Text29.Name = "Text29";
            this.Text29.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            this.Text29.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text33
            // 
            this.Text33 = new Stimulsoft.Report.Components.StiText();
            this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.0D, 0D, 2.0D, 0.4D);
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
            this.Text33.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // DataBand2
            // 
            this.DataBand2 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 6.4D, 19D, 0.4D);
            this.DataBand2.DataSourceName = "PromocaoSemValidade";
            this.DataBand2.Name = "DataBand2";
            this.DataBand2.Enabled = false;
            this.DataBand2.BeginRender += new System.EventHandler(this.DataBand2__BeginRender);
            this.DataBand2.Rendering += new System.EventHandler(this.DataBand2__Rendering);
            this.DataBand2.EndRender += new System.EventHandler(this.DataBand2__EndRender);
            // 
            // Text41
            // 
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            this.Text41.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text42
            // 
            this.Text42 = new Stimulsoft.Report.Components.StiText();
            this.Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text42.Name = "Text42";
            this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
            this.Text42.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text43
            // 
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text43.Name = "Text43";
            this.Text43.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            this.Text43.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text44
            // 
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text44.Name = "Text44";
            this.Text44.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text45
            // 
            this.Text45 = new Stimulsoft.Report.Components.StiText();
            this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.Text45.Name = "Text45";
            this.Text45.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
            this.Text45.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 7.2D, 19D, 0.6D);
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.GroupFooterBand2.Enabled = false;
            // 
            // Text61
            // 
            this.Text61 = new Stimulsoft.Report.Components.StiText();
            this.Text61.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text61.Name = "Text61";
            this.Text61.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text61__GetValue);
            this.Text61.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // FooterBand2
            // 
            this.FooterBand2 = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 8.0D, 19D, 0.6D);
            this.FooterBand2.Name = "FooterBand2";
            this.FooterBand2.Enabled = false;
            // 
            // Text63
            // 
            this.Text63 = new Stimulsoft.Report.Components.StiText();
            this.Text63.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text63.Name = "Text63";
            this.Text63.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text63__GetValue);
            this.Text63.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 8.8D, 19D, 0.6D);
            this.GroupHeaderBand3.Name = "GroupHeaderBand3";
            this.GroupHeaderBand3.Enabled = false;
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            // 
            // Text31
            // 
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            this.Text31.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text32
            // 
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            this.Text32.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text47
            // 
            this.Text47 = new Stimulsoft.Report.Components.StiText();
            this.Text47.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text47.Name = "Text47";
            this.Text47.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text47__GetValue);
            this.Text47.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text49
            // 
            this.Text49 = new Stimulsoft.Report.Components.StiText();
            this.Text49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text49.Name = "Text49";
            this.Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
            this.Text49.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text50
            // 
            this.Text50 = new Stimulsoft.Report.Components.StiText();
            this.Text50.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.Text50.Name = "Text50";
            this.Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
            this.Text50.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text51
            // 
            this.Text51 = new Stimulsoft.Report.Components.StiText();
            this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.0D, 0D, 2.0D, 0.4D);
            this.Text51.Name = "Text51";
            this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
            this.Text51.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text52
            // 
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.0D, 0D, 2.0D, 0.4D);
            this.Text52.Name = "Text52";
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            this.Text52.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text53
            // 
            this.Text53 = new Stimulsoft.Report.Components.StiText();
            this.Text53.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.0D, 0D, 2.0D, 0.4D);
            this.Text53.Name = "Text53";
            this.Text53.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
            this.Text53.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text54
            // 
            this.Text54 = new Stimulsoft.Report.Components.StiText();
            this.Text54.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.0D, 0D, 2.0D, 0.4D);
            this.Text54.Name = "Text54";
            this.Text54.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
            this.Text54.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text27
            // 
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.0D, 0D, 2.0D, 0.4D);
            this.Text27.Name = "Text27";
            this.Text27.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            this.Text27.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text48
            // 
            this.Text48 = new Stimulsoft.Report.Components.StiText();
            this.Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.0D, 0D, 2.0D, 0.4D);
            this.Text48.Name = "Text48";
            this.Text48.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
            this.Text48.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text62
            // 
            this.Text62 = new Stimulsoft.Report.Components.StiText();
            this.Text62.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.0D, 0D, 2.0D, 0.4D);
            this.Text62.Name = "Text62";
            this.Text62.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text62__GetValue);
            this.Text62.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text65
            // 
            this.Text65 = new Stimulsoft.Report.Components.StiText();
            this.Text65.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.0D, 0D, 2.0D, 0.4D);
            this.Text65.Name = "Text65";
            this.Text65.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text65__GetValue);
            this.Text65.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text66
            // 
            this.Text66 = new Stimulsoft.Report.Components.StiText();
            this.Text66.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(26.0D, 0D, 2.0D, 0.4D);
            this.Text66.Name = "Text66";
            this.Text66.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // DataBand3
            // 
            this.DataBand3 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 9.6D, 19D, 0.4D);
            this.DataBand3.DataSourceName = "TodasPromocoes";
            this.DataBand3.Name = "DataBand3";
            this.DataBand3.Enabled = false;
            this.DataBand3.BeginRender += new System.EventHandler(this.DataBand3__BeginRender);
            this.DataBand3.EndRender += new System.EventHandler(this.DataBand3__EndRender);
            this.DataBand3.Rendering += new System.EventHandler(this.DataBand3__Rendering);
            // 
            // Text56
            // 
            this.Text56 = new Stimulsoft.Report.Components.StiText();
            this.Text56.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text56.Name = "Text56";
            this.Text56.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
            this.Text56.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text57
            // 
            this.Text57 = new Stimulsoft.Report.Components.StiText();
            this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text57.Name = "Text57";
            this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
            this.Text57.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text58
            // 
            this.Text58 = new Stimulsoft.Report.Components.StiText();
            this.Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text58.Name = "Text58";
            this.Text58.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
            this.Text58.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text59
            // 
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            this.Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text59.Name = "Text59";
            this.Text59.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            this.Text59.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text60
            // 
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            this.Text60.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.Text60.Name = "Text60";
            this.Text60.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            this.Text60.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupFooterBand3
            // 
            this.GroupFooterBand3 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 10.4D, 19D, 0.6D);
            this.GroupFooterBand3.Name = "GroupFooterBand3";
            this.GroupFooterBand3.Enabled = false;
            // 
            // Text55
            // 
            this.Text55 = new Stimulsoft.Report.Components.StiText();
            this.Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text55.Name = "Text55";
            this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            this.Text55.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // FooterBand3
            // 
            this.FooterBand3 = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 11.2D, 19D, 0.6D);
            this.FooterBand3.Name = "FooterBand3";
            this.FooterBand3.Enabled = false;
            // 
            // Text64
            // 
            this.Text64 = new Stimulsoft.Report.Components.StiText();
            this.Text64.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text64.Name = "Text64";
            this.Text64.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text64__GetValue);
            this.Text64.Font = new System.Drawing.Font("Arial", 8F);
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
            this.Form1.Size = new System.Drawing.Size(304, 200);
            this.Form1.Text = "Promoções Cadastradas";
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32D, 128D, 96D, 24D);
            this.ButtonControl1.Location = new System.Drawing.Point(32, 128);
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
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168D, 128D, 96D, 24D);
            this.ButtonControl2.Location = new System.Drawing.Point(168, 128);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.Text = "&Cancelar";
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 8D, 280D, 16D);
            this.LabelControl3.Location = new System.Drawing.Point(8, 8);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(280, 16);
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Text = "Informe o período das promoções";
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 24D, 280D, 96D);
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 24);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(280, 96);
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl1.Text = "Período";
            // 
            // DataInicial
            // 
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 16D, 96D, 20D);
            this.DataInicial.Location = new System.Drawing.Point(96, 16);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(96, 20);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // DataFinal
            // 
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(96D, 40D, 96D, 20D);
            this.DataFinal.Location = new System.Drawing.Point(96, 40);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(96, 20);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 80D, 16D);
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(80, 16);
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Text = "Data Inicial";
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 40D, 80D, 16D);
            this.LabelControl2.Location = new System.Drawing.Point(8, 40);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(80, 16);
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Text = "Data Final";
            // 
            // ckbDataInicio
            // 
            this.ckbDataInicio = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.ckbDataInicio.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 68D, 270D, 16D);
            this.ckbDataInicio.Location = new System.Drawing.Point(8, 68);
            this.ckbDataInicio.Name = "ckbDataInicio";
            this.ckbDataInicio.Size = new System.Drawing.Size(270, 16);
            this.ckbDataInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ckbDataInicio.Text = "Todas as promoções";
            this.ckbDataInicio.CheckedChanged += new System.EventHandler(this.ckbDataInicio_CheckedChanged);
            // 
            // ckbDataFinal
            // 
            this.ckbDataFinal = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.ckbDataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200D, 40D, 76D, 16D);
            this.ckbDataFinal.Location = new System.Drawing.Point(200, 40);
            this.ckbDataFinal.Name = "ckbDataFinal";
            this.ckbDataFinal.Size = new System.Drawing.Size(76, 16);
            this.ckbDataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ckbDataFinal.Text = "Sem validade";
            this.ckbDataFinal.CheckedChanged += new System.EventHandler(this.ckbDataFinal_CheckedChanged);
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Page1.Watermark = this.Page1_Watermark;
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.ReportTitleBand1;
            this.Text67.Page = this.Page1;
            this.Text67.Parent = this.ReportTitleBand1;
            this.Text68.Page = this.Page1;
            this.Text68.Parent = this.ReportTitleBand1;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.GroupHeaderBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupHeaderBand1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupHeaderBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupHeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GroupHeaderBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.GroupHeaderBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.GroupHeaderBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.DataBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.DataBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.DataBand1;
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupFooterBand1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand2;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand2;
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupHeaderBand2;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.GroupHeaderBand2;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupHeaderBand2;
            this.Text36.Page = this.Page1;
            this.Text36.Parent = this.GroupHeaderBand2;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupHeaderBand2;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.GroupHeaderBand2;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupHeaderBand2;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GroupHeaderBand2;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeaderBand2;
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupHeaderBand2;
            this.DataBand2.Page = this.Page1;
            this.DataBand2.Parent = this.Page1;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.DataBand2;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.DataBand2;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.DataBand2;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.DataBand2;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.DataBand2;
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text61.Page = this.Page1;
            this.Text61.Parent = this.GroupFooterBand2;
            this.FooterBand2.Page = this.Page1;
            this.FooterBand2.Parent = this.Page1;
            this.Text63.Page = this.Page1;
            this.Text63.Parent = this.FooterBand2;
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupHeaderBand3;
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupHeaderBand3;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupHeaderBand3;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.GroupHeaderBand3;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.GroupHeaderBand3;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupHeaderBand3;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupHeaderBand3;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupHeaderBand3;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupHeaderBand3;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand3;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupHeaderBand3;
            this.Text62.Page = this.Page1;
            this.Text62.Parent = this.GroupHeaderBand3;
            this.Text65.Page = this.Page1;
            this.Text65.Parent = this.GroupHeaderBand3;
            this.Text66.Page = this.Page1;
            this.Text66.Parent = this.GroupHeaderBand3;
            this.DataBand3.Page = this.Page1;
            this.DataBand3.Parent = this.Page1;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.DataBand3;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.DataBand3;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.DataBand3;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.DataBand3;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.DataBand3;
            this.GroupFooterBand3.Page = this.Page1;
            this.GroupFooterBand3.Parent = this.Page1;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupFooterBand3;
            this.FooterBand3.Page = this.Page1;
            this.FooterBand3.Parent = this.Page1;
            this.Text64.Page = this.Page1;
            this.Text64.Parent = this.FooterBand3;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.GroupBoxControl1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.GroupBoxControl1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.GroupBoxControl1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.GroupBoxControl1;
            this.ckbDataInicio.Page = this.Form1;
            this.ckbDataInicio.Parent = this.GroupBoxControl1;
            this.ckbDataFinal.Page = this.Form1;
            this.ckbDataFinal.Parent = this.GroupBoxControl1;
            this.AggregateFunctions = new object[] {
                    this.Text14_Count,
                    this.Text12_Count,
                    this.Text61_Count,
                    this.Text63_Count,
                    this.Text55_Count,
                    this.Text64_Count};
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.ReportTitleBand1,
                    this.GroupHeaderBand1,
                    this.DataBand1,
                    this.GroupFooterBand1,
                    this.FooterBand1,
                    this.GroupHeaderBand2,
                    this.DataBand2,
                    this.GroupFooterBand2,
                    this.FooterBand2,
                    this.GroupHeaderBand3,
                    this.DataBand3,
                    this.GroupFooterBand3,
                    this.FooterBand3});
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7,
                    this.Text46});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text25,
                    this.Text67,
                    this.Text68});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text17,
                    this.Text18,
                    this.Text19,
                    this.Text22,
                    this.Text21,
                    this.Text23,
                    this.Text20,
                    this.Text24,
                    this.Text9,
                    this.Text2,
                    this.Text4,
                    this.Text10,
                    this.Text11});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text1,
                    this.Text3,
                    this.Text8,
                    this.Text16,
                    this.Text15});
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text14});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text12});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text26,
                    this.Text28,
                    this.Text30,
                    this.Text34,
                    this.Text35,
                    this.Text36,
                    this.Text37,
                    this.Text38,
                    this.Text39,
                    this.Text40,
                    this.Text29,
                    this.Text33});
            this.DataBand2.Components.Clear();
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text41,
                    this.Text42,
                    this.Text43,
                    this.Text44,
                    this.Text45});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text61});
            this.FooterBand2.Components.Clear();
            this.FooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text63});
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text31,
                    this.Text32,
                    this.Text47,
                    this.Text49,
                    this.Text50,
                    this.Text51,
                    this.Text52,
                    this.Text53,
                    this.Text54,
                    this.Text27,
                    this.Text48,
                    this.Text62,
                    this.Text65,
                    this.Text66});
            this.DataBand3.Components.Clear();
            this.DataBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text56,
                    this.Text57,
                    this.Text58,
                    this.Text59,
                    this.Text60});
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text55});
            this.FooterBand3.Components.Clear();
            this.FooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text64});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl3,
                    this.GroupBoxControl1});
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.DataInicial,
                    this.DataFinal,
                    this.LabelControl1,
                    this.LabelControl2,
                    this.ckbDataInicio,
                    this.ckbDataFinal});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            this.Promocoes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODPROMO", "CODPROMO", "CODPROMO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DATADE", "DATADE", "DATADE", typeof(DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DATAATE", "DATAATE", "DATAATE", typeof(DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("OBS", "OBS", "OBS", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOPROMO", "PRECOPROMO", "PRECOPROMO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.Promocoes);
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            this.TodasPromocoes.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("codpromo", "codpromo", "codpromo", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("datade", "datade", "datade", typeof(DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dataate", "dataate", "dataate", typeof(DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("obs", "obs", "obs", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("codbarra", "codbarra", "codbarra", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("precovend", "precovend", "precovend", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("precopromo", "precopromo", "precopromo", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("descricao", "descricao", "descricao", typeof(string))});
            this.DataSources.Add(this.TodasPromocoes);
            this.PromocaoSemValidade.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("codpromo", "codpromo", "codpromo", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("datade", "datade", "datade", typeof(DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dataate", "dataate", "dataate", typeof(DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("obs", "obs", "obs", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("codbarra", "codbarra", "codbarra", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("precovend", "precovend", "precovend", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("precopromo", "precopromo", "precopromo", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("descricao", "descricao", "descricao", typeof(string))});
            this.DataSources.Add(this.PromocaoSemValidade);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.PromocaoSemValidade.Connecting += new System.EventHandler(this.GetPromocaoSemValidade_SqlCommand);
            this.TodasPromocoes.Connecting += new System.EventHandler(this.GetTodasPromocoes_SqlCommand);
            this.Promocoes.Connecting += new System.EventHandler(this.GetPromocoes_SqlCommand);
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
