/*
 * Builds a product listing in which a dialog page collects code ranges and a sort order, and a
 * data band then prints one row per alternative code with barcode, description, manufacturer code
 * and sale price. The dialog's OK handler writes the chosen sort pairs into DataBand1.Sort and the
 * joined column names into txtOrder, which the title band prints beside a criteria line echoing
 * the same text boxes. When Produtos connects, GetProdutos_SqlCommand splices the box values into
 * the query, quoting the code range through SqlText and the numeric ranges through SqlNumber. Two
 * count-distinct aggregators are reset when the data band starts, fed once per row, and bound to
 * the summary texts when the band ends. The footer's page-count text is rebound when the whole
 * report ends.
 */
using System;
using System.Globalization;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    /// <summary>
    /// Every band, text and dialog control is a public field, so the event handlers below can read
    /// dialog input while the page is rendering.
    /// </summary>
    public class Relação___Códigos_Alternativos_x_Produtos : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText textCodBarra;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiReportSummaryBand ReportSummaryBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        /// <summary>
        /// Counts distinct COD_ALTERNATIVO values. It is reset in DataBand1__BeginRender, fed in
        /// DataBand1__Rendering and read in Text12_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text12_CountDistinct;
        public Stimulsoft.Report.Components.StiText Text10;
        /// <summary>
        /// Same lifecycle as Text12_CountDistinct, but it counts distinct COD_BARRA values for
        /// Text10.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService Text10_CountDistinct;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Holds the columns picked for sorting. Their order in this list becomes the sort
        /// precedence in ButtonControl1_Click.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
        /// <summary>
        /// Refilled from the data band's source columns each time Form1 loads. The four arrow
        /// buttons move items between this list and lbSortingColumns.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        /// <summary>
        /// The from/to pair for the alternative code is sent to SQL as quoted text, not as numbers.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodAltDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodAltAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        /// <summary>
        /// The genre, group and subgroup from/to boxes are numeric bounds passed through SqlNumber
        /// when the query is built.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGeneroAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodGrupoAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl CodSubgrupoAte;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl12;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl13;
        public Stimulsoft.Report.Print.StiPrinterSettings Relação___Códigos_Alternativos_x_Produtos_PrinterSettings;
        /// <summary>
        /// The typed SQL source behind DataBand1. Its Connecting event rebuilds the query from the
        /// dialog fields.
        /// </summary>
        public Relação___Códigos_Alternativos_x_Produtos.ProdutosDataSource Produtos;

        /// <summary>
        /// A comma-separated list of sort column names printed in the title band. It starts as
        /// "COD_ALTERNATIVO" and is replaced only when OK is clicked with at least one sort column
        /// chosen.
        /// </summary>
        public string txtOrder;

        public Relação___Códigos_Alternativos_x_Produtos()
        {
            this.InitializeComponent();
        }

        #region Methods
        /// <summary>
        /// Pushes txtOrder under the same state name after the base state. The matching Pop in
        /// RestoreState must use the same name and key "txtOrder".
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.Push(stateName, this, "txtOrder", this.txtOrder);
        }

        /// <summary>
        /// Pops txtOrder back after the base restore. The cast assumes SaveState pushed a string
        /// for this name.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.txtOrder = (string)this.States.Pop(stateName, this, "txtOrder");
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal. For example,
        /// O'1 becomes O''1. A null box yields an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Accepts only whole numbers that fit in a long, in invariant culture, with surrounding
        /// spaces and a leading sign allowed. For example, " 12" becomes "12", while "1.5", "" or a
        /// value past the long range becomes the SQL word NULL. A comparison with NULL is never
        /// true in SQL, so such a bound matches no rows.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            return "NULL";
        }

        #endregion
        #region Event Handlers
        /// <summary>
        /// Only a placeholder is stored on the printed component. The report's EndRender handler
        /// later swaps in Text6_GetValue_End, once the full page count is known.
        /// </summary>
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#{PageNofM}");
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Formats PageNofM at the end of rendering, when the total page count is final.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = ("http://www.draberix.example");
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("(c) DRABERIX Solus Report\r\nReport Version 1.0");
        }
        
        /// <summary>
        /// Prefixes the render time with the issue label.
        /// </summary>
        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Emissão: " + this.ToString(sender, Time, true));
        }
        
        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Relação - Códigos Alternativos x Produtos");
        }
        
        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Critérios :");
        }
        
        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Ordenação :");
        }
        
        /// <summary>
        /// Prints the sort list built by ButtonControl1_Click, or the default value if the dialog
        /// never set it.
        /// </summary>
        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, this.txtOrder, true));
        }
        
        /// <summary>
        /// Echoes the raw text of all eight range boxes, not the values SqlText or SqlNumber
        /// produce. A bound that became NULL in the query therefore still shows what was typed.
        /// </summary>
        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Código Alternativo : De " + this.ToString(sender, this.CodAltDe.Text, true) + " a " + this.ToString(sender, this.CodAltAte.Text, true) + " / Gênero : De " + this.ToString(sender, this.CodGeneroDe.Text, true) + " a " + this.ToString(sender, this.CodGeneroAte.Text, true) + " / Grupo : De " + this.ToString(sender, this.CodGrupoDe.Text, true) + " a " + this.ToString(sender, this.CodGrupoAte.Text, true) + " / SubGrupo : De " + this.ToString(sender, this.CodSubgrupoDe.Text, true) + " a " + this.ToString(sender, this.CodSubgrupoAte.Text, true) + "");
        }
        
        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Cód. Alternativo");
        }
        
        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Código de Barra");
        }
        
        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Descrição");
        }
        
        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Preço Venda");
        }
        
        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Código do Fabricante");
        }
        
        /// <summary>
        /// This cell prints COD_ALTERNATIVO, and Text4 prints COD_BARRA. The first header column
        /// above it is the alternative-code label.
        /// </summary>
        public void textCodBarra__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, this.Produtos.COD_ALTERNATIVO, true));
        }
        
        /// <summary>
        /// The price goes through CheckExcelValue and then through the number format assigned to
        /// Text11 in InitializeComponent.
        /// </summary>
        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = Text11.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.PRECO_VENDA));
        }
        
        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, this.Produtos.COD_BARRA, true));
        }
        
        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, this.Produtos.DESCRICAO, true));
        }
        
        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = (this.ToString(sender, this.Produtos.COD_FABRICANTE, true));
        }

        /// <summary>
        /// Stores a placeholder only. The real text comes from Text12_GetValue_End, which
        /// DataBand1__EndRender binds after every row has been counted.
        /// </summary>
        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#Códigos alternativos selecionados : {CountDistinct(Produtos.COD_ALTERNATIVO)}");
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Reads the aggregator's result and converts it to long. For example, rows with codes A, A
        /// and B give "… : 2".
        /// </summary>
        public string Text12_GetValue_End(StiComponent sender)
        {
            return "Códigos alternativos selecionados : " + this.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)this.Text12_CountDistinct).GetValue(), typeof(long), true), true);
        }

        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("#%#Códigos de barra selecionados : {CountDistinct(Produtos.COD_BARRA)}");
            e.StoreToPrinted = true;
        }
        
        /// <summary>
        /// Same pattern as Text12_GetValue_End, but over the distinct COD_BARRA values fed in
        /// DataBand1__Rendering.
        /// </summary>
        public string Text10_GetValue_End(StiComponent sender)
        {
            return "Códigos de barra selecionados : " + this.ToString(sender, (long)Stimulsoft.Report.StiReport.ChangeType(((StiAggregateFunctionService)this.Text10_CountDistinct).GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Appends every available column after any columns already in the sort list. AddRange must
        /// run before Clear, or the items would be lost.
        /// </summary>
        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
            this.lbAvailableColumns.Items.Clear();
        }
        
        /// <summary>
        /// Moves the selected available column to the end of the sort list. It then reselects the
        /// same position, or the new last item, so repeated clicks walk down the list.
        /// </summary>
        public void btLeft_Click(object sender, System.EventArgs e)
        {
            if ((this.lbAvailableColumns.SelectedItem != null) && (this.lbAvailableColumns.Items.Count > 0))
            {
                this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
                // The index is captured before Remove, because removing the selected item changes
                // the selection. For example, removing index 2 of 3 items leaves 2 items, so index
                // 1 is selected.
                int selectedIndex = this.lbAvailableColumns.SelectedIndex;
                this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
                if (this.lbAvailableColumns.Items.Count > 0)
                {
                    if (selectedIndex < this.lbAvailableColumns.Items.Count)
                    {
                        this.lbAvailableColumns.SelectedIndex = selectedIndex;
                    }
                    else
                    {
                        this.lbAvailableColumns.SelectedIndex = this.lbAvailableColumns.Items.Count - 1;
                    }
                }
            }
        }
        
        /// <summary>
        /// Mirror of btLeft_Click: it sends the selected sort column back to the available list and
        /// keeps a nearby item selected.
        /// </summary>
        public void btRight_Click(object sender, System.EventArgs e)
        {
            if ((this.lbSortingColumns.SelectedItem != null) && (this.lbSortingColumns.Items.Count > 0))
            {
                this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
                int selectedIndex = this.lbSortingColumns.SelectedIndex;
                this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
                if (this.lbSortingColumns.Items.Count > 0)
                {
                    if (selectedIndex < this.lbSortingColumns.Items.Count)
                    {
                        this.lbSortingColumns.SelectedIndex = selectedIndex;
                    }
                    else
                    {
                        this.lbSortingColumns.SelectedIndex = this.lbSortingColumns.Items.Count - 1;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns every sort column to the available list, appended after the columns already
        /// there.
        /// </summary>
        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
            this.lbSortingColumns.Items.Clear();
        }
        
        /// <summary>
        /// Builds Sort as alternating direction/name pairs with one direction for all columns. For
        /// example, DESCRICAO then PRECO_VENDA with Descendente checked gives
        /// {"DESC","DESCRICAO","DESC","PRECO_VENDA"}. With an empty sort list, this handler leaves
        /// Sort and txtOrder untouched and does not close the form itself.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
            if (this.lbSortingColumns.Items.Count > 0)
            {
                // The array needs two slots per column, one for the direction and one for the
                // column name.
                this.DataBand1.Sort = new string[this.lbSortingColumns.Items.Count * 2];
                this.txtOrder = "";
                int i = 0;
                foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in this.lbSortingColumns.Items)
                {
                    if (this.rbAscending.Checked)
                    {
                        this.DataBand1.Sort[i++] = "ASC";
                    }
                    else
                    {
                        this.DataBand1.Sort[i++] = "DESC";
                    }
                    this.txtOrder = this.txtOrder + column.Name + ", ";
                    this.DataBand1.Sort[i++] = column.Name;
                }
                // Cuts the trailing ", ". This is only reached after at least one name was
                // appended, so the length is at least 2.
                this.txtOrder = this.txtOrder.Substring(0, (this.txtOrder.Length - 2));
                this.Form1.DialogResult = DialogResult.OK;
                this.Form1.Close();
            }
        }
        
        /// <summary>
        /// Clears the list before refilling it, so reopening the dialog does not add the same
        /// columns twice.
        /// </summary>
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            this.lbAvailableColumns.Items.Clear();
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in this.DataBand1.DataSource.Columns)
            {
                this.lbAvailableColumns.Items.Add(column);
            }
        }
        
        /// <summary>
        /// Resets both aggregators and blanks the summary texts, so the counts start from zero each
        /// time the band begins.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text12_CountDistinct).Init();
            ((StiSimpleText)this.Text12).TextValue = "";
            ((StiAggregateFunctionService)this.Text10_CountDistinct).Init();
            ((StiSimpleText)this.Text10).TextValue = "";
        }
        
        /// <summary>
        /// Rebinds both summary texts to their end-of-band getters, which read the finished
        /// aggregator values.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)this.Text12).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            ((StiSimpleText)this.Text10).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text10_GetValue_End));
        }
        
        /// <summary>
        /// Called once per data row. Each aggregator counts a value only the first time it is seen.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            ((StiAggregateFunctionService)this.Text12_CountDistinct).CalcItem(this.Produtos.COD_ALTERNATIVO);
            ((StiAggregateFunctionService)this.Text10_CountDistinct).CalcItem(this.Produtos.COD_BARRA);
        }
        
        /// <summary>
        /// Registered on the report's EndRender in InitializeComponent2. It runs after all pages
        /// exist, so PageNofM is final.
        /// </summary>
        public void Relação___Códigos_Alternativos_x_ProdutosWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)this.Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }

        #endregion Event Handlers

        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Creates the data source, the aggregators and the txtOrder variable, then the report
        /// bands and dialog controls with their defaults. The code boxes default to "0" through
        /// "99999999999999", and the numeric boxes to "0" through "999". Parent links are set here,
        /// and the component collections are filled in InitializeComponent2.
        /// </summary>
        private void InitializeComponent()
        {
            Produtos = new Relação___Códigos_Alternativos_x_Produtos.ProdutosDataSource();
            Text10_CountDistinct = new Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService();
            Text12_CountDistinct = new Stimulsoft.Report.Dictionary.StiCountDistinctFunctionService();
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "txtOrder", "txtOrder", typeof(string), "COD_ALTERNATIVO", false, false));
            this.NeedsCompiling = false;
            this.txtOrder = "COD_ALTERNATIVO";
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
            this.ReportAlias = "Relação - Códigos Alternativos x Produtos";
            this.ReportChanged = new System.DateTime(2010, 8, 20, 16, 45, 31, 281);
            this.ReportCreated = new System.DateTime(2004, 5, 29, 10, 59, 0, 0);
            this.ReportGuid = "9110ce7de5964e399186b9baffae9dcc";
            this.ReportName = "Relação - Códigos Alternativos x Produtos";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;

            this.Page1 = new Stimulsoft.Report.Components.StiPage();
            this.Page1.Guid = "2ca756d507d646c48f144dd0465292c8";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21;
            this.Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);

            this.PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new RectangleD(0, 26.9, 19, 0.8);
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);

            this.Text6 = new Stimulsoft.Report.Components.StiText();
            this.Text6.ClientRectangle = new RectangleD(14.6, 0, 4.4, 0.8);
            this.Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            this.Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text6.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text6.Guid = null;
            this.Text6.Interaction = null;
            this.Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text7 = new Stimulsoft.Report.Components.StiText();
            this.Text7.ClientRectangle = new RectangleD(0, 0, 3.6, 0.8);
            this.Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            this.Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text7.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text7.Guid = null;
            this.Text7.Interaction = null;
            this.Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.PageFooterBand1.Guid = null;
            this.PageFooterBand1.Interaction = null;

            this.ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new RectangleD(0, 0.4, 19, 2);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);

            this.Text13 = new Stimulsoft.Report.Components.StiText();
            this.Text13.ClientRectangle = new RectangleD(15, 0, 4, 0.4);
            this.Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text13.Font = new System.Drawing.Font("Arial", 8f);
            this.Text13.Guid = null;
            this.Text13.Interaction = null;
            this.Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text5 = new Stimulsoft.Report.Components.StiText();
            this.Text5.ClientRectangle = new RectangleD(0, 0, 12.6, 0.8);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text5.Font = new System.Drawing.Font("Arial", 18f, System.Drawing.FontStyle.Bold);
            this.Text5.Guid = null;
            this.Text5.Interaction = null;
            this.Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text34 = new Stimulsoft.Report.Components.StiText();
            this.Text34.ClientRectangle = new RectangleD(0, 0.9, 1.6, 0.4);
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            this.Text34.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text34.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text34.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text34.Font = new System.Drawing.Font("Arial", 8f);
            this.Text34.Guid = null;
            this.Text34.Interaction = null;
            this.Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text34.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text16 = new Stimulsoft.Report.Components.StiText();
            this.Text16.ClientRectangle = new RectangleD(0, 1.4, 1.6, 0.4);
            this.Text16.Guid = "bff6fa2b55224402aa0c6a098c70d7a1";
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            this.Text16.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text16.Font = new System.Drawing.Font("Arial", 8f);
            this.Text16.Interaction = null;
            this.Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text2 = new Stimulsoft.Report.Components.StiText();
            this.Text2.ClientRectangle = new RectangleD(1.8, 1.4, 17.2, 0.4);
            this.Text2.Guid = "afdd8e1d719f4309ab5cd5f171cebb16";
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text2.Font = new System.Drawing.Font("Arial", 8f);
            this.Text2.Interaction = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text8 = new Stimulsoft.Report.Components.StiText();
            this.Text8.ClientRectangle = new RectangleD(1.8, 0.9, 17.2, 0.4);
            this.Text8.Guid = "2b8deb7564114ef79989cc9c107a2c63";
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            this.Text8.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text8.Font = new System.Drawing.Font("Arial", 8f);
            this.Text8.Interaction = null;
            this.Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportTitleBand1.Guid = null;
            this.ReportTitleBand1.Interaction = null;

            this.GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            this.GroupHeaderBand1.ClientRectangle = new RectangleD(0, 3.2, 19, 0.4);
            this.GroupHeaderBand1.Name = "GroupHeaderBand1";
            this.GroupHeaderBand1.PrintOnAllPages = true;
            this.GroupHeaderBand1.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.None;
            this.GroupHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.GroupHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Gainsboro);

            this.Text1 = new Stimulsoft.Report.Components.StiText();
            this.Text1.ClientRectangle = new RectangleD(0, 0, 2.2, 0.4);
            this.Text1.Guid = "73cc798fe8be4be79c3a080567816443";
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            this.Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text1.Interaction = null;
            this.Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text14 = new Stimulsoft.Report.Components.StiText();
            this.Text14.ClientRectangle = new RectangleD(2.4, 0, 2.6, 0.4);
            this.Text14.Guid = "4c2e4ecc325844f9a785b4a2b9bdae28";
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            this.Text14.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text14.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text14.Interaction = null;
            this.Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text15 = new Stimulsoft.Report.Components.StiText();
            this.Text15.ClientRectangle = new RectangleD(5.2, 0, 8.6, 0.4);
            this.Text15.Guid = "4c3e844d54034c7e94cfd490babc2fec";
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            this.Text15.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text15.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text15.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text15.Interaction = null;
            this.Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text3 = new Stimulsoft.Report.Components.StiText();
            this.Text3.ClientRectangle = new RectangleD(17.2, 0, 1.8, 0.4);
            this.Text3.Guid = "4430122960434ff788b382dfd4f708df";
            this.Text3.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            this.Text3.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text3.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text3.Interaction = null;
            this.Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text17 = new Stimulsoft.Report.Components.StiText();
            this.Text17.ClientRectangle = new RectangleD(14, 0, 3, 0.4);
            this.Text17.Guid = "80d560dd56fc488daf1db4a63c24a74a";
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            this.Text17.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            this.Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text17.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
            this.Text17.Interaction = null;
            this.Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.GroupHeaderBand1.Guid = null;
            this.GroupHeaderBand1.Interaction = null;

            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            this.DataBand1.ClientRectangle = new RectangleD(0, 4.4, 19, 0.5);
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.KeepGroupTogether = true;
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new string[0];
            this.DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.DashDotDot, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);

            this.textCodBarra = new Stimulsoft.Report.Components.StiText();
            this.textCodBarra.ClientRectangle = new RectangleD(0, 0.05, 2.2, 0.4);
            this.textCodBarra.Name = "textCodBarra";
            this.textCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textCodBarra__GetValue);
            this.textCodBarra.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.textCodBarra.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.textCodBarra.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.textCodBarra.Font = new System.Drawing.Font("Arial", 8f);
            this.textCodBarra.Guid = null;
            this.textCodBarra.Interaction = null;
            this.textCodBarra.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.textCodBarra.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.textCodBarra.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text11 = new Stimulsoft.Report.Components.StiText();
            this.Text11.ClientRectangle = new RectangleD(17.2, 0.05, 1.8, 0.4);
            this.Text11.Guid = "a2abc9c4b9c547098c5527f174d5af80";
            this.Text11.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            this.Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text11.Font = new System.Drawing.Font("Arial", 8f);
            this.Text11.Interaction = null;
            this.Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text11.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            this.Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text4 = new Stimulsoft.Report.Components.StiText();
            this.Text4.ClientRectangle = new RectangleD(2.4, 0.05, 2.6, 0.4);
            this.Text4.Guid = "38dd468628e747cdb0d404b4cc793f0a";
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            this.Text4.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text4.Font = new System.Drawing.Font("Arial", 8f);
            this.Text4.Interaction = null;
            this.Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text9 = new Stimulsoft.Report.Components.StiText();
            this.Text9.ClientRectangle = new RectangleD(5.2, 0.05, 8.6, 0.4);
            this.Text9.Guid = "480a4969134a4b5abefd925dd152ce21";
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            this.Text9.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text9.Font = new System.Drawing.Font("Arial", 8f);
            this.Text9.Interaction = null;
            this.Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text18 = new Stimulsoft.Report.Components.StiText();
            this.Text18.ClientRectangle = new RectangleD(14, 0.05, 3, 0.4);
            this.Text18.Guid = "aec384741e364129bb710ca27ab4123e";
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            this.Text18.Type = Stimulsoft.Report.Components.StiSystemTextType.DataColumn;
            this.Text18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text18.Font = new System.Drawing.Font("Arial", 8f);
            this.Text18.Interaction = null;
            this.Text18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.DataBand1.Guid = null;
            this.DataBand1.Interaction = null;
            this.DataBand1.MasterComponent = null;

            this.ReportSummaryBand1 = new Stimulsoft.Report.Components.StiReportSummaryBand();
            this.ReportSummaryBand1.ClientRectangle = new RectangleD(0, 5.7, 19, 0.8);
            this.ReportSummaryBand1.Name = "ReportSummaryBand1";
            this.ReportSummaryBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Top | Stimulsoft.Base.Drawing.StiBorderSides.Bottom, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.ReportSummaryBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);

            this.Text12 = new Stimulsoft.Report.Components.StiText();
            this.Text12.ClientRectangle = new RectangleD(0, 0.1, 7.2, 0.6);
            this.Text12.Guid = "592cf3432e87482d883eaec9e2f0de7d";
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text12.Font = new System.Drawing.Font("Arial", 8f);
            this.Text12.Interaction = null;
            this.Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);

            this.Text10 = new Stimulsoft.Report.Components.StiText();
            this.Text10.ClientRectangle = new RectangleD(9.4, 0.1, 7.2, 0.6);
            this.Text10.Guid = "d03496da7b684ed98de169869e8df2bd";
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            this.Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            this.Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black));
            this.Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Transparent);
            this.Text10.Font = new System.Drawing.Font("Arial", 8f);
            this.Text10.Interaction = null;
            this.Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.Black);
            this.Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            this.ReportSummaryBand1.Guid = null;
            this.ReportSummaryBand1.Interaction = null;

            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100f);
            this.Page1_Watermark.Image = null;
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(Color.FromArgb(50, 0, 0, 0));

            this.Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            this.Form1.BackColor = SystemColors.Control;
            this.Form1.Guid = "f3a0ac6dd4d746e6b693b4321de2c369";
            this.Form1.Location = new System.Drawing.Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new System.Drawing.Size(312, 518);
            this.Form1.Text = "Informe os Critérios";

            this.GroupBoxControl1 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = SystemColors.Control;
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8, 232, 280, 152);
            this.GroupBoxControl1.ForeColor = Color.Black;
            this.GroupBoxControl1.Location = new System.Drawing.Point(8, 232);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new System.Drawing.Size(280, 152);
            this.GroupBoxControl1.Text = "Ordenar por:";

            this.lbSortingColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbSortingColumns.BackColor = SystemColors.Window;
            this.lbSortingColumns.ClientRectangle = new RectangleD(8, 16, 112, 128);
            this.lbSortingColumns.Location = new System.Drawing.Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new System.Drawing.Size(112, 128);
            this.lbSortingColumns.Font = new Font("Microsoft Sans Serif", 8f);
            this.lbSortingColumns.Guid = null;

            this.lbAvailableColumns = new Stimulsoft.Report.Dialogs.StiListBoxControl();
            this.lbAvailableColumns.BackColor = SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new RectangleD(160, 16, 112, 128);
            this.lbAvailableColumns.Location = new System.Drawing.Point(160, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new System.Drawing.Size(112, 128);
            this.lbAvailableColumns.Font = new Font("Microsoft Sans Serif", 8f);
            this.lbAvailableColumns.Guid = null;

            this.btLeftAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeftAll.ClientRectangle = new RectangleD(128, 16, 24, 24);
            this.btLeftAll.ForeColor = Color.Black;
            this.btLeftAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAALpJREFUOE/Nk7ENwyAQABnFI3gEypRfpqSkpExJSekyJSN4BI/ACB7BG3z+sWzpBbzSJUiujjs9tjHmbxekHUfDaaw6jmSIpRvQ2C3nDRFebYDlERNyeLeBS+6xKvO5uB5XkhOiDdt9BI0JeSE5ZJIjPX6tgUvuMfGSbdjRkQzpwDkcaN0Z4KUxEZl9qfLkKfLM4itoTEZcOQMgA7xpVlg7CSzd/6BOMmAiMj36Ad6ksR9cLTTDO/PVNB8sjsOBjD9klgAAAABJRU5ErkJggg==");
            this.btLeftAll.Location = new System.Drawing.Point(128, 16);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new System.Drawing.Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new Font("Microsoft Sans Serif", 8f);
            this.btLeftAll.Guid = null;
            this.btLeftAll.Click += new System.EventHandler(this.btLeftAll_Click);

            this.btLeft = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btLeft.ClientRectangle = new RectangleD(128, 48, 24, 24);
            this.btLeft.ForeColor = Color.Black;
            this.btLeft.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAJhJREFUOE9jYBgyIKDjwX+yHZsA1BzQcIE8A0CaFxz4/z+gggwDYJoLZpBhAMjPIJsbNgA1d/z/71BwgHgvwDRPAGouWADU3ADEGRuINwAU2g4FD/4nADUHdHz4b1Dw4b9DAokGgAwxyLgA1qyQATQkYgFpLoDFuUHCBYgBAWQaAHdJwATyXABziYIHhQaQnYwJavzPQJnXAJV/YsAZjgZcAAAAAElFTkSuQmCC");
            this.btLeft.Location = new System.Drawing.Point(128, 48);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new System.Drawing.Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new Font("Microsoft Sans Serif", 8f);
            this.btLeft.Guid = null;
            this.btLeft.Click += new System.EventHandler(this.btLeft_Click);

            this.btRight = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRight.ClientRectangle = new RectangleD(128, 80, 24, 24);
            this.btRight.ForeColor = Color.Black;
            this.btRight.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAJlJREFUOE9jYBiUoGDGg/8UOQxkQEIHBYaADFhw4P//yLb75LkkYQLEgAk7/v93qLhAuiEg54M0F6z4/z9hBtCQAhINCWh48L9hwwewZoOKD/8VIi78N4hYQLxLAioe/C9Y8AGuWcFjAvGaQdHnADQgAOgNkM0kawYbUPAA7G+yNIMMMMgA2k6qs5FTHsgAilIifTX/Z6DMtQAFKmHiy1LQPgAAAABJRU5ErkJggg==");
            this.btRight.Location = new System.Drawing.Point(128, 80);
            this.btRight.Name = "btRight";
            this.btRight.Size = new System.Drawing.Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new Font("Microsoft Sans Serif", 8f);
            this.btRight.Guid = null;
            this.btRight.Click += new System.EventHandler(this.btRight_Click);

            this.btRightAll = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.btRightAll.ClientRectangle = new RectangleD(128, 112, 24, 24);
            this.btRightAll.ForeColor = Color.Black;
            this.btRightAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAL5JREFUOE/dkyESwjAQRXOUHiFHqERWFheJjIysYpCRlZFIJJIj9AbkCL3BJxtmNg2QNQyG2Lf/5e9MotT/HDtHtLaRGGdoyJw+SyRWCcIN2B/vb01I0GIsMP455K9A75ZKIrEiSPUpbM+AmZPEFgmt1mIsGKaI6bLmsHYrunGBHkNuIrEicBE2rBzudp7XGATGgj4NDakq3bwN04DEisDGvPdrOAsExgJ9SLdvam8flcQqQeslkuB3fw7qO/kDVPPBxWurSO0AAAAASUVORK5CYII=");
            this.btRightAll.Location = new System.Drawing.Point(128, 112);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new System.Drawing.Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new Font("Microsoft Sans Serif", 8f);
            this.btRightAll.Guid = null;
            this.btRightAll.Click += new System.EventHandler(this.btRightAll_Click);
            this.GroupBoxControl1.Font = new Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl1.Guid = null;

            this.GroupBoxControl2 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new RectangleD(8, 392, 280, 40);
            this.GroupBoxControl2.ForeColor = Color.Black;
            this.GroupBoxControl2.Location = new System.Drawing.Point(8, 392);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new System.Drawing.Size(280, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";

            this.rbAscending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbAscending.BackColor = SystemColors.Control;
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new RectangleD(8, 16, 96, 16);
            this.rbAscending.ForeColor = Color.Black;
            this.rbAscending.Location = new System.Drawing.Point(8, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new System.Drawing.Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new Font("Microsoft Sans Serif", 8f);
            this.rbAscending.Guid = null;

            this.rbDescending = new Stimulsoft.Report.Dialogs.StiRadioButtonControl();
            this.rbDescending.BackColor = SystemColors.Control;
            this.rbDescending.ClientRectangle = new RectangleD(152, 16, 96, 16);
            this.rbDescending.ForeColor = Color.Black;
            this.rbDescending.Location = new System.Drawing.Point(152, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new System.Drawing.Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new Font("Microsoft Sans Serif", 8f);
            this.rbDescending.Guid = null;
            this.GroupBoxControl2.Font = new Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl2.Guid = null;

            this.ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl1.ClientRectangle = new RectangleD(32, 440, 96, 24);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.ForeColor = Color.Black;
            this.ButtonControl1.Location = new System.Drawing.Point(32, 440);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = null;
            this.ButtonControl1.Image = null;
            this.ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);

            this.ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new RectangleD(152, 440, 96, 24);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.ForeColor = Color.Black;
            this.ButtonControl2.Location = new System.Drawing.Point(152, 440);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new System.Drawing.Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = null;
            this.ButtonControl2.Image = null;

            this.LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl5.BackColor = SystemColors.Control;
            this.LabelControl5.ClientRectangle = new RectangleD(8, 472, 136, 16);
            this.LabelControl5.ForeColor = Color.Black;
            this.LabelControl5.Location = new System.Drawing.Point(8, 472);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new System.Drawing.Size(136, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl5.Guid = null;

            this.CodAltDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodAltDe.BackColor = SystemColors.Window;
            this.CodAltDe.ClientRectangle = new RectangleD(32, 32, 112, 20);
            this.CodAltDe.ForeColor = Color.Black;
            this.CodAltDe.Guid = "9b35def4b0de4c1191e5198eb6682d04";
            this.CodAltDe.Location = new System.Drawing.Point(32, 32);
            this.CodAltDe.Name = "CodAltDe";
            this.CodAltDe.Size = new System.Drawing.Size(112, 20);
            this.CodAltDe.Text = "0";
            this.CodAltDe.Font = new Font("Microsoft Sans Serif", 8f);

            this.CodAltAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodAltAte.BackColor = SystemColors.Window;
            this.CodAltAte.ClientRectangle = new RectangleD(176, 32, 112, 20);
            this.CodAltAte.ForeColor = Color.Black;
            this.CodAltAte.Guid = "7cdea644c2d74fafb4c9ab47c36eec0e";
            this.CodAltAte.Location = new System.Drawing.Point(176, 32);
            this.CodAltAte.Name = "CodAltAte";
            this.CodAltAte.Size = new System.Drawing.Size(112, 20);
            this.CodAltAte.Text = "99999999999999";
            this.CodAltAte.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl8 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl8.BackColor = SystemColors.Control;
            this.LabelControl8.ClientRectangle = new RectangleD(8, 8, 136, 16);
            this.LabelControl8.ForeColor = Color.Black;
            this.LabelControl8.Guid = "0b049e056292415ca359ff735fbe8d6c";
            this.LabelControl8.Location = new System.Drawing.Point(8, 8);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new System.Drawing.Size(136, 16);
            this.LabelControl8.Text = "Código Alternativo :";
            this.LabelControl8.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold);

            this.CodGeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroDe.BackColor = SystemColors.Window;
            this.CodGeneroDe.ClientRectangle = new RectangleD(32, 88, 112, 20);
            this.CodGeneroDe.ForeColor = Color.Black;
            this.CodGeneroDe.Guid = "b3769b06591945c599451f48353d6958";
            this.CodGeneroDe.Location = new System.Drawing.Point(32, 88);
            this.CodGeneroDe.Name = "CodGeneroDe";
            this.CodGeneroDe.Size = new System.Drawing.Size(112, 20);
            this.CodGeneroDe.Text = "0";
            this.CodGeneroDe.Font = new Font("Microsoft Sans Serif", 8f);

            this.CodGeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGeneroAte.BackColor = SystemColors.Window;
            this.CodGeneroAte.ClientRectangle = new RectangleD(176, 88, 112, 20);
            this.CodGeneroAte.ForeColor = Color.Black;
            this.CodGeneroAte.Guid = "f8da234cc5e443d78e63aad499ba6edb";
            this.CodGeneroAte.Location = new System.Drawing.Point(176, 88);
            this.CodGeneroAte.Name = "CodGeneroAte";
            this.CodGeneroAte.Size = new System.Drawing.Size(112, 20);
            this.CodGeneroAte.Text = "999";
            this.CodGeneroAte.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl2.BackColor = SystemColors.Control;
            this.LabelControl2.ClientRectangle = new RectangleD(8, 64, 96, 16);
            this.LabelControl2.ForeColor = Color.Black;
            this.LabelControl2.Guid = "0fbaf69ad3ba43f1b716c52d8e4ed2d1";
            this.LabelControl2.Location = new System.Drawing.Point(8, 64);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new System.Drawing.Size(96, 16);
            this.LabelControl2.Text = "Gênero :";
            this.LabelControl2.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold);

            this.CodGrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoDe.BackColor = SystemColors.Window;
            this.CodGrupoDe.ClientRectangle = new RectangleD(32, 144, 112, 20);
            this.CodGrupoDe.ForeColor = Color.Black;
            this.CodGrupoDe.Guid = "8aa2c89c66304a8fbfd9b2dfcc14d806";
            this.CodGrupoDe.Location = new System.Drawing.Point(32, 144);
            this.CodGrupoDe.Name = "CodGrupoDe";
            this.CodGrupoDe.Size = new System.Drawing.Size(112, 20);
            this.CodGrupoDe.Text = "0";
            this.CodGrupoDe.Font = new Font("Microsoft Sans Serif", 8f);

            this.CodGrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodGrupoAte.BackColor = SystemColors.Window;
            this.CodGrupoAte.ClientRectangle = new RectangleD(176, 144, 112, 20);
            this.CodGrupoAte.ForeColor = Color.Black;
            this.CodGrupoAte.Guid = "f0955c8e3aea4883a986555ea87bf89f";
            this.CodGrupoAte.Location = new System.Drawing.Point(176, 144);
            this.CodGrupoAte.Name = "CodGrupoAte";
            this.CodGrupoAte.Size = new System.Drawing.Size(112, 20);
            this.CodGrupoAte.Text = "999";
            this.CodGrupoAte.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl3.BackColor = SystemColors.Control;
            this.LabelControl3.ClientRectangle = new RectangleD(8, 120, 96, 16);
            this.LabelControl3.ForeColor = Color.Black;
            this.LabelControl3.Guid = "7da68e099210454bb96ab12cbc89114a";
            this.LabelControl3.Location = new System.Drawing.Point(8, 120);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new System.Drawing.Size(96, 16);
            this.LabelControl3.Text = "Grupo :";
            this.LabelControl3.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold);

            this.CodSubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubgrupoDe.BackColor = SystemColors.Window;
            this.CodSubgrupoDe.ClientRectangle = new RectangleD(32, 200, 112, 20);
            this.CodSubgrupoDe.ForeColor = Color.Black;
            this.CodSubgrupoDe.Guid = "84ed497c3f8b4b99822f482a178ab17a";
            this.CodSubgrupoDe.Location = new System.Drawing.Point(32, 200);
            this.CodSubgrupoDe.Name = "CodSubgrupoDe";
            this.CodSubgrupoDe.Size = new System.Drawing.Size(112, 20);
            this.CodSubgrupoDe.Text = "0";
            this.CodSubgrupoDe.Font = new Font("Microsoft Sans Serif", 8f);

            this.CodSubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            this.CodSubgrupoAte.BackColor = SystemColors.Window;
            this.CodSubgrupoAte.ClientRectangle = new RectangleD(176, 200, 112, 20);
            this.CodSubgrupoAte.ForeColor = Color.Black;
            this.CodSubgrupoAte.Guid = "1732a2f9c0af4057a672d5ee5459dc34";
            this.CodSubgrupoAte.Location = new System.Drawing.Point(176, 200);
            this.CodSubgrupoAte.Name = "CodSubgrupoAte";
            this.CodSubgrupoAte.Size = new System.Drawing.Size(112, 20);
            this.CodSubgrupoAte.Text = "999";
            this.CodSubgrupoAte.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl4.BackColor = SystemColors.Control;
            this.LabelControl4.ClientRectangle = new RectangleD(8, 176, 96, 16);
            this.LabelControl4.ForeColor = Color.Black;
            this.LabelControl4.Guid = "6be29f40bdf3410c99a71d79075a5b63";
            this.LabelControl4.Location = new System.Drawing.Point(8, 176);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new System.Drawing.Size(96, 16);
            this.LabelControl4.Text = "Sub Grupo :";
            this.LabelControl4.Font = new Font("Microsoft Sans Serif", 8f, System.Drawing.FontStyle.Bold);

            this.LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl1.BackColor = SystemColors.Control;
            this.LabelControl1.ClientRectangle = new RectangleD(8, 32, 24, 20);
            this.LabelControl1.ForeColor = Color.Black;
            this.LabelControl1.Guid = "ef77916db05d472a905ebe727fbaaf56";
            this.LabelControl1.Location = new System.Drawing.Point(8, 32);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new System.Drawing.Size(24, 20);
            this.LabelControl1.Text = "De";
            this.LabelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl1.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl6.BackColor = SystemColors.Control;
            this.LabelControl6.ClientRectangle = new RectangleD(8, 88, 24, 20);
            this.LabelControl6.ForeColor = Color.Black;
            this.LabelControl6.Guid = "0e46f6781ac444d796c42ddc6840a7a0";
            this.LabelControl6.Location = new System.Drawing.Point(8, 88);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new System.Drawing.Size(24, 20);
            this.LabelControl6.Text = "De";
            this.LabelControl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl6.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl7.BackColor = SystemColors.Control;
            this.LabelControl7.ClientRectangle = new RectangleD(8, 144, 24, 20);
            this.LabelControl7.ForeColor = Color.Black;
            this.LabelControl7.Guid = "fb3606af17d746d58c824e1bd9b347e8";
            this.LabelControl7.Location = new System.Drawing.Point(8, 144);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new System.Drawing.Size(24, 20);
            this.LabelControl7.Text = "De";
            this.LabelControl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl7.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl9 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl9.BackColor = SystemColors.Control;
            this.LabelControl9.ClientRectangle = new RectangleD(8, 200, 24, 20);
            this.LabelControl9.ForeColor = Color.Black;
            this.LabelControl9.Guid = "99666ab37d3b48b9820ea3de9772ca9c";
            this.LabelControl9.Location = new System.Drawing.Point(8, 200);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new System.Drawing.Size(24, 20);
            this.LabelControl9.Text = "De";
            this.LabelControl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelControl9.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl10 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl10.BackColor = SystemColors.Control;
            this.LabelControl10.ClientRectangle = new RectangleD(144, 32, 32, 20);
            this.LabelControl10.ForeColor = Color.Black;
            this.LabelControl10.Guid = "486bf20da7f5431fb15f4ba3b40d4bb7";
            this.LabelControl10.Location = new System.Drawing.Point(144, 32);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new System.Drawing.Size(32, 20);
            this.LabelControl10.Text = "a";
            this.LabelControl10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl10.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl11 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl11.BackColor = SystemColors.Control;
            this.LabelControl11.ClientRectangle = new RectangleD(144, 88, 32, 20);
            this.LabelControl11.ForeColor = Color.Black;
            this.LabelControl11.Guid = "a5325ca927f845d9834ca8d6c87ac6ee";
            this.LabelControl11.Location = new System.Drawing.Point(144, 88);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new System.Drawing.Size(32, 20);
            this.LabelControl11.Text = "a";
            this.LabelControl11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl11.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl12 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl12.BackColor = SystemColors.Control;
            this.LabelControl12.ClientRectangle = new RectangleD(144, 144, 32, 20);
            this.LabelControl12.ForeColor = Color.Black;
            this.LabelControl12.Guid = "b85b8c8df98c4e62be8a102f977c7baf";
            this.LabelControl12.Location = new System.Drawing.Point(144, 144);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new System.Drawing.Size(32, 20);
            this.LabelControl12.Text = "a";
            this.LabelControl12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl12.Font = new Font("Microsoft Sans Serif", 8f);

            this.LabelControl13 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            this.LabelControl13.BackColor = SystemColors.Control;
            this.LabelControl13.ClientRectangle = new RectangleD(144, 200, 32, 20);
            this.LabelControl13.ForeColor = Color.Black;
            this.LabelControl13.Guid = "a9a5a77a410f4c2a95e50f30cc71cd90";
            this.LabelControl13.Location = new System.Drawing.Point(144, 200);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new System.Drawing.Size(32, 20);
            this.LabelControl13.Text = "a";
            this.LabelControl13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LabelControl13.Font = new Font("Microsoft Sans Serif", 8f);
            this.Form1.ExcelSheetValue = null;
            this.Form1.Font = new Font("Microsoft Sans Serif", 8f);
            this.Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);

            this.Relação___Códigos_Alternativos_x_Produtos_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = this.Relação___Códigos_Alternativos_x_Produtos_PrinterSettings;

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
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.ReportTitleBand1;
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.ReportTitleBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.ReportTitleBand1;
            this.GroupHeaderBand1.Page = this.Page1;
            this.GroupHeaderBand1.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.GroupHeaderBand1;
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand1;
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.GroupHeaderBand1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.GroupHeaderBand1;
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.GroupHeaderBand1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = this.Page1;
            this.textCodBarra.Page = this.Page1;
            this.textCodBarra.Parent = this.DataBand1;
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.DataBand1;
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.DataBand1;
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.DataBand1;
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.DataBand1;
            this.ReportSummaryBand1.Page = this.Page1;
            this.ReportSummaryBand1.Parent = this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.ReportSummaryBand1;
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.ReportSummaryBand1;
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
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
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.CodAltDe.Page = this.Form1;
            this.CodAltDe.Parent = this.Form1;
            this.CodAltAte.Page = this.Form1;
            this.CodAltAte.Parent = this.Form1;
            this.LabelControl8.Page = this.Form1;
            this.LabelControl8.Parent = this.Form1;
            this.CodGeneroDe.Page = this.Form1;
            this.CodGeneroDe.Parent = this.Form1;
            this.CodGeneroAte.Page = this.Form1;
            this.CodGeneroAte.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.CodGrupoDe.Page = this.Form1;
            this.CodGrupoDe.Parent = this.Form1;
            this.CodGrupoAte.Page = this.Form1;
            this.CodGrupoAte.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.CodSubgrupoDe.Page = this.Form1;
            this.CodSubgrupoDe.Parent = this.Form1;
            this.CodSubgrupoAte.Page = this.Form1;
            this.CodSubgrupoAte.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;

            this.InitializeComponent2();
        }

        /// <summary>
        /// Finishes the label parent links and registers the report EndRender and the aggregators.
        /// It then fills each container's Components collection, clearing first so nothing is added
        /// twice.
        /// </summary>
        public void InitializeComponent2()
        {
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.LabelControl9.Page = this.Form1;
            this.LabelControl9.Parent = this.Form1;
            this.LabelControl10.Page = this.Form1;
            this.LabelControl10.Parent = this.Form1;
            this.LabelControl11.Page = this.Form1;
            this.LabelControl11.Parent = this.Form1;
            this.LabelControl12.Page = this.Form1;
            this.LabelControl12.Parent = this.Form1;
            this.LabelControl13.Page = this.Form1;
            this.LabelControl13.Parent = this.Form1;
            // Without this handler, Text6 would keep its placeholder text instead of the page
            // count.
            this.EndRender += new System.EventHandler(this.Relação___Códigos_Alternativos_x_ProdutosWordsToEnd__EndRender);
            // Lists both count-distinct services as the report's aggregate functions, the same
            // instances the band handlers initialize and feed.
            this.AggregateFunctions = new object[] {
                    this.Text12_CountDistinct,
                    this.Text10_CountDistinct};

            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text6,
                    this.Text7});
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text13,
                    this.Text5,
                    this.Text34,
                    this.Text16,
                    this.Text2,
                    this.Text8});
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text1,
                    this.Text14,
                    this.Text15,
                    this.Text3,
                    this.Text17});
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.textCodBarra,
                    this.Text11,
                    this.Text4,
                    this.Text9,
                    this.Text18});
            this.ReportSummaryBand1.Components.Clear();
            this.ReportSummaryBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text12,
                    this.Text10});
            this.Page1.Components.Clear();
            // Page1 holds the footer, title, column header, data and summary bands.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.PageFooterBand1,
                    this.ReportTitleBand1,
                    this.GroupHeaderBand1,
                    this.DataBand1,
                    this.ReportSummaryBand1});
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
                    this.GroupBoxControl1,
                    this.GroupBoxControl2,
                    this.ButtonControl1,
                    this.ButtonControl2,
                    this.LabelControl5,
                    this.CodAltDe,
                    this.CodAltAte,
                    this.LabelControl8,
                    this.CodGeneroDe,
                    this.CodGeneroAte,
                    this.LabelControl2,
                    this.CodGrupoDe,
                    this.CodGrupoAte,
                    this.LabelControl3,
                    this.CodSubgrupoDe,
                    this.CodSubgrupoAte,
                    this.LabelControl4,
                    this.LabelControl1,
                    this.LabelControl6,
                    this.LabelControl7,
                    this.LabelControl9,
                    this.LabelControl10,
                    this.LabelControl11,
                    this.LabelControl12,
                    this.LabelControl13});
            this.Pages.Clear();
            // Page1 comes first and Form1 second in the report's pages.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1,
                    this.Form1});

            // These column names and types must match the SELECT aliases in GetProdutos_SqlCommand
            // and the conversions in ProdutosDataSource's properties.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("COD_ALTERNATIVO", "COD_ALTERNATIVO", "COD_ALTERNATIVO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("COD_BARRA", "COD_BARRA", "COD_BARRA", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("COD_FABRICANTE", "COD_FABRICANTE", "COD_FABRICANTE", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PRECO_VENDA", "PRECO_VENDA", "PRECO_VENDA", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DATA_ALTERACAO", "DATA_ALTERACAO", "DATA_ALTERACAO", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("HORA_ALTERACAO", "HORA_ALTERACAO", "HORA_ALTERACAO", typeof(System.TimeSpan))});
            this.DataSources.Add(this.Produtos);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=192.168.1.213;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
            // Rebuilds the SQL on each connection, so the query always reflects the dialog values
            // current at that moment.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
        }
        #endregion StiReport Designer generated code - do not modify
        #region StiReport Designer generated code - do not modify
        
        /// <summary>
        /// Joins products to their alternative codes and keeps rows within all four ranges where
        /// PROD.INATIVO is 'N'. It orders by the alternative code, and DataBand1.Sort reorders the
        /// rows afterwards when a sort was chosen. For example, CodGeneroDe "5" adds
        /// "PROD.CODGENERO &gt;= 5", and CodAltDe O'1 adds 'O''1'.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            this.Produtos.SqlCommand = this.ToString("SELECT\r\n\tALT.BARRA AS COD_ALTERNATIVO, PROD.CODBARRA AS COD_BARRA, PROD.DESCRICAO, PROD.CODFABRIC AS COD_FABRICANTE,\r\n\tPROD.PRECOVEND AS PRECO_VENDA, ALT.DTALTER AS DATA_ALTERACAO, ALT.HRALTER AS HORA_ALTERACAO\r\nFROM\r\n\tCDPRODUTOS PROD\r\n\tINNER JOIN CDALTERNATIVO ALT ON PROD.CODBARRA = ALT.CODBARRA\r\nWHERE\r\n  ALT.BARRA >= \'" + SqlText(this.CodAltDe.Text) + "\' and\r\n  ALT.BARRA <= \'" + SqlText(this.CodAltAte.Text) + "\' and\r\n  PROD.CODGENERO >= " + SqlNumber(this.CodGeneroDe.Text) + " and\r\n  PROD.CODGENERO <= " + SqlNumber(this.CodGeneroAte.Text) + " and\r\n  PROD.CODGRUPO >= " + SqlNumber(this.CodGrupoDe.Text) + " and\r\n  PROD.CODGRUPO <= " + SqlNumber(this.CodGrupoAte.Text) + " and\r\n  PROD.CODSUBGRUPO >= " + SqlNumber(this.CodSubgrupoDe.Text) + " and\r\n  PROD.CODSUBGRUPO <= " + SqlNumber(this.CodSubgrupoAte.Text) + " and\r\n  PROD.INATIVO = \'N\'\r\nORDER BY ALT.BARRA  ");
        }
        
        /// <summary>
        /// Typed accessors over the current row. Each one converts the raw column value with
        /// ChangeType into the type declared for that column.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds this source to the "LanveNexConnection" database entry under the name
            /// "Produtos", which DataBand1.DataSourceName refers to.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            
            
            public virtual string COD_ALTERNATIVO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["COD_ALTERNATIVO"], typeof(string), true)));
                }
            }
            
            public virtual string COD_BARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["COD_BARRA"], typeof(string), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            public virtual string COD_FABRICANTE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["COD_FABRICANTE"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Text11__GetValue reads this value before formatting it with Text11's number format.
            /// </summary>
            public virtual decimal PRECO_VENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECO_VENDA"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// DATA_ALTERACAO and HORA_ALTERACAO are selected and typed here, but none of the
            /// report's text components read them.
            /// </summary>
            public virtual System.DateTime DATA_ALTERACAO
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DATA_ALTERACAO"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.TimeSpan HORA_ALTERACAO
            {
                get
                {
                    return ((System.TimeSpan)(Stimulsoft.Report.StiReport.ChangeType(this["HORA_ALTERACAO"], typeof(System.TimeSpan), true)));
                }
            }
        }
        #endregion StiReport Designer generated code - do not modify
    }
}
