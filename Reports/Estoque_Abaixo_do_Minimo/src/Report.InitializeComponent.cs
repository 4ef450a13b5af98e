using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// First part of the report setup: creates the data sources, totals, page, bands and texts
        /// and wires their handlers; the next part goes on from there.
        /// </summary>
        private void InitializeComponent()
        {
            this.Produtos = new ProdutosDataSource();
            this.Empresa = new EmpresaDataSource();
            this.Text39_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text41_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text46_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text37_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text37_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text37_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text43_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text56_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text56_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text56_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text44_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text45_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text1_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text57_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text57_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text57_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text51_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text52_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text58_Sum1 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text58_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text58_Sum3 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text59_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text60_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReportAlias = "Estoque - Abaixo do mínimo";
            this.ReportName = "Estoque - Abaixo do mínimo";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CS;
            // 
            // Page1
            // 
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 26.9D, 19D, 0.8D);
            // 
            // Text6
            // 
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.Name = "Text6";
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4D, 0D, 3.6D, 0.8D);
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            // 
            // Text7
            // 
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.Name = "Text7";
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 3.6D, 0.8D);
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            // 
            // Text35
            // 
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text35.Name = "Text35";
            this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text35.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text35__GetHyperlink);
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            // 
            // HeaderBand1
            // 
            this.HeaderBand1 = new Stimulsoft.Report.Components.StiHeaderBand();
            this.HeaderBand1.Name = "HeaderBand1";
            this.HeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 19, 0.5);
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.Name = "Text10";
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0.1D, 2.2D, 0.4D);
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            // 
            // Text17
            // 
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.Name = "Text17";
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0.1D, 2.2D, 0.4D);
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            // 
            // Text5
            // 
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.Name = "Text5";
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 14.8D, 0.8D);
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            // 
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.Name = "Text11";
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0.1D, 2.2D, 0.4D);
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            // 
            // Text13
            // 
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.Name = "Text13";
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8D, 0D, 4.2D, 0.8D);
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            // 
            // Text19
            // 
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.Name = "Text19";
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0.1D, 2.2D, 0.4D);
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            // 
            // Text20
            // 
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.Name = "Text20";
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            // 
            // Text22
            // 
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            this.Text22.Name = "Text22";
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            // 
            // Text23
            // 
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text23.Name = "Text23";
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2, 0.4);
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            // 
            // Text25
            // 
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text25.Name = "Text25";
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 0, 2, 0.4);
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 19, 0.5);
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.6D, 19D, 0.6D);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            // 
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.Name = "Text3";
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4D, 0.1D, 6D, 0.4D);
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.Name = "Text4";
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 1.6D, 0.4D);
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            // 
            // Text9
            // 
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.Name = "Text9";
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6D, 0.1D, 0.8D, 0.4D);
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.5, 19, 0.5);
            this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4D, 19D, 0.6D);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            // 
            // Text8
            // 
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.Name = "Text8";
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6D, 0.1D, 0.8D, 0.4D);
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            // 
            // Text14
            // 
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.Name = "Text14";
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4D, 0.1D, 6D, 0.4D);
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            // 
            // Text15
            // 
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.Name = "Text15";
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 1.6D, 0.4D);
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand3.Name = "GroupHeaderBand3";
            this.GroupHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 19, 0.5);
            this.GroupHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 5.4D, 19D, 1.2D);
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand3.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            // 
            // Text16
            // 
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.Name = "Text16";
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6D, 0D, 0.8D, 0.4D);
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            // 
            // Text18
            // 
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.Name = "Text18";
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4D, 0D, 6D, 0.4D);
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            // 
            // Text21
            // 
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.Name = "Text21";
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 1.6D, 0.4D);
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            // 
            // headerUnidade
            // 
            this.headerUnidade = new Stimulsoft.Report.Components.StiText();
            this.headerUnidade.Name = "headerUnidade";
            this.headerUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.headerUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0.2D, 0.8D, 1D);
            this.headerUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerUnidade__GetValue);
            // 
            // headerPrecoCusto
            // 
            this.headerPrecoCusto = new Stimulsoft.Report.Components.StiText();
            this.headerPrecoCusto.Name = "headerPrecoCusto";
            this.headerPrecoCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.headerPrecoCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerPrecoCusto__GetValue);
            // 
            // headerPrecoVenda
            // 
            this.headerPrecoVenda = new Stimulsoft.Report.Components.StiText();
            this.headerPrecoVenda.Name = "headerPrecoVenda";
            this.headerPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.headerPrecoVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerPrecoVenda__GetValue);
            // 
            // headerEstoAtu
            // 
            this.headerEstoAtu = new Stimulsoft.Report.Components.StiText();
            this.headerEstoAtu.Name = "headerEstoAtu";
            this.headerEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.headerEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15D, 0.2D, 1.8D, 1D);
            this.headerEstoAtu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerEstoAtu__GetValue);
            // 
            // headerValorCusto
            // 
            this.headerValorCusto = new Stimulsoft.Report.Components.StiText();
            this.headerValorCusto.Name = "headerValorCusto";
            this.headerValorCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.headerValorCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerValorCusto__GetValue);
            // 
            // headerEstoMin
            // 
            this.headerEstoMin = new Stimulsoft.Report.Components.StiText();
            this.headerEstoMin.Name = "headerEstoMin";
            this.headerEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2, 0.4);
            this.headerEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13D, 0.2D, 1.8D, 1D);
            this.headerEstoMin.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerEstoMin__GetValue);
            // 
            // headerValorVenda
            // 
            this.headerValorVenda = new Stimulsoft.Report.Components.StiText();
            this.headerValorVenda.Name = "headerValorVenda";
            this.headerValorVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 0, 2, 0.4);
            this.headerValorVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerValorVenda__GetValue);
            // 
            // headerMargBruta
            // 
            this.headerMargBruta = new Stimulsoft.Report.Components.StiText();
            this.headerMargBruta.Name = "headerMargBruta";
            this.headerMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20, 0, 2, 0.4);
            this.headerMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerMargBruta__GetValue);
            // 
            // headerCodProdForn
            // 
            this.headerCodProdForn = new Stimulsoft.Report.Components.StiText();
            this.headerCodProdForn.Name = "headerCodProdForn";
            this.headerCodProdForn.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22, 0, 2, 0.4);
            this.headerCodProdForn.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCodProdForn__GetValue);
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.Name = "Text2";
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24, 0, 2, 0.4);
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6D, 0D, 11.8D, 0.8D);
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            // 
            // Text26
            // 
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            this.Text26.Name = "Text26";
            this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(26, 0, 2, 0.4);
            this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            // 
            // Text28
            // 
            this.Text28 = new Stimulsoft.Report.Components.StiText();
            this.Text28.Name = "Text28";
            this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(28, 0, 2, 0.4);
            this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            // 
            // GroupHeaderBand4
            // 
            this.GroupHeaderBand4 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand4.Name = "GroupHeaderBand4";
            this.GroupHeaderBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.5, 19, 0.5);
            this.GroupHeaderBand4.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand4__GetValue);
            // 
            // Text27
            // 
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            this.Text27.Name = "Text27";
            this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            // 
            // Text29
            // 
            this.Text29 = new Stimulsoft.Report.Components.StiText();
            this.Text29.Name = "Text29";
            this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            // 
            // DataBand1
            // 
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3, 19, 0.5);
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 7.4D, 19D, 0.4D);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // 
            // textPrecoCusto
            // 
            this.textPrecoCusto = new Stimulsoft.Report.Components.StiText();
            this.textPrecoCusto.Name = "textPrecoCusto";
            this.textPrecoCusto.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.textPrecoCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.textPrecoCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoCusto__GetValue);
            // 
            // textPrecoVenda
            // 
            this.textPrecoVenda = new Stimulsoft.Report.Components.StiText();
            this.textPrecoVenda.Name = "textPrecoVenda";
            this.textPrecoVenda.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.textPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.textPrecoVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoVenda__GetValue);
            // 
            // textEstoAtu
            // 
            this.textEstoAtu = new Stimulsoft.Report.Components.StiText();
            this.textEstoAtu.Name = "textEstoAtu";
            this.textEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.textEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15D, 0D, 1.8D, 0.4D);
            this.textEstoAtu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoAtu__GetValue);
            // 
            // textUnidade
            // 
            this.textUnidade = new Stimulsoft.Report.Components.StiText();
            this.textUnidade.Name = "textUnidade";
            this.textUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.textUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0D, 0.8D, 0.4D);
            this.textUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textUnidade__GetValue);
            // 
            // textValorCusto
            // 
            this.textValorCusto = new Stimulsoft.Report.Components.StiText();
            this.textValorCusto.Name = "textValorCusto";
            this.textValorCusto.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.textValorCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.textValorCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textValorCusto__GetValue);
            // 
            // textEstoMin
            // 
            this.textEstoMin = new Stimulsoft.Report.Components.StiText();
            this.textEstoMin.Name = "textEstoMin";
            this.textEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.textEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13D, 0D, 1.8D, 0.4D);
            this.textEstoMin.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoMin__GetValue);
            // 
            // textValorVenda
            // 
            this.textValorVenda = new Stimulsoft.Report.Components.StiText();
            this.textValorVenda.Name = "textValorVenda";
            this.textValorVenda.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.textValorVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.textValorVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textValorVenda__GetValue);
            // 
            // textMargBruta
            // 
            this.textMargBruta = new Stimulsoft.Report.Components.StiText();
            this.textMargBruta.Name = "textMargBruta";
            this.textMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.textMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textMargBruta__GetValue);
            // 
            // textCodProdForn
            // 
            this.textCodProdForn = new Stimulsoft.Report.Components.StiText();
            this.textCodProdForn.Name = "textCodProdForn";
            this.textCodProdForn.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2, 0.4);
            this.textCodProdForn.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textCodProdForn__GetValue);
            // 
            // Text24
            // 
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            this.Text24.Name = "Text24";
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 0, 2, 0.4);
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3.5, 19, 0.5);
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            this.GroupFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4, 19, 0.5);
            this.GroupFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 8.6D, 19D, 0.6D);
            // 
            // Text39
            // 
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            this.Text39.Name = "Text39";
            this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 4.2D, 0.4D);
            this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            // 
            // Text40
            // 
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            this.Text40.Name = "Text40";
            this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            // 
            // Text41
            // 
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            this.Text41.Name = "Text41";
            this.Text41.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            // 
            // Text42
            // 
            this.Text42 = new Stimulsoft.Report.Components.StiText();
            this.Text42.Name = "Text42";
            this.Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
            // 
            // Text46
            // 
            this.Text46 = new Stimulsoft.Report.Components.StiText();
            this.Text46.Name = "Text46";
            this.Text46.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
            // 
            // Text47
            // 
            this.Text47 = new Stimulsoft.Report.Components.StiText();
            this.Text47.Name = "Text47";
            this.Text47.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.Text47.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text47__GetValue);
            // 
            // Text37
            // 
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text37.Name = "Text37";
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            // 
            // GroupFooterBand3
            // 
            this.GroupFooterBand3 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand3.Name = "GroupFooterBand3";
            this.GroupFooterBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 4.5, 19, 0.5);
            this.GroupFooterBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 10D, 19D, 0.6D);
            // 
            // Text43
            // 
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            this.Text43.Name = "Text43";
            this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 4.2D, 0.4D);
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            // 
            // Text48
            // 
            this.Text48 = new Stimulsoft.Report.Components.StiText();
            this.Text48.Name = "Text48";
            this.Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
            // 
            // Text49
            // 
            this.Text49 = new Stimulsoft.Report.Components.StiText();
            this.Text49.Name = "Text49";
            this.Text49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
            // 
            // Text50
            // 
            this.Text50 = new Stimulsoft.Report.Components.StiText();
            this.Text50.Name = "Text50";
            this.Text50.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
            // 
            // Text56
            // 
            this.Text56 = new Stimulsoft.Report.Components.StiText();
            this.Text56.Name = "Text56";
            this.Text56.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text56.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text56__GetValue);
            // 
            // Text44
            // 
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            this.Text44.Name = "Text44";
            this.Text44.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            // 
            // Text45
            // 
            this.Text45 = new Stimulsoft.Report.Components.StiText();
            this.Text45.Name = "Text45";
            this.Text45.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
            // 
            // GroupFooterBand4
            // 
            this.GroupFooterBand4 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand4.Name = "GroupFooterBand4";
            this.GroupFooterBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5, 19, 0.5);
            this.GroupFooterBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 11.4D, 19D, 0.6D);
            // 
            // Text53
            // 
            this.Text53 = new Stimulsoft.Report.Components.StiText();
            this.Text53.Name = "Text53";
            this.Text53.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text53.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text53__GetValue);
            // 
            // Text54
            // 
            this.Text54 = new Stimulsoft.Report.Components.StiText();
            this.Text54.Name = "Text54";
            this.Text54.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text54.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text54__GetValue);
            // 
            // Text55
            // 
            this.Text55 = new Stimulsoft.Report.Components.StiText();
            this.Text55.Name = "Text55";
            this.Text55.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text55.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text55__GetValue);
            // 
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.Name = "Text1";
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 4.2D, 0.4D);
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            // 
            // Text57
            // 
            this.Text57 = new Stimulsoft.Report.Components.StiText();
            this.Text57.Name = "Text57";
            this.Text57.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text57.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text57__GetValue);
            // 
            // Text51
            // 
            this.Text51 = new Stimulsoft.Report.Components.StiText();
            this.Text51.Name = "Text51";
            this.Text51.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text51.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.Text51.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text51__GetValue);
            // 
            // Text52
            // 
            this.Text52 = new Stimulsoft.Report.Components.StiText();
            this.Text52.Name = "Text52";
            this.Text52.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text52.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text52.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text52__GetValue);
            // 
            // FooterBand1
            // 
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 5.5, 19, 0.5);
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 12.8D, 19D, 0.6D);
            // 
            // Text12
            // 
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text12.Name = "Text12";
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 4.2D, 0.4D);
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            // 
            // Text38
            // 
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            this.Text38.Name = "Text38";
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            // 
            // Text58
            // 
            this.Text58 = new Stimulsoft.Report.Components.StiText();
            this.Text58.Name = "Text58";
            this.Text58.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text58.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text58__GetValue);
            // 
            // Text59
            // 
            this.Text59 = new Stimulsoft.Report.Components.StiText();
            this.Text59.Name = "Text59";
            this.Text59.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text59.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.Text59.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text59__GetValue);
            // 
            // Text60
            // 
            this.Text60 = new Stimulsoft.Report.Components.StiText();
            this.Text60.Name = "Text60";
            this.Text60.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text60.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text60.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text60__GetValue);
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.Name = "Form1";
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Size = new System.Drawing.Size(304, 344);
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Size = new System.Drawing.Size(304, 344);
            this.Form1.Text = "Informe os Critérios";
            // 
            // GeneroDe
            // 
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroDe.Name = "GeneroDe";
            this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 16D, 96D, 20D);
            this.GeneroDe.Location = new System.Drawing.Point(120, 16);
            this.GeneroDe.Size = new System.Drawing.Size(96, 20);
            this.GeneroDe.Text = "1";
            // 
            // GeneroAte
            // 
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroAte.Name = "GeneroAte";
            this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 48D, 96D, 20D);
            this.GeneroAte.Location = new System.Drawing.Point(120, 48);
            this.GeneroAte.Size = new System.Drawing.Size(96, 20);
            this.GeneroAte.Text = "999";
            // 
            // GrupoDe
            // 
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoDe.Name = "GrupoDe";
            this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 88D, 96D, 20D);
            this.GrupoDe.Location = new System.Drawing.Point(120, 88);
            this.GrupoDe.Size = new System.Drawing.Size(96, 20);
            this.GrupoDe.Text = "1";
            // 
            // GrupoAte
            // 
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoAte.Name = "GrupoAte";
            this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 120D, 96D, 20D);
            this.GrupoAte.Location = new System.Drawing.Point(120, 120);
            this.GrupoAte.Size = new System.Drawing.Size(96, 20);
            this.GrupoAte.Text = "9999";
            // 
            // SubgrupoDe
            // 
            this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.SubgrupoDe.Name = "SubgrupoDe";
            this.SubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 160D, 96D, 20D);
            this.SubgrupoDe.Location = new System.Drawing.Point(120, 160);
            this.SubgrupoDe.Size = new System.Drawing.Size(96, 20);
            this.SubgrupoDe.Text = "0";
            // 
            // SubgrupoAte
            // 
            this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.SubgrupoAte.Name = "SubgrupoAte";
            this.SubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 192D, 96D, 20D);
            this.SubgrupoAte.Location = new System.Drawing.Point(120, 192);
            this.SubgrupoAte.Size = new System.Drawing.Size(96, 20);
            this.SubgrupoAte.Text = "9999";
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32D, 264D, 96D, 24D);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.Location = new System.Drawing.Point(32, 264);
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152D, 264D, 96D, 24D);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.Location = new System.Drawing.Point(152, 264);
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 96D, 16D);
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            this.LabelControl1.Text = "Gênero De:";
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 48D, 96D, 16D);
            this.LabelControl2.Location = new System.Drawing.Point(8, 48);
            this.LabelControl2.Size = new System.Drawing.Size(96, 16);
            this.LabelControl2.Text = "Gênero Ate:";
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 304D, 136D, 16D);
            this.LabelControl3.Location = new System.Drawing.Point(8, 304);
            this.LabelControl3.Size = new System.Drawing.Size(136, 16);
            this.LabelControl3.Text = "(c) DRABERIX Solus Report";
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 88D, 96D, 16D);
            this.LabelControl4.Location = new System.Drawing.Point(8, 88);
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Grupo De:";
            // 
            // LabelControl5
            // 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 120D, 96D, 16D);
            this.LabelControl5.Location = new System.Drawing.Point(8, 120);
            this.LabelControl5.Size = new System.Drawing.Size(96, 16);
            this.LabelControl5.Text = "Grupo Ate:";
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 160D, 96D, 16D);
            this.LabelControl6.Location = new System.Drawing.Point(8, 160);
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "Subgrupo De:";
            // 
            // LabelControl7
            // 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 192D, 96D, 16D);
            this.LabelControl7.Location = new System.Drawing.Point(8, 192);
            this.LabelControl7.Size = new System.Drawing.Size(96, 16);
            this.LabelControl7.Text = "Subgrupo Ate:";
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
            this.Text39_Count,
            this.Text41_Sum,
            this.Text46_Sum,
            this.Text37_Sum1,
            this.Text37_Sum2,
            this.Text37_Sum3,
            this.Text43_Count,
            this.Text56_Sum1,
            this.Text56_Sum2,
            this.Text56_Sum3,
            this.Text44_Sum,
            this.Text45_Sum,
            this.Text1_Count,
            this.Text57_Sum1,
            this.Text57_Sum2,
            this.Text57_Sum3,
            this.Text51_Sum,
            this.Text52_Sum,
            this.Text12_Count,
            this.Text58_Sum1,
            this.Text58_Sum2,
            this.Text58_Sum3,
            this.Text59_Sum,
            this.Text60_Sum};
            // 
            // Pages, bands and their components
            // 
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.PageFooterBand1;
            this.HeaderBand1.Page = this.Page1;
            this.HeaderBand1.Parent = this.Page1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.HeaderBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.HeaderBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.HeaderBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.HeaderBand1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.HeaderBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.HeaderBand1;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.HeaderBand1;
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.HeaderBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.HeaderBand1;
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.HeaderBand1;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand1;
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand2;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand2;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand2;
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand3;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand3;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand3;
            this.headerUnidade.Page = this.Page1;
            this.headerUnidade.Parent = this.GroupHeaderBand3;
            this.headerPrecoCusto.Page = this.Page1;
            this.headerPrecoCusto.Parent = this.GroupHeaderBand3;
            this.headerPrecoVenda.Page = this.Page1;
            this.headerPrecoVenda.Parent = this.GroupHeaderBand3;
            this.headerEstoAtu.Page = this.Page1;
            this.headerEstoAtu.Parent = this.GroupHeaderBand3;
            this.headerValorCusto.Page = this.Page1;
            this.headerValorCusto.Parent = this.GroupHeaderBand3;
            this.headerEstoMin.Page = this.Page1;
            this.headerEstoMin.Parent = this.GroupHeaderBand3;
            this.headerValorVenda.Page = this.Page1;
            this.headerValorVenda.Parent = this.GroupHeaderBand3;
            this.headerMargBruta.Page = this.Page1;
            this.headerMargBruta.Parent = this.GroupHeaderBand3;
            this.headerCodProdForn.Page = this.Page1;
            this.headerCodProdForn.Parent = this.GroupHeaderBand3;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.GroupHeaderBand3;
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupHeaderBand3;
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupHeaderBand3;
            this.GroupHeaderBand4.Page = this.Page1;
            this.GroupHeaderBand4.Parent = this.Page1;
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupHeaderBand4;
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupHeaderBand4;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.textPrecoCusto.Page = this.Page1;
            this.textPrecoCusto.Parent = this.DataBand1;
            this.textPrecoVenda.Page = this.Page1;
            this.textPrecoVenda.Parent = this.DataBand1;
            this.textEstoAtu.Page = this.Page1;
            this.textEstoAtu.Parent = this.DataBand1;
            this.textUnidade.Page = this.Page1;
            this.textUnidade.Parent = this.DataBand1;
            this.textValorCusto.Page = this.Page1;
            this.textValorCusto.Parent = this.DataBand1;
            this.textEstoMin.Page = this.Page1;
            this.textEstoMin.Parent = this.DataBand1;
            this.textValorVenda.Page = this.Page1;
            this.textValorVenda.Parent = this.DataBand1;
            this.textMargBruta.Page = this.Page1;
            this.textMargBruta.Parent = this.DataBand1;
            this.textCodProdForn.Page = this.Page1;
            this.textCodProdForn.Parent = this.DataBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand1;
            this.GroupFooterBand1.Page = this.Page1;
            this.GroupFooterBand1.Parent = this.Page1;
            this.GroupFooterBand2.Page = this.Page1;
            this.GroupFooterBand2.Parent = this.Page1;
            this.Text39.Page = this.Page1;
            this.Text39.Parent = this.GroupFooterBand2;
            this.Text40.Page = this.Page1;
            this.Text40.Parent = this.GroupFooterBand2;
            this.Text41.Page = this.Page1;
            this.Text41.Parent = this.GroupFooterBand2;
            this.Text42.Page = this.Page1;
            this.Text42.Parent = this.GroupFooterBand2;
            this.Text46.Page = this.Page1;
            this.Text46.Parent = this.GroupFooterBand2;
            this.Text47.Page = this.Page1;
            this.Text47.Parent = this.GroupFooterBand2;
            this.Text37.Page = this.Page1;
            this.Text37.Parent = this.GroupFooterBand2;
            this.GroupFooterBand3.Page = this.Page1;
            this.GroupFooterBand3.Parent = this.Page1;
            this.Text43.Page = this.Page1;
            this.Text43.Parent = this.GroupFooterBand3;
            this.Text48.Page = this.Page1;
            this.Text48.Parent = this.GroupFooterBand3;
            this.Text49.Page = this.Page1;
            this.Text49.Parent = this.GroupFooterBand3;
            this.Text50.Page = this.Page1;
            this.Text50.Parent = this.GroupFooterBand3;
            this.Text56.Page = this.Page1;
            this.Text56.Parent = this.GroupFooterBand3;
            this.Text44.Page = this.Page1;
            this.Text44.Parent = this.GroupFooterBand3;
            this.Text45.Page = this.Page1;
            this.Text45.Parent = this.GroupFooterBand3;
            this.GroupFooterBand4.Page = this.Page1;
            this.GroupFooterBand4.Parent = this.Page1;
            this.Text53.Page = this.Page1;
            this.Text53.Parent = this.GroupFooterBand4;
            this.Text54.Page = this.Page1;
            this.Text54.Parent = this.GroupFooterBand4;
            this.Text55.Page = this.Page1;
            this.Text55.Parent = this.GroupFooterBand4;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupFooterBand4;
            this.Text57.Page = this.Page1;
            this.Text57.Parent = this.GroupFooterBand4;
            this.Text51.Page = this.Page1;
            this.Text51.Parent = this.GroupFooterBand4;
            this.Text52.Page = this.Page1;
            this.Text52.Parent = this.GroupFooterBand4;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text38.Page = this.Page1;
            this.Text38.Parent = this.FooterBand1;
            this.Text58.Page = this.Page1;
            this.Text58.Parent = this.FooterBand1;
            this.Text59.Page = this.Page1;
            this.Text59.Parent = this.FooterBand1;
            this.Text60.Page = this.Page1;
            this.Text60.Parent = this.FooterBand1;
            this.GeneroDe.Page = this.Form1;
            this.GeneroDe.Parent = this.Form1;
            this.GeneroAte.Page = this.Form1;
            this.GeneroAte.Parent = this.Form1;
            this.GrupoDe.Page = this.Form1;
            this.GrupoDe.Parent = this.Form1;
            this.GrupoAte.Page = this.Form1;
            this.GrupoAte.Parent = this.Form1;
            this.SubgrupoDe.Page = this.Form1;
            this.SubgrupoDe.Parent = this.Form1;
            this.SubgrupoAte.Page = this.Form1;
            this.SubgrupoAte.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.HeaderBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.GroupHeaderBand3,
            this.GroupHeaderBand4,
            this.DataBand1,
            this.GroupFooterBand1,
            this.GroupFooterBand2,
            this.GroupFooterBand3,
            this.GroupFooterBand4,
            this.FooterBand1});
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text35});
            this.HeaderBand1.Components.Clear();
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text10,
            this.Text17,
            this.Text5,
            this.Text11,
            this.Text13,
            this.Text19,
            this.Text20,
            this.Text22,
            this.Text23,
            this.Text25});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text3,
            this.Text4,
            this.Text9});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text8,
            this.Text14,
            this.Text15});
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text16,
            this.Text18,
            this.Text21,
            this.headerUnidade,
            this.headerPrecoCusto,
            this.headerPrecoVenda,
            this.headerEstoAtu,
            this.headerValorCusto,
            this.headerEstoMin,
            this.headerValorVenda,
            this.headerMargBruta,
            this.headerCodProdForn,
            this.Text2,
            this.Text26,
            this.Text28});
            this.GroupHeaderBand4.Components.Clear();
            this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text27,
            this.Text29});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.textPrecoCusto,
            this.textPrecoVenda,
            this.textEstoAtu,
            this.textUnidade,
            this.textValorCusto,
            this.textEstoMin,
            this.textValorVenda,
            this.textMargBruta,
            this.textCodProdForn,
            this.Text24});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text39,
            this.Text40,
            this.Text41,
            this.Text42,
            this.Text46,
            this.Text47,
            this.Text37});
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text43,
            this.Text48,
            this.Text49,
            this.Text50,
            this.Text56,
            this.Text44,
            this.Text45});
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text53,
            this.Text54,
            this.Text55,
            this.Text1,
            this.Text57,
            this.Text51,
            this.Text52});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text38,
            this.Text58,
            this.Text59,
            this.Text60});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.GeneroDe,
            this.GeneroAte,
            this.GrupoDe,
            this.GrupoAte,
            this.SubgrupoDe,
            this.SubgrupoAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MARGBRUT", "MARGBRUT", "MARGBRUT", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOMIN", "ESTOMIN", "ESTOMIN", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPRODFORN", "CODPRODFORN", "CODPRODFORN", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string))});
            this.DataSources.Add(this.Produtos);
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
