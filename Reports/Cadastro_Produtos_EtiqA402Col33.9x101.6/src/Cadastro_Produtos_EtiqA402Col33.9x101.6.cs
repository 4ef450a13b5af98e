/*
 * Builds an A4 sheet of product labels. A dialog form (Form1) collects a price-change date range,
 * genre, group and subgroup code ranges, and a bar code checkbox. Pressing OK connects the
 * dictionary, which raises the SQL source's Connecting event; GetLanveNex_SqlCommand then writes
 * the query from the dialog values. The data band repeats once per returned row, and its text and
 * bar code handlers read the current row through the typed properties of LanveNexDataSource.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using System.Drawing;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    
    
    /// <summary>
    /// Label sheet: A4 page with two 10.1 cm columns and a 0.5 cm gap. Each product fills one 3.4
    /// cm data band row.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        
        public StiPage Page1;
        /// <summary>
        /// Repeats once per data row. It is 10.1 cm wide, the full column width, and 3.4 cm tall.
        /// The 25.5 cm between the 2.1 cm top and bottom margins fits seven rows per column (7 ×
        /// 3.4 = 23.8, while 8 × 3.4 = 27.2).
        /// </summary>
        public StiDataBand DataBand1;
        public StiText Text2;
        public StiText Text23;
        public StiText Text24;
        /// <summary>
        /// Sits at 4.8 cm, to the right of Text2 on the same line, and is 5 cm wide.
        /// </summary>
        public Stimulsoft.Report.BarCodes.StiBarCode BarCode1;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        /// <summary>
        /// The two pickers bound prod.dtalterpreco. Only the date part of each reaches the SQL.
        /// </summary>
        public StiDateTimePickerControl DtAlterDe;
        public StiDateTimePickerControl DtAlterAte;
        /// <summary>
        /// These six text boxes hold inclusive lower and upper bounds. Each is quoted into the SQL
        /// as text after SqlText doubles any single quote. The defaults are 1–99 for genre and
        /// group and 0–99 for subgroup.
        /// </summary>
        public StiTextBoxControl CodGeneroDe;
        public StiTextBoxControl CodGeneroAte;
        public StiTextBoxControl CodGrupoDe;
        public StiTextBoxControl CodGrupoAte;
        public StiTextBoxControl CodSubGrupoDe;
        public StiTextBoxControl CodSubGrupoAte;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl2;
        public StiLabelControl Label1;
        public StiLabelControl Label2;
        public StiLabelControl Label3;
        public StiLabelControl Label4;
        public StiLabelControl Label5;
        public StiLabelControl Label6;
        public StiLabelControl Label7;
        public StiLabelControl Label8;
        /// <summary>
        /// This is read in Page1_BeforePrint, not when the query is built, so it changes only what
        /// is drawn, never which rows are returned.
        /// </summary>
        public StiCheckBoxControl chkCodBarra;
        public StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Created first in InitializeComponent, because DataBand1 finds it by the name "LanveNex"
        /// and its Connecting handler is attached at the end.
        /// </summary>
        public LanveNexDataSource LanveNex;
        
        public Report()
        {
            this.InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the same CODBARRA value that feeds BarCode1, as plain text just left of the
            // bar code.
            e.Value = this.ToString(sender, LanveNex.CODBARRA, true);
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, LanveNex.DESCRNF, true);
        }

        /// <summary>
        /// The currency format uses 2 decimals with "." and groups of 3 digits split by ",", with a
        /// "$" symbol.
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formatting goes through Text24.TextFormat, the currency format set in
            // InitializeComponent, so changes to the price look belong there.
            e.Value = this.Text24.TextFormat.Format(this.CheckExcelValue(sender, LanveNex.PRECOVEND));
        }

        public void BarCode1__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The EAN-13 type draws from this value, so CODBARRA must hold a number that EAN-13
            // accepts.
            e.Value = LanveNex.CODBARRA;
        }

        public void Page1_BeforePrint(object sender, System.EventArgs e)
        {
            // Runs before the page prints, so the checkbox decides for every label whether the bar
            // code is drawn. The number text in Text2 prints either way.
            this.BarCode1.Enabled = this.chkCodBarra.Checked;
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connecting here raises LanveNex.Connecting, which builds the SQL from the fields as
            // they stand when OK is pressed.
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Sets up the page, band and components, then the dialog controls and their defaults. It
        /// then links each component to its page and parent, and fills the component lists. Page1
        /// and Form1 are registered as pages, the four columns are declared and the database is
        /// added. The Connecting handler is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            this.LanveNex = new LanveNexDataSource();
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
            string[] _strReport1 = {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReferencedAssemblies = _strReport1;
            this.ReportAlias = "Simple List";
            this.ReportChanged = new System.DateTime(2014, 7, 29, 16, 27, 34, 897);
            this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
            this.ReportGuid = "279a7d0f53c84c3292e138ea15de0388";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new StiPage();
            this.Page1.ColumnGaps = 0.5;
            this.Page1.Columns = 2;
            this.Page1.ColumnWidth = 10.1;
            this.Page1.Guid = "c7b9cd7204fb4f9fbc2aa5f921e83cd1";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            this.Page1.PaperSize = System.Drawing.Printing.PaperKind.A4;
            this.Page1.Border = new StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataBand1 = new StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 10.1, 3.4);
            this.DataBand1.DataSourceName = "LanveNex";
            this.DataBand1.KeepFooterTogether = false;
            this.DataBand1.KeepHeaderTogether = false;
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new string[0];
            this.DataBand1.Border = new StiBorder(StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.DataBand1.Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2 = new StiText();
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 2.27, 4.48, 0.4);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text2.Font = new System.Drawing.Font("Arial", 11f);
            this.Text2.Guid = null;
            this.Text2.Interaction = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text23 = new StiText();
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.14, 0.6, 9.71, 0.4);
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text23.Font = new System.Drawing.Font("Arial", 12f);
            this.Text23.Guid = null;
            this.Text23.Interaction = null;
            this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text24 = new StiText();
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.14, 1.4, 4.46, 0.6);
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text24.Font = new System.Drawing.Font("Arial", 16f);
            this.Text24.Guid = null;
            this.Text24.Interaction = null;
            this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(0, 0, ".", 2, ",", 3, "$", true, true, " ");
            this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.BarCode1 = new Stimulsoft.Report.BarCodes.StiBarCode();
            this.BarCode1.BackColor = System.Drawing.Color.White;
            this.BarCode1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.8, 2.2, 5, 0.6);
            this.BarCode1.GetBarCode += new Stimulsoft.Report.Events.StiValueEventHandler(this.BarCode1__GetBarCode);
            this.BarCode1.ForeColor = System.Drawing.Color.Black;
            this.BarCode1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
            this.BarCode1.Name = "BarCode1";
            this.BarCode1.BarCodeType = new Stimulsoft.Report.BarCodes.StiEAN13BarCodeType(13f, 1f, Stimulsoft.Report.BarCodes.StiEanSupplementType.None, null);
            this.BarCode1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.BarCode1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.BarCode1.Guid = null;
            this.BarCode1.Interaction = null;
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.4, 0.4, 2.1, 2.1);
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Page1.BeforePrint += new System.EventHandler(this.Page1_BeforePrint);
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "b4fa9ad9f6564967973810e9cf40d61f";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(304, 400);
            this.Form1.Text = "Informe os Critérios";
            this.DtAlterDe = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DtAlterDe.BackColor = System.Drawing.SystemColors.Window;
            this.DtAlterDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 8, 96, 20);
            this.DtAlterDe.ForeColor = System.Drawing.Color.Black;
            this.DtAlterDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtAlterDe.Location = new System.Drawing.Point(120, 8);
            this.DtAlterDe.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DtAlterDe.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DtAlterDe.Name = "DtAlterDe";
            this.DtAlterDe.Size = new System.Drawing.Size(96, 20);
            this.DtAlterDe.Value = new System.DateTime(2008, 12, 29, 12, 51, 0, 0);
            this.DtAlterDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.DtAlterDe.Guid = null;
            this.DtAlterAte = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DtAlterAte.BackColor = System.Drawing.SystemColors.Window;
            this.DtAlterAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 40, 96, 20);
            this.DtAlterAte.ForeColor = System.Drawing.Color.Black;
            this.DtAlterAte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtAlterAte.Guid = "cbafdfc87bdf4219ba9ad84fa48f16e5";
            this.DtAlterAte.Location = new System.Drawing.Point(120, 40);
            this.DtAlterAte.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DtAlterAte.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DtAlterAte.Name = "DtAlterAte";
            this.DtAlterAte.Size = new System.Drawing.Size(96, 20);
            this.DtAlterAte.Value = new System.DateTime(2008, 12, 29, 12, 51, 21, 0);
            this.DtAlterAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 80, 96, 20);
            this.CodGeneroDe.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroDe.Guid = "812a993b133f45f59a2483ff1fad8c75";
            this.CodGeneroDe.Location = new System.Drawing.Point(120, 80);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new System.Drawing.Size(96, 20);
            this.CodGeneroDe.Text = "1";
            this.CodGeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 112, 96, 20);
            this.CodGeneroAte.ForeColor = System.Drawing.Color.Black;
            this.CodGeneroAte.Guid = "b5ad9208dc5946f48ecaad9087fafb88";
            this.CodGeneroAte.Location = new System.Drawing.Point(120, 112);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new System.Drawing.Size(96, 20);
            this.CodGeneroAte.Text = "99";
            this.CodGeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 152, 96, 20);
            this.CodGrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoDe.Guid = "68cb5765073e4163b479a71778affc26";
            this.CodGrupoDe.Location = new System.Drawing.Point(120, 152);
            this.CodGrupoDe.Name = "CodGrupoDe";
            this.CodGrupoDe.Size = new System.Drawing.Size(96, 20);
            this.CodGrupoDe.Text = "1";
            this.CodGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 184, 96, 20);
            this.CodGrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodGrupoAte.Guid = "388dd2ff69fe44dcba30cc4015e28b1b";
            this.CodGrupoAte.Location = new System.Drawing.Point(120, 184);
            this.CodGrupoAte.Name = "CodGrupoAte";
            this.CodGrupoAte.Size = new System.Drawing.Size(96, 20);
            this.CodGrupoAte.Text = "99";
            this.CodGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodSubGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubGrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubGrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 224, 96, 20);
            this.CodSubGrupoDe.ForeColor = System.Drawing.Color.Black;
            this.CodSubGrupoDe.Guid = "5fbb8d0886964ac99999e72bf7b0e040";
            this.CodSubGrupoDe.Location = new System.Drawing.Point(120, 224);
            this.CodSubGrupoDe.Name = "CodSubGrupoDe";
            this.CodSubGrupoDe.Size = new System.Drawing.Size(96, 20);
            this.CodSubGrupoDe.Text = "0";
            this.CodSubGrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.CodSubGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubGrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.CodSubGrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 256, 96, 20);
            this.CodSubGrupoAte.ForeColor = System.Drawing.Color.Black;
            this.CodSubGrupoAte.Guid = "29834cab69ab49929732c99360931583";
            this.CodSubGrupoAte.Location = new System.Drawing.Point(120, 256);
            this.CodSubGrupoAte.Name = "CodSubGrupoAte";
            this.CodSubGrupoAte.Size = new System.Drawing.Size(96, 20);
            this.CodSubGrupoAte.Text = "99";
            this.CodSubGrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 312, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 312);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 312, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 312);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 352, 136, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 352);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(136, 16);
            this.LabelControl2.Text = "(c) DRABERIX Solus Report";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.LabelControl2.Guid = null;
            this.Label1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 80, 96, 16);
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Guid = "bbc2c407653e467aa931797ab0732ffd";
            this.Label1.Location = new System.Drawing.Point(8, 80);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(96, 16);
            this.Label1.Text = "Gênero De:";
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 112, 96, 16);
            this.Label2.ForeColor = System.Drawing.Color.Black;
            this.Label2.Guid = "81c4740984ad41e09bf4087cd29a9416";
            this.Label2.Location = new System.Drawing.Point(8, 112);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(96, 16);
            this.Label2.Text = "Gênero Ate:";
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            this.Label3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 152, 96, 16);
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Guid = "c3698f30c4544fad84c690e2fbc0f35e";
            this.Label3.Location = new System.Drawing.Point(8, 152);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(96, 16);
            this.Label3.Text = "Grupo De:";
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label4.BackColor = System.Drawing.SystemColors.Control;
            this.Label4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 184, 96, 16);
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Guid = "9411634ca9b34147a268e613f34bca6c";
            this.Label4.Location = new System.Drawing.Point(8, 184);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(96, 16);
            this.Label4.Text = "Grupo Ate:";
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label5.BackColor = System.Drawing.SystemColors.Control;
            this.Label5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 224, 96, 16);
            this.Label5.ForeColor = System.Drawing.Color.Black;
            this.Label5.Guid = "06d94abee2044e6e831c5a3aa737f141";
            this.Label5.Location = new System.Drawing.Point(8, 224);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(96, 16);
            this.Label5.Text = "SubGrupo De:";
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label6.BackColor = System.Drawing.SystemColors.Control;
            this.Label6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 256, 96, 16);
            this.Label6.ForeColor = System.Drawing.Color.Black;
            this.Label6.Guid = "f18ccd2621b341b18541ea39d63e8ea1";
            this.Label6.Location = new System.Drawing.Point(8, 256);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(96, 16);
            this.Label6.Text = "SubGrupo Ate:";
            this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label7.BackColor = System.Drawing.SystemColors.Control;
            this.Label7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 16);
            this.Label7.ForeColor = System.Drawing.Color.Black;
            this.Label7.Guid = "18507528e7614804838a22a8b461a5c2";
            this.Label7.Location = new System.Drawing.Point(8, 8);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(96, 16);
            this.Label7.Text = "Dt. Alteração De:";
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Label8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label8.BackColor = System.Drawing.SystemColors.Control;
            this.Label8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 16);
            this.Label8.ForeColor = System.Drawing.Color.Black;
            this.Label8.Guid = "fa4dcc031808486e9604d0b8e9f99870";
            this.Label8.Location = new System.Drawing.Point(8, 40);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(96, 16);
            this.Label8.Text = "Dt. Alteração Ate:";
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.chkCodBarra = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            this.chkCodBarra.BackColor = System.Drawing.SystemColors.Control;
            this.chkCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 288, 176, 16);
            this.chkCodBarra.ForeColor = System.Drawing.Color.Black;
            this.chkCodBarra.Location = new System.Drawing.Point(8, 288);
            this.chkCodBarra.Name = "chkCodBarra";
            this.chkCodBarra.Size = new System.Drawing.Size(176, 16);
            this.chkCodBarra.Text = "Exibir barra";
            this.chkCodBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.chkCodBarra.Guid = null;
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.DataBand1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataBand1;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand1;
            this.BarCode1.Page = this.Page1;
            this.BarCode1.Parent = this.DataBand1;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            this.DtAlterDe.Page = this.Form1;
            this.DtAlterDe.Parent = this.Form1;
            this.DtAlterAte.Page = this.Form1;
            this.DtAlterAte.Parent = this.Form1;
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.Form1;
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.Form1;
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.Form1;
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.Form1;
            this.CodSubGrupoDe.Page = this.Form1;
            this.CodSubGrupoDe.Parent = this.Form1;
            this.CodSubGrupoAte.Page = this.Form1;
            this.CodSubGrupoAte.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.Label1.Page = this.Form1;
            this.Label1.Parent = this.Form1;
            this.Label2.Page = this.Form1;
            this.Label2.Parent = this.Form1;
            this.Label3.Page = this.Form1;
            this.Label3.Parent = this.Form1;
            this.Label4.Page = this.Form1;
            this.Label4.Parent = this.Form1;
            this.Label5.Page = this.Form1;
            this.Label5.Parent = this.Form1;
            this.Label6.Page = this.Form1;
            this.Label6.Parent = this.Form1;
            this.Label7.Page = this.Form1;
            this.Label7.Parent = this.Form1;
            this.Label8.Page = this.Form1;
            this.Label8.Parent = this.Form1;
            this.chkCodBarra.Page = this.Form1;
            this.chkCodBarra.Parent = this.Form1;
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text2,
                    this.Text23,
                    this.Text24,
                    this.BarCode1});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.DataBand1});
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
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});
            this.LanveNex.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRNF", "DESCRNF", "DESCRNF", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal))});
            this.DataSources.Add(this.LanveNex);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(local)\\sqlexpress;Initial Catalog=LanveNex_Cliente;User ID=draberix;Password=" +
                        "<password>", false));
            this.LanveNex.Connecting += new System.EventHandler(this.GetLanveNex_SqlCommand);
        }

        /// <summary>
        /// Used only for the code text boxes. The dates are formatted by the code itself and need
        /// no escaping.
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so typed text stays inside its quoted SQL literal, e.g. a'b
            // becomes a''b. Null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Every bound is compared as a quoted literal, so how '1' and '99' compare depends on the
        /// column types in the database. Subgroups use a left outer join, but the where clause
        /// still filters on prod.codsubgrupo.
        /// </summary>
        public void GetLanveNex_SqlCommand(object sender, System.EventArgs e)
        {
            // Rebuilt on every Connecting event, so the query always uses the dialog values
            // current at connect time. Dates go in as yyyyMMdd text, code bounds are inclusive,
            // and inactive products are left out.
            this.LanveNex.SqlCommand = this.ToString(@"select prod.codbarra, prod.descrnf, prod.unidade, 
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
   prod.dtalterpreco >= '") + this.ToString(this.DtAlterDe.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)) + "\' and\r\n   prod.dtalterpreco <= \'" + this.ToString(this.DtAlterAte.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)) + @"' and
   prod.codgenero >= '" + this.ToString(SqlText(this.CodGeneroDe.Text)) + @"' and
   prod.codgenero <= '" + this.ToString(SqlText(this.CodGeneroAte.Text)) + @"' and
   prod.codgrupo >= '" + this.ToString(SqlText(this.CodGrupoDe.Text)) + @"' and
   prod.codgrupo <= '" + this.ToString(SqlText(this.CodGrupoAte.Text)) + @"' and
   prod.codsubgrupo >= '" + this.ToString(SqlText(this.CodSubGrupoDe.Text)) + @"' and
   prod.codsubgrupo <= '" + this.ToString(SqlText(this.CodSubGrupoAte.Text)) + @"' and
   prod.inativo = 'N'";
        }
        #endregion StiReport Designer generated code - do not modify

        /// <summary>
        /// A typed SQL source. Its SqlCommand is replaced on each Connecting event, and its
        /// properties read the current row by column name.
        /// </summary>
        public class LanveNexDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The name passed here must match the StiSqlDatabase added as "LanveNexConnection", or
            /// the source has no connection. The last argument is 30.
            /// </summary>
            public LanveNexDataSource() : 
                    base("LanveNexConnection", "LanveNex", "LanveNex", "", true, false, 30)
            {
            }


            /// <summary>
            /// Each property indexes the current row by the column name declared in
            /// InitializeComponent. Renaming a column there requires matching changes here.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    // ChangeType converts the raw column value to string for the text and bar code
                    // handlers.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }

            public virtual string DESCRNF
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRNF"], typeof(string), true)));
                }
            }

            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }

            /// <summary>
            /// Feeds Text24__GetValue, which formats it as currency.
            /// </summary>
            public virtual decimal PRECOVEND
            {
                get
                {
                    // ChangeType converts the raw column value to decimal before the currency
                    // format sees it.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true)));
                }
            }
        }
    }
}
