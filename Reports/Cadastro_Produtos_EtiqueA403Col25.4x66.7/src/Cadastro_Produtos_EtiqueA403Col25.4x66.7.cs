/*
 * Builds a price-label report in two stages: the Form1 dialog collects a price-change date range,
 * genre, group and subgroup code ranges and a barcode toggle, then Page1 prints one label cell for
 * each returned product. Confirming the dialog connects the dictionary, which raises LanveNex's
 * Connecting event, and GetLanveNex_SqlCommand builds the query from the dialog values at that
 * moment. For each row, the GetValue and GetBarCode handlers read the current record through the
 * typed properties of LanveNexDataSource. Page1_BeforePrint reads the checkbox, switches the
 * barcode on or off and realigns the code text.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.ComponentModel;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using System.Windows.Forms;

    /// <summary>
    /// Price-label report: a dialog collects the filters, then each active product matching them
    /// prints as one label cell across three page columns.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// The components, the data source and the connection all exist only after
        /// InitializeComponent runs, so every field stays null until this call.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify

        /// <summary>
        /// Three 6.66 cm columns with 0.3 cm gaps take 3 × 6.66 + 2 × 0.3 = 20.58 cm, which fits in
        /// the 21.6 cm page width less the 0.4 cm left and right margins, or 20.8 cm.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;

        /// <summary>
        /// Repeats once per LanveNex row, and its 2.54 cm height makes each label cell 6.66 × 2.54
        /// cm, holding txtEan, Text23, Text24 and BarCode1.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;

        public Stimulsoft.Report.Components.StiText txtEan;

        public Stimulsoft.Report.Components.StiText Text23;

        public Stimulsoft.Report.Components.StiText Text24;

        /// <summary>
        /// Typed EAN-13 at zoom 2 and drawn in the lower strip of the cell, with its value supplied
        /// by BarCode1__GetBarCode.
        /// </summary>
        public Stimulsoft.Report.BarCodes.StiBarCode BarCode1;

        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;

        public Stimulsoft.Report.Dialogs.StiForm Form1;

        /// <summary>
        /// Only the date part reaches the query, because GetLanveNex_SqlCommand formats both
        /// pickers as yyyyMMdd and drops the time of day.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DtAlterDe;

        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DtAlterAte;

        /// <summary>
        /// These bounds go into the query as quoted text, so how values such as '1' to '99' compare
        /// depends on the column types on the server.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubGrupoDe;

        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubGrupoAte;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;

        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;

        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;

        public Stimulsoft.Report.Dialogs.StiLabelControl Label1;

        public Stimulsoft.Report.Dialogs.StiLabelControl Label2;

        public Stimulsoft.Report.Dialogs.StiLabelControl Label3;

        public Stimulsoft.Report.Dialogs.StiLabelControl Label4;

        public Stimulsoft.Report.Dialogs.StiLabelControl Label5;

        public Stimulsoft.Report.Dialogs.StiLabelControl Label6;

        public Stimulsoft.Report.Dialogs.StiLabelControl Label7;

        public Stimulsoft.Report.Dialogs.StiLabelControl Label8;

        /// <summary>
        /// Read only in Page1_BeforePrint, and InitializeComponent sets no Checked value, so it
        /// starts in the control's default state.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkCodBarra;

        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;

        /// <summary>
        /// Created first in InitializeComponent because DataSources.Add and the Connecting hookup
        /// near its end both use this instance.
        /// </summary>
        public LanveNexDataSource LanveNex;

        #region StiReport Designer generated code - do not hint
        /// <summary>
        /// Creates every component, then links each one to its page and parent, registers the data
        /// source and connection, and adds Page1 and Form1 to Pages.
        /// </summary>
        private void InitializeComponent()
        {
            this.LanveNex = new LanveNexDataSource();
            // 
            // Report
            // 
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReferencedAssemblies = new System.String[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Simple List";
            this.ReportChanged = new System.DateTime(2014, 7, 29, 17, 36, 42, 651);
            this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
            this.ReportGuid = "d65bc3858fd841a58ef73d9e00dc7d81";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // Page1
            // 
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.ColumnGaps = 0.3;
            this.Page1.Columns = 3;
            this.Page1.ColumnWidth = 6.66;
            this.Page1.Guid = "c7b9cd7204fb4f9fbc2aa5f921e83cd1";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21.6;
            this.Page1.PaperSize = System.Drawing.Printing.PaperKind.A4;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // DataBand1
            // 
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 6.66, 2.54);
            this.DataBand1.DataSourceName = "LanveNex";
            this.DataBand1.KeepFooterTogether = false;
            this.DataBand1.KeepHeaderTogether = false;
            this.DataBand1.Sort = new string[0];
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // txtEan
            // 
            this.txtEan = new Stimulsoft.Report.Components.StiText();
            this.txtEan.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 1.87, 6.08, 0.4);
            this.txtEan.Name = "txtEan";
            this.txtEan.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.txtEan__GetValue);
            this.txtEan.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.txtEan.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.txtEan.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.txtEan.Font = new System.Drawing.Font("Arial", 9F);
            this.txtEan.Guid = null;
            this.txtEan.Interaction = null;
            this.txtEan.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.txtEan.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.txtEan.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text23
            // 
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.14, 0.2, 6.11, 0.4);
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text23.Font = new System.Drawing.Font("Arial", 9F);
            this.Text23.Guid = null;
            this.Text23.Interaction = null;
            this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text24
            // 
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.14, 1, 6.26, 0.6);
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text24.Font = new System.Drawing.Font("Arial", 16F);
            this.Text24.Guid = null;
            this.Text24.Interaction = null;
            this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(0, 0, ".", 2, ",", 3, "$", true, true, " ");
            this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // BarCode1
            // 
            this.BarCode1 = new Stimulsoft.Report.BarCodes.StiBarCode();
            this.BarCode1.BackColor = System.Drawing.Color.White;
            this.BarCode1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 1.87, 6.08, 0.4);
            this.BarCode1.GetBarCode += new Stimulsoft.Report.Events.StiValueEventHandler(this.BarCode1__GetBarCode);
            this.BarCode1.ForeColor = System.Drawing.Color.Black;
            this.BarCode1.Guid = "6e842901921d42d8a8a0740d0dcae050";
            this.BarCode1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Right;
            this.BarCode1.Name = "BarCode1";
            this.BarCode1.Zoom = 2;
            this.BarCode1.BarCodeType = new Stimulsoft.Report.BarCodes.StiEAN13BarCodeType(13, 1, Stimulsoft.Report.BarCodes.StiEanSupplementType.None, null);
            this.BarCode1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.BarCode1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.BarCode1.Interaction = null;
            // 
            // DataBand1
            // 
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            // 
            // Page1
            // 
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.4, 0.4, 1, 1);
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            this.Page1.Watermark = this.Page1_Watermark;
            this.Page1.BeforePrint += new System.EventHandler(this.Page1_BeforePrint);
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "b4fa9ad9f6564967973810e9cf40d61f";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(304, 400);
            this.Form1.Text = "Informe os Critérios";
            // 
            // DtAlterDe
            // 
            this.DtAlterDe = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DtAlterDe.BackColor = System.Drawing.SystemColors.Window;
            this.DtAlterDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 8, 96, 20);
            this.DtAlterDe.ForeColor = System.Drawing.Color.Black;
            this.DtAlterDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtAlterDe.Guid = "804da0b9f4d7432b9d600a1e6531ab49";
            this.DtAlterDe.Location = new System.Drawing.Point(120, 8);
            this.DtAlterDe.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DtAlterDe.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DtAlterDe.Name = "DtAlterDe";
            this.DtAlterDe.Size = new System.Drawing.Size(96, 20);
            this.DtAlterDe.Value = new System.DateTime(2008, 12, 29, 12, 51, 0, 0);
            this.DtAlterDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // DtAlterAte
            // 
            this.DtAlterAte = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DtAlterAte.BackColor = System.Drawing.SystemColors.Window;
            this.DtAlterAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 40, 96, 20);
            this.DtAlterAte.ForeColor = System.Drawing.Color.Black;
            this.DtAlterAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtAlterAte.Guid = "7fa9c3306cc74c2dbb6493867fd0717e";
            this.DtAlterAte.Location = new System.Drawing.Point(120, 40);
            this.DtAlterAte.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DtAlterAte.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DtAlterAte.Name = "DtAlterAte";
            this.DtAlterAte.Size = new System.Drawing.Size(96, 20);
            this.DtAlterAte.Value = new System.DateTime(2008, 12, 29, 12, 51, 21, 0);
            this.DtAlterAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // CodGeneroDe
            // 
            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 80, 96, 20);
            this.CodGeneroDe.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroDe.Location = new System.Drawing.Point(120, 80);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new System.Drawing.Size(96, 20);
            this.CodGeneroDe.Text = "1";
            this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodGeneroDe.Guid = null;
            // 
            // CodGeneroAte
            // 
            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 112, 96, 20);
            this.CodGeneroAte.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroAte.Location = new System.Drawing.Point(120, 112);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new System.Drawing.Size(96, 20);
            this.CodGeneroAte.Text = "99";
            this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodGeneroAte.Guid = null;
            // 
            // CodGrupoDe
            // 
            this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 152, 96, 20);
            this.CodGrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoDe.Location = new System.Drawing.Point(120, 152);
            this.CodGrupoDe.Name = "CodGrupoDe";
            this.CodGrupoDe.Size = new System.Drawing.Size(96, 20);
            this.CodGrupoDe.Text = "1";
            this.CodGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodGrupoDe.Guid = null;
            // 
            // CodGrupoAte
            // 
            this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 184, 96, 20);
            this.CodGrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoAte.Location = new System.Drawing.Point(120, 184);
            this.CodGrupoAte.Name = "CodGrupoAte";
            this.CodGrupoAte.Size = new System.Drawing.Size(96, 20);
            this.CodGrupoAte.Text = "99";
            this.CodGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodGrupoAte.Guid = null;
            // 
            // CodSubGrupoDe
            // 
            this.CodSubGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubGrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 224, 96, 20);
            this.CodSubGrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodSubGrupoDe.Location = new System.Drawing.Point(120, 224);
            this.CodSubGrupoDe.Name = "CodSubGrupoDe";
            this.CodSubGrupoDe.Size = new System.Drawing.Size(96, 20);
            this.CodSubGrupoDe.Text = "0";
            this.CodSubGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodSubGrupoDe.Guid = null;
            // 
            // CodSubGrupoAte
            // 
            this.CodSubGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubGrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 256, 96, 20);
            this.CodSubGrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodSubGrupoAte.Location = new System.Drawing.Point(120, 256);
            this.CodSubGrupoAte.Name = "CodSubGrupoAte";
            this.CodSubGrupoAte.Size = new System.Drawing.Size(96, 20);
            this.CodSubGrupoAte.Text = "99";
            this.CodSubGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.CodSubGrupoAte.Guid = null;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 320, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 320);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 320, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 320);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            // 
            // LabelControl2
            // 
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 360, 136, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 360);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(136, 16);
            this.LabelControl2.Text = "(c) DRABERIX Solus Report";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            // 
            // Label1
            // 
            this.Label1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 96, 16);
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(8, 80);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(96, 16);
            this.Label1.Text = "Gênero De:";
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label1.Guid = null;
            // 
            // Label2
            // 
            this.Label2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 96, 16);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Location = new System.Drawing.Point(8, 112);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 16);
            this.Label2.Text = "Gênero Ate:";
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label2.Guid = null;
            // 
            // Label3
            // 
            this.Label3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 152, 96, 16);
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Location = new System.Drawing.Point(8, 152);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(96, 16);
            this.Label3.Text = "Grupo De:";
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label3.Guid = null;
            // 
            // Label4
            // 
            this.Label4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 184, 96, 16);
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(8, 184);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(96, 16);
            this.Label4.Text = "Grupo Ate:";
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label4.Guid = null;
            // 
            // Label5
            // 
            this.Label5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 224, 96, 16);
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Location = new System.Drawing.Point(8, 224);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(96, 16);
            this.Label5.Text = "SubGrupo De:";
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label5.Guid = null;
            // 
            // Label6
            // 
            this.Label6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label6.BackColor = System.Drawing.SystemColors.Control;
            this.Label6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 256, 96, 16);
            this.Label6.ForeColor = System.Drawing.Color.Black;
            this.Label6.Location = new System.Drawing.Point(8, 256);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(96, 16);
            this.Label6.Text = "SubGrupo Ate:";
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Label6.Guid = null;
            // 
            // Label7
            // 
            this.Label7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label7.BackColor = System.Drawing.SystemColors.Control;
            this.Label7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 16);
            this.Label7.ForeColor = System.Drawing.Color.Black;
            this.Label7.Guid = "9e13262db1064b338f8f642b6670de0a";
            this.Label7.Location = new System.Drawing.Point(8, 8);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(96, 16);
            this.Label7.Text = "Dt. Alteração De:";
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Label8
            // 
            this.Label8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label8.BackColor = System.Drawing.SystemColors.Control;
            this.Label8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 16);
            this.Label8.ForeColor = System.Drawing.Color.Black;
            this.Label8.Guid = "7dcb3ed3f1ae466bbcde5ffbaac40447";
            this.Label8.Location = new System.Drawing.Point(8, 40);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(96, 16);
            this.Label8.Text = "Dt. Alteração Ate:";
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // chkCodBarra
            // 
            this.chkCodBarra = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.chkCodBarra.BackColor = System.Drawing.SystemColors.Control;
            this.chkCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 288, 176, 16);
            this.chkCodBarra.ForeColor = System.Drawing.Color.Black;
            this.chkCodBarra.Guid = "993f56059ccd493dab300b25fc2e6aa6";
            this.chkCodBarra.Location = new System.Drawing.Point(8, 288);
            this.chkCodBarra.Name = "chkCodBarra";
            this.chkCodBarra.Size = new System.Drawing.Size(176, 16);
            this.chkCodBarra.Text = "Exibir barra";
            this.chkCodBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Report_PrinterSettings
            // 
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            // 
            // Page1
            // 
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.DataBand1});
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            // 
            // DataBand1
            // 
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.txtEan,
                                this.Text23,
                                this.Text24,
                                this.BarCode1});
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            // 
            // txtEan
            // 
            this.txtEan.Page = this.Page1;
            this.txtEan.Parent = this.DataBand1;
            // 
            // Text23
            // 
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataBand1;
            // 
            // Text24
            // 
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand1;
            // 
            // BarCode1
            // 
            this.BarCode1.Page = this.Page1;
            this.BarCode1.Parent = this.DataBand1;
            // 
            // Form1
            // 
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                                this.DtAlterDe,
                                this.DtAlterAte,
                                this.CodGeneroDe,
                                this.CodGeneroAte,
                                this.CodGrupoDe,
                                this.CodGrupoAte,
                                this.CodSubGrupoDe,
                                this.CodSubGrupoAte,
                                this.ButtonControl1,
                                this.ButtonControl2,
                                this.LabelControl2,
                                this.Label1,
                                this.Label2,
                                this.Label3,
                                this.Label4,
                                this.Label5,
                                this.Label6,
                                this.Label7,
                                this.Label8,
                                this.chkCodBarra});
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // 
            // DtAlterDe
            // 
            this.DtAlterDe.Page = this.Form1;
            this.DtAlterDe.Parent = this.Form1;
            // 
            // DtAlterAte
            // 
            this.DtAlterAte.Page = this.Form1;
            this.DtAlterAte.Parent = this.Form1;
            // 
            // CodGeneroDe
            // 
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.Form1;
            // 
            // CodGeneroAte
            // 
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.Form1;
            // 
            // CodGrupoDe
            // 
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.Form1;
            // 
            // CodGrupoAte
            // 
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.Form1;
            // 
            // CodSubGrupoDe
            // 
            this.CodSubGrupoDe.Page = this.Form1;
            this.CodSubGrupoDe.Parent = this.Form1;
            // 
            // CodSubGrupoAte
            // 
            this.CodSubGrupoAte.Page = this.Form1;
            this.CodSubGrupoAte.Parent = this.Form1;
            // 
            // ButtonControl1
            // 
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            // 
            // ButtonControl2
            // 
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            // 
            // LabelControl2
            // 
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            // 
            // Label1
            // 
            this.Label1.Page = this.Form1;
            this.Label1.Parent = this.Form1;
            // 
            // Label2
            // 
            this.Label2.Page = this.Form1;
            this.Label2.Parent = this.Form1;
            // 
            // Label3
            // 
            this.Label3.Page = this.Form1;
            this.Label3.Parent = this.Form1;
            // 
            // Label4
            // 
            this.Label4.Page = this.Form1;
            this.Label4.Parent = this.Form1;
            // 
            // Label5
            // 
            this.Label5.Page = this.Form1;
            this.Label5.Parent = this.Form1;
            // 
            // Label6
            // 
            this.Label6.Page = this.Form1;
            this.Label6.Parent = this.Form1;
            // 
            // Label7
            // 
            this.Label7.Page = this.Form1;
            this.Label7.Parent = this.Form1;
            // 
            // Label8
            // 
            this.Label8.Page = this.Form1;
            this.Label8.Parent = this.Form1;
            // 
            // chkCodBarra
            // 
            this.chkCodBarra.Page = this.Form1;
            this.chkCodBarra.Parent = this.Form1;
            // 
            // LanveNex
            // 
            this.DataSources.Add(this.LanveNex);
            Stimulsoft.Report.Dictionary.StiSqlDatabase LanveNexConnection = new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false);
            this.Dictionary.Databases.Add(LanveNexConnection);
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                                this.Page1,
                                this.Form1});
            // 
            // LanveNex
            // 
            this.LanveNex.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                                new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                                new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRNF", "DESCRNF", "DESCRNF", typeof(string)),
                                new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                                new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal))});
            this.LanveNex.Connecting += new System.EventHandler(this.GetLanveNex_SqlCommand);
        }
        #endregion

        public void txtEan__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prints the code digits as text in the same place as the bars, so the code still
            // shows when the barcode is off.
            e.Value = ToString(sender, this.LanveNex.CODBARRA, true);

        }

        /// <summary>
        /// Fills the top line of each cell with DESCRNF from the current row.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, this.LanveNex.DESCRNF, true);

        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Runs the price through the currency format set on Text24, so changing that format
            // changes every printed price.
            e.Value = this.Text24.TextFormat.Format(CheckExcelValue(sender, this.LanveNex.PRECOVEND));

        }

        public void BarCode1__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // BarCode1 is typed EAN-13, so this value has to be a code that type accepts.
            e.Value = this.LanveNex.CODBARRA;

        }

        public void Page1_BeforePrint(object sender, System.EventArgs e)
        {
            // txtEan and BarCode1 share the same rectangle. With the barcode on, the text goes
            // left and the bars go right so they sit side by side. With it off, the text is
            // centred alone.
            this.BarCode1.Enabled = this.chkCodBarra.Checked;
            // Reads back BarCode1.Enabled rather than the checkbox, so both alignments follow the
            // flag set just above.
            this.txtEan.HorAlignment = this.BarCode1.Enabled ? StiTextHorAlignment.Left : StiTextHorAlignment.Center;
            this.BarCode1.HorAlignment = this.BarCode1.Enabled ? StiHorAlignment.Right : StiHorAlignment.Center;
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connecting the dictionary raises LanveNex.Connecting, which builds the SQL from the
            // dialog, so this has to happen after the user confirms.
            this.Dictionary.Connect();

        }

        /// <summary>
        /// Rows whose dtalterpreco is null fail both date comparisons and are left out, and the
        /// final condition keeps only rows with inativo equal to 'N'.
        /// </summary>
        public void GetLanveNex_SqlCommand(object sender, System.EventArgs e)
        {
            // Runs on the data source's Connecting event, so the query picks up whatever the
            // dialog holds at that moment. Inner joins drop products with no matching genre or
            // group row. The left join keeps products whose subgroup row is missing, though the
            // subgroup range in the where clause still applies to prod.codsubgrupo. The dates are
            // sent as yyyyMMdd text, read the same under any server date settings. The code
            // bounds are quoted literals, which makes this step depend on the text boxes being
            // escaped.
            this.LanveNex.SqlCommand = ToString(@"select prod.codbarra, prod.descrnf, prod.unidade, 
	   prod.precovend
	from cdprodutos prod

inner join
     cdgeneros ge on
     prod.codgenero = ge.codgenero

inner join
     cdgrupos gr on
	 prod.codgrupo = gr.codgrupo and
	 gr.codgenero = ge.codgenero

left outer join
      cdsubgrupos sub on
      prod.codsubgrupo = sub.codsubgrupo and
      sub.codgenero = ge.codgenero and
      sub.codgrupo = gr.codgrupo

where
   prod.dtalterpreco >= '") + this.DtAlterDe.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' and
   prod.dtalterpreco <= '" + this.DtAlterAte.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' and
   prod.codgenero >= '" + EscapeSqlText(this.CodGeneroDe.Text) + @"' and
   prod.codgenero <= '" + EscapeSqlText(this.CodGeneroAte.Text) + @"' and
   prod.codgrupo >= '" + EscapeSqlText(this.CodGrupoDe.Text) + @"' and
   prod.codgrupo <= '" + EscapeSqlText(this.CodGrupoAte.Text) + @"' and
   prod.codsubgrupo >= '" + EscapeSqlText(this.CodSubGrupoDe.Text) + @"' and
   prod.codsubgrupo <= '" + EscapeSqlText(this.CodSubGrupoAte.Text) + @"' and
   prod.inativo = 'N'";
        }

        private static string EscapeSqlText(string value)
        {
            // A null box becomes an empty literal. Doubling single quotes keeps the value inside
            // its quoted literal, so O'B becomes O''B.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// The first base argument names the StiSqlDatabase added in InitializeComponent, and the
        /// two have to match for the source to find its connection.
        /// </summary>
        public class LanveNexDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LanveNexDataSource() :
                    base("LanveNexConnection", "LanveNex", "LanveNex", "", true, false, 30)
            {
            }

            public virtual string CODBARRA
            {
                get
                {
                    // Each property reads the band's current row by column name, so these names
                    // must match the column names in the select list of GetLanveNex_SqlCommand.
                    return (string)StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }

            public virtual string DESCRNF
            {
                get
                {
                    return (string)StiReport.ChangeType(this["DESCRNF"], typeof(string), true);
                }
            }

            public virtual string UNIDADE
            {
                get
                {
                    return (string)StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }

            public virtual decimal PRECOVEND
            {
                get
                {
                    // The price arrives as decimal here, and Text24__GetValue turns it into text
                    // through Text24's currency format.
                    return (decimal)StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true);
                }
            }
        }
        #endregion StiReport Designer generated code
    }
}
