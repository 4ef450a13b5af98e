namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;

    public partial class Cadastro_de_Produtos___Tributação_de_icms : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not hand edit
        /// <summary>
        /// First part of the designer setup: creates the pages, bands, texts, dialog form and data
        /// sources, and wires the handlers defined in the other pieces; the component lists, data sources and the database entry follow.
        /// </summary>
        private void InitializeComponent()
        {
			this.Produtos = new Cadastro_de_Produtos___Tributação_de_icms.ProdutosDataSource();
			this.Empresa = new Cadastro_de_Produtos___Tributação_de_icms.EmpresaDataSource();
			this.Resumo = new Cadastro_de_Produtos___Tributação_de_icms.ResumoDataSource();
			this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
			this.Text110_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
			this.NeedsCompiling = false;
			this.ReportAlias = "Cadastro de Produtos - Tributação de icms";
			this.ReportName = "Cadastro de Produtos - Tributação de icms";
			this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.Analitico = new Stimulsoft.Report.Components.StiPage();
			this.Analitico.Name = "Analitico";
			this.Analitico.PageHeight = 29.7;
			this.Analitico.PageWidth = 21;
			this.PageHeaderBand1 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.PageHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 0.8);
			this.PageHeaderBand1.Name = "PageHeaderBand1";
			this.Text10 = new Stimulsoft.Report.Components.StiText();
			this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text10.Name = "Text10";
			this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
			this.Text17 = new Stimulsoft.Report.Components.StiText();
			this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.Text17.Name = "Text17";
			this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
			this.Text5 = new Stimulsoft.Report.Components.StiText();
			this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.Text5.Name = "Text5";
			this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
			this.PageHeaderBand3 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.PageHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.4, 19, 0.8);
			this.PageHeaderBand3.Name = "PageHeaderBand3";
			this.headerCodBarra = new Stimulsoft.Report.Components.StiText();
			this.headerCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 1.12, 0.4);
			this.headerCodBarra.Name = "headerCodBarra";
			this.headerCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCodBarra__GetValue);
			this.headerDescricao = new Stimulsoft.Report.Components.StiText();
			this.headerDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.12, 0, 1.12, 0.4);
			this.headerDescricao.Name = "headerDescricao";
			this.headerDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerDescricao__GetValue);
			this.headerUnidade = new Stimulsoft.Report.Components.StiText();
			this.headerUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.24, 0, 1.12, 0.4);
			this.headerUnidade.Name = "headerUnidade";
			this.headerUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerUnidade__GetValue);
			this.headerNcm = new Stimulsoft.Report.Components.StiText();
			this.headerNcm.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.36, 0, 1.12, 0.4);
			this.headerNcm.Name = "headerNcm";
			this.headerNcm.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerNcm__GetValue);
			this.Text11 = new Stimulsoft.Report.Components.StiText();
			this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.48, 0, 1.12, 0.4);
			this.Text11.Name = "Text11";
			this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
			this.Text19 = new Stimulsoft.Report.Components.StiText();
			this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.6, 0, 1.12, 0.4);
			this.Text19.Name = "Text19";
			this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
			this.Text23 = new Stimulsoft.Report.Components.StiText();
			this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.72, 0, 1.12, 0.4);
			this.Text23.Name = "Text23";
			this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
			this.Text25 = new Stimulsoft.Report.Components.StiText();
			this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.84, 0, 1.12, 0.4);
			this.Text25.Name = "Text25";
			this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
			this.Text26 = new Stimulsoft.Report.Components.StiText();
			this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.96, 0, 1.12, 0.4);
			this.Text26.Name = "Text26";
			this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
			this.Text30 = new Stimulsoft.Report.Components.StiText();
			this.Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.08, 0, 1.12, 0.4);
			this.Text30.Name = "Text30";
			this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
			this.Text32 = new Stimulsoft.Report.Components.StiText();
			this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.2, 0, 1.12, 0.4);
			this.Text32.Name = "Text32";
			this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
			this.Text34 = new Stimulsoft.Report.Components.StiText();
			this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.32, 0, 1.12, 0.4);
			this.Text34.Name = "Text34";
			this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
			this.Text35 = new Stimulsoft.Report.Components.StiText();
			this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.44, 0, 1.12, 0.4);
			this.Text35.Name = "Text35";
			this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
			this.Text37 = new Stimulsoft.Report.Components.StiText();
			this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.56, 0, 1.12, 0.4);
			this.Text37.Name = "Text37";
			this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
			this.Text22 = new Stimulsoft.Report.Components.StiText();
			this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.68, 0, 1.12, 0.4);
			this.Text22.Name = "Text22";
			this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
			this.Text27 = new Stimulsoft.Report.Components.StiText();
			this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.8, 0, 1.12, 0.4);
			this.Text27.Name = "Text27";
			this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
			this.Text36 = new Stimulsoft.Report.Components.StiText();
			this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.92, 0, 1.12, 0.4);
			this.Text36.Name = "Text36";
			this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
			this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.4, 19, 0.8);
			this.PageFooterBand1.Name = "PageFooterBand1";
			this.Text6 = new Stimulsoft.Report.Components.StiText();
			this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text6.Name = "Text6";
			this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
			this.Text7 = new Stimulsoft.Report.Components.StiText();
			this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.Text7.Name = "Text7";
			this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
			this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
			this.Text2 = new Stimulsoft.Report.Components.StiText();
			this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.Text2.Name = "Text2";
			this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
			this.Text2.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text2__GetHyperlink);
			this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
			this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.4, 19, 0.8);
			this.DataBand1.Name = "DataBand1";
			this.DataBand1.DataSourceName = "Produtos";
			this.DataBand1.Sort = new string[] {
				"ASC",
				"CODNCM",
				"ASC",
				"SITTRIB",
				"ASC",
				"CFOP_SAIDA",
				"ASC",
				"CFOP_ENTRADA",
				"ASC",
				"ICMS_PROD",
				"ASC",
				"RED_ICMS",
				"ASC",
				"ICMS_ECF",
				"ASC",
				"ICMS_CRED",
				"ASC",
				"ST",
				"ASC",
				"RED_ST",
				"ASC",
				"MVA"};
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			this.textCodBarra = new Stimulsoft.Report.Components.StiText();
			this.textCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 1.36, 0.4);
			this.textCodBarra.Name = "textCodBarra";
			this.textCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textCodBarra__GetValue);
			this.textDescricao = new Stimulsoft.Report.Components.StiText();
			this.textDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.36, 0, 1.36, 0.4);
			this.textDescricao.Name = "textDescricao";
			this.textDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textDescricao__GetValue);
			this.textUnidade = new Stimulsoft.Report.Components.StiText();
			this.textUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.72, 0, 1.36, 0.4);
			this.textUnidade.Name = "textUnidade";
			this.textUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textUnidade__GetValue);
			this.txtNcm = new Stimulsoft.Report.Components.StiText();
			this.txtNcm.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.08, 0, 1.36, 0.4);
			this.txtNcm.Name = "txtNcm";
			this.txtNcm.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtNcm__GetValue);
			this.Text13 = new Stimulsoft.Report.Components.StiText();
			this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.44, 0, 1.36, 0.4);
			this.Text13.Name = "Text13";
			this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
			this.Text20 = new Stimulsoft.Report.Components.StiText();
			this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.8, 0, 1.36, 0.4);
			this.Text20.Name = "Text20";
			this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
			this.Text24 = new Stimulsoft.Report.Components.StiText();
			this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.16, 0, 1.36, 0.4);
			this.Text24.Name = "Text24";
			this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
			this.Text28 = new Stimulsoft.Report.Components.StiText();
			this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.52, 0, 1.36, 0.4);
			this.Text28.Name = "Text28";
			this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
			this.Text29 = new Stimulsoft.Report.Components.StiText();
			this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.88, 0, 1.36, 0.4);
			this.Text29.Name = "Text29";
			this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
			this.Text31 = new Stimulsoft.Report.Components.StiText();
			this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.24, 0, 1.36, 0.4);
			this.Text31.Name = "Text31";
			this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
			this.Text33 = new Stimulsoft.Report.Components.StiText();
			this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.6, 0, 1.36, 0.4);
			this.Text33.Name = "Text33";
			this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
			this.Text38 = new Stimulsoft.Report.Components.StiText();
			this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.96, 0, 1.36, 0.4);
			this.Text38.Name = "Text38";
			this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
			this.Text41 = new Stimulsoft.Report.Components.StiText();
			this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.32, 0, 1.36, 0.4);
			this.Text41.Name = "Text41";
			this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
			this.Text44 = new Stimulsoft.Report.Components.StiText();
			this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.68, 0, 1.36, 0.4);
			this.Text44.Name = "Text44";
			this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
			this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
			this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.4, 19, 0.8);
			this.FooterBand1.Name = "FooterBand1";
			this.Text12 = new Stimulsoft.Report.Components.StiText();
			this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text12.Name = "Text12";
			this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
			this.Analitico_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Sintetico = new Stimulsoft.Report.Components.StiPage();
			this.Sintetico.Name = "Sintetico";
			this.Sintetico.PageHeight = 29.7;
			this.Sintetico.PageWidth = 21;
			this.PageHeaderBand2 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.PageHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 19, 0.8);
			this.PageHeaderBand2.Name = "PageHeaderBand2";
			this.Text45 = new Stimulsoft.Report.Components.StiText();
			this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text45.Name = "Text45";
			this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
			this.Text46 = new Stimulsoft.Report.Components.StiText();
			this.Text46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.Text46.Name = "Text46";
			this.Text46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
			this.Text51 = new Stimulsoft.Report.Components.StiText();
			this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.Text51.Name = "Text51";
			this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
			this.PageHeaderBand4 = new Stimulsoft.Report.Components.StiPageHeaderBand();
			this.PageHeaderBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.4, 19, 0.8);
			this.PageHeaderBand4.Name = "PageHeaderBand4";
			this.Text1 = new Stimulsoft.Report.Components.StiText();
			this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 1.27, 0.4);
			this.Text1.Name = "Text1";
			this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
			this.Text8 = new Stimulsoft.Report.Components.StiText();
			this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.27, 0, 1.27, 0.4);
			this.Text8.Name = "Text8";
			this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
			this.Text9 = new Stimulsoft.Report.Components.StiText();
			this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.54, 0, 1.27, 0.4);
			this.Text9.Name = "Text9";
			this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
			this.Text14 = new Stimulsoft.Report.Components.StiText();
			this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.81, 0, 1.27, 0.4);
			this.Text14.Name = "Text14";
			this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
			this.Text15 = new Stimulsoft.Report.Components.StiText();
			this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.08, 0, 1.27, 0.4);
			this.Text15.Name = "Text15";
			this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
			this.Text16 = new Stimulsoft.Report.Components.StiText();
			this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.35, 0, 1.27, 0.4);
			this.Text16.Name = "Text16";
			this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
			this.Text18 = new Stimulsoft.Report.Components.StiText();
			this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.62, 0, 1.27, 0.4);
			this.Text18.Name = "Text18";
			this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
			this.Text21 = new Stimulsoft.Report.Components.StiText();
			this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.89, 0, 1.27, 0.4);
			this.Text21.Name = "Text21";
			this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
			this.Text39 = new Stimulsoft.Report.Components.StiText();
			this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.16, 0, 1.27, 0.4);
			this.Text39.Name = "Text39";
			this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
			this.Text40 = new Stimulsoft.Report.Components.StiText();
			this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.43, 0, 1.27, 0.4);
			this.Text40.Name = "Text40";
			this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
			this.Text42 = new Stimulsoft.Report.Components.StiText();
			this.Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.7, 0, 1.27, 0.4);
			this.Text42.Name = "Text42";
			this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
			this.Text43 = new Stimulsoft.Report.Components.StiText();
			this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13.97, 0, 1.27, 0.4);
			this.Text43.Name = "Text43";
			this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
			this.Text47 = new Stimulsoft.Report.Components.StiText();
			this.Text47.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.24, 0, 1.27, 0.4);
			this.Text47.Name = "Text47";
			this.Text47.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text47__GetValue);
			this.Text48 = new Stimulsoft.Report.Components.StiText();
			this.Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.51, 0, 1.27, 0.4);
			this.Text48.Name = "Text48";
			this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
			this.Text49 = new Stimulsoft.Report.Components.StiText();
			this.Text49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.78, 0, 1.27, 0.4);
			this.Text49.Name = "Text49";
			this.Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
			this.PageFooterBand2 = new Stimulsoft.Report.Components.StiPageFooterBand();
			this.PageFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.4, 19, 0.8);
			this.PageFooterBand2.Name = "PageFooterBand2";
			this.Text52 = new Stimulsoft.Report.Components.StiText();
			this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text52.Name = "Text52";
			this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
			this.Text56 = new Stimulsoft.Report.Components.StiText();
			this.Text56.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.0, 0, 3.0, 0.4);
			this.Text56.Name = "Text56";
			this.Text56.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
			this.Text56.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text56__GetHyperlink);
			this.Text57 = new Stimulsoft.Report.Components.StiText();
			this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0, 0, 3.0, 0.4);
			this.Text57.Name = "Text57";
			this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
			this.Text57.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text57__GetHyperlink);
			this.DataBand2 = new Stimulsoft.Report.Components.StiDataBand();
			this.DataBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.4, 19, 0.8);
			this.DataBand2.Name = "DataBand2";
			this.DataBand2.DataSourceName = "Resumo";
			this.DataBand2.Sort = new string[] {
				"ASC",
				"CODNCM",
				"ASC",
				"SITTRIB",
				"ASC",
				"CFOP_SAIDA",
				"ASC",
				"CFOP_ENTRADA",
				"ASC",
				"ICMS_PROD",
				"ASC",
				"RED_ICMS",
				"ASC",
				"ICMS_ECF",
				"ASC",
				"ICMS_CRED",
				"ASC",
				"ST",
				"ASC",
				"RED_ST",
				"ASC",
				"MVA"};
			this.DataBand2.BeginRender += new System.EventHandler(this.DataBand2__BeginRender);
			this.DataBand2.EndRender += new System.EventHandler(this.DataBand2__EndRender);
			this.DataBand2.Rendering += new System.EventHandler(this.DataBand2__Rendering);
			this.Text86 = new Stimulsoft.Report.Components.StiText();
			this.Text86.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 1.58, 0.4);
			this.Text86.Name = "Text86";
			this.Text86.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text86__GetValue);
			this.Text87 = new Stimulsoft.Report.Components.StiText();
			this.Text87.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.58, 0, 1.58, 0.4);
			this.Text87.Name = "Text87";
			this.Text87.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text87__GetValue);
			this.Text88 = new Stimulsoft.Report.Components.StiText();
			this.Text88.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.16, 0, 1.58, 0.4);
			this.Text88.Name = "Text88";
			this.Text88.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text88__GetValue);
			this.Text89 = new Stimulsoft.Report.Components.StiText();
			this.Text89.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.74, 0, 1.58, 0.4);
			this.Text89.Name = "Text89";
			this.Text89.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text89__GetValue);
			this.Text90 = new Stimulsoft.Report.Components.StiText();
			this.Text90.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.32, 0, 1.58, 0.4);
			this.Text90.Name = "Text90";
			this.Text90.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text90__GetValue);
			this.Text91 = new Stimulsoft.Report.Components.StiText();
			this.Text91.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(7.9, 0, 1.58, 0.4);
			this.Text91.Name = "Text91";
			this.Text91.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text91__GetValue);
			this.Text92 = new Stimulsoft.Report.Components.StiText();
			this.Text92.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(9.48, 0, 1.58, 0.4);
			this.Text92.Name = "Text92";
			this.Text92.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text92__GetValue);
			this.Text93 = new Stimulsoft.Report.Components.StiText();
			this.Text93.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.06, 0, 1.58, 0.4);
			this.Text93.Name = "Text93";
			this.Text93.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text93__GetValue);
			this.Text94 = new Stimulsoft.Report.Components.StiText();
			this.Text94.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.64, 0, 1.58, 0.4);
			this.Text94.Name = "Text94";
			this.Text94.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text94__GetValue);
			this.Text95 = new Stimulsoft.Report.Components.StiText();
			this.Text95.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.22, 0, 1.58, 0.4);
			this.Text95.Name = "Text95";
			this.Text95.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text95__GetValue);
			this.Text96 = new Stimulsoft.Report.Components.StiText();
			this.Text96.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.8, 0, 1.58, 0.4);
			this.Text96.Name = "Text96";
			this.Text96.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text96__GetValue);
			this.Text97 = new Stimulsoft.Report.Components.StiText();
			this.Text97.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.38, 0, 1.58, 0.4);
			this.Text97.Name = "Text97";
			this.Text97.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text97__GetValue);
			this.FooterBand2 = new Stimulsoft.Report.Components.StiFooterBand();
			this.FooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.4, 19, 0.8);
			this.FooterBand2.Name = "FooterBand2";
			this.Text110 = new Stimulsoft.Report.Components.StiText();
			this.Text110.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0, 0, 3.0, 0.4);
			this.Text110.Name = "Text110";
			this.Text110.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text110__GetValue);
			this.Sintetico_Watermark = new Stimulsoft.Report.Components.StiWatermark();
			this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
			this.Form1.Name = "Form1";
			this.Form1.Location = new System.Drawing.Point(0, 0);
			this.Form1.Size = new System.Drawing.Size(320, 372);
			this.Form1.Text = "Tributação de ICMS";
			this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 200, 20);
			this.ButtonControl1.Location = new System.Drawing.Point(8, 8);
			this.ButtonControl1.Name = "ButtonControl1";
			this.ButtonControl1.Size = new System.Drawing.Size(200, 20);
			this.ButtonControl1.Text = "&OK";
			this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
			this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
			this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 36, 200, 20);
			this.ButtonControl2.Location = new System.Drawing.Point(8, 36);
			this.ButtonControl2.Name = "ButtonControl2";
			this.ButtonControl2.Size = new System.Drawing.Size(200, 20);
			this.ButtonControl2.Text = "&Cancel";
			this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 64, 200, 20);
			this.LabelControl3.Location = new System.Drawing.Point(8, 64);
			this.LabelControl3.Name = "LabelControl3";
			this.LabelControl3.Size = new System.Drawing.Size(200, 20);
			this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 92, 200, 20);
			this.LabelControl7.Location = new System.Drawing.Point(8, 92);
			this.LabelControl7.Name = "LabelControl7";
			this.LabelControl7.Size = new System.Drawing.Size(200, 20);
			this.NcmDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.NcmDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 120, 200, 20);
			this.NcmDe.Location = new System.Drawing.Point(8, 120);
			this.NcmDe.Name = "NcmDe";
			this.NcmDe.Size = new System.Drawing.Size(200, 20);
			this.NcmDe.Text = "0";
			this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 148, 200, 20);
			this.LabelControl12.Location = new System.Drawing.Point(8, 148);
			this.LabelControl12.Name = "LabelControl12";
			this.LabelControl12.Size = new System.Drawing.Size(200, 20);
			this.LabelControl12.Text = "Ncm De:";
			this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 176, 200, 20);
			this.LabelControl13.Location = new System.Drawing.Point(8, 176);
			this.LabelControl13.Name = "LabelControl13";
			this.LabelControl13.Size = new System.Drawing.Size(200, 20);
			this.LabelControl13.Text = "Ncm Até:";
			this.NcmAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
			this.NcmAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 204, 200, 20);
			this.NcmAte.Location = new System.Drawing.Point(8, 204);
			this.NcmAte.Name = "NcmAte";
			this.NcmAte.Size = new System.Drawing.Size(200, 20);
			this.NcmAte.Text = "99999999";
			this.chkAnalitico = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.chkAnalitico.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 232, 200, 20);
			this.chkAnalitico.Location = new System.Drawing.Point(8, 232);
			this.chkAnalitico.Name = "chkAnalitico";
			this.chkAnalitico.Size = new System.Drawing.Size(200, 20);
			this.chkAnalitico.Text = "Analítico";
			this.chkAnalitico.Checked = true;
			this.chkSintetico = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
			this.chkSintetico.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 260, 200, 20);
			this.chkSintetico.Location = new System.Drawing.Point(8, 260);
			this.chkSintetico.Name = "chkSintetico";
			this.chkSintetico.Size = new System.Drawing.Size(200, 20);
			this.chkSintetico.Text = "Sintético";
			this.chkSintetico.Checked = true;
			this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
			this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 288, 200, 20);
			this.LabelControl14.Location = new System.Drawing.Point(8, 288);
			this.LabelControl14.Name = "LabelControl14";
			this.LabelControl14.Size = new System.Drawing.Size(200, 20);
			this.EndRender += new System.EventHandler(this.Cadastro_de_Produtos___Tributação_de_icmsWordsToEnd__EndRender);
			this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			this.Resumo.Connecting += new System.EventHandler(this.GetResumo_SqlCommand);
			this.Analitico.Page = this.Analitico;
			this.Analitico.Report = this;
			this.PageHeaderBand1.Page = this.Analitico;
			this.PageHeaderBand1.Parent = this.Analitico;
			this.Text10.Page = this.Analitico;
			this.Text10.Parent = this.PageHeaderBand1;
			this.Text17.Page = this.Analitico;
			this.Text17.Parent = this.PageHeaderBand1;
			this.Text5.Page = this.Analitico;
			this.Text5.Parent = this.PageHeaderBand1;
			this.PageHeaderBand3.Page = this.Analitico;
			this.PageHeaderBand3.Parent = this.Analitico;
			this.headerCodBarra.Page = this.Analitico;
			this.headerCodBarra.Parent = this.PageHeaderBand3;
			this.headerDescricao.Page = this.Analitico;
			this.headerDescricao.Parent = this.PageHeaderBand3;
			this.headerUnidade.Page = this.Analitico;
			this.headerUnidade.Parent = this.PageHeaderBand3;
			this.headerNcm.Page = this.Analitico;
			this.headerNcm.Parent = this.PageHeaderBand3;
			this.Text11.Page = this.Analitico;
			this.Text11.Parent = this.PageHeaderBand3;
			this.Text19.Page = this.Analitico;
			this.Text19.Parent = this.PageHeaderBand3;
			this.Text23.Page = this.Analitico;
			this.Text23.Parent = this.PageHeaderBand3;
			this.Text25.Page = this.Analitico;
			this.Text25.Parent = this.PageHeaderBand3;
			this.Text26.Page = this.Analitico;
			this.Text26.Parent = this.PageHeaderBand3;
			this.Text30.Page = this.Analitico;
			this.Text30.Parent = this.PageHeaderBand3;
			this.Text32.Page = this.Analitico;
			this.Text32.Parent = this.PageHeaderBand3;
			this.Text34.Page = this.Analitico;
			this.Text34.Parent = this.PageHeaderBand3;
			this.Text35.Page = this.Analitico;
			this.Text35.Parent = this.PageHeaderBand3;
			this.Text37.Page = this.Analitico;
			this.Text37.Parent = this.PageHeaderBand3;
			this.Text22.Page = this.Analitico;
			this.Text22.Parent = this.PageHeaderBand3;
			this.Text27.Page = this.Analitico;
			this.Text27.Parent = this.PageHeaderBand3;
			this.Text36.Page = this.Analitico;
			this.Text36.Parent = this.PageHeaderBand3;
			this.PageFooterBand1.Page = this.Analitico;
			this.PageFooterBand1.Parent = this.Analitico;
			this.Text6.Page = this.Analitico;
			this.Text6.Parent = this.PageFooterBand1;
			this.Text7.Page = this.Analitico;
			this.Text7.Parent = this.PageFooterBand1;
			this.Text2.Page = this.Analitico;
			this.Text2.Parent = this.PageFooterBand1;
			this.DataBand1.Page = this.Analitico;
			this.DataBand1.Parent = this.Analitico;
			this.textCodBarra.Page = this.Analitico;
			this.textCodBarra.Parent = this.DataBand1;
			this.textDescricao.Page = this.Analitico;
			this.textDescricao.Parent = this.DataBand1;
			this.textUnidade.Page = this.Analitico;
			this.textUnidade.Parent = this.DataBand1;
			this.txtNcm.Page = this.Analitico;
			this.txtNcm.Parent = this.DataBand1;
			this.Text13.Page = this.Analitico;
			this.Text13.Parent = this.DataBand1;
			this.Text20.Page = this.Analitico;
			this.Text20.Parent = this.DataBand1;
			this.Text24.Page = this.Analitico;
			this.Text24.Parent = this.DataBand1;
			this.Text28.Page = this.Analitico;
			this.Text28.Parent = this.DataBand1;
			this.Text29.Page = this.Analitico;
			this.Text29.Parent = this.DataBand1;
			this.Text31.Page = this.Analitico;
			this.Text31.Parent = this.DataBand1;
			this.Text33.Page = this.Analitico;
			this.Text33.Parent = this.DataBand1;
			this.Text38.Page = this.Analitico;
			this.Text38.Parent = this.DataBand1;
			this.Text41.Page = this.Analitico;
			this.Text41.Parent = this.DataBand1;
			this.Text44.Page = this.Analitico;
			this.Text44.Parent = this.DataBand1;
			this.FooterBand1.Page = this.Analitico;
			this.FooterBand1.Parent = this.Analitico;
			this.Text12.Page = this.Analitico;
			this.Text12.Parent = this.FooterBand1;
			this.Sintetico.Page = this.Sintetico;
			this.Sintetico.Report = this;
			this.PageHeaderBand2.Page = this.Sintetico;
			this.PageHeaderBand2.Parent = this.Sintetico;
			this.Text45.Page = this.Sintetico;
			this.Text45.Parent = this.PageHeaderBand2;
			this.Text46.Page = this.Sintetico;
			this.Text46.Parent = this.PageHeaderBand2;
			this.Text51.Page = this.Sintetico;
			this.Text51.Parent = this.PageHeaderBand2;
			this.PageHeaderBand4.Page = this.Sintetico;
			this.PageHeaderBand4.Parent = this.Sintetico;
			this.Text1.Page = this.Sintetico;
			this.Text1.Parent = this.PageHeaderBand4;
			this.Text8.Page = this.Sintetico;
			this.Text8.Parent = this.PageHeaderBand4;
			this.Text9.Page = this.Sintetico;
			this.Text9.Parent = this.PageHeaderBand4;
			this.Text14.Page = this.Sintetico;
			this.Text14.Parent = this.PageHeaderBand4;
			this.Text15.Page = this.Sintetico;
			this.Text15.Parent = this.PageHeaderBand4;
			this.Text16.Page = this.Sintetico;
			this.Text16.Parent = this.PageHeaderBand4;
			this.Text18.Page = this.Sintetico;
			this.Text18.Parent = this.PageHeaderBand4;
			this.Text21.Page = this.Sintetico;
			this.Text21.Parent = this.PageHeaderBand4;
			this.Text39.Page = this.Sintetico;
			this.Text39.Parent = this.PageHeaderBand4;
			this.Text40.Page = this.Sintetico;
			this.Text40.Parent = this.PageHeaderBand4;
			this.Text42.Page = this.Sintetico;
			this.Text42.Parent = this.PageHeaderBand4;
			this.Text43.Page = this.Sintetico;
			this.Text43.Parent = this.PageHeaderBand4;
			this.Text47.Page = this.Sintetico;
			this.Text47.Parent = this.PageHeaderBand4;
			this.Text48.Page = this.Sintetico;
			this.Text48.Parent = this.PageHeaderBand4;
			this.Text49.Page = this.Sintetico;
			this.Text49.Parent = this.PageHeaderBand4;
			this.PageFooterBand2.Page = this.Sintetico;
			this.PageFooterBand2.Parent = this.Sintetico;
			this.Text52.Page = this.Sintetico;
			this.Text52.Parent = this.PageFooterBand2;
			this.Text56.Page = this.Sintetico;
			this.Text56.Parent = this.PageFooterBand2;
			this.Text57.Page = this.Sintetico;
			this.Text57.Parent = this.PageFooterBand2;
			this.DataBand2.Page = this.Sintetico;
			this.DataBand2.Parent = this.Sintetico;
			this.Text86.Page = this.Sintetico;
			this.Text86.Parent = this.DataBand2;
			this.Text87.Page = this.Sintetico;
			this.Text87.Parent = this.DataBand2;
			this.Text88.Page = this.Sintetico;
			this.Text88.Parent = this.DataBand2;
			this.Text89.Page = this.Sintetico;
			this.Text89.Parent = this.DataBand2;
			this.Text90.Page = this.Sintetico;
			this.Text90.Parent = this.DataBand2;
			this.Text91.Page = this.Sintetico;
			this.Text91.Parent = this.DataBand2;
			this.Text92.Page = this.Sintetico;
			this.Text92.Parent = this.DataBand2;
			this.Text93.Page = this.Sintetico;
			this.Text93.Parent = this.DataBand2;
			this.Text94.Page = this.Sintetico;
			this.Text94.Parent = this.DataBand2;
			this.Text95.Page = this.Sintetico;
			this.Text95.Parent = this.DataBand2;
			this.Text96.Page = this.Sintetico;
			this.Text96.Parent = this.DataBand2;
			this.Text97.Page = this.Sintetico;
			this.Text97.Parent = this.DataBand2;
			this.FooterBand2.Page = this.Sintetico;
			this.FooterBand2.Parent = this.Sintetico;
			this.Text110.Page = this.Sintetico;
			this.Text110.Parent = this.FooterBand2;
			this.Form1.Page = this.Form1;
			this.Form1.Report = this;
			this.ButtonControl1.Page = this.Form1;
			this.ButtonControl1.Parent = this.Form1;
			this.ButtonControl2.Page = this.Form1;
			this.ButtonControl2.Parent = this.Form1;
			this.LabelControl3.Page = this.Form1;
			this.LabelControl3.Parent = this.Form1;
			this.LabelControl7.Page = this.Form1;
			this.LabelControl7.Parent = this.Form1;
			this.NcmDe.Page = this.Form1;
			this.NcmDe.Parent = this.Form1;
			this.LabelControl12.Page = this.Form1;
			this.LabelControl12.Parent = this.Form1;
			this.LabelControl13.Page = this.Form1;
			this.LabelControl13.Parent = this.Form1;
			this.NcmAte.Page = this.Form1;
			this.NcmAte.Parent = this.Form1;
			this.chkAnalitico.Page = this.Form1;
			this.chkAnalitico.Parent = this.Form1;
			this.chkSintetico.Page = this.Form1;
			this.chkSintetico.Parent = this.Form1;
			this.LabelControl14.Page = this.Form1;
			this.LabelControl14.Parent = this.Form1;
			this.Analitico.Components.Clear();
			this.Analitico.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.PageHeaderBand1,
				this.PageHeaderBand3,
				this.PageFooterBand1,
				this.DataBand1,
				this.FooterBand1});
			this.PageHeaderBand1.Components.Clear();
			this.PageHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text10,
				this.Text17,
				this.Text5});
			this.PageHeaderBand3.Components.Clear();
			this.PageHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.headerCodBarra,
				this.headerDescricao,
				this.headerUnidade,
				this.headerNcm,
				this.Text11,
				this.Text19,
				this.Text23,
				this.Text25,
				this.Text26,
				this.Text30,
				this.Text32,
				this.Text34,
				this.Text35,
				this.Text37,
				this.Text22,
				this.Text27,
				this.Text36});
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text6,
				this.Text7,
				this.Text2});
			this.DataBand1.Components.Clear();
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.textCodBarra,
				this.textDescricao,
				this.textUnidade,
				this.txtNcm,
				this.Text13,
				this.Text20,
				this.Text24,
				this.Text28,
				this.Text29,
				this.Text31,
				this.Text33,
				this.Text38,
				this.Text41,
				this.Text44});
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text12});
			this.Sintetico.Components.Clear();
			this.Sintetico.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.PageHeaderBand2,
				this.PageHeaderBand4,
				this.PageFooterBand2,
				this.DataBand2,
				this.FooterBand2});
			this.PageHeaderBand2.Components.Clear();
			this.PageHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text45,
				this.Text46,
				this.Text51});
			this.PageHeaderBand4.Components.Clear();
			this.PageHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text1,
				this.Text8,
				this.Text9,
				this.Text14,
				this.Text15,
				this.Text16,
				this.Text18,
				this.Text21,
				this.Text39,
				this.Text40,
				this.Text42,
				this.Text43,
				this.Text47,
				this.Text48,
				this.Text49});
			this.PageFooterBand2.Components.Clear();
			this.PageFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text52,
				this.Text56,
				this.Text57});
			this.DataBand2.Components.Clear();
			this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text86,
				this.Text87,
				this.Text88,
				this.Text89,
				this.Text90,
				this.Text91,
				this.Text92,
				this.Text93,
				this.Text94,
				this.Text95,
				this.Text96,
				this.Text97});
			this.FooterBand2.Components.Clear();
			this.FooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.Text110});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
				this.ButtonControl1,
				this.ButtonControl2,
				this.LabelControl3,
				this.LabelControl7,
				this.NcmDe,
				this.LabelControl12,
				this.LabelControl13,
				this.NcmAte,
				this.chkAnalitico,
				this.chkSintetico,
				this.LabelControl14});
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
				this.Analitico,
				this.Sintetico,
				this.Form1});
			this.DataSources.Add(this.Produtos);
			this.DataSources.Add(this.Empresa);
			this.DataSources.Add(this.Resumo);
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex;User ID=sa;Password=<password>", false));
			this.Cadastro_de_Produtos___Tributação_de_icms_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
			this.PrinterSettings = this.Cadastro_de_Produtos___Tributação_de_icms_PrinterSettings;
        }
        #endregion StiReport Designer generated code - do not hand edit
    }
}
