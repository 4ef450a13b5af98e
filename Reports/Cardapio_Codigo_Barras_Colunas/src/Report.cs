/*
 * Builds a three-column sheet of product labels on an A4 page, with a dialog page that runs before
 * the product query. Form1 collects inclusive code ranges for genero, grupo and subgrupo, plus an
 * ordered list of sort columns and one direction. Its OK handler calls Dictionary.Connect, which
 * raises Produtos.Connecting, and GetProdutos_SqlCommand builds the SQL from the text boxes at
 * that moment. The handler then fills DataBand1.Sort from the chosen columns. For each product
 * row, the band prints the description, unit, formatted price and an EAN-13 barcode. The footer's
 * page count is resolved in EndRender.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.BarCodes;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;

namespace Reports
{
    /// <summary>
    /// Label sheet report with three columns on an A4 page. A dialog collects the code ranges and
    /// the sort order before the product rows are fetched.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        /// <summary>
        /// Repeats once per Produtos row, laid out across the page's three columns. Its Sort array
        /// starts empty and is replaced by ButtonControl1_Click.
        /// </summary>
        public StiDataBand DataBand1;
        public StiText textDescricao;
        public StiBarCode BarCode1;
        public StiText textUnidade;
        public StiText textPrecoVenda;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        /// <summary>
        /// The six range boxes are read as raw text and quoted into the SQL, so any input is
        /// compared as a literal. Their defaults are 1 to 99 for genero and grupo, and 0 to 99 for
        /// subgrupo.
        /// </summary>
        public StiTextBoxControl GeneroDe;
        public StiTextBoxControl GeneroAte;
        public StiTextBoxControl GrupoDe;
        public StiTextBoxControl GrupoAte;
        public StiTextBoxControl SubgrupoDe;
        public StiTextBoxControl SubgrupoAte;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Holds StiDataColumn objects, not strings. Their order in this list becomes the sort
        /// priority written into DataBand1.Sort.
        /// </summary>
        public StiListBoxControl lbSortingColumns;
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiGroupBoxControl GroupBoxControl2;
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        /// <summary>
        /// Its DialogResult is None, so clicking it does not close the form by itself.
        /// ButtonControl1_Click decides whether to close.
        /// </summary>
        public StiButtonControl ButtonControl1;
        /// <summary>
        /// Marked as the cancel button, with DialogResult Cancel, so it closes the dialog without
        /// running any handler shown here.
        /// </summary>
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiPrinterSettings Report_PrinterSettings;
        public Reports.Report.ProdutosDataSource Produtos;
        #endregion StiReport Designer generated code - do not modify

        /// <summary>
        /// All layout, dialog controls, the data source and every event subscription are created in
        /// InitializeComponent. Nothing is rendered or connected here.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only a placeholder is stored during rendering. The real "page N of M" text is filled in
        /// after rendering ends, once the total page count is known.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Installed by ReportWordsToEnd__EndRender through StiGetValue. By then PageNofM reflects
        /// the finished page count.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        /// <summary>
        /// Gives the left footer text a fixed hyperlink target, independent of the row being
        /// printed.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// Returns the same fixed credit text that LabelControl5 shows on the dialog.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report";
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Appends the report's Time value, converted by the report's ToString, to a fixed
            // prefix in the title band.
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cardápio Código Barras - Colunas";
        }

        public void textDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.DESCRICAO, true);
        }

        public void BarCode1__GetBarCode(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // The raw text goes to a barcode set up as EAN-13.
            e.Value = Produtos.CODBARRA;
        }

        public void textUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.UNIDADE, true);
        }

        public void textPrecoVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the price with the number format configured on textPrecoVenda, so changing
            // that format changes every label.
            e.Value = this.textPrecoVenda.TextFormat.Format(CheckExcelValue(sender, Produtos.PRECOVEND));
        }

        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // The items are copied before the source list is cleared. Reversing these two steps
            // would move nothing.
            this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
            this.lbAvailableColumns.Items.Clear();
        }

        public void btLeft_Click(object sender, System.EventArgs e)
        {
            // SelectedItem is null when nothing is highlighted, so the button does nothing then.
            // The count check also covers an empty list.
            if ((this.lbAvailableColumns.SelectedItem != null) && (this.lbAvailableColumns.Items.Count > 0))
            {
                this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
                // The index is saved before removal so the selection stays at the same position.
                // For example, removing the last of three items (index 2) selects the new last
                // item, index 1.
                int tempListBoxIndex = this.lbAvailableColumns.SelectedIndex;
                this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);

                if (this.lbAvailableColumns.Items.Count > 0)
                {
                    if (tempListBoxIndex < this.lbAvailableColumns.Items.Count)
                        this.lbAvailableColumns.SelectedIndex = tempListBoxIndex;
                    else
                        this.lbAvailableColumns.SelectedIndex = this.lbAvailableColumns.Items.Count - 1;
                }
            }
        }

        public void btRight_Click(object sender, System.EventArgs e)
        {
            // Same guard as btLeft_Click, applied to the sorting list. With nothing selected, no
            // item moves back.
            if ((this.lbSortingColumns.SelectedItem != null) && (this.lbSortingColumns.Items.Count > 0))
            {
                this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
                // The index is saved before removal so the selection stays at the same position.
                // When the removed item was last, the new last item is selected instead.
                int tempListBoxIndex = this.lbSortingColumns.SelectedIndex;
                this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);

                if (this.lbSortingColumns.Items.Count > 0)
                {
                    if (tempListBoxIndex < this.lbSortingColumns.Items.Count)
                        this.lbSortingColumns.SelectedIndex = tempListBoxIndex;
                    else
                        this.lbSortingColumns.SelectedIndex = this.lbSortingColumns.Items.Count - 1;
                }
            }
        }

        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            // The items are copied before the sorting list is cleared. Reversing these two steps
            // would move nothing.
            this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
            this.lbSortingColumns.Items.Clear();
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connecting here raises Produtos.Connecting, which builds the SQL from the current
            // range boxes. That is why this call must happen while the dialog's values are final.
            Dictionary.Connect();
            // With no sort column chosen, a message is shown and the dialog stays open.
            // DataBand1.Sort keeps its earlier value.
            if (lbSortingColumns.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Selecione a ordenação dos campos!");
                return;
            }
            // Sort holds pairs of direction then column name, so it needs twice as many slots as
            // there are columns. For example, DESCRICAO then PRECOVEND, ascending, gives
            // {"ASC","DESCRICAO","ASC","PRECOVEND"}. One direction applies to every column.
            DataBand1.Sort = new string[lbSortingColumns.Items.Count * 2];
            // Write position in Sort. It advances by two per column, so after n columns it equals
            // the array length 2n.
            int count = 0;
            // The cast assumes the list holds only StiDataColumn items, which Form1_LoadForm puts
            // there.
            foreach (StiDataColumn column in lbSortingColumns.Items)
            {
                if (rbAscending.Checked)
                {
                    DataBand1.Sort[count++] = "ASC";
                }
                else
                {
                    DataBand1.Sort[count++] = "DESC";
                }
                // The data column's Name is what the band's sort uses to find the field. For
                // example, the PRECOVEND column writes "PRECOVEND".
                DataBand1.Sort[count++] = column.Name;
            }
            // The OK result is set before Close so the report engine sees the dialog as confirmed
            // rather than cancelled.
            Form1.DialogResult = System.Windows.Forms.DialogResult.OK;
            Form1.Close();
        }

        /// <summary>
        /// Fills the available list with the data source's column objects themselves, not their
        /// names. Any existing entries are cleared first, so reopening the form does not duplicate
        /// them.
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // DataBand1.DataSource is Produtos, so its five declared columns, including CODGENERO,
            // become the sort choices in declaration order.
            lbAvailableColumns.Items.Clear();
            foreach (StiDataColumn column in DataBand1.DataSource.Columns)
            {
                lbAvailableColumns.Items.Add(column);
            }
        }

        /// <summary>
        /// Swaps Text6's value getter so the stored placeholder is resolved with the final page
        /// count.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)Text6).SetText(new StiGetValue(Text6_GetValue_End));
        }

        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Sets a 21 by 29.7 cm page with 1 cm margins, leaving 19 cm of width. Columns = 3 splits
        /// that into three label columns, which is why DataBand1 is 6.33 cm wide (19 / 3 ≈ 6.33).
        /// Pages lists Page1 then Form1. The Connecting handler is attached last, after Produtos is
        /// registered in DataSources.
        /// </summary>
        private void InitializeComponent()
        {
            #region StiReport Designer generated code - do not modify
            this.Produtos = new Reports.Report.ProdutosDataSource();
            this.NeedsCompiling = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV1;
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
            this.ReportChanged = System.DateTime.Parse("2007-02-09T12:14:00");
            this.ReportCreated = System.DateTime.Parse("2004-05-29T10:59:00");
            this.ReportGuid = "6880a085ae4f4916b1f51dd68818acee";
            this.ReportName = "Report";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiPanel)this.Page1).Columns = 3;
            this.Page1.Guid = "0436adc8b71e46cbb40d3b5d02aa3d32";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21D;
            ((Stimulsoft.Report.Components.StiContainer)this.Page1).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)this.Page1).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 26.9, 19, 0.8);
            this.PageFooterBand1.Name = "PageFooterBand1";
            ((Stimulsoft.Report.Components.StiContainer)this.PageFooterBand1).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)this.PageFooterBand1).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.6, 0, 4.4, 0.8);
            this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text6.Guid = null;
            this.Text6.Interaction = null;
            this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 3.6, 0.8);
            this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Text7.Guid = null;
            this.Text7.Interaction = null;
            this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.PageFooterBand1.Guid = null;
            this.PageFooterBand1.Interaction = null;
            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 19, 1.6);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            ((Stimulsoft.Report.Components.StiContainer)this.ReportTitleBand1).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)this.ReportTitleBand1).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15, 0.2, 4, 0.8);
            this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text13.Font = new System.Drawing.Font("Arial", 8F);
            this.Text13.Guid = null;
            this.Text13.Interaction = null;
            this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.2, 14.6, 0.8);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.Text5.Guid = null;
            this.Text5.Interaction = null;
            this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Interaction = null;
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 1.6, 6.33, 2);
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.KeepGroupTogether = true;
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)this.DataBand1).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.All, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Dot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ((Stimulsoft.Report.Components.StiContainer)this.DataBand1).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textDescricao = new Stimulsoft.Report.Components.StiText();
            this.textDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6.2, 0.4);
            this.textDescricao.Name = "textDescricao";
            this.textDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textDescricao__GetValue);
            this.textDescricao.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textDescricao.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textDescricao.Font = new System.Drawing.Font("Arial", 8F);
            this.textDescricao.Guid = null;
            this.textDescricao.Interaction = null;
            this.textDescricao.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.textDescricao.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textDescricao.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.BarCode1 = new Stimulsoft.Report.BarCodes.StiBarCode();
            this.BarCode1.BackColor = System.Drawing.Color.White;
            this.BarCode1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 1.4, 5.4, 0.4);
            this.BarCode1.GetBarCode += new Stimulsoft.Report.Events.StiValueEventHandler(this.BarCode1__GetBarCode);
            this.BarCode1.ForeColor = System.Drawing.Color.Black;
            this.BarCode1.HorAlignment = Stimulsoft.Base.Drawing.StiHorAlignment.Center;
            this.BarCode1.Name = "BarCode1";
            this.BarCode1.BarCodeType = new Stimulsoft.Report.BarCodes.StiEAN13BarCodeType(13F, 1F, Stimulsoft.Report.BarCodes.StiEanSupplementType.None, null);
            this.BarCode1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.BarCode1.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.BarCode1.Guid = null;
            this.BarCode1.Interaction = null;
            this.textUnidade = new Stimulsoft.Report.Components.StiText();
            this.textUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.6, 0.8, 0.4);
            this.textUnidade.Name = "textUnidade";
            this.textUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textUnidade__GetValue);
            this.textUnidade.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textUnidade.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textUnidade.Font = new System.Drawing.Font("Arial", 8F);
            this.textUnidade.Guid = null;
            this.textUnidade.Interaction = null;
            this.textUnidade.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.textUnidade.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textUnidade.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.textPrecoVenda = new Stimulsoft.Report.Components.StiText();
            this.textPrecoVenda.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.2, 0.6, 1.8, 0.4);
            this.textPrecoVenda.Name = "textPrecoVenda";
            this.textPrecoVenda.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textPrecoVenda__GetValue);
            this.textPrecoVenda.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            this.textPrecoVenda.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.textPrecoVenda.Font = new System.Drawing.Font("Arial", 8F);
            this.textPrecoVenda.Guid = null;
            this.textPrecoVenda.Interaction = null;
            this.textPrecoVenda.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.textPrecoVenda.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.textPrecoVenda.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.textPrecoVenda.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = System.Drawing.SystemColors.Control;
            this.Form1.Guid = "10b307eb44394f67be8b98be75c93158";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(312, 480);
            this.Form1.Text = "Informe os Critérios";
            this.GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroDe.BackColor = System.Drawing.SystemColors.Window;
            this.GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 8, 96, 20);
            this.GeneroDe.ForeColor = System.Drawing.Color.Black;
            this.GeneroDe.Location = new System.Drawing.Point(120, 8);
            this.GeneroDe.Name = "GeneroDe";
            this.GeneroDe.Size = new System.Drawing.Size(96, 20);
            this.GeneroDe.Text = "1";
            this.GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GeneroDe.Guid = null;
            this.GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GeneroAte.BackColor = System.Drawing.SystemColors.Window;
            this.GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 40, 96, 20);
            this.GeneroAte.ForeColor = System.Drawing.Color.Black;
            this.GeneroAte.Location = new System.Drawing.Point(120, 40);
            this.GeneroAte.Name = "GeneroAte";
            this.GeneroAte.Size = new System.Drawing.Size(96, 20);
            this.GeneroAte.Text = "99";
            this.GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GeneroAte.Guid = null;
            this.GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 72, 96, 20);
            this.GrupoDe.ForeColor = System.Drawing.Color.Black;
            this.GrupoDe.Location = new System.Drawing.Point(120, 72);
            this.GrupoDe.Name = "GrupoDe";
            this.GrupoDe.Size = new System.Drawing.Size(96, 20);
            this.GrupoDe.Text = "1";
            this.GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GrupoDe.Guid = null;
            this.GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.GrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 104, 96, 20);
            this.GrupoAte.ForeColor = System.Drawing.Color.Black;
            this.GrupoAte.Location = new System.Drawing.Point(120, 104);
            this.GrupoAte.Name = "GrupoAte";
            this.GrupoAte.Size = new System.Drawing.Size(96, 20);
            this.GrupoAte.Text = "99";
            this.GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GrupoAte.Guid = null;
            this.SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.SubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
            this.SubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 136, 96, 20);
            this.SubgrupoDe.ForeColor = System.Drawing.Color.Black;
            this.SubgrupoDe.Location = new System.Drawing.Point(120, 136);
            this.SubgrupoDe.Name = "SubgrupoDe";
            this.SubgrupoDe.Size = new System.Drawing.Size(96, 20);
            this.SubgrupoDe.Text = "0";
            this.SubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SubgrupoDe.Guid = null;
            this.SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.SubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
            this.SubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120, 168, 96, 20);
            this.SubgrupoAte.ForeColor = System.Drawing.Color.Black;
            this.SubgrupoAte.Location = new System.Drawing.Point(120, 168);
            this.SubgrupoAte.Name = "SubgrupoAte";
            this.SubgrupoAte.Size = new System.Drawing.Size(96, 20);
            this.SubgrupoAte.Text = "99";
            this.SubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.SubgrupoAte.Guid = null;
            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 192, 280, 152);
            this.GroupBoxControl1.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 192);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(280, 152);
            this.GroupBoxControl1.Text = "Ordenar por:";
            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbSortingColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 112, 128);
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(112, 128);
            this.lbSortingColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lbSortingColumns.Guid = null;
            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.BackColor = System.Drawing.SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160, 16, 112, 128);
            this.lbAvailableColumns.Location = new System.Drawing.Point(160, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(112, 128);
            this.lbAvailableColumns.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lbAvailableColumns.Guid = null;
            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeftAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 16, 24, 24);
            this.btLeftAll.ForeColor = System.Drawing.Color.Black;
            this.btLeftAll.Image = ((System.Drawing.Image)(Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAALpJREFUOE/Nk7ENwyAQABnFI3gEypRfpqSkpExJSekyJSN4BI/ACB7BG3z+sWzpBbzSJUiujjs9tjHmbxekHUfDaaw6jmSIpRvQ2C3nDRFebYDlERNyeLeBS+6xKvO5uB5XkhOiDdt9BI0JeSE5ZJIjPX6tgUvuMfGSbdjRkQzpwDkcaN0Z4KUxEZl9qfLkKfLM4itoTEZcOQMgA7xpVlg7CSzd/6BOMmAiMj36Ad6ksR9cLTTDO/PVNB8sjsOBjD9klgAAAABJRU5ErkJggg==")));
            this.btLeftAll.Location = new System.Drawing.Point(128, 16);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btLeftAll.Guid = null;
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);
            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 48, 24, 24);
            this.btLeft.ForeColor = System.Drawing.Color.Black;
            this.btLeft.Image = ((System.Drawing.Image)(Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAJhJREFUOE9jYBgyIKDjwX+yHZsA1BzQcIE8A0CaFxz4/z+gggwDYJoLZpBhAMjPIJsbNgA1d/z/71BwgHgvwDRPAGouWADU3ADEGRuINwAU2g4FD/4nADUHdHz4b1Dw4b9DAokGgAwxyLgA1qyQATQkYgFpLoDFuUHCBYgBAWQaAHdJwATyXABziYIHhQaQnYwJavzPQJnXAJV/YsAZjgZcAAAAAElFTkSuQmCC")));
            this.btLeft.Location = new System.Drawing.Point(128, 48);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btLeft.Guid = null;
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);
            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 80, 24, 24);
            this.btRight.ForeColor = System.Drawing.Color.Black;
            this.btRight.Image = ((System.Drawing.Image)(Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAJlJREFUOE9jYBiUoGDGg/8UOQxkQEIHBYaADFhw4P//yLb75LkkYQLEgAk7/v93qLhAuiEg54M0F6z4/z9hBtCQAhINCWh48L9hwwewZoOKD/8VIi78N4hYQLxLAioe/C9Y8AGuWcFjAvGaQdHnADQgAOgNkM0kawYbUPAA7G+yNIMMMMgA2k6qs5FTHsgAilIifTX/Z6DMtQAFKmHiy1LQPgAAAABJRU5ErkJggg==")));
            this.btRight.Location = new System.Drawing.Point(128, 80);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRight.Guid = null;
            this.btRight.Click += new System.EventHandler(this.btRight_Click);
            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(128, 112, 24, 24);
            this.btRightAll.ForeColor = System.Drawing.Color.Black;
            this.btRightAll.Image = ((System.Drawing.Image)(Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAL5JREFUOE/dkyESwjAQRXOUHiFHqERWFheJjIysYpCRlZFIJJIj9AbkCL3BJxtmNg2QNQyG2Lf/5e9MotT/HDtHtLaRGGdoyJw+SyRWCcIN2B/vb01I0GIsMP455K9A75ZKIrEiSPUpbM+AmZPEFgmt1mIsGKaI6bLmsHYrunGBHkNuIrEicBE2rBzudp7XGATGgj4NDakq3bwN04DEisDGvPdrOAsExgJ9SLdvam8flcQqQeslkuB3fw7qO/kDVPPBxWurSO0AAAAASUVORK5CYII=")));
            this.btRightAll.Location = new System.Drawing.Point(128, 112);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.btRightAll.Guid = null;
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            this.GroupBoxControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl1.Guid = null;
            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = System.Drawing.SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 352, 280, 40);
            this.GroupBoxControl2.ForeColor = System.Drawing.Color.Black;
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 352);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = System.Drawing.SystemColors.Control;
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 16, 96, 16);
            this.rbAscending.ForeColor = System.Drawing.Color.Black;
            this.rbAscending.Location = new System.Drawing.Point(8, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbAscending.Guid = null;
            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = System.Drawing.SystemColors.Control;
            this.rbDescending.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 16, 96, 16);
            this.rbDescending.ForeColor = System.Drawing.Color.Black;
            this.rbDescending.Location = new System.Drawing.Point(152, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.rbDescending.Guid = null;
            this.GroupBoxControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.GroupBoxControl2.Guid = null;
            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32, 400, 96, 24);
            this.ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.ButtonControl1.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(32, 400);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152, 400, 96, 24);
            this.ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonControl2.ForeColor = System.Drawing.Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(152, 400);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;
            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 8, 96, 16);
            this.LabelControl1.ForeColor = System.Drawing.Color.Black;
            this.LabelControl1.Location = new System.Drawing.Point(8, 8);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(96, 16);
            this.LabelControl1.Text = "Gênero De:";
            this.LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl1.Guid = null;
            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 40, 96, 16);
            this.LabelControl2.ForeColor = System.Drawing.Color.Black;
            this.LabelControl2.Location = new System.Drawing.Point(8, 40);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 16);
            this.LabelControl2.Text = "Gênero Ate:";
            this.LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl2.Guid = null;
            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 72, 96, 16);
            this.LabelControl3.ForeColor = System.Drawing.Color.Black;
            this.LabelControl3.Location = new System.Drawing.Point(8, 72);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 16);
            this.LabelControl3.Text = "Grupo De:";
            this.LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl3.Guid = null;
            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 104, 96, 16);
            this.LabelControl4.ForeColor = System.Drawing.Color.Black;
            this.LabelControl4.Location = new System.Drawing.Point(8, 104);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Grupo Ate:";
            this.LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl4.Guid = null;
            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 440, 136, 16);
            this.LabelControl5.ForeColor = System.Drawing.Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 440);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(136, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl5.Guid = null;
            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 136, 96, 16);
            this.LabelControl6.ForeColor = System.Drawing.Color.Black;
            this.LabelControl6.Location = new System.Drawing.Point(8, 136);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(96, 16);
            this.LabelControl6.Text = "SubGrupo De:";
            this.LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl6.Guid = null;
            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            this.LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8, 168, 96, 16);
            this.LabelControl7.ForeColor = System.Drawing.Color.Black;
            this.LabelControl7.Location = new System.Drawing.Point(8, 168);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(96, 16);
            this.LabelControl7.Text = "SubGrupo Ate:";
            this.LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.LabelControl7.Guid = null;
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportAuthor = null;
            this.ReportDescription = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            this.Page1.Page = this.Page1;
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.ReportTitleBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.textDescricao.Page = this.Page1;
            this.textDescricao.Parent = this.DataBand1;
            this.BarCode1.Page = this.Page1;
            this.BarCode1.Parent = this.DataBand1;
            this.textUnidade.Page = this.Page1;
            this.textUnidade.Parent = this.DataBand1;
            this.textPrecoVenda.Page = this.Page1;
            this.textPrecoVenda.Parent = this.DataBand1;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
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
            this.GroupBoxControl1.Page = this.Form1;
            this.GroupBoxControl1.Parent = this.Form1;
            this.lbSortingColumns.Page = this.Form1;
            this.lbSortingColumns.Parent = this.GroupBoxControl1;
            this.lbAvailableColumns.Page = this.Form1;
            this.lbAvailableColumns.Parent = this.GroupBoxControl1;
            this.btLeftAll.Page = this.Form1;
            this.btLeftAll.Parent = this.GroupBoxControl1;
            this.btLeft.Page = this.Form1;
            this.btLeft.Parent = this.GroupBoxControl1;
            this.btRight.Page = this.Form1;
            this.btRight.Parent = this.GroupBoxControl1;
            this.btRightAll.Page = this.Form1;
            this.btRightAll.Parent = this.GroupBoxControl1;
            this.GroupBoxControl2.Page = this.Form1;
            this.GroupBoxControl2.Parent = this.Form1;
            this.rbAscending.Page = this.Form1;
            this.rbAscending.Parent = this.GroupBoxControl2;
            this.rbDescending.Page = this.Form1;
            this.rbDescending.Parent = this.GroupBoxControl2;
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
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.textDescricao,
            this.BarCode1,
            this.textUnidade,
            this.textPrecoVenda});
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.DataBand1});
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.lbSortingColumns,
            this.lbAvailableColumns,
            this.btLeftAll,
            this.btLeft,
            this.btRight,
            this.btRightAll});
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.rbAscending,
            this.rbDescending});
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.GeneroDe,
            this.GeneroAte,
            this.GrupoDe,
            this.GrupoAte,
            this.SubgrupoDe,
            this.SubgrupoAte,
            this.GroupBoxControl1,
            this.GroupBoxControl2,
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
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal))});
            this.DataSources.Add(this.Produtos);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=192.168.1.213;Initial Catalog=LanveNex;User ID=draberix;Password=<password>", false));
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            #endregion StiReport Designer generated code - do not modify
        }

        /// <summary>
        /// The defaults make an untouched dialog select genero 1–99, grupo 1–99 and subgrupo 0–99.
        /// Only the five declared columns are selected, matching the Produtos column list.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Runs on the data source's Connecting event, so the query is rebuilt from whatever
            // the dialog text boxes hold when Dictionary.Connect is called. Every bound is quoted
            // and passed through SqlText, and each range is inclusive on both ends. Products whose
            // inativo flag is not 'N' are never returned.
            this.Produtos.SqlCommand = @"select 
     prod.codgenero, prod.descricao, prod.unidade, prod.codbarra,
	 prod.precovend
  from
     cdprodutos prod

where
  prod.codgenero >= '" + SqlText(this.GeneroDe.Text) + @"' and
  prod.codgenero <= '" + SqlText(this.GeneroAte.Text) + @"' and
  prod.codgrupo >= '" + SqlText(this.GrupoDe.Text) + @"' and
  prod.codgrupo <= '" + SqlText(this.GrupoAte.Text) + @"' and
  prod.codsubgrupo >= '" + SqlText(this.SubgrupoDe.Text) + @"' and
  prod.codsubgrupo <= '" + SqlText(this.SubgrupoAte.Text) + @"' and
  prod.inativo = 'N'
  ";
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside the surrounding quoted literal,
        /// e.g. O'B becomes O''B. A null value becomes an empty string, which gives the comparison
        /// ''.
        /// </summary>
        private string SqlText(string value)
        {
            string text = ToString(value);
            return text == null ? string.Empty : text.Replace("'", "''");
        }
        #endregion StiReport Designer generated code - do not modify

        #region Data Dictionary - do not modify
        #region ProdutosDataSource
        /// <summary>
        /// SQL data source tied by name to the LanveNexConnection database entry that
        /// InitializeComponent adds. It is constructed with an empty query, which
        /// GetProdutos_SqlCommand fills in at connect time.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }

            /// <summary>
            /// Each typed property reads the current row's column by name and converts it with
            /// StiReport.ChangeType. The GetValue and GetBarCode handlers read the row through
            /// these properties.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }

            public virtual string UNIDADE
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }

            /// <summary>
            /// Returned as a string and passed unchanged to BarCode1, so whatever characters the
            /// column holds reach the EAN-13 encoder.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }

            /// <summary>
            /// Decimal value that textPrecoVenda__GetValue passes through CheckExcelValue and the
            /// component's number format.
            /// </summary>
            public virtual decimal PRECOVEND
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true);
                }
            }
        }
        #endregion
        #endregion Data Dictionary
    }
}
