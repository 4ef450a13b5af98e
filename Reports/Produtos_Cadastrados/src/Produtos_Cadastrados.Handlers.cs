/*
 * Drives a product listing with two dialogs and a grouped page. When Form1 loads, its
 * available-column list is filled from DataBand1's data source, and the arrow buttons move columns
 * between that list and the sorting list. ButtonControl1 then turns the sorting list into
 * DataBand1.Sort. On Form2, btOk enables the checked columns and rescales the visible cells to the
 * band width. During rendering, the GetValue handlers read the current Produtos row, the Empresa
 * fields and the dialog text boxes. Paired BeginRender, Rendering and EndRender handlers reset,
 * advance and finally write two count aggregates and the page-N-of-M text.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;

    /// <summary>
    /// Products by genre, group and subgroup. Form1 takes the three code ranges and the sort
    /// columns, Form2 the columns to print; Page1 groups the rows by genre, group and subgroup with
    /// a record count per subgroup and in total.
    /// </summary>
    public partial class Produtos_Cadastrados : Stimulsoft.Report.StiReport
    {
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text2;
        public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
        public Stimulsoft.Report.Components.StiText Text13;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text9;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiHeaderBand Header1;
        public Stimulsoft.Report.Components.StiText headerUnidade;
        public Stimulsoft.Report.Components.StiText headerPrecoCusto;
        public Stimulsoft.Report.Components.StiText headerPrecoVenda;
        public Stimulsoft.Report.Components.StiText headerMargBruta;
        public Stimulsoft.Report.Components.StiText headerAliqECF;
        public Stimulsoft.Report.Components.StiText headerCodTrib;
        public Stimulsoft.Report.Components.StiText headerAliqNF;
        public Stimulsoft.Report.Components.StiText headerCodBarra;
        public Stimulsoft.Report.Components.StiText headerDescricao;
        public Stimulsoft.Report.Components.StiText headerCodFabric;
        public Stimulsoft.Report.Components.StiText headerCorredor;
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        public Stimulsoft.Report.Components.StiText textCodBarra;
        public Stimulsoft.Report.Components.StiText textDescricao;
        public Stimulsoft.Report.Components.StiText textPrecoCusto;
        public Stimulsoft.Report.Components.StiText textPrecoVenda;
        public Stimulsoft.Report.Components.StiText textMargBruta;
        public Stimulsoft.Report.Components.StiText textAliqECF;
        public Stimulsoft.Report.Components.StiText textCodTrib;
        public Stimulsoft.Report.Components.StiText textUnidade;
        public Stimulsoft.Report.Components.StiText textCodFabric;
        public Stimulsoft.Report.Components.StiText textAliqNF;
        public Stimulsoft.Report.Components.StiText textCorredor;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoAte;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Holds StiDataColumn objects in the order they were moved in, and ButtonControl1_Click
        /// reads that order as the sort priority.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbSortingColumns;
        /// <summary>
        /// Refilled from DataBand1's data source columns each time Form1 loads; the arrow buttons
        /// move items between it and lbSortingColumns.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiListBoxControl lbAvailableColumns;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeftAll;
        public Stimulsoft.Report.Dialogs.StiButtonControl btLeft;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRight;
        public Stimulsoft.Report.Dialogs.StiButtonControl btRightAll;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl2;
        /// <summary>
        /// Sets one direction for every sort column: checked gives "ASC", otherwise "DESC".
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbAscending;
        public Stimulsoft.Report.Dialogs.StiRadioButtonControl rbDescending;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiForm Form2;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbCodBarra;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbCodFabric;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbDescricao;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbUnidade;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbPrecoCusto;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbPrecoVenda;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbMargBruta;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbAliqECF;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbAliqNF;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbCodTrib;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbCorredor;
        public Stimulsoft.Report.Dialogs.StiButtonControl btOk;
        public Stimulsoft.Report.Dialogs.StiButtonControl btCancel;
        /// <summary>
        /// Counter behind Text1: it is reset when GroupHeaderBand3 begins, advanced on that band's
        /// Rendering events, and read by Text1_GetValue_End when the band ends.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
        /// <summary>
        /// Counter behind Text12, with the same cycle bound to DataBand1: reset at its start, one
        /// step per Rendering event, read at its end.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Produtos_Cadastrados_PrinterSettings;
        public ProdutosDataSource Produtos;
        public EmpresaDataSource Empresa;

        /// <summary>
        /// Builds every band, dialog control and aggregate through InitializeComponent, so the
        /// fields above stay null until this runs.
        /// </summary>
        public Produtos_Cadastrados()
        {
            this.InitializeComponent();
        }

        #region Event handlers
        /// <summary>
        /// Emits a "#%#"-prefixed placeholder and sets StoreToPrinted, so the rendered component
        /// keeps it until a delegate installed later replaces it with the real page numbers.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Formats the report's PageNofM with the sender's settings; it is the delegate handed to
        /// Text6.SetText once rendering ends.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
        }
        /// <summary>
        /// Builds the store header from CODLOJA and FANTASIA of the Empresa source, joined by " -
        /// "; a store code 3 and a trade name give "3 - name".
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
        }
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Produtos Cadastrados";
        }
        /// <summary>
        /// Echoes the six range text boxes as typed, so the title shows exactly what Form1 held
        /// when the page rendered, even a box left empty.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero De: " + this.ToString(sender, this.GeneroDe.Text, true) + " - Ate: " + this.ToString(sender, this.GeneroAte.Text, true) + "   Grupo De: " + this.ToString(sender, this.GrupoDe.Text, true) + " - Ate: " + this.ToString(sender, this.GrupoAte.Text, true) + "   SubGrupo De: " + this.ToString(sender, this.SubgrupoDe.Text, true) + " - Ate: " + this.ToString(sender, this.SubgrupoAte.Text, true);
        }
        /// <summary>
        /// Group condition for the first level: the band starts a new genre group whenever
        /// CODGENERO differs from the previous row's value.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Produtos.CODGENERO;
        }
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..:";
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODGENERO, true);
        }
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.GENERO, true);
        }
        /// <summary>
        /// Second group level, keyed on CODGRUPO the same way GroupHeaderBand1 uses CODGENERO.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Produtos.CODGRUPO;
        }
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo...:";
        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODGRUPO, true);
        }
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.GRUPO, true);
        }
        /// <summary>
        /// Third level, keyed on CODSUBGRUPO; its BeginRender, Rendering and EndRender handlers
        /// further down also drive the Text1 count.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Produtos.CODSUBGRUPO;
        }
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo:";
        }
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODSUBGRUPO, true);
        }
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.SUBGRUPO, true);
        }
        /// <summary>
        /// Captions for Header1; btOk_Click enables each caption together with its data cell and
        /// divides its width by the same factor.
        /// </summary>
        public void headerUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }
        public void headerPrecoCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Custo";
        }
        public void headerPrecoVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "\r\n" in a caption breaks it onto two lines inside its cell.
            e.Value = "Pr.\r\nVenda";
        }
        public void headerMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "%\r\nMarg.";
        }
        public void headerAliqECF__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Aliq.\r\nECF";
        }
        public void headerCodTrib__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Sit.\r\nTrib.";
        }
        public void headerAliqNF__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Aliq.\r\nNF";
        }
        public void headerCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod. Barra";
        }
        public void headerDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        public void headerCodFabric__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Cod.\r\nFabric.";
        }
        public void headerCorredor__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Corredor";
        }
        /// <summary>
        /// Data cells read the current Produtos row; text columns go through ToString with the
        /// cell's own settings.
        /// </summary>
        public void textCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODBARRA, true);
        }
        public void textDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.DESCRICAO, true);
        }
        /// <summary>
        /// Numeric cells pass the value through CheckExcelValue and then through the cell's own
        /// TextFormat, so decimals and symbols follow the format set on each component rather than
        /// anything written here.
        /// </summary>
        public void textPrecoCusto__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.textPrecoCusto.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.PRECOCUSTO));
        }
        public void textPrecoVenda__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.textPrecoVenda.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.PRECOVEND));
        }
        public void textMargBruta__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.textMargBruta.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.MARGBRUT));
        }
        public void textAliqECF__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.textAliqECF.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.PERCALIQECF));
        }
        public void textAliqNF__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.textAliqNF.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.PERCALIQNF));
        }
        public void textCodTrib__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.SITTRIB, true);
        }
        public void textUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.UNIDADE, true);
        }
        public void textCodFabric__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODFABRIC, true);
        }
        public void textCorredor__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CORREDOR, true);
        }
        /// <summary>
        /// Uses the same placeholder scheme as Text6: the "#%#" text is stored on the printed
        /// component, and GroupHeaderBand3__EndRender swaps in Text1_GetValue_End once the
        /// subgroup's count is complete.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Reads Text1_Count, converts it to long and puts the label in front; a count of 3 prints
        /// "Nr. de Registros: 3".
        /// </summary>
        public string Text1_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, StiReport.ChangeType((((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text1_Count)).GetValue()), typeof(long), true), true);
        }
        /// <summary>
        /// Same placeholder as Text1, but filled from Text12_Count when DataBand1 ends, which gives
        /// the total for the whole band rather than one subgroup.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text12_GetValue_End(StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, StiReport.ChangeType((((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Count)).GetValue()), typeof(long), true), true);
        }
        /// <summary>
        /// Appends every available column to the sorting list and then empties the source; clearing
        /// first would leave nothing to copy.
        /// </summary>
        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
            this.lbAvailableColumns.Items.Clear();
        }
        /// <summary>
        /// Moves the selected column into the sorting list, and does nothing when no item is
        /// selected. Add runs before Remove because Remove reads SelectedItem again and needs the
        /// item still in the list.
        /// </summary>
        public void btLeft_Click(object sender, System.EventArgs e)
        {
            if (this.lbAvailableColumns.SelectedItem != null)
            {
                this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
                this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
            }
        }
        /// <summary>
        /// Mirror of btLeft_Click: the selected sort column goes back to the end of the available
        /// list, not to its old position.
        /// </summary>
        public void btRight_Click(object sender, System.EventArgs e)
        {
            if (this.lbSortingColumns.SelectedItem != null)
            {
                this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
                this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
            }
        }
        /// <summary>
        /// Mirror of btLeftAll_Click, emptying the sorting list into the available one.
        /// </summary>
        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
            this.lbSortingColumns.Items.Clear();
        }
        /// <summary>
        /// Connects the dictionary and turns the chosen sort columns into DataBand1.Sort, as
        /// direction and column name pairs, one direction for all; with no column chosen the rows
        /// keep the group order only.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            this.Dictionary.Connect();
            // Two slots per chosen column. For example, DESCRICAO then PRECOVEND with ascending
            // checked give {"ASC","DESCRICAO","ASC","PRECOVEND"}.
            this.DataBand1.Sort = new string[this.lbSortingColumns.Items.Count * 2];
            int indexSort = 0;
            // The foreach casts each item to StiDataColumn; this works because Form1_LoadForm
            // fills the lists with those objects, and an item of any other type would throw
            // InvalidCastException.
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn dataColumn in this.lbSortingColumns.Items)
            {
                // Each post-increment advances indexSort by one, so directions land at even
                // indexes and column names at odd ones.
                this.DataBand1.Sort[indexSort++] = this.rbAscending.Checked ? "ASC" : "DESC";
                this.DataBand1.Sort[indexSort++] = dataColumn.Name;
            }
        }
        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // Clearing first keeps a reopened form from listing the same columns twice.
            this.lbAvailableColumns.Items.Clear();
            // Columns come from whatever data source is bound to DataBand1, so the list follows
            // that source's column definitions.
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn dataColumn in this.DataBand1.DataSource.Columns)
            {
                this.lbAvailableColumns.Items.Add(dataColumn);
            }
        }
        /// <summary>
        /// Each check box shows or hides its column, header and cell together; the cells left
        /// visible are then widened to fill the band again.
        /// </summary>
        public void btOk_Click(object sender, System.EventArgs e)
        {
            // Chained assignment: the check box value goes to the header, then the same value to
            // the data cell, so the two agree after each click.
            this.textCodBarra.Enabled = this.headerCodBarra.Enabled = this.cbCodBarra.Checked;
            this.textCodFabric.Enabled = this.headerCodFabric.Enabled = this.cbCodFabric.Checked;
            this.textDescricao.Enabled = this.headerDescricao.Enabled = this.cbDescricao.Checked;
            this.textUnidade.Enabled = this.headerUnidade.Enabled = this.cbUnidade.Checked;
            this.textPrecoCusto.Enabled = this.headerPrecoCusto.Enabled = this.cbPrecoCusto.Checked;
            this.textPrecoVenda.Enabled = this.headerPrecoVenda.Enabled = this.cbPrecoVenda.Checked;
            this.textMargBruta.Enabled = this.headerMargBruta.Enabled = this.cbMargBruta.Checked;
            this.textAliqECF.Enabled = this.headerAliqECF.Enabled = this.cbAliqECF.Checked;
            this.textAliqNF.Enabled = this.headerAliqNF.Enabled = this.cbAliqNF.Checked;
            this.textCodTrib.Enabled = this.headerCodTrib.Enabled = this.cbCodTrib.Checked;
            this.textCorredor.Enabled = this.headerCorredor.Enabled = this.cbCorredor.Checked;
            // Adds up the widths of the components in DataBand1 that are still enabled after the
            // toggles above.
            double dTotalWidth = 0;
            foreach (StiComponent ctrl in this.DataBand1.Components)
            {
                if (ctrl.Enabled)
                {
                    dTotalWidth += ctrl.Width;
                }
            }
            // Ratio of used width to band width. With 9.5 used on a 19 band the factor is 0.5, so
            // dividing doubles each width and the enabled cells again total 19. A second click
            // with the same boxes gives 1 and changes nothing. With no enabled component the
            // factor is 0, and the loops below have nothing to divide.
            double scalFactor = dTotalWidth / this.DataBand1.Width;
            foreach (StiComponent ctrl in this.DataBand1.Components)
            {
                if (ctrl.Enabled)
                {
                    ctrl.Width = ctrl.Width / scalFactor;
                }
            }
            // Header cells are divided by the data band's factor, not one of their own, so they
            // keep matching widths only if each caption started as wide as its data cell.
            foreach (StiComponent ctrl in this.Header1.Components)
            {
                if (ctrl.Enabled)
                {
                    ctrl.Width = ctrl.Width / scalFactor;
                }
            }
        }
        /// <summary>
        /// Restarts the counter for each rendering of GroupHeaderBand3 and clears the previous
        /// subgroup's text from Text1.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text1_Count)).Init();
            ((StiSimpleText)(this.Text1)).TextValue = "";
        }
        /// <summary>
        /// Hands Text1_GetValue_End to Text1.SetText, replacing the stored placeholder with the
        /// finished count.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)(this.Text1)).SetText(new StiGetValue(this.Text1_GetValue_End));
        }
        /// <summary>
        /// Adds one to Text1_Count for each Rendering event of GroupHeaderBand3; CalcItem gets null
        /// because a count needs no value.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text1_Count)).CalcItem(null);
        }
        /// <summary>
        /// Same reset for Text12_Count, scoped to the whole DataBand1 run.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Count)).Init();
            ((StiSimpleText)(this.Text12)).TextValue = "";
        }
        /// <summary>
        /// Replaces Text12's placeholder with the total through Text12_GetValue_End.
        /// </summary>
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)(this.Text12)).SetText(new StiGetValue(this.Text12_GetValue_End));
        }
        /// <summary>
        /// Adds one to Text12_Count for each Rendering event of DataBand1.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Dictionary.StiAggregateFunctionService)(this.Text12_Count)).CalcItem(null);
        }
        /// <summary>
        /// Runs at the end of report rendering, so Text6 gets its page-N-of-M text only after every
        /// page exists.
        /// </summary>
        public void Produtos_CadastradosWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((StiSimpleText)(this.Text6)).SetText(new StiGetValue(this.Text6_GetValue_End));
        }
        #endregion Event handlers
    }
}
