using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Estoque___Movimentação_Cronológica : Stimulsoft.Report.StiReport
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
            this.LstProd = new LstProdDataSource();
            this.LstOrigem = new LstOrigemDataSource();
            this.Text25_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text2_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text11_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text16_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text8_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text3_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text18_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text21_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Text29_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text23_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.Text31_Sum = new Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService();
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReportAlias = "Estoque - Movimentação Cronológica";
            this.ReportName = "Estoque - Movimentação Cronológica";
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
            // Text37
            // 
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text37.Name = "Text37";
            this.Text37.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text37__GetHyperlink);
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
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
            // GH1
            // 
            this.GH1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GH1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GH1.Name = "GH1";
            this.GH1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GH1__GetValue);
            // 
            // txtG1Conteudo
            // 
            this.txtG1Conteudo = new Stimulsoft.Report.Components.StiText();
            this.txtG1Conteudo.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.txtG1Conteudo.Name = "txtG1Conteudo";
            this.txtG1Conteudo.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.txtG1Conteudo.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtG1Conteudo__GetValue);
            // 
            // txtG1Descricao
            // 
            this.txtG1Descricao = new Stimulsoft.Report.Components.StiText();
            this.txtG1Descricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.txtG1Descricao.Name = "txtG1Descricao";
            this.txtG1Descricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtG1Descricao__GetValue);
            // 
            // Container1
            // 
            this.Container1 = new Stimulsoft.Report.Components.StiContainer();
            this.Container1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Container1.Name = "Container1";
            // 
            // GH2
            // 
            this.GH2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GH2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GH2.Name = "GH2";
            this.GH2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GH2__GetValue);
            // 
            // txtG2Conteudo
            // 
            this.txtG2Conteudo = new Stimulsoft.Report.Components.StiText();
            this.txtG2Conteudo.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.txtG2Conteudo.Name = "txtG2Conteudo";
            this.txtG2Conteudo.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiDateFormatService("d", " ");
            this.txtG2Conteudo.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtG2Conteudo__GetValue);
            // 
            // txtG2Descricao
            // 
            this.txtG2Descricao = new Stimulsoft.Report.Components.StiText();
            this.txtG2Descricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.txtG2Descricao.Name = "txtG2Descricao";
            this.txtG2Descricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtG2Descricao__GetValue);
            // 
            // Text35
            // 
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            this.Text35.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            // 
            // Text38
            // 
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            this.Text38.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.Text38.Name = "Text38";
            this.Text38.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            // 
            // Text40
            // 
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            // 
            // Text41
            // 
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.Text41.Name = "Text41";
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            // 
            // Text42
            // 
            this.Text42 = new Stimulsoft.Report.Components.StiText();
            this.Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text42.Name = "Text42";
            this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
            // 
            // Text43
            // 
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.Text43.Name = "Text43";
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            // 
            // Text44
            // 
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            this.Text44.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2, 0.4);
            this.Text44.Name = "Text44";
            this.Text44.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            // 
            // Text45
            // 
            this.Text45 = new Stimulsoft.Report.Components.StiText();
            this.Text45.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18, 0, 2, 0.4);
            this.Text45.Name = "Text45";
            this.Text45.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text45__GetValue);
            // 
            // Text26
            // 
            this.Text26 = new Stimulsoft.Report.Components.StiText();
            this.Text26.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20, 0, 2, 0.4);
            this.Text26.Name = "Text26";
            this.Text26.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text26__GetValue);
            // 
            // DBProdutos
            // 
            this.DBProdutos = new Stimulsoft.Report.Components.StiDataBand();
            this.DBProdutos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.DBProdutos.Name = "DBProdutos";
            // 
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            // 
            // Text9
            // 
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text9.Name = "Text9";
            this.Text9.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            // 
            // txtEstoAtu
            // 
            this.txtEstoAtu = new Stimulsoft.Report.Components.StiText();
            this.txtEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.txtEstoAtu.Name = "txtEstoAtu";
            this.txtEstoAtu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtEstoAtu__GetValue);
            // 
            // Text19
            // 
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            // 
            // txtEstoApos
            // 
            this.txtEstoApos = new Stimulsoft.Report.Components.StiText();
            this.txtEstoApos.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.txtEstoApos.Name = "txtEstoApos";
            this.txtEstoApos.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtEstoApos__GetValue);
            // 
            // Text32
            // 
            this.Text32 = new Stimulsoft.Report.Components.StiText();
            this.Text32.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text32__GetValue);
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            // 
            // Text27
            // 
            this.Text27 = new Stimulsoft.Report.Components.StiText();
            this.Text27.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2, 0.4);
            this.Text27.Name = "Text27";
            this.Text27.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text27__GetValue);
            // 
            // GF2
            // 
            this.GF2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GF2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GF2.Name = "GF2";
            // 
            // Text25
            // 
            this.Text25 = new Stimulsoft.Report.Components.StiText();
            this.Text25.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text25.Name = "Text25";
            this.Text25.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text25.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text25__GetValue);
            // 
            // Container2
            // 
            this.Container2 = new Stimulsoft.Report.Components.StiContainer();
            this.Container2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Container2.Name = "Container2";
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            // 
            // txtGF1Contador
            // 
            this.txtGF1Contador = new Stimulsoft.Report.Components.StiText();
            this.txtGF1Contador.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.txtGF1Contador.Name = "txtGF1Contador";
            this.txtGF1Contador.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtGF1Contador__GetValue);
            // 
            // Text14
            // 
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            // 
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            // 
            // Text15
            // 
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            // 
            // Text16
            // 
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            // 
            // Text17
            // 
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2, 0.4);
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            // 
            // GF1
            // 
            this.GF1 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GF1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 0.5);
            this.GF1.Name = "GF1";
            // 
            // Text8
            // 
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text8.Name = "Text8";
            this.Text8.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            // 
            // Container3
            // 
            this.Container3 = new Stimulsoft.Report.Components.StiContainer();
            this.Container3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Container3.Name = "Container3";
            // 
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            // 
            // txtGF2Contador
            // 
            this.txtGF2Contador = new Stimulsoft.Report.Components.StiText();
            this.txtGF2Contador.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.txtGF2Contador.Name = "txtGF2Contador";
            this.txtGF2Contador.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtGF2Contador__GetValue);
            // 
            // Text28
            // 
            this.Text28 = new Stimulsoft.Report.Components.StiText();
            this.Text28.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.Text28.Name = "Text28";
            this.Text28.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text28__GetValue);
            // 
            // Text18
            // 
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            // 
            // Text20
            // 
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            // 
            // Text21
            // 
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            // 
            // Text22
            // 
            this.Text22 = new Stimulsoft.Report.Components.StiText();
            this.Text22.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16, 0, 2, 0.4);
            this.Text22.Name = "Text22";
            this.Text22.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text22__GetValue);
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
            // Bindings
            // 
            this.DBProdutos.DataSourceName = "Produtos";
            this.InitializeComponent2();
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
