namespace Reports
{
    public partial class Recebimento_Mercadorias : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        private void InitializeComponent()
        {
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            this.ReportAlias = "Recebimento de Mercadorias";
            this.ReportName = "Recebimento de Mercadorias";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CS;
            this.Recebimento = new RecebimentoDataSource();
            this.Itens = new ItensDataSource();
            // 
            // Page1
            // 
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7D;
            this.Page1.PageWidth = 21D;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 19D, 0.6D);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            // 
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 12D, 0.4D);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text2
            // 
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12D, 0D, 7D, 0.4D);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // DataBand1
            // 
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 1.2D, 19D, 1D);
            this.DataBand1.DataSourceName = "Recebimento";
            this.DataBand1.Name = "DataBand1";
            // 
            // Text3
            // 
            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 6D, 0.4D);
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text4
            // 
            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6D, 0D, 6D, 0.4D);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text5
            // 
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12D, 0D, 7D, 0.4D);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text6
            // 
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.5D, 12D, 0.4D);
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text7
            // 
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12D, 0.5D, 4D, 0.4D);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text8
            // 
            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16D, 0.5D, 3D, 0.4D);
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // HeaderBand1
            // 
            this.HeaderBand1 = new Stimulsoft.Report.Components.StiHeaderBand();
            this.HeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.4D, 19D, 0.6D);
            this.HeaderBand1.Name = "HeaderBand1";
            // 
            // Text9
            // 
            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 3D, 0.4D);
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text10
            // 
            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3D, 0D, 7D, 0.4D);
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text11
            // 
            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10D, 0D, 2D, 0.4D);
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text12
            // 
            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12D, 0D, 2D, 0.4D);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text13
            // 
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14D, 0D, 2.5D, 0.4D);
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text14
            // 
            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5D, 0D, 2.5D, 0.4D);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // DataBand2
            // 
            this.DataBand2 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 3.2D, 19D, 0.4D);
            this.DataBand2.DataSourceName = "Itens";
            this.DataBand2.Name = "DataBand2";
            // 
            // Text15
            // 
            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 3D, 0.4D);
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text16
            // 
            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3D, 0D, 7D, 0.4D);
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text17
            // 
            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(10D, 0D, 2D, 0.4D);
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text18
            // 
            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(12D, 0D, 2D, 0.4D);
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text19
            // 
            this.Text19 = new Stimulsoft.Report.Components.StiText();
            this.Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14D, 0D, 2.5D, 0.4D);
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            this.Text19.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Text20
            // 
            this.Text20 = new Stimulsoft.Report.Components.StiText();
            this.Text20.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(16.5D, 0D, 2.5D, 0.4D);
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text20__GetValue);
            this.Text20.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(272, 112);
            this.Form1.Text = "Informe o Recebimento";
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
            this.LabelControl1.Text = "Id. Recebimento:";
            // 
            // IdRecebimento
            // 
            this.IdRecebimento = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.IdRecebimento.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(112D, 16D, 80D, 20D);
            this.IdRecebimento.Location = new System.Drawing.Point(112, 16);
            this.IdRecebimento.Name = "IdRecebimento";
            this.IdRecebimento.Size = new System.Drawing.Size(80, 20);
            this.IdRecebimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.IdRecebimento.Text = "0";
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32D, 56D, 96D, 24D);
            this.ButtonControl1.Location = new System.Drawing.Point(32, 56);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.Text = "&OK";
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(144D, 56D, 96D, 24D);
            this.ButtonControl2.Location = new System.Drawing.Point(144, 56);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.Text = "&Cancelar";
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.ReportTitleBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.DataBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DataBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.DataBand1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.DataBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.DataBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.DataBand1;
            this.HeaderBand1.Page = this.Page1;
            this.HeaderBand1.Parent = this.Page1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.HeaderBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.HeaderBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.HeaderBand1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.HeaderBand1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.HeaderBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.HeaderBand1;
            this.DataBand2.Page = this.Page1;
            this.DataBand2.Parent = this.Page1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.DataBand2;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand2;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand2;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand2;
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand2;
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.DataBand2;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.IdRecebimento.Page = this.Form1;
            this.IdRecebimento.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.ReportTitleBand1,
                    this.DataBand1,
                    this.HeaderBand1,
                    this.DataBand2});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text1,
                    this.Text2});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text3,
                    this.Text4,
                    this.Text5,
                    this.Text6,
                    this.Text7,
                    this.Text8});
            this.HeaderBand1.Components.Clear();
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text9,
                    this.Text10,
                    this.Text11,
                    this.Text12,
                    this.Text13,
                    this.Text14});
            this.DataBand2.Components.Clear();
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text15,
                    this.Text16,
                    this.Text17,
                    this.Text18,
                    this.Text19,
                    this.Text20});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.LabelControl1,
                    this.IdRecebimento,
                    this.ButtonControl1,
                    this.ButtonControl2});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            this.Recebimento.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IDRECEB", "IDRECEB", "IDRECEB", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("NRNF", "NRNF", "NRNF", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DTRECEB", "DTRECEB", "DTRECEB", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("STATUS", "STATUS", "STATUS", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("FONE", "FONE", "FONE", typeof(string))});
            this.DataSources.Add(this.Recebimento);
            this.Itens.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("QTDECAIXA", "QTDECAIXA", "QTDECAIXA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("QTDEEMBAL", "QTDEEMBAL", "QTDEEMBAL", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRCAIXA", "VLRCAIXA", "VLRCAIXA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESCONTO", "VLRDESCONTO", "VLRDESCONTO", typeof(decimal))});
            this.DataSources.Add(this.Itens);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
            this.Recebimento.Connecting += new System.EventHandler(this.GetRecebimento_SqlCommand);
            this.Itens.Connecting += new System.EventHandler(this.GetItens_SqlCommand);
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
