using System;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Estoque___Produtos_com_estoque_igual_a_zero : Stimulsoft.Report.StiReport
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
            this.Text19_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReportAlias = "Estoque - Produtos com estoque igual a zero";
            this.ReportName = "Estoque - Produtos com estoque igual a zero";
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
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.Name = "Text2";
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6D, 0D, 11.8D, 0.8D);
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.5, 19, 0.5);
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 19D, 1.4D);
            // 
            // Text13
            // 
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.Name = "Text13";
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8D, 0D, 4.2D, 0.8D);
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            // 
            // Text5
            // 
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.Name = "Text5";
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 14.8D, 0.8D);
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            // 
            // Text34
            // 
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text34.Name = "Text34";
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.8D, 19D, 0.4D);
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1, 19, 0.5);
            this.GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.6D, 19D, 0.6D);
            this.GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.Name = "Text4";
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 1.6D, 0.4D);
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            // 
            // Text9
            // 
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.Name = "Text9";
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6D, 0.1D, 0.8D, 0.4D);
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            // 
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.Name = "Text3";
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4D, 0.1D, 6D, 0.4D);
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand2.Name = "GroupHeaderBand2";
            this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.5, 19, 0.5);
            this.GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4D, 19D, 0.6D);
            this.GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            // 
            // Text15
            // 
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.Name = "Text15";
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 1.6D, 0.4D);
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            // 
            // Text8
            // 
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.Name = "Text8";
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6D, 0.1D, 0.8D, 0.4D);
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            // 
            // Text14
            // 
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.Name = "Text14";
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4D, 0.1D, 6D, 0.4D);
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand3.Name = "GroupHeaderBand3";
            this.GroupHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2, 19, 0.5);
            this.GroupHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 5.4D, 19D, 1.2D);
            this.GroupHeaderBand3.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            // 
            // Text21
            // 
            this.Text21 = new Stimulsoft.Report.Components.StiText();
            this.Text21.Name = "Text21";
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 1.6D, 0.4D);
            this.Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            // 
            // Text16
            // 
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.Name = "Text16";
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6D, 0D, 0.8D, 0.4D);
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            // 
            // Text18
            // 
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.Name = "Text18";
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4D, 0D, 6D, 0.4D);
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            // 
            // DataBand1
            // 
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 2.5, 19, 0.5);
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 7.4D, 19D, 0.4D);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // 
            // textCodBarra
            // 
            this.textCodBarra = new Stimulsoft.Report.Components.StiText();
            this.textCodBarra.Name = "textCodBarra";
            this.textCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 2, 0.4);
            this.textCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 3D, 0.4D);
            this.textCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textCodBarra__GetValue);
            // 
            // textDescricao
            // 
            this.textDescricao = new Stimulsoft.Report.Components.StiText();
            this.textDescricao.Name = "textDescricao";
            this.textDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.textDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3D, 0D, 8.6D, 0.4D);
            this.textDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textDescricao__GetValue);
            // 
            // textUnidade
            // 
            this.textUnidade = new Stimulsoft.Report.Components.StiText();
            this.textUnidade.Name = "textUnidade";
            this.textUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4, 0, 2, 0.4);
            this.textUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0D, 0.8D, 0.4D);
            this.textUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textUnidade__GetValue);
            // 
            // textPrecoCusto
            // 
            this.textPrecoCusto = new Stimulsoft.Report.Components.StiText();
            this.textPrecoCusto.Name = "textPrecoCusto";
            this.textPrecoCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6, 0, 2, 0.4);
            this.textPrecoCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoCusto__GetValue);
            // 
            // textPrecoVenda
            // 
            this.textPrecoVenda = new Stimulsoft.Report.Components.StiText();
            this.textPrecoVenda.Name = "textPrecoVenda";
            this.textPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 0, 2, 0.4);
            this.textPrecoVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoVenda__GetValue);
            // 
            // textMargBruta
            // 
            this.textMargBruta = new Stimulsoft.Report.Components.StiText();
            this.textMargBruta.Name = "textMargBruta";
            this.textMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10, 0, 2, 0.4);
            this.textMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textMargBruta__GetValue);
            // 
            // textEstoMin
            // 
            this.textEstoMin = new Stimulsoft.Report.Components.StiText();
            this.textEstoMin.Name = "textEstoMin";
            this.textEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12, 0, 2, 0.4);
            this.textEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13D, 0D, 1.8D, 0.4D);
            this.textEstoMin.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoMin__GetValue);
            // 
            // textEstoAtu
            // 
            this.textEstoAtu = new Stimulsoft.Report.Components.StiText();
            this.textEstoAtu.Name = "textEstoAtu";
            this.textEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14, 0, 2, 0.4);
            this.textEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15D, 0D, 1.8D, 0.4D);
            this.textEstoAtu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoAtu__GetValue);
            // 
            // FooterBand1
            // 
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterBand1.Name = "FooterBand1";
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 3, 19, 0.5);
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
            // Text19
            // 
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.Name = "Text19";
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2, 0, 2, 0.4);
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0.1D, 2.2D, 0.4D);
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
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
            this.EndRender += new System.EventHandler(this.Estoque___Produtos_com_estoque_igual_a_zeroWordsToEnd__EndRender);
            this.AggregateFunctions = new object[] {
            this.Text19_Count};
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
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ReportTitleBand1;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.GroupHeaderBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand1;
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand2;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.GroupHeaderBand2;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand2;
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupHeaderBand3;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.GroupHeaderBand3;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand3;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.textCodBarra.Page = this.Page1;
            this.textCodBarra.Parent = this.DataBand1;
            this.textDescricao.Page = this.Page1;
            this.textDescricao.Parent = this.DataBand1;
            this.textUnidade.Page = this.Page1;
            this.textUnidade.Parent = this.DataBand1;
            this.textPrecoCusto.Page = this.Page1;
            this.textPrecoCusto.Parent = this.DataBand1;
            this.textPrecoVenda.Page = this.Page1;
            this.textPrecoVenda.Parent = this.DataBand1;
            this.textMargBruta.Page = this.Page1;
            this.textMargBruta.Parent = this.DataBand1;
            this.textEstoMin.Page = this.Page1;
            this.textEstoMin.Parent = this.DataBand1;
            this.textEstoAtu.Page = this.Page1;
            this.textEstoAtu.Parent = this.DataBand1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.FooterBand1;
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
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GroupHeaderBand1,
            this.GroupHeaderBand2,
            this.GroupHeaderBand3,
            this.DataBand1,
            this.FooterBand1});
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7,
            this.Text2});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text34});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text4,
            this.Text9,
            this.Text3});
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text15,
            this.Text8,
            this.Text14});
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text21,
            this.Text16,
            this.Text18});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.textCodBarra,
            this.textDescricao,
            this.textUnidade,
            this.textPrecoCusto,
            this.textPrecoVenda,
            this.textMargBruta,
            this.textEstoMin,
            this.textEstoAtu});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text19});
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
            this.LabelControl6});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MARGBRUT", "MARGBRUT", "MARGBRUT", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOMIN", "ESTOMIN", "ESTOMIN", typeof(decimal))});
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
