/*
 * Builds a product price-label report with Stimulsoft. A criteria dialog, Form1, collects a
 * price-change date range and genre, group and subgroup code ranges. Pressing OK connects the
 * dictionary. That raises FonteDeDados1's Connecting event, and GetFonteDeDados1_SqlCommand then
 * writes the query from the current dialog values. DataBand2 repeats once per returned row. Its
 * three text components fetch price, unit and description through the typed properties of
 * FonteDeDados1DataSource during their GetValue events. InitializeComponent must run first: it
 * creates every component, parents them, registers pages, columns and the database, and wires all
 * the event handlers.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;

    /// <summary>
    /// One label per product row: the data band is 5.5 cm wide and the page has five columns,
    /// filling the landscape A4 width of 29.7 cm minus 1 cm margins on each side.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// These fields are assigned only in InitializeComponent, so they are null until the
        /// constructor has run it.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text24;
        public Stimulsoft.Report.Components.StiText Text1;
        /// <summary>
        /// StartPointPrimitive1 and EndPointPrimitive1 both carry RectanglePrimitive1's Guid, tying
        /// the dashed rectangle's corners to the band at (0,0) and (5.5,3), the band's full width
        /// and height.
        /// </summary>
        public Stimulsoft.Report.Components.StiStartPointPrimitive StartPointPrimitive1;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive1;
        public Stimulsoft.Report.Components.StiEndPointPrimitive EndPointPrimitive1;
        public Stimulsoft.Report.Components.StiRectanglePrimitive RectanglePrimitive1;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// Inclusive bounds on prod.dtalterpreco. Their initial values are fixed constants, not
        /// today's date, so an unchanged dialog filters on that stored range.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DtAlterDe;
        public Stimulsoft.Report.Dialogs.StiDateTimePickerControl DtAlterAte;
        /// <summary>
        /// Text typed here goes into the query as quoted text after QuoteSql doubles its quotes.
        /// Defaults are 1 to 99 for genre and group and 0 to 99 for subgroup.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubGrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubGrupoAte;
        /// <summary>
        /// ButtonControl1 returns DialogResult.OK and triggers the connect. ButtonControl2 returns
        /// Cancel and has Cancel set, so Esc also closes the dialog.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label1;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label2;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label3;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label4;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label5;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label6;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label8;
        public Stimulsoft.Report.Dialogs.StiLabelControl Label7;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Created first in InitializeComponent; its columns, its registration in DataSources and
        /// its Connecting handler are added only at the end of that method.
        /// </summary>
        public Report.FonteDeDados1DataSource FonteDeDados1;

        public Report()
        {
            InitializeComponent();
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Description text; the component may wrap it to at most three lines and shrinks the
            // font to fit the label.
            e.Value = ToString(sender, FonteDeDados1.descricao, true);
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the decimal price with the currency format set in InitializeComponent: two
            // decimals, comma as decimal separator, dot for thousands and an empty symbol. So
            // 1234.5 prints as 1.234,50.
            e.Value = Text24.TextFormat.Format(this.CheckExcelValue(sender, FonteDeDados1.precovend));
        }

        /// <summary>
        /// Unit text in 20 pt bold, in the 1.2 cm slot at x = 4.1 to the right of the price box,
        /// which spans 0.2 to 4.1.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, FonteDeDados1.unidade, true);
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Runs when OK is pressed, opening the dictionary connections after the dialog has set
            // its values, so the SQL is built from the chosen criteria.
            this.Dictionary.Connect();
        }

        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Order matters. Components are created and configured, given Page and Parent, and added
        /// to their containers with Components.Clear then AddRange. Next, Pages receives Page1 then
        /// Form1. Last, the data source columns, source, database and Connecting handler are
        /// registered.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // FonteDeDados1
            // 
            this.FonteDeDados1 = new Report.FonteDeDados1DataSource();
            // 
            // 
            // 
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReferencedAssemblies = new string[] {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Simple List";
            this.ReportChanged = new System.DateTime(2016, 9, 12, 10, 29, 32);
            this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0);
            this.ReportGuid = "0762b9b8372d4c48a188aab978cb9b4f";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            // 
            // Page1
            // 
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Columns = 5;
            this.Page1.ColumnWidth = 5.5;
            this.Page1.Guid = "c7b9cd7204fb4f9fbc2aa5f921e83cd1";
            this.Page1.Name = "Page1";
            this.Page1.Orientation = Stimulsoft.Report.Components.StiPageOrientation.Landscape;
            this.Page1.PageHeight = 21;
            this.Page1.PageWidth = 29.7;
            this.Page1.PaperSize = System.Drawing.Printing.PaperKind.A4;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // DataBand2
            // 
            this.DataBand2 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 5.5, 3);
            this.DataBand2.DataSourceName = "FonteDeDados1";
            this.DataBand2.Name = "DataBand2";
            this.DataBand2.Sort = new string[0];
            this.DataBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dash, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.DataBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 
            // Text23
            // 
            this.Text23 = new Stimulsoft.Report.Components.StiText();
            this.Text23.CanBreak = true;
            this.Text23.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 1.7, 5.1, 1);
            this.Text23.Guid = "4633d633b050429a804c7415d409e6fd";
            this.Text23.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text23.MaxNumberOfLines = 3;
            this.Text23.Name = "Text23";
            this.Text23.ShrinkFontToFit = true;
            this.Text23.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text23__GetValue);
            this.Text23.Type = Stimulsoft.Report.Components.StiSystemTextType.ReportValue;
            this.Text23.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text23.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text23.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.Text23.Interaction = null;
            this.Text23.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text23.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text23.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text24
            // 
            this.Text24 = new Stimulsoft.Report.Components.StiText();
            this.Text24.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 0.25, 3.9, 1);
            this.Text24.Guid = "a65d039b54674f1780dedcb52f82a527";
            this.Text24.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text24__GetValue);
            this.Text24.Type = Stimulsoft.Report.Components.StiSystemTextType.ReportValue;
            this.Text24.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text24.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text24.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text24.Font = new System.Drawing.Font("Arial", 22F, System.Drawing.FontStyle.Bold);
            this.Text24.Interaction = null;
            this.Text24.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text24.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text24.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(0, 0, ",", 2, ".", 3, "", true, true, " ");
            this.Text24.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // Text1
            // 
            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.1, 0.25, 1.2, 1);
            this.Text1.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.Text1.Guid = null;
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // StartPointPrimitive1
            // 
            this.StartPointPrimitive1 = new Stimulsoft.Report.Components.StiStartPointPrimitive();
            this.StartPointPrimitive1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 0, 0);
            this.StartPointPrimitive1.Name = "StartPointPrimitive1";
            this.StartPointPrimitive1.ReferenceToGuid = "7e8d4efbdb9f4476b676c05a9e3f6c1c";
            this.StartPointPrimitive1.Guid = null;
            this.StartPointPrimitive1.Interaction = null;
            // 
            // HorizontalLinePrimitive1
            // 
            this.HorizontalLinePrimitive1 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            this.HorizontalLinePrimitive1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.2, 1.5, 5.2, 0.0254);
            this.HorizontalLinePrimitive1.Color = System.Drawing.Color.Black;
            this.HorizontalLinePrimitive1.Name = "HorizontalLinePrimitive1";
            this.HorizontalLinePrimitive1.Size = 2F;
            this.HorizontalLinePrimitive1.Guid = null;
            this.HorizontalLinePrimitive1.Interaction = null;
            // 
            // EndPointPrimitive1
            // 
            this.EndPointPrimitive1 = new Stimulsoft.Report.Components.StiEndPointPrimitive();
            this.EndPointPrimitive1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.5, 3, 0, 0);
            this.EndPointPrimitive1.Name = "EndPointPrimitive1";
            this.EndPointPrimitive1.ReferenceToGuid = "7e8d4efbdb9f4476b676c05a9e3f6c1c";
            this.EndPointPrimitive1.Guid = null;
            this.EndPointPrimitive1.Interaction = null;
            this.DataBand2.DataRelationName = null;
            this.DataBand2.Guid = null;
            this.DataBand2.Interaction = null;
            this.DataBand2.MasterComponent = null;
            // 
            // RectanglePrimitive1
            // 
            this.RectanglePrimitive1 = new Stimulsoft.Report.Components.StiRectanglePrimitive();
            this.RectanglePrimitive1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.4, 5.5, 3);
            this.RectanglePrimitive1.Color = System.Drawing.Color.Black;
            this.RectanglePrimitive1.Guid = "7e8d4efbdb9f4476b676c05a9e3f6c1c";
            this.RectanglePrimitive1.Name = "RectanglePrimitive1";
            this.RectanglePrimitive1.ShiftMode = Stimulsoft.Report.Components.StiShiftMode.OnlyInWidthOfComponent;
            this.RectanglePrimitive1.Style = Stimulsoft.Base.Drawing.StiPenStyle.Dash;
            this.RectanglePrimitive1.Interaction = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            // 
            // Page1_Watermark
            // 
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            // 
            // Form1
            // 
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "b4fa9ad9f6564967973810e9cf40d61f";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(304, 376);
            this.Form1.Text = "Informe os Critérios";
            // 
            // DtAlterDe
            // 
            this.DtAlterDe = new Stimulsoft.Report.Dialogs.StiDateTimePickerControl();
            this.DtAlterDe.BackColor = System.Drawing.SystemColors.Window;
            this.DtAlterDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 8, 96, 20);
            this.DtAlterDe.ForeColor = System.Drawing.Color.Black;
            this.DtAlterDe.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtAlterDe.Guid = "1b48a02ac4ba4c0c954dbf5cd79bb5f0";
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
            this.DtAlterAte.Guid = "32e6d22a220e41c990f5575e79e9cf50";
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
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(40, 296, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(40, 296);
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
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 296, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(160, 296);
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
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 336, 136, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 336);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(136, 16);
            this.LabelControl2.Text = "(c) DRABERIX Beldelin Report";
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
            // Label8
            // 
            this.Label8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label8.BackColor = System.Drawing.SystemColors.Control;
            this.Label8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 16);
            this.Label8.ForeColor = System.Drawing.Color.Black;
            this.Label8.Guid = "e49becf7af3f4eafa5e40c75d4734987";
            this.Label8.Location = new System.Drawing.Point(8, 8);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(96, 16);
            this.Label8.Text = "Dt. Alteração De:";
            this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // 
            // Label7
            // 
            this.Label7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.Label7.BackColor = System.Drawing.SystemColors.Control;
            this.Label7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 16);
            this.Label7.ForeColor = System.Drawing.Color.Black;
            this.Label7.Guid = "0f09c3e005b14fd786a79df6126c3cb3";
            this.Label7.Location = new System.Drawing.Point(8, 40);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(96, 16);
            this.Label7.Text = "Dt. Alteração Ate:";
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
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
            // Report
            // 
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.DataBand2.Page = this.Page1;
            this.DataBand2.Parent = this.Page1;
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.DataBand2;
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.DataBand2;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.DataBand2;
            this.StartPointPrimitive1.Page = this.Page1;
            this.StartPointPrimitive1.Parent = this.DataBand2;
            this.HorizontalLinePrimitive1.Page = this.Page1;
            this.HorizontalLinePrimitive1.Parent = this.DataBand2;
            this.EndPointPrimitive1.Page = this.Page1;
            this.EndPointPrimitive1.Parent = this.DataBand2;
            this.RectanglePrimitive1.Page = this.Page1;
            this.RectanglePrimitive1.Parent = this.Page1;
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
            this.Label8.Page = this.Form1;
            this.Label8.Parent = this.Form1;
            this.Label7.Page = this.Form1;
            this.Label7.Parent = this.Form1;
            this.DataBand2.Components.Clear();
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text23,
            this.Text24,
            this.Text1,
            this.StartPointPrimitive1,
            this.HorizontalLinePrimitive1,
                    this.EndPointPrimitive1});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataBand2,
            this.RectanglePrimitive1});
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
            this.Label8,
            this.Label7});
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            this.FonteDeDados1.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("codbarra", "codbarra", "codbarra", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("unidade", "unidade", "unidade", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("precovend", "precovend", "precovend", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("descricao", "descricao", "descricao", typeof(string))});
            this.DataSources.Add(this.FonteDeDados1);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNex", "LanveNex", "User ID=YOUR_USER;Data Source=(local)\\sqlexpress;Initial Catalog=LANVENEX_LOJA;Integrated" +
                        " Security=False;Password=YOUR_PASSWORD", false));
            this.FonteDeDados1.Connecting += new System.EventHandler(this.GetFonteDeDados1_SqlCommand);
        }

        /// <summary>
        /// Reads the dialog controls directly at connect time. If connection happens without the
        /// dialog being changed, the defaults from InitializeComponent are used, for example genre
        /// codes from '1' to '99'.
        /// </summary>
        public void GetFonteDeDados1_SqlCommand(object sender, System.EventArgs e)
        {
            // Rebuilt on every Connecting event, so the query always reflects the dialog values at
            // the moment the source opens. Dates go in as yyyyMMdd text, which the server reads
            // the same under any date setting. The code bounds are compared as quoted strings, so
            // the order may be textual rather than numeric: '10' sorts before '9'. Only rows with
            // inativo = 'N' are returned.
            this.FonteDeDados1.SqlCommand = string.Concat(new string[] {
                ToString("select prod.codbarra, prod.descricao, prod.unidade, \r\n" +
                    "\tprod.precovend\r\n" +
                    "\tfrom cdprodutos prod\r\n" +
                    "\r\n" +
                    "inner join\r\n" +
                    "     cdgeneros ge on\r\n" +
                    "     prod.codgenero = ge.codgenero\r\n" +
                    "\r\n" +
                    "inner join\r\n" +
                    "     cdgrupos gr on\r\n" +
                    "\t prod.codgrupo = gr.codgrupo and\r\n" +
                    "\t gr.codgenero = ge.codgenero\r\n" +
                    "\r\n" +
                    "left outer join\r\n" +
                    "      cdsubgrupos sub on\r\n" +
                    "      prod.codsubgrupo = sub.codsubgrupo and\r\n" +
                    "      sub.codgenero = ge.codgenero and\r\n" +
                    "      sub.codgrupo = gr.codgrupo\r\n" +
                    "\r\n" +
                    "where\r\n" +
                    "   prod.dtalterpreco >= '"),
                ToString(this.DtAlterDe.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)),
                "' and\r\n   prod.dtalterpreco <= '",
                ToString(this.DtAlterAte.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)),
                "' and\r\n   prod.codgenero >= '",
                QuoteSql(ToString(this.CodGeneroDe.Text)),
                "' and\r\n   prod.codgenero <= '",
                QuoteSql(ToString(this.CodGeneroAte.Text)),
                "' and\r\n   prod.codgrupo >= '",
                QuoteSql(ToString(this.CodGrupoDe.Text)),
                "' and\r\n   prod.codgrupo <= '",
                QuoteSql(ToString(this.CodGrupoAte.Text)),
                "' and\r\n   prod.codsubgrupo >= '",
                QuoteSql(ToString(this.CodSubGrupoDe.Text)),
                "' and\r\n   prod.codsubgrupo <= '",
                QuoteSql(ToString(this.CodSubGrupoAte.Text)),
                "' and\r\n   prod.inativo = 'N'"});
        }

        /// <summary>
        /// Doubles each single quote so a typed value stays inside its SQL string literal; for
        /// example O'Brien becomes O''Brien. A null input stays null and then adds nothing to the
        /// concatenated query.
        /// </summary>
        private static string QuoteSql(string value)
        {
            // Replace swaps every occurrence. For example, a''b becomes a''''b, so each original
            // quote stays escaped.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// SQL source on the LanveNex connection; its query text is filled in at connect time by
        /// GetFonteDeDados1_SqlCommand.
        /// </summary>
        public class FonteDeDados1DataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Passes the connection name "LanveNex", name and alias "FonteDeDados1", and empty
            /// query text, which GetFonteDeDados1_SqlCommand replaces when the source connects.
            /// </summary>
            public FonteDeDados1DataSource() : 
                    base("LanveNex", "FonteDeDados1", "FonteDeDados1", "", true, false, 30)
            {
            }

            /// <summary>
            /// Each column property reads the current row by column name and converts it with
            /// ChangeType. The value therefore depends on which row the band is printing when the
            /// property is read.
            /// </summary>
            public virtual string codbarra
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["codbarra"], typeof(string), true)));
                }
            }

            public virtual string unidade
            {
                // Read by Text1__GetValue, which passes the result through ToString(sender, value,
                // true) before it is printed.
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["unidade"], typeof(string), true)));
                }
            }

            /// <summary>
            /// ChangeType converts the raw column value to decimal; how it treats a database null
            /// depends on the library.
            /// </summary>
            public virtual decimal precovend
            {
                // Read by Text24__GetValue through CheckExcelValue before currency formatting.
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["precovend"], typeof(decimal), true)));
                }
            }

            public virtual string descricao
            {
                // Read by Text23__GetValue for the wrapped, shrink-to-fit description text.
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["descricao"], typeof(string), true)));
                }
            }
        }
		#endregion StiReport Designer generated code - do not modify
    }
}
