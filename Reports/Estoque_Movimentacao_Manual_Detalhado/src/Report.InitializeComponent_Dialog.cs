/*
 * Builds the report's component tree in chained steps that share this partial class's fields.
 * InitializeComponent creates the data sources and the sum and count services, sets the report to
 * centimeters with a C# script, and lays out two 21 by 29.7 pages of bands and text boxes wired to
 * GetValue or GetHyperlink handlers. It then binds DataBand1 to the "Produtos" source and calls
 * InitializeComponent2. That method creates the criteria dialog Form1 and its inputs and wires
 * their events. It then sets most positions, sizes, texts and defaults in a later block and calls
 * InitializeComponent3. Every control must be constructed before that later block assigns to it,
 * so the order of steps matters.
 */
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
            this.LstProd = new LstProdDataSource();
            this.LstForn = new LstFornDataSource();
            this.Text22_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.txtTotEvCusto_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.txtTotEvQtde_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.txtTotEvCustoAnt_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text14_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text39_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text2_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text1_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text4_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text15_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text9_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text8_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text11_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text17_Sum2 = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text50_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text52_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text53_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text55_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text56_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text57_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text59_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text61_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text62_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text63_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text64_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text66_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text68_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text69_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text70_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReportAlias = "Estoque - Movimentação Manual Detalhado";
            this.ReportName = "Estoque - Movimentação Manual Detalhado";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CS;
            // 
            // Page1
            // 
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = null;
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.PageFooterBand1.Name = "PageFooterBand1";
            // 
            // Text6
            // 
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            // 
            // Text7
            // 
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text7.Name = "Text7";
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            // 
            // Text13
            // 
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            // 
            // Text5
            // 
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            // 
            // Text34
            // 
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GroupHeaderBand3.Name = "GroupHeaderBand3";
            this.GroupHeaderBand3.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            // 
            // Text16
            // 
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text16.Name = "Text16";
            this.Text16.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            // 
            // Text21
            // 
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            // 
            // Text18
            // 
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            // 
            // Text19
            // 
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            // 
            // headerCodBarra
            // 
            this.headerCodBarra = new Stimulsoft.Report.Components.StiText();
            this.headerCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.headerCodBarra.Name = "headerCodBarra";
            this.headerCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCodBarra__GetValue);
            // 
            // headerDescr
            // 
            this.headerDescr = new Stimulsoft.Report.Components.StiText();
            this.headerDescr.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.headerDescr.Name = "headerDescr";
            this.headerDescr.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerDescr__GetValue);
            // 
            // headerUnd
            // 
            this.headerUnd = new Stimulsoft.Report.Components.StiText();
            this.headerUnd.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.headerUnd.Name = "headerUnd";
            this.headerUnd.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerUnd__GetValue);
            // 
            // headerQtde
            // 
            this.headerQtde = new Stimulsoft.Report.Components.StiText();
            this.headerQtde.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.headerQtde.Name = "headerQtde";
            this.headerQtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerQtde__GetValue);
            // 
            // headerUsu
            // 
            this.headerUsu = new Stimulsoft.Report.Components.StiText();
            this.headerUsu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.headerUsu.Name = "headerUsu";
            this.headerUsu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerUsu__GetValue);
            // 
            // headerCustoTotal
            // 
            this.headerCustoTotal = new Stimulsoft.Report.Components.StiText();
            this.headerCustoTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.headerCustoTotal.Name = "headerCustoTotal";
            this.headerCustoTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCustoTotal__GetValue);
            // 
            // headerEstoAnt
            // 
            this.headerEstoAnt = new Stimulsoft.Report.Components.StiText();
            this.headerEstoAnt.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2, 0.4);
            this.headerEstoAnt.Name = "headerEstoAnt";
            this.headerEstoAnt.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerEstoAnt__GetValue);
            // 
            // headerCustoAnt
            // 
            this.headerCustoAnt = new Stimulsoft.Report.Components.StiText();
            this.headerCustoAnt.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 0, 2, 0.4);
            this.headerCustoAnt.Name = "headerCustoAnt";
            this.headerCustoAnt.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCustoAnt__GetValue);
            // 
            // DataBand1
            // 
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.DataBand1.Name = "DataBand1";
            // 
            // txtCodBarra
            // 
            this.txtCodBarra = new Stimulsoft.Report.Components.StiText();
            this.txtCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtCodBarra__GetValue);
            // 
            // txtDescr
            // 
            this.txtDescr = new Stimulsoft.Report.Components.StiText();
            this.txtDescr.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtDescr__GetValue);
            // 
            // txtUnd
            // 
            this.txtUnd = new Stimulsoft.Report.Components.StiText();
            this.txtUnd.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.txtUnd.Name = "txtUnd";
            this.txtUnd.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtUnd__GetValue);
            // 
            // txtQtde
            // 
            this.txtQtde = new Stimulsoft.Report.Components.StiText();
            this.txtQtde.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.txtQtde.Name = "txtQtde";
            this.txtQtde.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.txtQtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtQtde__GetValue);
            // 
            // txtUsu
            // 
            this.txtUsu = new Stimulsoft.Report.Components.StiText();
            this.txtUsu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.txtUsu.Name = "txtUsu";
            this.txtUsu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtUsu__GetValue);
            // 
            // txtCustoTotal
            // 
            this.txtCustoTotal = new Stimulsoft.Report.Components.StiText();
            this.txtCustoTotal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.txtCustoTotal.Name = "txtCustoTotal";
            this.txtCustoTotal.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.txtCustoTotal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtCustoTotal__GetValue);
            // 
            // txtEstoAnt
            // 
            this.txtEstoAnt = new Stimulsoft.Report.Components.StiText();
            this.txtEstoAnt.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.txtEstoAnt.Name = "txtEstoAnt";
            this.txtEstoAnt.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.txtEstoAnt.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtEstoAnt__GetValue);
            // 
            // txtCustoAnt
            // 
            this.txtCustoAnt = new Stimulsoft.Report.Components.StiText();
            this.txtCustoAnt.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.txtCustoAnt.Name = "txtCustoAnt";
            this.txtCustoAnt.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.txtCustoAnt.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtCustoAnt__GetValue);
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GroupFooterBand1.Name = "GroupFooterBand1";
            // 
            // Text22
            // 
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
            // 
            // Text24
            // 
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            // 
            // txtTotEvCusto
            // 
            this.txtTotEvCusto = new Stimulsoft.Report.Components.StiText();
            this.txtTotEvCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.txtTotEvCusto.Name = "txtTotEvCusto";
            this.txtTotEvCusto.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.txtTotEvCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotEvCusto__GetValue);
            // 
            // txtTotEvQtde
            // 
            this.txtTotEvQtde = new Stimulsoft.Report.Components.StiText();
            this.txtTotEvQtde.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.txtTotEvQtde.Name = "txtTotEvQtde";
            this.txtTotEvQtde.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.txtTotEvQtde.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotEvQtde__GetValue);
            // 
            // txtTotEvEstoAnt
            // 
            this.txtTotEvEstoAnt = new Stimulsoft.Report.Components.StiText();
            this.txtTotEvEstoAnt.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.txtTotEvEstoAnt.Name = "txtTotEvEstoAnt";
            this.txtTotEvEstoAnt.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.txtTotEvEstoAnt.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotEvEstoAnt__GetValue);
            // 
            // txtTotEvCustoAnt
            // 
            this.txtTotEvCustoAnt = new Stimulsoft.Report.Components.StiText();
            this.txtTotEvCustoAnt.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.txtTotEvCustoAnt.Name = "txtTotEvCustoAnt";
            this.txtTotEvCustoAnt.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.txtTotEvCustoAnt.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtTotEvCustoAnt__GetValue);
            // 
            // Text14
            // 
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            // 
            // Text39
            // 
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            // 
            // Text28
            // 
            this.Text28 = new Stimulsoft.Report.Components.StiText();
            this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text2.Name = "Text2";
            this.Text2.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            // 
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.Text3.Name = "Text3";
            this.Text3.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            // 
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text1.Name = "Text1";
            this.Text1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.Text4.Name = "Text4";
            this.Text4.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            // 
            // Text15
            // 
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            // 
            // FooterBand1
            // 
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.FooterBand1.Name = "FooterBand1";
            // 
            // Text12
            // 
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            // 
            // Text30
            // 
            this.Text30 = new Stimulsoft.Report.Components.StiText();
            this.Text30.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text30.Name = "Text30";
            this.Text30.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text30__GetValue);
            // 
            // Text9
            // 
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text9.Name = "Text9";
            this.Text9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.Text10.Name = "Text10";
            this.Text10.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 3, ".", 3, true, false, " ");
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            // 
            // Text8
            // 
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text8.Name = "Text8";
            this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            // 
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.Text11.Name = "Text11";
            this.Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            // 
            // Text17
            // 
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // 
            // Page2
            // 
            this.Page2 = new Stimulsoft.Report.Components.StiPage();
            this.Page2.Guid = null;
            this.Page2.Name = "Page2";
            this.Page2.PageHeight = 29.7;
            this.Page2.PageWidth = 21;
            // 
            // PageFooterBand2
            // 
            this.PageFooterBand2 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.PageFooterBand2.Name = "PageFooterBand2";
            // 
            // Text71
            // 
            this.Text71 = new Stimulsoft.Report.Components.StiText();
            this.Text71.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text71.Name = "Text71";
            this.Text71.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text71__GetValue);
            // 
            // Text72
            // 
            this.Text72 = new Stimulsoft.Report.Components.StiText();
            this.Text72.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text72.Name = "Text72";
            this.Text72.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text72__GetHyperlink);
            this.Text72.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text72__GetValue);
            // 
            // ReportTitleBand2
            // 
            this.ReportTitleBand2 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.ReportTitleBand2.Name = "ReportTitleBand2";
            // 
            // Text20
            // 
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            // 
            // Text23
            // 
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            // 
            // Text25
            // 
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            // 
            // Text26
            // 
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text26.Name = "Text26";
            this.Text26.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            // 
            // Text27
            // 
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text27.Name = "Text27";
            this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            // 
            // GroupHeaderBand4
            // 
            this.GroupHeaderBand4 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GroupHeaderBand4.Name = "GroupHeaderBand4";
            this.GroupHeaderBand4.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand4__GetValue);
            // 
            // Text29
            // 
            this.Text29 = new Stimulsoft.Report.Components.StiText();
            this.Text29.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text29.Name = "Text29";
            this.Text29.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text29__GetValue);
            // 
            // Text31
            // 
            this.Text31 = new Stimulsoft.Report.Components.StiText();
            this.Text31.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text31__GetValue);
            // 
            // Text32
            // 
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            // 
            // Text33
            // 
            this.Text33 = new Stimulsoft.Report.Components.StiText();
            this.Text33.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text33__GetValue);
            // 
            // Text35
            // 
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            // 
            // Text36
            // 
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            this.Text36.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            // 
            // Text37
            // 
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            // 
            // Text38
            // 
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            // 
            // Text40
            // 
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2, 0.4);
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            // 
            // Text41
            // 
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 0, 2, 0.4);
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            // 
            // Text73
            // 
            this.Text73 = new Stimulsoft.Report.Components.StiText();
            this.Text73.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20, 0, 2, 0.4);
            this.Text73.Name = "Text73";
            this.Text73.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text73__GetValue);
            // 
            // Text76
            // 
            this.Text76 = new Stimulsoft.Report.Components.StiText();
            this.Text76.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22, 0, 2, 0.4);
            this.Text76.Name = "Text76";
            this.Text76.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text76__GetValue);
            this.DataBand1.DataSourceName = "Produtos";
            this.InitializeComponent2();
        }

        /// <summary>
        /// Second part of the report setup: the criteria dialog and its controls.
        /// </summary>
        public void InitializeComponent2()
        {
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            // Form1 is created before any control in this method, so the dialog itself exists
            // before its inputs are built; its size and caption are assigned only near the end.
            this.Form1.Name = "Form1";
            // Form1_LoadForm fires when the dialog is loaded, later than this method. By then the
            // defaults assigned here, such as TipoMov1 "E", TipoMov2 "S" and the checked
            // rdExibirDiferenca, are already in place and can be read or overwritten by that
            // handler.
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            // 
            // DataInicial
            // 
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            // Start of the date range. It is placed at (112, 8) in the later layout block, on the
            // same row as LabelControl1 "Dt Movimento De:", which spans x 8 to 104, leaving an
            // 8-pixel gap.
            this.DataInicial.Name = "DataInicial";
            // 
            // DataFinal
            // 
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            // End of the date range, at (112, 40), level with LabelControl2. Nothing in this
            // method checks that this date is not earlier than DataInicial.
            this.DataFinal.Name = "DataFinal";
            // 
            // CodBarraDe
            // 
            this.CodBarraDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // Free-text start of the bar-code range. It gets no handler of its own; its partner
            // lookup box LkpCodBarraDe sits right of it on row 80, at x 216, after this box's
            // 96-pixel width ending at 208.
            this.CodBarraDe.Name = "CodBarraDe";
            // 
            // LkpCodBarraDe
            // 
            this.LkpCodBarraDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodBarraDe.Name = "LkpCodBarraDe";
            // Only the lookup boxes get SelectedIndexChanged handlers; the plain text boxes have
            // none, so any link between a lookup choice and its text box lives in that handler.
            this.LkpCodBarraDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraDe_SelectedIndexChanged);
            // 
            // CodBarraAte
            // 
            this.CodBarraAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // End of the bar-code range, on row 112 with LkpCodBarraAte beside it, mirroring the
            // CodBarraDe pair one row above.
            this.CodBarraAte.Name = "CodBarraAte";
            // 
            // LkpCodBarraAte
            // 
            this.LkpCodBarraAte = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodBarraAte.Name = "LkpCodBarraAte";
            // Wired the same way as LkpCodBarraDe but to its own handler, so each end of the range
            // reacts separately.
            this.LkpCodBarraAte.SelectedIndexChanged += new System.EventHandler(this.LkpCodBarraAte_SelectedIndexChanged);
            // 
            // CodFornDe
            // 
            this.CodFornDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // Unlike the other code boxes at x 112, this one is placed at x 152 and is only 56
            // wide. The hidden Operando box occupies x 112 to 152 on the same row, so the two sit
            // edge to edge.
            this.CodFornDe.Name = "CodFornDe";
            // 
            // LkpCodFornDe
            // 
            this.LkpCodFornDe = new Stimulsoft.Report.Dialogs.StiLookUpBoxControl();
            this.LkpCodFornDe.Name = "LkpCodFornDe";
            // The supplier lookup is the third and last lookup box with a SelectedIndexChanged
            // handler; the supplier range has only a start field here, with no matching end box.
            this.LkpCodFornDe.SelectedIndexChanged += new System.EventHandler(this.LkpCodFornDe_SelectedIndexChanged);
            // 
            // CodGeneroDe
            // 
            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // Genre, group and subgroup ranges are plain text boxes with no handlers or defaults.
            // They start empty, and each pair sits on rows 32 pixels apart (216/248, 288/320,
            // 360/392), matching LabelControl10 to LabelControl15.
            this.CodGeneroDe.Name = "CodGeneroDe";
            // 
            // CodGeneroAte
            // 
            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroAte.Name = "CodGeneroAte";
            // 
            // CodGrupoDe
            // 
            this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoDe.Name = "CodGrupoDe";
            // 
            // CodGrupoAte
            // 
            this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoAte.Name = "CodGrupoAte";
            // 
            // CodSubGrupoDe
            // 
            this.CodSubGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubGrupoDe.Name = "CodSubGrupoDe";
            // 
            // CodSubGrupoAte
            // 
            this.CodSubGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubGrupoAte.Name = "CodSubGrupoAte";
            // 
            // TipoMov1
            // 
            this.TipoMov1 = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            // Two movement-type boxes that default to "E" and "S" further down. Each sits right of
            // its label: LabelControl6 ends at 232+96=328 and this box starts at 336;
            // LabelControl7 ends at 480 and TipoMov2 starts at 488.
            this.TipoMov1.Name = "TipoMov1";
            // 
            // TipoMov2
            // 
            this.TipoMov2 = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.TipoMov2.Name = "TipoMov2";
            // 
            // GroupBoxControl1
            // 
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            // Framed "Ordenação" area at (232, 232), 352 by 144. The two list boxes and four arrow
            // buttons use coordinates that fit inside it, for example lbAvailableColumns ends at x
            // 200+136=336 and y 16+120=136.
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            // 
            // lbSortingColumns
            // 
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            // Left list, at (8, 16) inside the frame; the arrow buttons between the two lists are
            // the only controls here wired to act on list contents.
            this.lbSortingColumns.Name = "lbSortingColumns";
            // 
            // lbAvailableColumns
            // 
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            // Right list, at (200, 16); the 56-pixel strip between the lists (x 144 to 200) holds
            // the arrow buttons at x 152, 40 wide.
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            // 
            // btLeftAll
            // 
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // The four arrow buttons stack at y 24, 52, 80 and 108, each 24 high, so they have
            // 4-pixel gaps. The last ends at 132, inside the frame's 144 height. Each has its own
            // Click handler, and their captions <<, <, > and >> are set later.
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            // 
            // btLeft
            // 
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.Name = "btLeft";
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            // 
            // btRight
            // 
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.Name = "btRight";
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            // 
            // btRightAll
            // 
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // OK button. Its DialogResult is set to None further down, so pressing it does not by
            // itself give the form a result; what happens on OK depends entirely on
            // ButtonControl1_Click.
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            // Cancel button, the only control fully configured in its own block. It has no Click
            // handler; its Cancel flag and DialogResult.Cancel alone define its effect.
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Cancel = true;
            // ClientRectangle repeats the same 288, 448, 96, 24 given to Location and Size below,
            // so a change to position or size must be made in both places to stay consistent. At x
            // 288 it sits 8 pixels right of OK, which spans 184 to 280.
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(288, 448, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.Location = new System.Drawing.Point(288, 448);
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.Name = "LabelControl1";
            // The labels set ClientRectangle, Location and Size to equal values, as ButtonControl2
            // does; keep them in step when moving a label.
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 24);
            this.LabelControl1.Location = new System.Drawing.Point(8, 8);
            this.LabelControl1.Size = new System.Drawing.Size(96, 24);
            this.LabelControl1.Text = "Dt Movimento De:";
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 24);
            this.LabelControl2.Location = new System.Drawing.Point(8, 40);
            this.LabelControl2.Size = new System.Drawing.Size(96, 24);
            this.LabelControl2.Text = "Dt Movimento Ate:";
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.Name = "LabelControl3";
            // Footer label at y 488, 16 high, ending at 504, inside the form's 520 height and
            // below the buttons that end at 448+24=472.
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 488, 136, 16);
            this.LabelControl3.Location = new System.Drawing.Point(8, 488);
            this.LabelControl3.Size = new System.Drawing.Size(136, 16);
            this.LabelControl3.Text = "(c) DRABERIX Solus Report";
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 96, 16);
            this.LabelControl4.Location = new System.Drawing.Point(8, 80);
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Cod. Barra De:";
            // 
            // LabelControl5
            // 
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 96, 16);
            this.LabelControl5.Location = new System.Drawing.Point(8, 112);
            this.LabelControl5.Size = new System.Drawing.Size(96, 16);
            this.LabelControl5.Text = "Cod. Barra Ate:";
            // 
            // LabelControl6
            // 
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(232, 200, 96, 16);
            this.LabelControl6.Location = new System.Drawing.Point(232, 200);
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            // Labels 6 and 7 share row 200 with the two movement-type boxes, forming one line of
            // "type" and "and type" inputs to the right of the code ranges.
            this.LabelControl6.Text = "Tipo (S) ou (E):";
            // 
            // LabelControl7
            // 
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(384, 200, 96, 16);
            this.LabelControl7.Location = new System.Drawing.Point(384, 200);
            this.LabelControl7.Size = new System.Drawing.Size(96, 16);
            this.LabelControl7.Text = "e Tipo (S) ou (E):";
            // 
            // LabelControl8
            // 
            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 152, 96, 16);
            this.LabelControl8.Location = new System.Drawing.Point(8, 152);
            this.LabelControl8.Size = new System.Drawing.Size(96, 16);
            this.LabelControl8.Text = "Cod. Forn. De:";
            // Hidden together with Operando; the supplier text box and lookup on row 152 carry no
            // Visible setting here, so they keep their default visibility.
            this.LabelControl8.Visible = false;
            // 
            // LabelControl10
            // 
            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 216, 96, 16);
            this.LabelControl10.Location = new System.Drawing.Point(8, 216);
            this.LabelControl10.Size = new System.Drawing.Size(96, 16);
            this.LabelControl10.Text = "Cod Genero De:";
            // 
            // LabelControl11
            // 
            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 248, 96, 16);
            this.LabelControl11.Location = new System.Drawing.Point(8, 248);
            this.LabelControl11.Size = new System.Drawing.Size(96, 16);
            this.LabelControl11.Text = "Cod Genero Ate:";
            // 
            // LabelControl12
            // 
            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 288, 96, 16);
            this.LabelControl12.Location = new System.Drawing.Point(8, 288);
            this.LabelControl12.Size = new System.Drawing.Size(96, 16);
            this.LabelControl12.Text = "Cod Grupo De:";
            // 
            // LabelControl13
            // 
            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 320, 96, 16);
            this.LabelControl13.Location = new System.Drawing.Point(8, 320);
            this.LabelControl13.Size = new System.Drawing.Size(96, 16);
            this.LabelControl13.Text = "Cod Grupo Ate:";
            // 
            // LabelControl14
            // 
            this.LabelControl14 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl14.Name = "LabelControl14";
            this.LabelControl14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 360, 96, 16);
            this.LabelControl14.Location = new System.Drawing.Point(8, 360);
            this.LabelControl14.Size = new System.Drawing.Size(96, 16);
            this.LabelControl14.Text = "Cod Subgrupo De:";
            // 
            // LabelControl15
            // 
            this.LabelControl15 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl15.Name = "LabelControl15";
            this.LabelControl15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 392, 96, 16);
            this.LabelControl15.Location = new System.Drawing.Point(8, 392);
            this.LabelControl15.Size = new System.Drawing.Size(96, 16);
            this.LabelControl15.Text = "Cod Subgrupo Ate:";
            // 
            // Operando
            // 
            this.Operando = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.Operando.Name = "Operando";
            // Placed at (112, 152), 40 wide, filling the space left of CodFornDe at x 152.
            this.Operando.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112, 152, 40, 20);
            this.Operando.Location = new System.Drawing.Point(112, 152);
            this.Operando.Size = new System.Drawing.Size(40, 20);
            // Starts with the text "<>" and stays invisible, so the user cannot edit it in the
            // dialog; any code reading Operando.Text gets this value unless it is changed
            // elsewhere.
            this.Operando.Text = "<>";
            this.Operando.Visible = false;
            // 
            // GroupBoxControl2
            // 
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            // Sort-direction frame at (234, 382), 280 by 40. It ends at y 422, just above the
            // option radio buttons on row 424.
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(234, 382, 280, 40);
            this.GroupBoxControl2.Location = new System.Drawing.Point(234, 382);
            this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            // 
            // rbAscending
            // 
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.Name = "rbAscending";
            // Ascending is the preselected direction. Descending starts unchecked at x 152 within
            // the frame, and 152+96=248 fits in the 280 width.
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
            this.rbAscending.Location = new System.Drawing.Point(8, 16);
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            // 
            // rbDescending
            // 
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 16, 96, 16);
            this.rbDescending.Location = new System.Drawing.Point(152, 16);
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            // 
            // rdExibeUsuario
            // 
            this.rdExibeUsuario = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            // Three report-mode radio buttons share row 424 at x 8, 136 and 264, with widths 120,
            // 120 and 160. The last ends at 424, well inside the 600-pixel form. Their texts and
            // the default choice are assigned in the later block.
            this.rdExibeUsuario.Name = "rdExibeUsuario";
            // 
            // rdExibirDiferenca
            // 
            this.rdExibirDiferenca = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rdExibirDiferenca.Name = "rdExibirDiferenca";
            // 
            // rdRelatCompleto
            // 
            this.rdRelatCompleto = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rdRelatCompleto.Name = "rdRelatCompleto";
            // DialogResult.None means OK does not close the dialog on its own, unlike
            // ButtonControl2.
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ButtonControl1.Text = "&OK";
            // Default movement types: TipoMov1 starts as "E" and TipoMov2 as "S", matching the
            // "(S) ou (E)" prompts of LabelControl6 and LabelControl7.
            this.TipoMov1.Text = "E";
            this.TipoMov2.Text = "S";
            // 600 by 520 leaves room for the widest control, GroupBoxControl1, which ends at
            // 232+352=584, and for the footer label ending at y 504.
            this.Form1.Size = new System.Drawing.Size(600, 520);
            this.DataInicial.Location = new System.Drawing.Point(112, 8);
            this.DataInicial.Size = new System.Drawing.Size(112, 20);
            this.DataFinal.Location = new System.Drawing.Point(112, 40);
            this.DataFinal.Size = new System.Drawing.Size(112, 20);
            this.CodBarraDe.Location = new System.Drawing.Point(112, 80);
            this.CodBarraDe.Size = new System.Drawing.Size(96, 20);
            // Lookup boxes are 21 high against 20 for text boxes and span x 216 to 480 on the same
            // rows as their text boxes.
            this.LkpCodBarraDe.Location = new System.Drawing.Point(216, 80);
            this.LkpCodBarraDe.Size = new System.Drawing.Size(264, 21);
            this.CodBarraAte.Location = new System.Drawing.Point(112, 112);
            this.CodBarraAte.Size = new System.Drawing.Size(96, 20);
            this.LkpCodBarraAte.Location = new System.Drawing.Point(216, 112);
            this.LkpCodBarraAte.Size = new System.Drawing.Size(264, 21);
            this.CodFornDe.Location = new System.Drawing.Point(152, 152);
            this.CodFornDe.Size = new System.Drawing.Size(56, 20);
            this.LkpCodFornDe.Location = new System.Drawing.Point(216, 152);
            this.LkpCodFornDe.Size = new System.Drawing.Size(264, 21);
            this.CodGeneroDe.Location = new System.Drawing.Point(112, 216);
            this.CodGeneroDe.Size = new System.Drawing.Size(96, 20);
            this.CodGeneroAte.Location = new System.Drawing.Point(112, 248);
            this.CodGeneroAte.Size = new System.Drawing.Size(96, 20);
            this.CodGrupoDe.Location = new System.Drawing.Point(112, 288);
            this.CodGrupoDe.Size = new System.Drawing.Size(96, 20);
            this.CodGrupoAte.Location = new System.Drawing.Point(112, 320);
            this.CodGrupoAte.Size = new System.Drawing.Size(96, 20);
            this.CodSubGrupoDe.Location = new System.Drawing.Point(112, 360);
            this.CodSubGrupoDe.Size = new System.Drawing.Size(96, 20);
            this.CodSubGrupoAte.Location = new System.Drawing.Point(112, 392);
            this.CodSubGrupoAte.Size = new System.Drawing.Size(96, 20);
            this.TipoMov1.Location = new System.Drawing.Point(336, 200);
            this.TipoMov1.Size = new System.Drawing.Size(32, 20);
            this.TipoMov2.Location = new System.Drawing.Point(488, 200);
            this.TipoMov2.Size = new System.Drawing.Size(32, 20);
            // The frame's size and position are set here, after the list boxes and buttons were
            // created, which is allowed because only their properties, not their existence, depend
            // on this order.
            this.GroupBoxControl1.Location = new System.Drawing.Point(232, 232);
            this.GroupBoxControl1.Size = new System.Drawing.Size(352, 144);
            this.lbAvailableColumns.Location = new System.Drawing.Point(200, 16);
            this.lbAvailableColumns.Size = new System.Drawing.Size(136, 120);
            this.btLeftAll.Location = new System.Drawing.Point(152, 24);
            this.btLeftAll.Size = new System.Drawing.Size(40, 24);
            this.btLeft.Location = new System.Drawing.Point(152, 52);
            this.btLeft.Size = new System.Drawing.Size(40, 24);
            this.btRight.Location = new System.Drawing.Point(152, 80);
            this.btRight.Size = new System.Drawing.Size(40, 24);
            this.btRightAll.Location = new System.Drawing.Point(152, 108);
            this.btRightAll.Size = new System.Drawing.Size(40, 24);
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Size = new System.Drawing.Size(136, 120);
            this.rdExibeUsuario.Location = new System.Drawing.Point(8, 424);
            this.rdExibeUsuario.Size = new System.Drawing.Size(120, 20);
            this.rdExibirDiferenca.Location = new System.Drawing.Point(136, 424);
            this.rdExibirDiferenca.Size = new System.Drawing.Size(120, 20);
            this.rdRelatCompleto.Location = new System.Drawing.Point(264, 424);
            this.rdRelatCompleto.Size = new System.Drawing.Size(160, 20);
            // OK at x 184 and Cancel at x 288, both 96 wide on row 448, placing the two buttons
            // side by side with an 8-pixel gap.
            this.ButtonControl1.Location = new System.Drawing.Point(184, 448);
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.Form1.Text = "Informe os Critérios";
            this.GroupBoxControl1.Text = "Ordenação";
            this.btLeftAll.Text = "<<";
            this.btLeft.Text = "<";
            this.btRight.Text = ">";
            this.btRightAll.Text = ">>";
            this.rdExibeUsuario.Text = "Exibe Usuário";
            this.rdExibirDiferenca.Text = "Exibir Diferença";
            this.rdRelatCompleto.Text = "Relatório Completo";
            // "Exibir Diferença" is the default mode; the other two options start unchecked unless
            // a later step changes them.
            this.rdExibirDiferenca.Checked = true;
            // Called last so every control built here already exists and has its final properties
            // before the next setup step runs.
            this.InitializeComponent3();
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
