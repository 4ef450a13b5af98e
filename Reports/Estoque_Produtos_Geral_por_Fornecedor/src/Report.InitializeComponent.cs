/*
 * Builds the report's 29.7 by 21 cm page, bands and text cells with their value handlers, then
 * calls InitializeComponent2.
 */
namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        private void InitializeComponent()
        {
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReportAlias = "Produtos Geral por Fornecedor";
            this.ReportName = "Produtos Geral por Fornecedor";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CS;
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
            this.Produtos = new ProdutosDataSource();
            this.Empresa = new EmpresaDataSource();
            this.LstFornecedores = new LstFornecedoresDataSource();
            // 
            // Page1
            // 
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 21D;
            this.Page1.PageWidth = 29.7D;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // 
            // PageFooterBand1
            // 
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.8D, 27.7D, 0.6D);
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
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text2__GetHyperlink);
            this.Text2.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // HeaderBand1
            // 
            this.HeaderBand1 = new Stimulsoft.Report.Components.StiHeaderBand();
            this.HeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.6D, 27.7D, 0.6D);
            this.HeaderBand1.Name = "HeaderBand1";
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text17
            // 
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text5
            // 
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupHeaderBand4
            // 
            this.GroupHeaderBand4 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.4D, 27.7D, 0.6D);
            this.GroupHeaderBand4.Name = "GroupHeaderBand4";
            this.GroupHeaderBand4.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand4__GetValue);
            // 
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text13
            // 
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text19
            // 
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.2D, 27.7D, 0.6D);
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            // 
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text9
            // 
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4.0D, 27.7D, 0.6D);
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            // 
            // Text8
            // 
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text14
            // 
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text15
            // 
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4.8D, 27.7D, 0.6D);
            this.GroupHeaderBand3.Name = "GroupHeaderBand3";
            this.GroupHeaderBand3.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            // 
            // Text16
            // 
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text18
            // 
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text21
            // 
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text21.Name = "Text21";
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            this.Text21.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // headerCodBarra
            // 
            this.headerCodBarra = new Stimulsoft.Report.Components.StiText();
            this.headerCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.headerCodBarra.Name = "headerCodBarra";
            this.headerCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCodBarra__GetValue);
            this.headerCodBarra.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // headerDescricao
            // 
            this.headerDescricao = new Stimulsoft.Report.Components.StiText();
            this.headerDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.headerDescricao.Name = "headerDescricao";
            this.headerDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerDescricao__GetValue);
            this.headerDescricao.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // headerUnidade
            // 
            this.headerUnidade = new Stimulsoft.Report.Components.StiText();
            this.headerUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.0D, 0D, 2.0D, 0.4D);
            this.headerUnidade.Name = "headerUnidade";
            this.headerUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerUnidade__GetValue);
            this.headerUnidade.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // headerPrecoCusto
            // 
            this.headerPrecoCusto = new Stimulsoft.Report.Components.StiText();
            this.headerPrecoCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.0D, 0D, 2.0D, 0.4D);
            this.headerPrecoCusto.Name = "headerPrecoCusto";
            this.headerPrecoCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerPrecoCusto__GetValue);
            this.headerPrecoCusto.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // headerPrecoVenda
            // 
            this.headerPrecoVenda = new Stimulsoft.Report.Components.StiText();
            this.headerPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.0D, 0D, 2.0D, 0.4D);
            this.headerPrecoVenda.Name = "headerPrecoVenda";
            this.headerPrecoVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerPrecoVenda__GetValue);
            this.headerPrecoVenda.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // headerEstoAtu
            // 
            this.headerEstoAtu = new Stimulsoft.Report.Components.StiText();
            this.headerEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.0D, 0D, 2.0D, 0.4D);
            this.headerEstoAtu.Name = "headerEstoAtu";
            this.headerEstoAtu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerEstoAtu__GetValue);
            this.headerEstoAtu.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // headerValorCusto
            // 
            this.headerValorCusto = new Stimulsoft.Report.Components.StiText();
            this.headerValorCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.0D, 0D, 2.0D, 0.4D);
            this.headerValorCusto.Name = "headerValorCusto";
            this.headerValorCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerValorCusto__GetValue);
            this.headerValorCusto.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // headerEstoMin
            // 
            this.headerEstoMin = new Stimulsoft.Report.Components.StiText();
            this.headerEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(20.0D, 0D, 2.0D, 0.4D);
            this.headerEstoMin.Name = "headerEstoMin";
            this.headerEstoMin.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerEstoMin__GetValue);
            this.headerEstoMin.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // headerValorVenda
            // 
            this.headerValorVenda = new Stimulsoft.Report.Components.StiText();
            this.headerValorVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(22.0D, 0D, 2.0D, 0.4D);
            this.headerValorVenda.Name = "headerValorVenda";
            this.headerValorVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerValorVenda__GetValue);
            this.headerValorVenda.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // headerMargBruta
            // 
            this.headerMargBruta = new Stimulsoft.Report.Components.StiText();
            this.headerMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(24.0D, 0D, 2.0D, 0.4D);
            this.headerMargBruta.Name = "headerMargBruta";
            this.headerMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerMargBruta__GetValue);
            this.headerMargBruta.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // DataBand1
            // 
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 5.6D, 27.7D, 0.4D);
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.Name = "DataBand1";
            // 
            // textCodBarra
            // 
            this.textCodBarra = new Stimulsoft.Report.Components.StiText();
            this.textCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.textCodBarra.Name = "textCodBarra";
            this.textCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textCodBarra__GetValue);
            this.textCodBarra.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textDescricao
            // 
            this.textDescricao = new Stimulsoft.Report.Components.StiText();
            this.textDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.textDescricao.Name = "textDescricao";
            this.textDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textDescricao__GetValue);
            this.textDescricao.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textPrecoCusto
            // 
            this.textPrecoCusto = new Stimulsoft.Report.Components.StiText();
            this.textPrecoCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.textPrecoCusto.Name = "textPrecoCusto";
            this.textPrecoCusto.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.textPrecoCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoCusto__GetValue);
            this.textPrecoCusto.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textPrecoVenda
            // 
            this.textPrecoVenda = new Stimulsoft.Report.Components.StiText();
            this.textPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.textPrecoVenda.Name = "textPrecoVenda";
            this.textPrecoVenda.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.textPrecoVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoVenda__GetValue);
            this.textPrecoVenda.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textEstoAtu
            // 
            this.textEstoAtu = new Stimulsoft.Report.Components.StiText();
            this.textEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.textEstoAtu.Name = "textEstoAtu";
            this.textEstoAtu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoAtu__GetValue);
            this.textEstoAtu.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textUnidade
            // 
            this.textUnidade = new Stimulsoft.Report.Components.StiText();
            this.textUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.0D, 0D, 2.0D, 0.4D);
            this.textUnidade.Name = "textUnidade";
            this.textUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textUnidade__GetValue);
            this.textUnidade.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textValorCusto
            // 
            this.textValorCusto = new Stimulsoft.Report.Components.StiText();
            this.textValorCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.0D, 0D, 2.0D, 0.4D);
            this.textValorCusto.Name = "textValorCusto";
            this.textValorCusto.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.textValorCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textValorCusto__GetValue);
            this.textValorCusto.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textEstoMin
            // 
            this.textEstoMin = new Stimulsoft.Report.Components.StiText();
            this.textEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.0D, 0D, 2.0D, 0.4D);
            this.textEstoMin.Name = "textEstoMin";
            this.textEstoMin.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoMin__GetValue);
            this.textEstoMin.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textValorVenda
            // 
            this.textValorVenda = new Stimulsoft.Report.Components.StiText();
            this.textValorVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.0D, 0D, 2.0D, 0.4D);
            this.textValorVenda.Name = "textValorVenda";
            this.textValorVenda.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.textValorVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textValorVenda__GetValue);
            this.textValorVenda.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textMargBruta
            // 
            this.textMargBruta = new Stimulsoft.Report.Components.StiText();
            this.textMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.0D, 0D, 2.0D, 0.4D);
            this.textMargBruta.Name = "textMargBruta";
            this.textMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textMargBruta__GetValue);
            this.textMargBruta.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 6.4D, 27.7D, 0.6D);
            this.GroupFooterBand2.Name = "GroupFooterBand2";
            // 
            // Text39
            // 
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            this.Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text39.Name = "Text39";
            this.Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            this.Text39.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text40
            // 
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            this.Text40.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text40.Name = "Text40";
            this.Text40.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            this.Text40.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text41
            // 
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            this.Text41.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text41.Name = "Text41";
            this.Text41.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text41.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            this.Text41.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text42
            // 
            this.Text42 = new Stimulsoft.Report.Components.StiText();
            this.Text42.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text42.Name = "Text42";
            this.Text42.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
            this.Text42.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text46
            // 
            this.Text46 = new Stimulsoft.Report.Components.StiText();
            this.Text46.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.Text46.Name = "Text46";
            this.Text46.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 2, ".", 3, true, false, " ");
            this.Text46.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text46__GetValue);
            this.Text46.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text47
            // 
            this.Text47 = new Stimulsoft.Report.Components.StiText();
            this.Text47.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.0D, 0D, 2.0D, 0.4D);
            this.Text47.Name = "Text47";
            this.Text47.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text47__GetValue);
            this.Text47.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text37
            // 
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            this.Text37.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.0D, 0D, 2.0D, 0.4D);
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // GroupFooterBand3
            // 
            this.GroupFooterBand3 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            this.GroupFooterBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 7.2D, 27.7D, 0.6D);
            this.GroupFooterBand3.Name = "GroupFooterBand3";
            // 
            // Text43
            // 
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            this.Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 2.0D, 0.4D);
            this.Text43.Name = "Text43";
            this.Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            this.Text43.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text48
            // 
            this.Text48 = new Stimulsoft.Report.Components.StiText();
            this.Text48.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 2.0D, 0.4D);
            this.Text48.Name = "Text48";
            this.Text48.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text48__GetValue);
            this.Text48.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text49
            // 
            this.Text49 = new Stimulsoft.Report.Components.StiText();
            this.Text49.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 2.0D, 0.4D);
            this.Text49.Name = "Text49";
            this.Text49.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text49__GetValue);
            this.Text49.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text50
            // 
            this.Text50 = new Stimulsoft.Report.Components.StiText();
            this.Text50.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.0D, 0D, 2.0D, 0.4D);
            this.Text50.Name = "Text50";
            this.Text50.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text50__GetValue);
            this.Text50.Font = new System.Drawing.Font("Arial", 8F);
            this.InitializeComponent2();
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
