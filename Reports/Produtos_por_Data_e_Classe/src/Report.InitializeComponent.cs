/*
 * Builds the report's page bands, Form1 dialog, Produtos columns and SQL connection, then wires
 * events.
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
            this.ReportAlias = "Produtos por Data e Classe";
            this.ReportName = "Produtos por Data e Classe";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CS;
            this.Text12_Count = new Stimulsoft.Report.Dictionary.StiCountFunctionService();
            this.Produtos = new ProdutosDataSource();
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
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 4.0D, 0.4D);
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text7
            // 
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 6.0D, 0.4D);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.6D, 19D, 0.6D);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            // 
            // Text5
            // 
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 12.0D, 0.4D);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text13
            // 
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.0D, 0D, 5.0D, 0.4D);
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text34
            // 
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17.0D, 0D, 19.0D, 0.4D);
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
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 4.0D, 0.4D);
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.0D, 0D, 10.0D, 0.4D);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // DataBand1
            // 
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.2D, 19D, 0.4D);
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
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
            this.textDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.0D, 0D, 6.0D, 0.4D);
            this.textDescricao.Name = "textDescricao";
            this.textDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textDescricao__GetValue);
            this.textDescricao.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textUnidade
            // 
            this.textUnidade = new Stimulsoft.Report.Components.StiText();
            this.textUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8.0D, 0D, 2.0D, 0.4D);
            this.textUnidade.Name = "textUnidade";
            this.textUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textUnidade__GetValue);
            this.textUnidade.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textPrecoCusto
            // 
            this.textPrecoCusto = new Stimulsoft.Report.Components.StiText();
            this.textPrecoCusto.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10.0D, 0D, 2.0D, 0.4D);
            this.textPrecoCusto.Name = "textPrecoCusto";
            this.textPrecoCusto.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoCusto__GetValue);
            this.textPrecoCusto.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textPrecoVenda
            // 
            this.textPrecoVenda = new Stimulsoft.Report.Components.StiText();
            this.textPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12.0D, 0D, 2.0D, 0.4D);
            this.textPrecoVenda.Name = "textPrecoVenda";
            this.textPrecoVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoVenda__GetValue);
            this.textPrecoVenda.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textMargBruta
            // 
            this.textMargBruta = new Stimulsoft.Report.Components.StiText();
            this.textMargBruta.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.0D, 0D, 2.0D, 0.4D);
            this.textMargBruta.Name = "textMargBruta";
            this.textMargBruta.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textMargBruta__GetValue);
            this.textMargBruta.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textAliquota
            // 
            this.textAliquota = new Stimulsoft.Report.Components.StiText();
            this.textAliquota.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.0D, 0D, 2.0D, 0.4D);
            this.textAliquota.Name = "textAliquota";
            this.textAliquota.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textAliquota__GetValue);
            this.textAliquota.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // textSitTrib
            // 
            this.textSitTrib = new Stimulsoft.Report.Components.StiText();
            this.textSitTrib.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(18.0D, 0D, 2.0D, 0.4D);
            this.textSitTrib.Name = "textSitTrib";
            this.textSitTrib.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textSitTrib__GetValue);
            this.textSitTrib.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // FooterBand1
            // 
            this.FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            this.FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4.0D, 19D, 0.6D);
            this.FooterBand1.Name = "FooterBand1";
            // 
            // Text12
            // 
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.0D, 0D, 6.0D, 0.4D);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(304, 232);
            this.Form1.Text = "Informe os Critérios";
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // LabelControl1
            // 
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 96D, 16D);
            this.LabelControl1.Location = new System.Drawing.Point(8, 16);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Text = "Alteração de / até:";
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 48D, 96D, 16D);
            this.LabelControl2.Location = new System.Drawing.Point(8, 48);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 16);
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Text = "Gênero de / até:";
            // 
            // LabelControl3
            // 
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 80D, 96D, 16D);
            this.LabelControl3.Location = new System.Drawing.Point(8, 80);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 16);
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Text = "Grupo de / até:";
            // 
            // LabelControl4
            // 
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 112D, 96D, 16D);
            this.LabelControl4.Location = new System.Drawing.Point(8, 112);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Text = "Sub Grupo de / até:";
            // 
            // DataInicial
            // 
            this.DataInicial = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataInicial.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 16D, 80D, 20D);
            this.DataInicial.Location = new System.Drawing.Point(112, 16);
            this.DataInicial.Name = "DataInicial";
            this.DataInicial.Size = new System.Drawing.Size(80, 20);
            this.DataInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // DataFinal
            // 
            this.DataFinal = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DataFinal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200D, 16D, 80D, 20D);
            this.DataFinal.Location = new System.Drawing.Point(200, 16);
            this.DataFinal.Name = "DataFinal";
            this.DataFinal.Size = new System.Drawing.Size(80, 20);
            this.DataFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.DataFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // GeneroDe
            // 
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 48D, 80D, 20D);
            this.GeneroDe.Location = new System.Drawing.Point(112, 48);
            this.GeneroDe.Name = "GeneroDe";
            this.GeneroDe.Size = new System.Drawing.Size(80, 20);
            this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GeneroDe.Text = "1";
            // 
            // GeneroAte
            // 
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200D, 48D, 80D, 20D);
            this.GeneroAte.Location = new System.Drawing.Point(200, 48);
            this.GeneroAte.Name = "GeneroAte";
            this.GeneroAte.Size = new System.Drawing.Size(80, 20);
            this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GeneroAte.Text = "9999";
            // 
            // GrupoDe
            // 
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 80D, 80D, 20D);
            this.GrupoDe.Location = new System.Drawing.Point(112, 80);
            this.GrupoDe.Name = "GrupoDe";
            this.GrupoDe.Size = new System.Drawing.Size(80, 20);
            this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GrupoDe.Text = "1";
            // 
            // GrupoAte
            // 
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200D, 80D, 80D, 20D);
            this.GrupoAte.Location = new System.Drawing.Point(200, 80);
            this.GrupoAte.Name = "GrupoAte";
            this.GrupoAte.Size = new System.Drawing.Size(80, 20);
            this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GrupoAte.Text = "9999";
            // 
            // SubgrupoDe
            // 
            this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.SubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 112D, 80D, 20D);
            this.SubgrupoDe.Location = new System.Drawing.Point(112, 112);
            this.SubgrupoDe.Name = "SubgrupoDe";
            this.SubgrupoDe.Size = new System.Drawing.Size(80, 20);
            this.SubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SubgrupoDe.Text = "0";
            // 
            // SubgrupoAte
            // 
            this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.SubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(200D, 112D, 80D, 20D);
            this.SubgrupoAte.Location = new System.Drawing.Point(200, 112);
            this.SubgrupoAte.Name = "SubgrupoAte";
            this.SubgrupoAte.Size = new System.Drawing.Size(80, 20);
            this.SubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SubgrupoAte.Text = "9999";
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32D, 168D, 96D, 24D);
            this.ButtonControl1.Location = new System.Drawing.Point(32, 168);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.Text = "&OK";
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(168D, 168D, 96D, 24D);
            this.ButtonControl2.Location = new System.Drawing.Point(168, 168);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.Text = "&Cancelar";
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ReportTitleBand1;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.GroupHeaderBand1;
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
            this.textAliquota.Page = this.Page1;
            this.textAliquota.Parent = this.DataBand1;
            this.textSitTrib.Page = this.Page1;
            this.textSitTrib.Parent = this.DataBand1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.FooterBand1;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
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
            this.AggregateFunctions = new object[] {
                    this.Text12_Count};
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.ReportTitleBand1,
                    this.GroupHeaderBand1,
                    this.DataBand1,
                    this.FooterBand1});
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text5,
                    this.Text13,
                    this.Text34});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text3,
                    this.Text4});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.textCodBarra,
                    this.textDescricao,
                    this.textUnidade,
                    this.textPrecoCusto,
                    this.textPrecoVenda,
                    this.textMargBruta,
                    this.textAliquota,
                    this.textSitTrib});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text12});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.LabelControl1,
                    this.LabelControl2,
                    this.LabelControl3,
                    this.LabelControl4,
                    this.DataInicial,
                    this.DataFinal,
                    this.GeneroDe,
                    this.GeneroAte,
                    this.GrupoDe,
                    this.GrupoAte,
                    this.SubgrupoDe,
                    this.SubgrupoAte,
                    this.ButtonControl1,
                    this.ButtonControl2});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODALIQ", "CODALIQ", "CODALIQ", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODALIQNF", "CODALIQNF", "CODALIQNF", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODFABRIC", "CODFABRIC", "CODFABRIC", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("MARGBRUT", "MARGBRUT", "MARGBRUT", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PERCENTUAL", "PERCENTUAL", "PERCENTUAL", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("SITTRIB", "SITTRIB", "SITTRIB", typeof(string))});
            this.DataSources.Add(this.Produtos);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
