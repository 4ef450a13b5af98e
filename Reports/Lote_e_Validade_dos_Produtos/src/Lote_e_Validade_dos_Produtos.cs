/*
 * Defines a two-page report: a dialog that collects an expiry date range, genre, group and
 * subgroup code ranges and a sort order, and a print page that lists product batches with their
 * entry and expiry dates. When the dialog's OK button runs, the dictionary is connected and the
 * chosen sort is written onto the data band. The data sources' Connecting handlers build their SQL
 * from the dialog fields as they stand at that moment. During rendering the data band shades even
 * rows and feeds a count aggregate, and its total, like the page-of-pages text, is filled in only
 * after rendering ends. All layout, data columns and event wiring are set up in the constructor
 * through InitializeComponent and InitializeComponent2.
 */
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Reports
{
    /// <summary>
    /// Every band, text, dialog control and data source is a public field, so the event handlers
    /// below can reach each one directly by name.
    /// </summary>
    public class Lote_e_Validade_dos_Produtos : StiReport
    {
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text2;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text34;
        public StiHeaderBand Header1;
        public StiText headerPrecoCusto;
        public StiText headerPrecoVenda;
        public StiText headerMargBruta;
        public StiText headerCodBarra;
        public StiText headerDescricao;
        public StiText lbl;
        public StiDataBand DataBand1;
        public StiText textCodBarra;
        public StiText textDescricao;
        public StiText textPrecoCusto;
        public StiText textPrecoVenda;
        public StiText textMargBruta;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        /// <summary>
        /// Counter behind the footer's record total: it is listed in AggregateFunctions and is
        /// reset, fed and read by the three DataBand1 render handlers.
        /// </summary>
        public StiCountFunctionService Text12_Count;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        public StiTextBoxControl GeneroDe;
        public StiTextBoxControl GeneroAte;
        public StiTextBoxControl GrupoDe;
        public StiTextBoxControl GrupoAte;
        public StiTextBoxControl SubgrupoDe;
        public StiTextBoxControl SubgrupoAte;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Columns chosen for sorting, in the order they will be applied; this is the list on the
        /// left of the group box.
        /// </summary>
        public StiListBoxControl lbSortingColumns;
        /// <summary>
        /// Columns not yet chosen; it is refilled from the data band's source columns each time the
        /// form loads.
        /// </summary>
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiGroupBoxControl GroupBoxControl2;
        /// <summary>
        /// A single direction applies to every chosen column; ascending is checked at setup.
        /// </summary>
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl9;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl10;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public StiLabelControl LabelControl11;
        public StiLabelControl LabelControl12;
        public StiLabelControl LabelControl13;
        /// <summary>
        /// Inclusive bounds of the expiry range; both the SQL filter and the criteria line in the
        /// title read them.
        /// </summary>
        public StiDateTimePickerControl VctoDe;
        public StiDateTimePickerControl VctoAte;
        public Stimulsoft.Report.Print.StiPrinterSettings Lote_e_Validade_dos_Produtos_PrinterSettings;
        /// <summary>
        /// Batch rows for the data band; its SQL is rebuilt from the dialog each time it connects.
        /// </summary>
        public Lote_e_Validade_dos_Produtos.ProdutosDataSource Produtos;
        /// <summary>
        /// Supplies the store code and trade name shown in the page footer.
        /// </summary>
        public Lote_e_Validade_dos_Produtos.EmpresaDataSource Empresa;

        public Lote_e_Validade_dos_Produtos()
        {
            InitializeComponent();
        }

        #region StiReport Designer generated code - do not modify

        /// <summary>
        /// Returns a placeholder marked with #%# and asks the engine to keep it in the printed
        /// output, because the total page count is not known until the whole report has rendered;
        /// the report's EndRender handler later replaces it through Text6_GetValue_End.
        /// </summary>
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Formats PageNofM once all pages exist, so the text carries the final total.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString((object)sender, (object)this.PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.0";
        }

        public void Text2__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// Joins the current Empresa row's code and trade name with " - ".
        /// </summary>
        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, (object)this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, (object)this.Empresa.FANTASIA, true);
        }

        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, (object)this.Time, true);
        }

        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Lote e Validade dos Produtos";
        }

        /// <summary>
        /// Echoes the dialog criteria in the title band. It reads the same controls as
        /// GetProdutos_SqlCommand, so a new filter field has to be added in both places. Dates show
        /// here as dd/MM/yyyy, but they go to SQL as yyyyMMdd.
        /// </summary>
        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Validade: De " + this.ToString(sender, (object)this.VctoDe.Value.ToString("dd/MM/yyyy"), true) + " a " + this.ToString(sender, (object)this.VctoAte.Value.ToString("dd/MM/yyyy"), true) + "     Gênero: De " + this.ToString(sender, (object)this.GeneroDe.Text, true) + " a " + this.ToString(sender, (object)this.GeneroAte.Text, true) + "     Grupo: De " + this.ToString(sender, (object)this.GrupoDe.Text, true) + " a " + this.ToString(sender, (object)this.GrupoAte.Text, true) + "     Sub Grupo: De " + this.ToString(sender, (object)this.SubgrupoDe.Text, true) + " a " + this.ToString(sender, (object)this.SubgrupoAte.Text, true);
        }

        /// <summary>
        /// Each header text sits above the data text with the same suffix and the same x position
        /// and width: this one is over textPrecoCusto, which prints DTENTRADA, headerPrecoVenda is
        /// over the batch and headerMargBruta is over the expiry date.
        /// </summary>
        public void headerPrecoCusto__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data Entrada";
        }

        public void headerPrecoVenda__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Lote";
        }

        public void headerMargBruta__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Data Validade";
        }

        public void headerCodBarra__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void headerDescricao__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        /// <summary>
        /// Fixed notice in the header band, printed in red, stating that batch and expiry data are
        /// kept by hand in the product record and not from stock movements.
        /// </summary>
        public void lbl__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "O sistema NÃO controla de forma automática, através de saídas e entradas do produtos estas informações, ficando sob responsabilidade do usuário adicionar ou excluir as mesmas no cadastro de produto.";
        }

        /// <summary>
        /// Runs before each data row prints; when Line is even, the row being printed gets a light
        /// gray brush, so rows 2, 4, 6 and so on are shaded.
        /// </summary>
        private void DataBand1_Conditions(object sender, EventArgs e)
        {
            if (this.Line % 2 == 0)
            {
                ((IStiBrush)sender).Brush = (StiBrush)new StiSolidBrush(Color.LightGray);
                ((StiComponent)sender).Enabled = true;
            }
        }

        public void textCodBarra__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, (object)this.Produtos.CODBARRA, true);
        }

        public void textDescricao__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, (object)this.Produtos.DESCRICAO, true);
        }

        /// <summary>
        /// Formats DTENTRADA as dd/MM/yyyy in code; the text's custom format service uses the same
        /// pattern.
        /// </summary>
        public void textPrecoCusto__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:dd/MM/yyyy}", (object)this.Produtos.DTENTRADA);
        }

        public void textPrecoVenda__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, (object)this.Produtos.LOTE, true);
        }

        /// <summary>
        /// Same dd/MM/yyyy formatting, applied to the expiry date column.
        /// </summary>
        public void textMargBruta__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = string.Format("{0:dd/MM/yyyy}", (object)this.Produtos.DTVALIDADE);
        }

        /// <summary>
        /// Same deferred pattern as Text6: the #%# placeholder is kept in the output and replaced
        /// at the band's EndRender with the finished count.
        /// </summary>
        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Reads the counter, converts it to long and puts the label in front of it; for example,
        /// 37 rendered rows give "Nr. de Registros: 37".
        /// </summary>
        public string Text12_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString((object)sender, (object)(long)StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// Moves every available column to the end of the sorting list, keeping their order, then
        /// empties the available list.
        /// </summary>
        public void btLeftAll_Click(object sender, EventArgs e)
        {
            ((ArrayList)this.lbSortingColumns.Items).AddRange((ICollection)this.lbAvailableColumns.Items);
            this.lbAvailableColumns.Items.Clear();
        }

        /// <summary>
        /// Moves the selected available column to the end of the sorting list. The index is saved
        /// before removal so the selection can stay in place: removing item 2 of 4 keeps index 2,
        /// which is now the next item, while removing the last of 4 selects the new last item,
        /// index 2. A list left empty gets no selection.
        /// </summary>
        public void btLeft_Click(object sender, EventArgs e)
        {
            if (this.lbAvailableColumns.SelectedItem != null && this.lbAvailableColumns.Items.Count > 0)
            {
                this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
                int selectedIndex = this.lbAvailableColumns.SelectedIndex;
                this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
                if (this.lbAvailableColumns.Items.Count > 0)
                {
                    if (selectedIndex < this.lbAvailableColumns.Items.Count)
                        this.lbAvailableColumns.SelectedIndex = selectedIndex;
                    else
                        this.lbAvailableColumns.SelectedIndex = this.lbAvailableColumns.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Mirror of btLeft_Click: moves the selected sorting column back to the available list,
        /// with the same rule for restoring the selection.
        /// </summary>
        public void btRight_Click(object sender, EventArgs e)
        {
            if (this.lbSortingColumns.SelectedItem != null && this.lbSortingColumns.Items.Count > 0)
            {
                this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
                int selectedIndex = this.lbSortingColumns.SelectedIndex;
                this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
                if (this.lbSortingColumns.Items.Count > 0)
                {
                    if (selectedIndex < this.lbSortingColumns.Items.Count)
                        this.lbSortingColumns.SelectedIndex = selectedIndex;
                    else
                        this.lbSortingColumns.SelectedIndex = this.lbSortingColumns.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Returns every chosen column to the available list and clears the sorting list.
        /// </summary>
        public void btRightAll_Click(object sender, EventArgs e)
        {
            this.lbAvailableColumns.Items.AddRange((ICollection)this.lbSortingColumns.Items);
            this.lbSortingColumns.Items.Clear();
        }

        /// <summary>
        /// OK handler: applies the chosen sort and closes the dialog with an OK result.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Connecting the dictionary here, while the dialog fields hold their final values,
            // lets the Connecting handlers of both data sources build their SQL from those values.
            this.Dictionary.Connect();
            // Sort holds direction and column name in pairs, so it needs twice as many entries as
            // there are chosen columns; with no column chosen it is an empty array, just as it is
            // at setup.
            this.DataBand1.Sort = new string[this.lbSortingColumns.Items.Count * 2];
            int num = 0;
            // Example: DESCRICAO then LOTE with Ascending checked gives
            // {"ASC","DESCRICAO","ASC","LOTE"}.
            foreach (StiDataColumn sortingColumn in this.lbSortingColumns.Items)
            {
                if (this.rbAscending.Checked)
                    this.DataBand1.Sort[num++] = "ASC";
                else
                    this.DataBand1.Sort[num++] = "DESC";
                // The items come from the data band's source columns, so Name matches a column of
                // that source.
                this.DataBand1.Sort[num++] = sortingColumn.Name;
            }
            // Setting DialogResult before Close records that the dialog ended with OK.
            this.Form1.DialogResult = DialogResult.OK;
            this.Form1.Close();
        }

        /// <summary>
        /// Fills the available list with the data band source's columns each time the form loads;
        /// the items are StiDataColumn objects, which ButtonControl1_Click relies on when it casts
        /// them.
        /// </summary>
        public void Form1_LoadForm(object sender, EventArgs e)
        {
            this.lbAvailableColumns.Items.Clear();
            foreach (StiDataColumn column in (CollectionBase)this.DataBand1.DataSource.Columns)
                this.lbAvailableColumns.Items.Add((object)column);
        }

        /// <summary>
        /// Resets the counter and blanks the footer text before the rows render, so the total
        /// covers only this pass of the band.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            // After the last row, gives Text12 the delegate that builds its final text from the
            // counter.
            this.Text12.SetText(new StiGetValue(this.Text12_GetValue_End));
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            // Adds the current row to the counter; it runs once for each rendered row.
            this.Text12_Count.CalcItem((object)null);
        }

        /// <summary>
        /// After the whole report has rendered, gives Text6 its final page-of-pages text.
        /// </summary>
        public void Lote_e_Validade_dos_ProdutosWordsToEnd__EndRender(object sender, EventArgs e)
        {
            this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }

        /// <summary>
        /// Builds the design in a fixed order: data sources and the counter first, then each band,
        /// text and dialog control with its layout and handlers, then the Page and Parent links,
        /// the render and aggregate wiring, and the footer and title component lists, before
        /// continuing in InitializeComponent2. Units are centimeters, so a 21 by 29.7 page with 1
        /// cm margins leaves 19 cm, which is the width given to every band.
        /// </summary>
        private void InitializeComponent()
        {
            this.Empresa = new Lote_e_Validade_dos_Produtos.EmpresaDataSource();
            this.Produtos = new Lote_e_Validade_dos_Produtos.ProdutosDataSource();
            this.NeedsCompiling = false;
            this.Text12_Count = new StiCountFunctionService();
            this.EngineVersion = StiEngineVersion.EngineV1;
            this.ReferencedAssemblies = new string[8]
      {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Report.Dll"
      };
            this.ReportAlias = "Lote e Validade dos Produtos";
            this.ReportAuthor = "DRABERIX";
            this.ReportChanged = new DateTime(2014, 9, 12, 12, 19, 11, 682);
            this.ReportCreated = new DateTime(2004, 5, 29, 10, 59, 0, 0);
            this.ReportGuid = "26d1ec64626b4fc48dadcb480714b13c";
            this.ReportName = "Lote e Validade dos Produtos";
            this.ReportUnit = StiReportUnitType.Centimeters;
            this.ScriptLanguage = StiReportLanguageType.CSharp;
            this.Page1 = new StiPage();
            this.Page1.Guid = "2ca756d507d646c48f144dd0465292c8";
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 29.7;
            this.Page1.PageWidth = 21.0;
            this.Page1.Border = new StiBorder(StiBorderSides.None, Color.Black, 2.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.Page1.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.PageFooterBand1 = new StiPageFooterBand();
            this.PageFooterBand1.ClientRectangle = new RectangleD(0.0, 26.9, 19.0, 0.8);
            this.PageFooterBand1.Name = "PageFooterBand1";
            this.PageFooterBand1.Border = new StiBorder(StiBorderSides.Top, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.PageFooterBand1.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.Text6 = new StiText();
            this.Text6.ClientRectangle = new RectangleD(15.4, 0.0, 3.6, 0.8);
            this.Text6.DockStyle = StiDockStyle.Right;
            this.Text6.HorAlignment = StiTextHorAlignment.Right;
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
            this.Text6.VertAlignment = StiVertAlignment.Center;
            this.Text6.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.Text6.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.Text6.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text6.Guid = (string)null;
            this.Text6.Interaction = (StiInteraction)null;
            this.Text6.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text6.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.Text6.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text7 = new StiText();
            this.Text7.ClientRectangle = new RectangleD(0.0, 0.0, 3.6, 0.8);
            this.Text7.DockStyle = StiDockStyle.Left;
            this.Text7.GetHyperlink += new StiValueEventHandler(this.Text7__GetHyperlink);
            this.Text7.Name = "Text7";
            this.Text7.GetValue += new StiGetValueEventHandler(this.Text7__GetValue);
            this.Text7.Type = StiSystemTextType.Expression;
            this.Text7.VertAlignment = StiVertAlignment.Center;
            this.Text7.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.Text7.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.Text7.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.Text7.Guid = (string)null;
            this.Text7.Interaction = (StiInteraction)null;
            this.Text7.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text7.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.Text7.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text2 = new StiText();
            this.Text2.ClientRectangle = new RectangleD(3.6, 0.0, 11.8, 0.8);
            this.Text2.DockStyle = StiDockStyle.Left;
            this.Text2.Guid = "48cbbbd8d8e34d928565b12bf77319c7";
            this.Text2.HorAlignment = StiTextHorAlignment.Center;
            this.Text2.GetHyperlink += new StiValueEventHandler(this.Text2__GetHyperlink);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new StiGetValueEventHandler(this.Text2__GetValue);
            this.Text2.Type = StiSystemTextType.Expression;
            this.Text2.VertAlignment = StiVertAlignment.Center;
            this.Text2.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.Text2.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.Text2.Font = new Font("Arial", 9f, FontStyle.Bold);
            this.Text2.Interaction = (StiInteraction)null;
            this.Text2.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text2.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.Text2.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.PageFooterBand1.Guid = (string)null;
            this.PageFooterBand1.Interaction = (StiInteraction)null;
            this.ReportTitleBand1 = new StiReportTitleBand();
            this.ReportTitleBand1.ClientRectangle = new RectangleD(0.0, 0.4, 19.0, 1.4);
            this.ReportTitleBand1.Name = "ReportTitleBand1";
            this.ReportTitleBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.ReportTitleBand1.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.Text13 = new StiText();
            this.Text13.ClientRectangle = new RectangleD(15.0, 0.0, 4.0, 0.4);
            this.Text13.HorAlignment = StiTextHorAlignment.Right;
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new StiGetValueEventHandler(this.Text13__GetValue);
            this.Text13.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.Text13.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.Text13.Font = new Font("Arial", 8f);
            this.Text13.Guid = (string)null;
            this.Text13.Interaction = (StiInteraction)null;
            this.Text13.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text13.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.Text13.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text5 = new StiText();
            this.Text5.ClientRectangle = new RectangleD(0.0, 0.0, 9.8, 0.8);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new StiGetValueEventHandler(this.Text5__GetValue);
            this.Text5.Type = StiSystemTextType.Expression;
            this.Text5.VertAlignment = StiVertAlignment.Center;
            this.Text5.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.Text5.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.Text5.Font = new Font("Arial", 18f, FontStyle.Bold);
            this.Text5.Guid = (string)null;
            this.Text5.Interaction = (StiInteraction)null;
            this.Text5.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text5.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.Text5.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Text34 = new StiText();
            this.Text34.ClientRectangle = new RectangleD(0.0, 0.8, 19.0, 0.4);
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new StiGetValueEventHandler(this.Text34__GetValue);
            this.Text34.Type = StiSystemTextType.Expression;
            this.Text34.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.Text34.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.Text34.Font = new Font("Arial", 8f);
            this.Text34.Guid = (string)null;
            this.Text34.Interaction = (StiInteraction)null;
            this.Text34.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text34.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.Text34.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.ReportTitleBand1.Guid = (string)null;
            this.ReportTitleBand1.Interaction = (StiInteraction)null;
            this.Header1 = new StiHeaderBand();
            this.Header1.ClientRectangle = new RectangleD(0.0, 2.6, 19.0, 1.6);
            this.Header1.Name = "Header1";
            this.Header1.Border = new StiBorder(StiBorderSides.Bottom, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.Header1.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.headerPrecoCusto = new StiText();
            this.headerPrecoCusto.ClientRectangle = new RectangleD(11.0, 1.1, 2.2, 0.4);
            this.headerPrecoCusto.Name = "headerPrecoCusto";
            this.headerPrecoCusto.GetValue += new StiGetValueEventHandler(this.headerPrecoCusto__GetValue);
            this.headerPrecoCusto.Type = StiSystemTextType.Expression;
            this.headerPrecoCusto.VertAlignment = StiVertAlignment.Bottom;
            this.headerPrecoCusto.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.headerPrecoCusto.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.headerPrecoCusto.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.headerPrecoCusto.Guid = (string)null;
            this.headerPrecoCusto.Interaction = (StiInteraction)null;
            this.headerPrecoCusto.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.headerPrecoCusto.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.headerPrecoCusto.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.headerPrecoVenda = new StiText();
            this.headerPrecoVenda.ClientRectangle = new RectangleD(13.2, 1.1, 3.6, 0.4);
            this.headerPrecoVenda.Name = "headerPrecoVenda";
            this.headerPrecoVenda.GetValue += new StiGetValueEventHandler(this.headerPrecoVenda__GetValue);
            this.headerPrecoVenda.Type = StiSystemTextType.Expression;
            this.headerPrecoVenda.VertAlignment = StiVertAlignment.Bottom;
            this.headerPrecoVenda.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.headerPrecoVenda.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.headerPrecoVenda.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.headerPrecoVenda.Guid = (string)null;
            this.headerPrecoVenda.Interaction = (StiInteraction)null;
            this.headerPrecoVenda.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.headerPrecoVenda.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.headerPrecoVenda.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.headerMargBruta = new StiText();
            this.headerMargBruta.ClientRectangle = new RectangleD(16.8, 1.1, 2.2, 0.4);
            this.headerMargBruta.Name = "headerMargBruta";
            this.headerMargBruta.GetValue += new StiGetValueEventHandler(this.headerMargBruta__GetValue);
            this.headerMargBruta.Type = StiSystemTextType.Expression;
            this.headerMargBruta.VertAlignment = StiVertAlignment.Bottom;
            this.headerMargBruta.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.headerMargBruta.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.headerMargBruta.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.headerMargBruta.Guid = (string)null;
            this.headerMargBruta.Interaction = (StiInteraction)null;
            this.headerMargBruta.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.headerMargBruta.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.headerMargBruta.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.headerCodBarra = new StiText();
            this.headerCodBarra.ClientRectangle = new RectangleD(0.0, 1.1, 2.2, 0.4);
            this.headerCodBarra.Name = "headerCodBarra";
            this.headerCodBarra.GetValue += new StiGetValueEventHandler(this.headerCodBarra__GetValue);
            this.headerCodBarra.VertAlignment = StiVertAlignment.Bottom;
            this.headerCodBarra.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.headerCodBarra.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.headerCodBarra.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.headerCodBarra.Guid = (string)null;
            this.headerCodBarra.Interaction = (StiInteraction)null;
            this.headerCodBarra.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.headerCodBarra.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.headerCodBarra.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.headerDescricao = new StiText();
            this.headerDescricao.ClientRectangle = new RectangleD(2.2, 1.1, 8.8, 0.4);
            this.headerDescricao.Name = "headerDescricao";
            this.headerDescricao.GetValue += new StiGetValueEventHandler(this.headerDescricao__GetValue);
            this.headerDescricao.VertAlignment = StiVertAlignment.Bottom;
            this.headerDescricao.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.headerDescricao.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.headerDescricao.Font = new Font("Arial", 8f, FontStyle.Bold);
            this.headerDescricao.Guid = (string)null;
            this.headerDescricao.Interaction = (StiInteraction)null;
            this.headerDescricao.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.headerDescricao.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.headerDescricao.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.lbl = new StiText();
            this.lbl.ClientRectangle = new RectangleD(0.0, 0.0, 19.0, 1.0);
            this.lbl.DockStyle = StiDockStyle.Top;
            this.lbl.HorAlignment = StiTextHorAlignment.Center;
            this.lbl.Name = "lbl";
            this.lbl.GetValue += new StiGetValueEventHandler(this.lbl__GetValue);
            this.lbl.Type = StiSystemTextType.Expression;
            this.lbl.Border = new StiBorder(StiBorderSides.Bottom, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.lbl.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.lbl.Font = new Font("Arial", 10f, FontStyle.Bold);
            this.lbl.Guid = (string)null;
            this.lbl.Interaction = (StiInteraction)null;
            this.lbl.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.lbl.TextBrush = (StiBrush)new StiSolidBrush(Color.Red);
            this.lbl.TextOptions = new StiTextOptions(false, false, true, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.Header1.Guid = (string)null;
            this.Header1.Interaction = (StiInteraction)null;
            this.DataBand1 = new StiDataBand();
            this.DataBand1.ClientRectangle = new RectangleD(0.0, 5.0, 19.0, 0.6);
            this.DataBand1.BeforePrint += new EventHandler(this.DataBand1_Conditions);
            this.DataBand1.DataSourceName = "Produtos";
            this.DataBand1.KeepGroupTogether = true;
            this.DataBand1.Name = "DataBand1";
            this.DataBand1.Sort = new string[0];
            this.DataBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.DataBand1.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.textCodBarra = new StiText();
            this.textCodBarra.ClientRectangle = new RectangleD(0.0, 0.1, 2.2, 0.4);
            this.textCodBarra.Name = "textCodBarra";
            this.textCodBarra.GetValue += new StiGetValueEventHandler(this.textCodBarra__GetValue);
            this.textCodBarra.Type = StiSystemTextType.DataColumn;
            this.textCodBarra.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.textCodBarra.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.textCodBarra.Font = new Font("Arial", 8f);
            this.textCodBarra.Guid = (string)null;
            this.textCodBarra.Interaction = (StiInteraction)null;
            this.textCodBarra.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.textCodBarra.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.textCodBarra.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.textDescricao = new StiText();
            this.textDescricao.ClientRectangle = new RectangleD(2.2, 0.1, 8.8, 0.4);
            this.textDescricao.Name = "textDescricao";
            this.textDescricao.GetValue += new StiGetValueEventHandler(this.textDescricao__GetValue);
            this.textDescricao.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.textDescricao.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.textDescricao.Font = new Font("Arial", 8f);
            this.textDescricao.Guid = (string)null;
            this.textDescricao.Interaction = (StiInteraction)null;
            this.textDescricao.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.textDescricao.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.textDescricao.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.textPrecoCusto = new StiText();
            this.textPrecoCusto.ClientRectangle = new RectangleD(11.0, 0.1, 2.2, 0.4);
            this.textPrecoCusto.Name = "textPrecoCusto";
            this.textPrecoCusto.GetValue += new StiGetValueEventHandler(this.textPrecoCusto__GetValue);
            this.textPrecoCusto.Type = StiSystemTextType.Expression;
            this.textPrecoCusto.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.textPrecoCusto.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.textPrecoCusto.Font = new Font("Arial", 8f);
            this.textPrecoCusto.Guid = (string)null;
            this.textPrecoCusto.Interaction = (StiInteraction)null;
            this.textPrecoCusto.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.textPrecoCusto.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.textPrecoCusto.TextFormat = (Stimulsoft.Report.Components.TextFormats.StiFormatService)new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd/MM/yyyy");
            this.textPrecoCusto.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.textPrecoVenda = new StiText();
            this.textPrecoVenda.ClientRectangle = new RectangleD(13.2, 0.1, 3.6, 0.4);
            this.textPrecoVenda.Name = "textPrecoVenda";
            this.textPrecoVenda.GetValue += new StiGetValueEventHandler(this.textPrecoVenda__GetValue);
            this.textPrecoVenda.Type = StiSystemTextType.Expression;
            this.textPrecoVenda.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.textPrecoVenda.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.textPrecoVenda.Font = new Font("Arial", 8f);
            this.textPrecoVenda.Guid = (string)null;
            this.textPrecoVenda.Interaction = (StiInteraction)null;
            this.textPrecoVenda.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.textPrecoVenda.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.textPrecoVenda.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.textMargBruta = new StiText();
            this.textMargBruta.ClientRectangle = new RectangleD(16.8, 0.1, 2.2, 0.4);
            this.textMargBruta.Name = "textMargBruta";
            this.textMargBruta.GetValue += new StiGetValueEventHandler(this.textMargBruta__GetValue);
            this.textMargBruta.Type = StiSystemTextType.Expression;
            this.textMargBruta.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.textMargBruta.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.textMargBruta.Font = new Font("Arial", 8f);
            this.textMargBruta.Guid = (string)null;
            this.textMargBruta.Interaction = (StiInteraction)null;
            this.textMargBruta.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.textMargBruta.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.textMargBruta.TextFormat = (Stimulsoft.Report.Components.TextFormats.StiFormatService)new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("dd/MM/yyyy");
            this.textMargBruta.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.DataBand1.Guid = (string)null;
            this.DataBand1.Interaction = (StiInteraction)null;
            this.DataBand1.MasterComponent = (StiComponent)null;
            this.FooterBand1 = new StiFooterBand();
            this.FooterBand1.ClientRectangle = new RectangleD(0.0, 6.4, 19.0, 0.8);
            this.FooterBand1.Name = "FooterBand1";
            this.FooterBand1.Border = new StiBorder(StiBorderSides.Top, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.FooterBand1.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.Text12 = new StiText();
            this.Text12.ClientRectangle = new RectangleD(0.0, 0.0, 3.6, 0.6);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new StiGetValueEventHandler(this.Text12__GetValue);
            this.Text12.VertAlignment = StiVertAlignment.Center;
            this.Text12.Border = new StiBorder(StiBorderSides.None, Color.Black, 1.0, StiPenStyle.Solid, false, 4, (StiBrush)new StiSolidBrush(Color.Black));
            this.Text12.Brush = (StiBrush)new StiSolidBrush(Color.Transparent);
            this.Text12.Font = new Font("Arial", 8f);
            this.Text12.Guid = (string)null;
            this.Text12.Interaction = (StiInteraction)null;
            this.Text12.Margins = new StiMargins(0.0, 0.0, 0.0, 0.0);
            this.Text12.TextBrush = (StiBrush)new StiSolidBrush(Color.Black);
            this.Text12.TextOptions = new StiTextOptions(false, false, false, 0.0f, System.Drawing.Text.HotkeyPrefix.None, StringTrimming.None);
            this.FooterBand1.Guid = (string)null;
            this.FooterBand1.Interaction = (StiInteraction)null;
            this.Page1.ExcelSheetValue = (string)null;
            this.Page1.Interaction = (StiInteraction)null;
            this.Page1.Margins = new StiMargins(1.0, 1.0, 1.0, 1.0);
            this.Page1_Watermark = new StiWatermark();
            this.Page1_Watermark.Font = new Font("Arial", 100f);
            this.Page1_Watermark.Image = (Image)null;
            this.Page1_Watermark.TextBrush = (StiBrush)new StiSolidBrush(Color.FromArgb(50, 0, 0, 0));
            this.Form1 = new StiForm();
            this.Form1.BackColor = SystemColors.Control;
            this.Form1.Guid = "f3a0ac6dd4d746e6b693b4321de2c369";
            this.Form1.Location = new Point(0, 0);
            this.Form1.Name = "Form1";
            this.Form1.Size = new Size(328, 440);
            this.Form1.Text = "Informe os Critérios";
            this.GeneroDe = new StiTextBoxControl();
            this.GeneroDe.BackColor = SystemColors.Window;
            this.GeneroDe.ClientRectangle = new RectangleD(104.0, 40.0, 88.0, 20.0);
            this.GeneroDe.ForeColor = Color.Black;
            this.GeneroDe.Location = new Point(104, 40);
            this.GeneroDe.Name = "GeneroDe";
            this.GeneroDe.Size = new Size(88, 20);
            this.GeneroDe.Text = "1";
            this.GeneroDe.Font = new Font("Microsoft Sans Serif", 8f);
            this.GeneroDe.Guid = (string)null;
            this.GeneroAte = new StiTextBoxControl();
            this.GeneroAte.BackColor = SystemColors.Window;
            this.GeneroAte.ClientRectangle = new RectangleD(224.0, 40.0, 88.0, 20.0);
            this.GeneroAte.ForeColor = Color.Black;
            this.GeneroAte.Location = new Point(224, 40);
            this.GeneroAte.Name = "GeneroAte";
            this.GeneroAte.Size = new Size(88, 20);
            this.GeneroAte.Text = "999";
            this.GeneroAte.Font = new Font("Microsoft Sans Serif", 8f);
            this.GeneroAte.Guid = (string)null;
            this.GrupoDe = new StiTextBoxControl();
            this.GrupoDe.BackColor = SystemColors.Window;
            this.GrupoDe.ClientRectangle = new RectangleD(104.0, 72.0, 88.0, 20.0);
            this.GrupoDe.ForeColor = Color.Black;
            this.GrupoDe.Location = new Point(104, 72);
            this.GrupoDe.Name = "GrupoDe";
            this.GrupoDe.Size = new Size(88, 20);
            this.GrupoDe.Text = "1";
            this.GrupoDe.Font = new Font("Microsoft Sans Serif", 8f);
            this.GrupoDe.Guid = (string)null;
            this.GrupoAte = new StiTextBoxControl();
            this.GrupoAte.BackColor = SystemColors.Window;
            this.GrupoAte.ClientRectangle = new RectangleD(224.0, 72.0, 88.0, 20.0);
            this.GrupoAte.ForeColor = Color.Black;
            this.GrupoAte.Location = new Point(224, 72);
            this.GrupoAte.Name = "GrupoAte";
            this.GrupoAte.Size = new Size(88, 20);
            this.GrupoAte.Text = "9999";
            this.GrupoAte.Font = new Font("Microsoft Sans Serif", 8f);
            this.GrupoAte.Guid = (string)null;
            this.SubgrupoDe = new StiTextBoxControl();
            this.SubgrupoDe.BackColor = SystemColors.Window;
            this.SubgrupoDe.ClientRectangle = new RectangleD(104.0, 104.0, 88.0, 20.0);
            this.SubgrupoDe.ForeColor = Color.Black;
            this.SubgrupoDe.Location = new Point(104, 104);
            this.SubgrupoDe.Name = "SubgrupoDe";
            this.SubgrupoDe.Size = new Size(88, 20);
            this.SubgrupoDe.Text = "0";
            this.SubgrupoDe.Font = new Font("Microsoft Sans Serif", 8f);
            this.SubgrupoDe.Guid = (string)null;
            this.SubgrupoAte = new StiTextBoxControl();
            this.SubgrupoAte.BackColor = SystemColors.Window;
            this.SubgrupoAte.ClientRectangle = new RectangleD(224.0, 104.0, 88.0, 20.0);
            this.SubgrupoAte.ForeColor = Color.Black;
            this.SubgrupoAte.Location = new Point(224, 104);
            this.SubgrupoAte.Name = "SubgrupoAte";
            this.SubgrupoAte.Size = new Size(88, 20);
            this.SubgrupoAte.Text = "9999";
            this.SubgrupoAte.Font = new Font("Microsoft Sans Serif", 8f);
            this.SubgrupoAte.Guid = (string)null;
            this.GroupBoxControl1 = new StiGroupBoxControl();
            this.GroupBoxControl1.BackColor = SystemColors.Control;
            this.GroupBoxControl1.ClientRectangle = new RectangleD(8.0, 136.0, 304.0, 152.0);
            this.GroupBoxControl1.ForeColor = Color.Black;
            this.GroupBoxControl1.Location = new Point(8, 136);
            this.GroupBoxControl1.Name = "GroupBoxControl1";
            this.GroupBoxControl1.Size = new Size(304, 152);
            this.GroupBoxControl1.Text = "Ordenar por:";
            this.lbSortingColumns = new StiListBoxControl();
            this.lbSortingColumns.BackColor = SystemColors.Window;
            this.lbSortingColumns.ClientRectangle = new RectangleD(8.0, 16.0, 124.0, 128.0);
            this.lbSortingColumns.Location = new Point(8, 16);
            this.lbSortingColumns.Name = "lbSortingColumns";
            this.lbSortingColumns.Size = new Size(124, 128);
            this.lbSortingColumns.Font = new Font("Microsoft Sans Serif", 8f);
            this.lbSortingColumns.Guid = (string)null;
            this.lbAvailableColumns = new StiListBoxControl();
            this.lbAvailableColumns.BackColor = SystemColors.Window;
            this.lbAvailableColumns.ClientRectangle = new RectangleD(172.0, 16.0, 124.0, 128.0);
            this.lbAvailableColumns.Location = new Point(172, 16);
            this.lbAvailableColumns.Name = "lbAvailableColumns";
            this.lbAvailableColumns.Size = new Size(124, 128);
            this.lbAvailableColumns.Font = new Font("Microsoft Sans Serif", 8f);
            this.lbAvailableColumns.Guid = (string)null;
            this.btLeftAll = new StiButtonControl();
            this.btLeftAll.ClientRectangle = new RectangleD(140.0, 16.0, 24.0, 24.0);
            this.btLeftAll.ForeColor = Color.Black;
            this.btLeftAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            this.btLeftAll.Location = new Point(140, 16);
            this.btLeftAll.Name = "btLeftAll";
            this.btLeftAll.Size = new Size(24, 24);
            this.btLeftAll.Text = "";
            this.btLeftAll.Font = new Font("Microsoft Sans Serif", 8f);
            this.btLeftAll.Guid = (string)null;
            this.btLeftAll.Click += new EventHandler(this.btLeftAll_Click);
            this.btLeft = new StiButtonControl();
            this.btLeft.ClientRectangle = new RectangleD(140.0, 48.0, 24.0, 24.0);
            this.btLeft.ForeColor = Color.Black;
            this.btLeft.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            this.btLeft.Location = new Point(140, 48);
            this.btLeft.Name = "btLeft";
            this.btLeft.Size = new Size(24, 24);
            this.btLeft.Text = "";
            this.btLeft.Font = new Font("Microsoft Sans Serif", 8f);
            this.btLeft.Guid = (string)null;
            this.btLeft.Click += new EventHandler(this.btLeft_Click);
            this.btRight = new StiButtonControl();
            this.btRight.ClientRectangle = new RectangleD(140.0, 80.0, 24.0, 24.0);
            this.btRight.ForeColor = Color.Black;
            this.btRight.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            this.btRight.Location = new Point(140, 80);
            this.btRight.Name = "btRight";
            this.btRight.Size = new Size(24, 24);
            this.btRight.Text = "";
            this.btRight.Font = new Font("Microsoft Sans Serif", 8f);
            this.btRight.Guid = (string)null;
            this.btRight.Click += new EventHandler(this.btRight_Click);
            this.btRightAll = new StiButtonControl();
            this.btRightAll.ClientRectangle = new RectangleD(140.0, 112.0, 24.0, 24.0);
            this.btRightAll.ForeColor = Color.Black;
            this.btRightAll.Image = Stimulsoft.Base.Drawing.StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvgAADr4B6kKxwAAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            this.btRightAll.Location = new Point(140, 112);
            this.btRightAll.Name = "btRightAll";
            this.btRightAll.Size = new Size(24, 24);
            this.btRightAll.Text = "";
            this.btRightAll.Font = new Font("Microsoft Sans Serif", 8f);
            this.btRightAll.Guid = (string)null;
            this.btRightAll.Click += new EventHandler(this.btRightAll_Click);
            this.GroupBoxControl1.Font = new Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl1.Guid = (string)null;
            this.GroupBoxControl2 = new StiGroupBoxControl();
            this.GroupBoxControl2.BackColor = SystemColors.Control;
            this.GroupBoxControl2.ClientRectangle = new RectangleD(8.0, 296.0, 304.0, 40.0);
            this.GroupBoxControl2.ForeColor = Color.Black;
            this.GroupBoxControl2.Location = new Point(8, 296);
            this.GroupBoxControl2.Name = "GroupBoxControl2";
            this.GroupBoxControl2.Size = new Size(304, 40);
            this.GroupBoxControl2.Text = "Tipo de Ordem";
            this.rbAscending = new StiRadioButtonControl();
            this.rbAscending.BackColor = SystemColors.Control;
            this.rbAscending.Checked = true;
            this.rbAscending.ClientRectangle = new RectangleD(32.0, 16.0, 96.0, 16.0);
            this.rbAscending.ForeColor = Color.Black;
            this.rbAscending.Location = new Point(32, 16);
            this.rbAscending.Name = "rbAscending";
            this.rbAscending.Size = new Size(96, 16);
            this.rbAscending.Text = "Ascendente";
            this.rbAscending.Font = new Font("Microsoft Sans Serif", 8f);
            this.rbAscending.Guid = (string)null;
            this.rbDescending = new StiRadioButtonControl();
            this.rbDescending.BackColor = SystemColors.Control;
            this.rbDescending.ClientRectangle = new RectangleD(176.0, 16.0, 96.0, 16.0);
            this.rbDescending.ForeColor = Color.Black;
            this.rbDescending.Location = new Point(176, 16);
            this.rbDescending.Name = "rbDescending";
            this.rbDescending.Size = new Size(96, 16);
            this.rbDescending.Text = "Descendente";
            this.rbDescending.Font = new Font("Microsoft Sans Serif", 8f);
            this.rbDescending.Guid = (string)null;
            this.GroupBoxControl2.Font = new Font("Microsoft Sans Serif", 8f);
            this.GroupBoxControl2.Guid = (string)null;
            this.ButtonControl1 = new StiButtonControl();
            this.ButtonControl1.ClientRectangle = new RectangleD(48.0, 348.0, 96.0, 24.0);
            this.ButtonControl1.DialogResult = DialogResult.OK;
            this.ButtonControl1.ForeColor = Color.Black;
            this.ButtonControl1.Location = new Point(48, 348);
            this.ButtonControl1.Name = "ButtonControl1";
            this.ButtonControl1.Size = new Size(96, 24);
            this.ButtonControl1.Text = "&OK";
            this.ButtonControl1.Font = new Font("Microsoft Sans Serif", 8f);
            this.ButtonControl1.Guid = (string)null;
            this.ButtonControl1.Image = (Image)null;
            this.ButtonControl1.Click += new EventHandler(this.ButtonControl1_Click);
            this.ButtonControl2 = new StiButtonControl();
            this.ButtonControl2.Cancel = true;
            this.ButtonControl2.ClientRectangle = new RectangleD(168.0, 348.0, 96.0, 24.0);
            this.ButtonControl2.DialogResult = DialogResult.Cancel;
            this.ButtonControl2.ForeColor = Color.Black;
            this.ButtonControl2.Location = new Point(168, 348);
            this.ButtonControl2.Name = "ButtonControl2";
            this.ButtonControl2.Size = new Size(96, 24);
            this.ButtonControl2.Text = "&Cancelar";
            this.ButtonControl2.Font = new Font("Microsoft Sans Serif", 8f);
            this.ButtonControl2.Guid = (string)null;
            this.ButtonControl2.Image = (Image)null;
            this.LabelControl1 = new StiLabelControl();
            this.LabelControl1.BackColor = SystemColors.Control;
            this.LabelControl1.ClientRectangle = new RectangleD(8.0, 40.0, 64.0, 20.0);
            this.LabelControl1.ForeColor = Color.Black;
            this.LabelControl1.Location = new Point(8, 40);
            this.LabelControl1.Name = "LabelControl1";
            this.LabelControl1.Size = new Size(64, 20);
            this.LabelControl1.Text = "Gênero";
            this.LabelControl1.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl1.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl1.Guid = (string)null;
            this.LabelControl3 = new StiLabelControl();
            this.LabelControl3.BackColor = SystemColors.Control;
            this.LabelControl3.ClientRectangle = new RectangleD(8.0, 72.0, 64.0, 20.0);
            this.LabelControl3.ForeColor = Color.Black;
            this.LabelControl3.Location = new Point(8, 72);
            this.LabelControl3.Name = "LabelControl3";
            this.LabelControl3.Size = new Size(64, 20);
            this.LabelControl3.Text = "Grupo";
            this.LabelControl3.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl3.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl3.Guid = (string)null;
            this.LabelControl5 = new StiLabelControl();
            this.LabelControl5.BackColor = SystemColors.Control;
            this.LabelControl5.ClientRectangle = new RectangleD(8.0, 384.0, 136.0, 16.0);
            this.LabelControl5.ForeColor = Color.Black;
            this.LabelControl5.Location = new Point(8, 384);
            this.LabelControl5.Name = "LabelControl5";
            this.LabelControl5.Size = new Size(136, 16);
            this.LabelControl5.Text = "(c) DRABERIX Solus Report";
            this.LabelControl5.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl5.Guid = (string)null;
            this.LabelControl8 = new StiLabelControl();
            this.LabelControl8.BackColor = SystemColors.Control;
            this.LabelControl8.ClientRectangle = new RectangleD(72.0, 40.0, 24.0, 20.0);
            this.LabelControl8.ForeColor = Color.Black;
            this.LabelControl8.Guid = "0fef4b383019463db32b0bb6933bdf6a";
            this.LabelControl8.Location = new Point(72, 40);
            this.LabelControl8.Name = "LabelControl8";
            this.LabelControl8.Size = new Size(24, 20);
            this.LabelControl8.Text = "De";
            this.LabelControl8.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl8.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl9 = new StiLabelControl();
            this.LabelControl9.BackColor = SystemColors.Control;
            this.LabelControl9.ClientRectangle = new RectangleD(192.0, 40.0, 32.0, 20.0);
            this.LabelControl9.ForeColor = Color.Black;
            this.LabelControl9.Guid = "42975b1308174f8ba998c81aeab21cb3";
            this.LabelControl9.Location = new Point(192, 40);
            this.LabelControl9.Name = "LabelControl9";
            this.LabelControl9.Size = new Size(32, 20);
            this.LabelControl9.Text = "a";
            this.LabelControl9.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl9.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl2 = new StiLabelControl();
            this.LabelControl2.BackColor = SystemColors.Control;
            this.LabelControl2.ClientRectangle = new RectangleD(72.0, 72.0, 24.0, 20.0);
            this.LabelControl2.ForeColor = Color.Black;
            this.LabelControl2.Guid = "24abad6b9ea94ee0973f97f29afea9a9";
            this.LabelControl2.Location = new Point(72, 72);
            this.LabelControl2.Name = "LabelControl2";
            this.LabelControl2.Size = new Size(24, 20);
            this.LabelControl2.Text = "De";
            this.LabelControl2.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl2.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl10 = new StiLabelControl();
            this.LabelControl10.BackColor = SystemColors.Control;
            this.LabelControl10.ClientRectangle = new RectangleD(192.0, 72.0, 32.0, 20.0);
            this.LabelControl10.ForeColor = Color.Black;
            this.LabelControl10.Guid = "6d35b9f4842a43efb698d26acce1e416";
            this.LabelControl10.Location = new Point(192, 72);
            this.LabelControl10.Name = "LabelControl10";
            this.LabelControl10.Size = new Size(32, 20);
            this.LabelControl10.Text = "a";
            this.LabelControl10.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl10.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl4 = new StiLabelControl();
            this.LabelControl4.BackColor = SystemColors.Control;
            this.LabelControl4.ClientRectangle = new RectangleD(8.0, 104.0, 64.0, 20.0);
            this.LabelControl4.ForeColor = Color.Black;
            this.LabelControl4.Guid = "41a8fbb4113b4102961f5e8de43a1f2f";
            this.LabelControl4.Location = new Point(8, 104);
            this.LabelControl4.Name = "LabelControl4";
            this.LabelControl4.Size = new Size(64, 20);
            this.LabelControl4.Text = "Sub Grupo";
            this.LabelControl4.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl4.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl6 = new StiLabelControl();
            this.LabelControl6.BackColor = SystemColors.Control;
            this.LabelControl6.ClientRectangle = new RectangleD(72.0, 104.0, 24.0, 20.0);
            this.LabelControl6.ForeColor = Color.Black;
            this.LabelControl6.Guid = "976cc2d4dfc54e4f9e4fbbff77e8e6f1";
            this.LabelControl6.Location = new Point(72, 104);
            this.LabelControl6.Name = "LabelControl6";
            this.LabelControl6.Size = new Size(24, 20);
            this.LabelControl6.Text = "De";
            this.LabelControl6.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl6.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl7 = new StiLabelControl();
            this.LabelControl7.BackColor = SystemColors.Control;
            this.LabelControl7.ClientRectangle = new RectangleD(192.0, 104.0, 32.0, 20.0);
            this.LabelControl7.ForeColor = Color.Black;
            this.LabelControl7.Guid = "b4c4877768d04b7db140798e475d5452";
            this.LabelControl7.Location = new Point(192, 104);
            this.LabelControl7.Name = "LabelControl7";
            this.LabelControl7.Size = new Size(32, 20);
            this.LabelControl7.Text = "a";
            this.LabelControl7.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl7.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl11 = new StiLabelControl();
            this.LabelControl11.BackColor = SystemColors.Control;
            this.LabelControl11.ClientRectangle = new RectangleD(8.0, 8.0, 64.0, 20.0);
            this.LabelControl11.ForeColor = Color.Black;
            this.LabelControl11.Guid = "02ead7138c81436db4fcdc8c969b2ca6";
            this.LabelControl11.Location = new Point(8, 8);
            this.LabelControl11.Name = "LabelControl11";
            this.LabelControl11.Size = new Size(64, 20);
            this.LabelControl11.Text = "Validade";
            this.LabelControl11.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl11.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl12 = new StiLabelControl();
            this.LabelControl12.BackColor = SystemColors.Control;
            this.LabelControl12.ClientRectangle = new RectangleD(72.0, 8.0, 24.0, 20.0);
            this.LabelControl12.ForeColor = Color.Black;
            this.LabelControl12.Guid = "d44426bdc8704162bde834672373f695";
            this.LabelControl12.Location = new Point(72, 8);
            this.LabelControl12.Name = "LabelControl12";
            this.LabelControl12.Size = new Size(24, 20);
            this.LabelControl12.Text = "De";
            this.LabelControl12.TextAlign = ContentAlignment.MiddleLeft;
            this.LabelControl12.Font = new Font("Microsoft Sans Serif", 8f);
            this.LabelControl13 = new StiLabelControl();
            this.LabelControl13.BackColor = SystemColors.Control;
            this.LabelControl13.ClientRectangle = new RectangleD(192.0, 8.0, 32.0, 20.0);
            this.LabelControl13.ForeColor = Color.Black;
            this.LabelControl13.Guid = "4c4bb2b144e54dc59b4623388718c0ad";
            this.LabelControl13.Location = new Point(192, 8);
            this.LabelControl13.Name = "LabelControl13";
            this.LabelControl13.Size = new Size(32, 20);
            this.LabelControl13.Text = "a";
            this.LabelControl13.TextAlign = ContentAlignment.MiddleCenter;
            this.LabelControl13.Font = new Font("Microsoft Sans Serif", 8f);
            this.VctoDe = new StiDateTimePickerControl();
            this.VctoDe.BackColor = SystemColors.Window;
            this.VctoDe.ClientRectangle = new RectangleD(104.0, 8.0, 88.0, 20.0);
            this.VctoDe.CustomFormat = "dd/MM/yyyy";
            this.VctoDe.ForeColor = Color.Black;
            this.VctoDe.Format = DateTimePickerFormat.Custom;
            this.VctoDe.Location = new Point(104, 8);
            this.VctoDe.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.VctoDe.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.VctoDe.Name = "VctoDe";
            this.VctoDe.Size = new Size(88, 20);
            this.VctoDe.Value = new DateTime(2014, 9, 12, 11, 31, 57, 0);
            this.VctoDe.Font = new Font("Microsoft Sans Serif", 8f);
            this.VctoDe.Guid = (string)null;
            this.VctoAte = new StiDateTimePickerControl();
            this.VctoAte.BackColor = SystemColors.Window;
            this.VctoAte.ClientRectangle = new RectangleD(224.0, 8.0, 88.0, 20.0);
            this.VctoAte.CustomFormat = "dd/MM/yyyy";
            this.VctoAte.ForeColor = Color.Black;
            this.VctoAte.Format = DateTimePickerFormat.Custom;
            this.VctoAte.Guid = "aa27ab6c284345b28ba3a3597afcbcc5";
            this.VctoAte.Location = new Point(224, 8);
            this.VctoAte.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.VctoAte.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.VctoAte.Name = "VctoAte";
            this.VctoAte.Size = new Size(88, 20);
            this.VctoAte.Value = new DateTime(2014, 9, 12, 11, 31, 57, 0);
            this.VctoAte.Font = new Font("Microsoft Sans Serif", 8f);
            this.Form1.ExcelSheetValue = (string)null;
            this.Form1.Font = new Font("Microsoft Sans Serif", 8f);
            this.Form1.LoadForm += new EventHandler(this.Form1_LoadForm);
            this.Lote_e_Validade_dos_Produtos_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = (Stimulsoft.Report.Print.StiPrinterSettings)this.Lote_e_Validade_dos_Produtos_PrinterSettings;
            this.Page1.Page = this.Page1;
            this.Page1.Report = (StiReport)this;
            this.Page1.Watermark = this.Page1_Watermark;
            this.PageFooterBand1.Page = this.Page1;
            this.PageFooterBand1.Parent = (StiContainer)this.Page1;
            this.Text6.Page = this.Page1;
            this.Text6.Parent = (StiContainer)this.PageFooterBand1;
            this.Text7.Page = this.Page1;
            this.Text7.Parent = (StiContainer)this.PageFooterBand1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = (StiContainer)this.PageFooterBand1;
            this.ReportTitleBand1.Page = this.Page1;
            this.ReportTitleBand1.Parent = (StiContainer)this.Page1;
            this.Text13.Page = this.Page1;
            this.Text13.Parent = (StiContainer)this.ReportTitleBand1;
            this.Text5.Page = this.Page1;
            this.Text5.Parent = (StiContainer)this.ReportTitleBand1;
            this.Text34.Page = this.Page1;
            this.Text34.Parent = (StiContainer)this.ReportTitleBand1;
            this.Header1.Page = this.Page1;
            this.Header1.Parent = (StiContainer)this.Page1;
            this.headerPrecoCusto.Page = this.Page1;
            this.headerPrecoCusto.Parent = (StiContainer)this.Header1;
            this.headerPrecoVenda.Page = this.Page1;
            this.headerPrecoVenda.Parent = (StiContainer)this.Header1;
            this.headerMargBruta.Page = this.Page1;
            this.headerMargBruta.Parent = (StiContainer)this.Header1;
            this.headerCodBarra.Page = this.Page1;
            this.headerCodBarra.Parent = (StiContainer)this.Header1;
            this.headerDescricao.Page = this.Page1;
            this.headerDescricao.Parent = (StiContainer)this.Header1;
            this.lbl.Page = this.Page1;
            this.lbl.Parent = (StiContainer)this.Header1;
            this.DataBand1.Page = this.Page1;
            this.DataBand1.Parent = (StiContainer)this.Page1;
            this.textCodBarra.Page = this.Page1;
            this.textCodBarra.Parent = (StiContainer)this.DataBand1;
            this.textDescricao.Page = this.Page1;
            this.textDescricao.Parent = (StiContainer)this.DataBand1;
            this.textPrecoCusto.Page = this.Page1;
            this.textPrecoCusto.Parent = (StiContainer)this.DataBand1;
            this.textPrecoVenda.Page = this.Page1;
            this.textPrecoVenda.Parent = (StiContainer)this.DataBand1;
            this.textMargBruta.Page = this.Page1;
            this.textMargBruta.Parent = (StiContainer)this.DataBand1;
            this.FooterBand1.Page = this.Page1;
            this.FooterBand1.Parent = (StiContainer)this.Page1;
            this.Text12.Page = this.Page1;
            this.Text12.Parent = (StiContainer)this.FooterBand1;
            this.Form1.Page = (StiPage)this.Form1;
            this.Form1.Report = (StiReport)this;
            this.GeneroDe.Page = (StiPage)this.Form1;
            this.GeneroDe.Parent = (StiContainer)this.Form1;
            this.GeneroAte.Page = (StiPage)this.Form1;
            this.GeneroAte.Parent = (StiContainer)this.Form1;
            this.GrupoDe.Page = (StiPage)this.Form1;
            this.GrupoDe.Parent = (StiContainer)this.Form1;
            this.GrupoAte.Page = (StiPage)this.Form1;
            this.GrupoAte.Parent = (StiContainer)this.Form1;
            this.SubgrupoDe.Page = (StiPage)this.Form1;
            this.SubgrupoDe.Parent = (StiContainer)this.Form1;
            this.SubgrupoAte.Page = (StiPage)this.Form1;
            this.SubgrupoAte.Parent = (StiContainer)this.Form1;
            this.GroupBoxControl1.Page = (StiPage)this.Form1;
            this.GroupBoxControl1.Parent = (StiContainer)this.Form1;
            this.lbSortingColumns.Page = (StiPage)this.Form1;
            this.lbSortingColumns.Parent = (StiContainer)this.GroupBoxControl1;
            this.lbAvailableColumns.Page = (StiPage)this.Form1;
            this.lbAvailableColumns.Parent = (StiContainer)this.GroupBoxControl1;
            this.btLeftAll.Page = (StiPage)this.Form1;
            this.btLeftAll.Parent = (StiContainer)this.GroupBoxControl1;
            this.btLeft.Page = (StiPage)this.Form1;
            this.btLeft.Parent = (StiContainer)this.GroupBoxControl1;
            this.btRight.Page = (StiPage)this.Form1;
            this.btRight.Parent = (StiContainer)this.GroupBoxControl1;
            this.btRightAll.Page = (StiPage)this.Form1;
            this.btRightAll.Parent = (StiContainer)this.GroupBoxControl1;
            this.GroupBoxControl2.Page = (StiPage)this.Form1;
            this.GroupBoxControl2.Parent = (StiContainer)this.Form1;
            this.rbAscending.Page = (StiPage)this.Form1;
            this.rbAscending.Parent = (StiContainer)this.GroupBoxControl2;
            this.rbDescending.Page = (StiPage)this.Form1;
            this.rbDescending.Parent = (StiContainer)this.GroupBoxControl2;
            this.ButtonControl1.Page = (StiPage)this.Form1;
            this.ButtonControl1.Parent = (StiContainer)this.Form1;
            this.ButtonControl2.Page = (StiPage)this.Form1;
            this.ButtonControl2.Parent = (StiContainer)this.Form1;
            this.LabelControl1.Page = (StiPage)this.Form1;
            this.LabelControl1.Parent = (StiContainer)this.Form1;
            this.LabelControl3.Page = (StiPage)this.Form1;
            this.LabelControl3.Parent = (StiContainer)this.Form1;
            this.LabelControl5.Page = (StiPage)this.Form1;
            this.LabelControl5.Parent = (StiContainer)this.Form1;
            this.LabelControl8.Page = (StiPage)this.Form1;
            this.LabelControl8.Parent = (StiContainer)this.Form1;
            this.LabelControl9.Page = (StiPage)this.Form1;
            this.LabelControl9.Parent = (StiContainer)this.Form1;
            this.LabelControl2.Page = (StiPage)this.Form1;
            this.LabelControl2.Parent = (StiContainer)this.Form1;
            this.LabelControl10.Page = (StiPage)this.Form1;
            this.LabelControl10.Parent = (StiContainer)this.Form1;
            this.LabelControl4.Page = (StiPage)this.Form1;
            this.LabelControl4.Parent = (StiContainer)this.Form1;
            this.LabelControl6.Page = (StiPage)this.Form1;
            this.LabelControl6.Parent = (StiContainer)this.Form1;
            this.LabelControl7.Page = (StiPage)this.Form1;
            this.LabelControl7.Parent = (StiContainer)this.Form1;
            this.LabelControl11.Page = (StiPage)this.Form1;
            this.LabelControl11.Parent = (StiContainer)this.Form1;
            this.LabelControl12.Page = (StiPage)this.Form1;
            this.LabelControl12.Parent = (StiContainer)this.Form1;
            this.LabelControl13.Page = (StiPage)this.Form1;
            this.LabelControl13.Parent = (StiContainer)this.Form1;
            this.VctoDe.Page = (StiPage)this.Form1;
            this.VctoDe.Parent = (StiContainer)this.Form1;
            this.VctoAte.Page = (StiPage)this.Form1;
            this.VctoAte.Parent = (StiContainer)this.Form1;
            this.DataBand1.BeginRender += new EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new EventHandler(this.DataBand1__EndRender);
            this.DataBand1.Rendering += new EventHandler(this.DataBand1__Rendering);
            this.EndRender += new EventHandler(this.Lote_e_Validade_dos_ProdutosWordsToEnd__EndRender);
            this.AggregateFunctions = new object[1]
            {
        (object) this.Text12_Count
            };
            this.PageFooterBand1.Components.Clear();
            this.PageFooterBand1.Components.AddRange(new StiComponent[3]
            {
        (StiComponent) this.Text6,
        (StiComponent) this.Text7,
        (StiComponent) this.Text2
            });
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new StiComponent[3]
            {
        (StiComponent) this.Text13,
        (StiComponent) this.Text5,
        (StiComponent) this.Text34
            });
            this.InitializeComponent2();
        }
        /// <summary>
        /// Finishes the component tree. Each container's list is cleared before its children are
        /// added, so running setup again does not duplicate them. Page1 and Form1 then become the
        /// report's pages, and the data sources, their columns, the connection and the Connecting
        /// handlers are registered.
        /// </summary>
        public void InitializeComponent2()
        {
            this.Header1.Components.Clear();
            this.Header1.Components.AddRange(new StiComponent[6]
            {
        (StiComponent) this.headerPrecoCusto,
        (StiComponent) this.headerPrecoVenda,
        (StiComponent) this.headerMargBruta,
        (StiComponent) this.headerCodBarra,
        (StiComponent) this.headerDescricao,
        (StiComponent) this.lbl
            });
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new StiComponent[5]
            {
        (StiComponent) this.textCodBarra,
        (StiComponent) this.textDescricao,
        (StiComponent) this.textPrecoCusto,
        (StiComponent) this.textPrecoVenda,
        (StiComponent) this.textMargBruta
            });
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new StiComponent[1]
            {
        (StiComponent) this.Text12
            });
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new StiComponent[5]
            {
        (StiComponent) this.PageFooterBand1,
        (StiComponent) this.ReportTitleBand1,
        (StiComponent) this.Header1,
        (StiComponent) this.DataBand1,
        (StiComponent) this.FooterBand1
            });
            this.GroupBoxControl1.Components.Clear();
            this.GroupBoxControl1.Components.AddRange(new StiComponent[6]
            {
        (StiComponent) this.lbSortingColumns,
        (StiComponent) this.lbAvailableColumns,
        (StiComponent) this.btLeftAll,
        (StiComponent) this.btLeft,
        (StiComponent) this.btRight,
        (StiComponent) this.btRightAll
            });
            this.GroupBoxControl2.Components.Clear();
            this.GroupBoxControl2.Components.AddRange(new StiComponent[2]
            {
        (StiComponent) this.rbAscending,
        (StiComponent) this.rbDescending
            });
            this.Form1.Components.Clear();
            // Form1 has 25 direct children; the list boxes, arrow buttons and radio buttons are
            // not among them because they sit inside the two group boxes.
            this.Form1.Components.AddRange(new StiComponent[25]
            {
        (StiComponent) this.GeneroDe,
        (StiComponent) this.GeneroAte,
        (StiComponent) this.GrupoDe,
        (StiComponent) this.GrupoAte,
        (StiComponent) this.SubgrupoDe,
        (StiComponent) this.SubgrupoAte,
        (StiComponent) this.GroupBoxControl1,
        (StiComponent) this.GroupBoxControl2,
        (StiComponent) this.ButtonControl1,
        (StiComponent) this.ButtonControl2,
        (StiComponent) this.LabelControl1,
        (StiComponent) this.LabelControl3,
        (StiComponent) this.LabelControl5,
        (StiComponent) this.LabelControl8,
        (StiComponent) this.LabelControl9,
        (StiComponent) this.LabelControl2,
        (StiComponent) this.LabelControl10,
        (StiComponent) this.LabelControl4,
        (StiComponent) this.LabelControl6,
        (StiComponent) this.LabelControl7,
        (StiComponent) this.LabelControl11,
        (StiComponent) this.LabelControl12,
        (StiComponent) this.LabelControl13,
        (StiComponent) this.VctoDe,
        (StiComponent) this.VctoAte
            });
            this.Pages.Clear();
            // Form1 is added as a page after Page1; it is the dialog that gathers the criteria.
            this.Pages.AddRange(new StiPage[2]
            {
        (StiPage) this.Page1,
        (StiPage) this.Form1
            });
            // These column names must match the SELECT list in GetProdutos_SqlCommand and the
            // indexer keys in ProdutosDataSource.
            this.Produtos.Columns.AddRange(new StiDataColumn[5]
            {
        new StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof (string)),
        new StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof (string)),
        new StiDataColumn("DTENTRADA", "DTENTRADA", "DTENTRADA", typeof (DateTime)),
        new StiDataColumn("LOTE", "LOTE", "LOTE", typeof (string)),
        new StiDataColumn("DTVALIDADE", "DTVALIDADE", "DTVALIDADE", typeof (DateTime))
            });
            this.DataSources.Add((StiDataSource)this.Produtos);
            this.Empresa.Columns.AddRange(new StiDataColumn[2]
            {
        new StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof (string)),
        new StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof (string))
            });
            this.DataSources.Add((StiDataSource)this.Empresa);
            // The name "LanveNexConnection" must match the first argument of both data source
            // constructors, or they cannot find this connection.
            this.Dictionary.Databases.Add((StiDatabase)new StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex_raltetor;User ID=DB_USER_PLACEHOLDER;Password=DB_PASSWORD_PLACEHOLDER", false));
            // The SQL is assigned at connect time rather than at setup, so it picks up whatever
            // the dialog holds at that moment.
            this.Produtos.Connecting += new EventHandler(this.GetProdutos_SqlCommand);
            this.Empresa.Connecting += new EventHandler(this.GetEmpresa_SqlCommand);
        }
        /// <summary>
        /// Doubles each single quote so a value stays inside the quoted literal it is placed in;
        /// for example, O'B becomes O''B. A null value becomes an empty string, so that bound is
        /// compared with ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Builds the Produtos query from the dialog. Batches are joined to their product, to the
        /// product's genre and to the group belonging to that genre, while the subgroup is joined
        /// only where one exists. Each code range text is placed between quotes as typed, after its
        /// quotes are doubled.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, EventArgs e)
        {
            // All bounds are inclusive: BETWEEN for expiry, >= and <= for genre, group and
            // subgroup. The dates go in as yyyyMMdd text without the picker's time part, which the
            // server reads the same under any date setting. Only products with INATIVO = 'N' are listed. The
            // subgroup bounds test PROD.CODSUBGRUPO, so they filter rows even though the subgroup
            // join is outer.
            this.Produtos.SqlCommand = "SELECT \r\n\tPROD.DESCRICAO, PROD.CODBARRA, V.DTENTRADA, V.LOTE, V.DTVALIDADE\r\nFROM\r\n\tCDPRODUTOSVALIDADE V\r\n\tINNER JOIN CDPRODUTOS PROD ON V.CODPROD = PROD.CODPROD\t\r\n\tINNER JOIN CDGENEROS GE ON PROD.CODGENERO = GE.CODGENERO\r\n\tINNER JOIN CDGRUPOS GR ON PROD.CODGRUPO = GR.CODGRUPO AND GR.CODGENERO = GE.CODGENERO\r\n\tLEFT OUTER JOIN CDSUBGRUPOS SUB ON PROD.CODSUBGRUPO = SUB.CODSUBGRUPO AND SUB.CODGENERO = GE.CODGENERO AND SUB.CODGRUPO = GR.CODGRUPO \r\nWHERE\r\n\tV.DTVALIDADE BETWEEN '" + this.ToString ((object)this.VctoDe.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)) + "' AND '" + this.ToString ((object)this.VctoAte.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)) + "' AND\r\n\tPROD.CODGENERO >= '" + SqlText(this.ToString ((object)this.GeneroDe.Text)) + "' AND\r\n\tPROD.CODGENERO <= '" + SqlText(this.ToString ((object)this.GeneroAte.Text)) + "' AND\r\n\tPROD.CODGRUPO >= '" + SqlText(this.ToString ((object)this.GrupoDe.Text)) + "' AND\r\n\tPROD.CODGRUPO <= '" + SqlText(this.ToString ((object)this.GrupoAte.Text)) + "' AND\r\n\tPROD.CODSUBGRUPO >= '" + SqlText(this.ToString ((object)this.SubgrupoDe.Text)) + "' AND\r\n\tPROD.CODSUBGRUPO <= '" + SqlText(this.ToString ((object)this.SubgrupoAte.Text)) + "' AND\r\n\tPROD.INATIVO = 'N'\r\n  ";
        }
        /// <summary>
        /// Loads every row of the Empresa table; the footer reads CODLOJA and FANTASIA from it.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            this.Empresa.SqlCommand = "Select CODLOJA,FANTASIA from Empresa";
        }
        /// <summary>
        /// Typed view of the Produtos rows: each property reads the current row's column by name
        /// and converts it with ChangeType to the declared type.
        /// </summary>
        public class ProdutosDataSource : StiSqlSource
        {
            /// <summary>
            /// Binds to the dictionary connection by name and starts with empty SQL, which
            /// GetProdutos_SqlCommand fills when the source connects.
            /// </summary>
            public ProdutosDataSource()
              : base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }
            public virtual string CODBARRA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }
            public virtual DateTime DTENTRADA
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["DTENTRADA"], typeof(DateTime), true);
                }
            }
            public virtual string LOTE
            {
                get
                {
                    return (string)StiReport.ChangeType(this["LOTE"], typeof(string), true);
                }
            }
            public virtual DateTime DTVALIDADE
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["DTVALIDADE"], typeof(DateTime), true);
                }
            }
        }

        /// <summary>
        /// Same pattern for the Empresa rows; its SQL is a fixed select assigned when it connects.
        /// </summary>
        public class EmpresaDataSource : StiSqlSource
        {
            public EmpresaDataSource()
              : base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            public virtual string CODLOJA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
                }
            }

            public virtual string FANTASIA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
        }

        #endregion
    }
}
