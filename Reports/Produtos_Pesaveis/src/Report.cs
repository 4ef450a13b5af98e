/*
 * Prints a list of active weighable products whose genre, group and subgroup codes fall within
 * ranges typed on a dialog, sorted and laid out as the user chooses. Form1 gathers the six range
 * bounds and the sort columns. Its OK handler connects the dictionary, whose Connecting events
 * rebuild both SQL queries from the current box text, and then writes direction and column pairs
 * into DataBand1.Sort. Form2's Ok handler switches each data cell and its caption on or off, then
 * stretches and packs the remaining cells to fill the band. During rendering, the data band events
 * count rows for the footer total, and the row-count and page-number texts start as stored
 * placeholders that end-of-render handlers replace; Empresa supplies the store code and name shown
 * in the page footer.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.ComponentModel;
using Stimulsoft.Report;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Base.Drawing;

namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// The single report page. Its width of 21 with 1 cm margins on each side leaves the 19 cm
        /// that every band on it uses, and 19 is the width btOk_Click fills.
        /// </summary>
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text37;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text34;
        public StiColumnHeaderBand ColumnHeaderBand1;
        public StiText headerCodBarra;
        public StiText headerDescricao;
        public StiText headerUnidade;
        public StiText headerPrecoCusto;
        public StiText headerPrecoVenda;
        public StiText headerMargBruta;
        public StiText headerCodTrib;
        public StiText headerSetor;
        public StiText headerAliqECF;
        /// <summary>
        /// Prints one row per product from Produtos. btOk_Click rescales and repositions its cells,
        /// and ButtonControl1_Click replaces its design sort on DESCRICAO.
        /// </summary>
        public StiDataBand DataBand1;
        public StiText textCodBarra;
        public StiText textDescricao;
        public StiText textPrecoCusto;
        public StiText textPrecoVenda;
        public StiText textMargBruta;
        public StiText textAliqECF;
        public StiText textUnidade;
        public StiText textCodTrib;
        public StiText textSetor;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        /// <summary>
        /// Counts data rows for the footer total. DataBand1__BeginRender resets it,
        /// DataBand1__Rendering adds one per row, and Text12_GetValue_End reads the result.
        /// </summary>
        public StiCountFunctionService Text12_Count;
        public StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// Lower genre bound, default 1, with GeneroAte defaulting to 999. Its text goes quoted
        /// into the product query and is also echoed in the title by Text34__GetValue.
        /// </summary>
        public StiTextBoxControl GeneroDe;
        public StiTextBoxControl GeneroAte;
        public StiTextBoxControl GrupoDe;
        public StiTextBoxControl GrupoAte;
        public StiTextBoxControl SubgrupoDe;
        public StiTextBoxControl SubgrupoAte;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// Columns chosen for sorting, in priority order. ButtonControl1_Click reads these items
        /// back as StiDataColumn objects, so only items that came from the available list belong
        /// here.
        /// </summary>
        public StiListBoxControl lbSortingColumns;
        /// <summary>
        /// Columns not yet chosen for sorting. Form1_LoadForm refills this list from the Produtos
        /// columns each time Form1 loads.
        /// </summary>
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiGroupBoxControl GroupBoxControl2;
        /// <summary>
        /// Checked at design time, so sorting is ascending unless the user picks rbDescending. The
        /// single radio choice applies to every chosen sort column.
        /// </summary>
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl6;
        public StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiForm Form2;
        public StiGroupBoxControl GroupBoxControl3;
        /// <summary>
        /// Each of the nine checkboxes on Form2 starts checked, so by default every column prints.
        /// btOk_Click maps each checkbox onto one data cell and its matching header.
        /// </summary>
        public StiCheckBoxControl cbCodBarra;
        public StiCheckBoxControl cbDescricao;
        public StiCheckBoxControl cbUnidade;
        public StiCheckBoxControl cbPrecoCusto;
        public StiCheckBoxControl cbPrecoVenda;
        public StiCheckBoxControl cbMargBruta;
        public StiCheckBoxControl cbAliqECF;
        public StiCheckBoxControl cbCodTrib;
        public StiCheckBoxControl cbSetor;
        public StiButtonControl btOk;
        public StiButtonControl btCancel;
        public StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Product rows for DataBand1. Its SQL text is set in GetProdutos_SqlCommand when the
        /// source connects, not at design time.
        /// </summary>
        public ProdutosDataSource Produtos;
        /// <summary>
        /// Source for the footer's store code and trade name. It is not bound to any band, so no
        /// rows are iterated for it.
        /// </summary>
        public EmpresaDataSource Empresa;

        /// <summary>
        /// Every component, dialog, data source and event handler is created and wired by
        /// InitializeComponent and its continuation InitializeComponent2; nothing else runs at
        /// construction.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The value is a placeholder kept in the rendered page. The total page count is only
            // known once rendering ends, and ReportWordsToEnd__EndRender then swaps in
            // Text6_GetValue_End.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Called for Text6 only after ReportWordsToEnd__EndRender has attached it. PageNofM is
        /// read at that point, when the total page count is final.
        /// </summary>
        public string Text6_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        /// <summary>
        /// Supplies only the click target of the footer credit; the visible text comes from
        /// Text7__GetValue.
        /// </summary>
        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.stimulsoft.com";
        }

        /// <summary>
        /// Fixed two-line credit text, split by CRLF to fit inside the 0.8-high footer cell.
        /// </summary>
        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        /// <summary>
        /// Click target for the centred store name in the page footer; its visible text comes from
        /// Text37__GetValue.
        /// </summary>
        public void Text37__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Empresa is not bound to a band, so the row current when the footer renders supplies
            // the store code and name.
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);
        }

        /// <summary>
        /// Prints the report's Time value after a fixed issue label. It is evaluated when the title
        /// band renders.
        /// </summary>
        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + ToString(sender, Time, true);
        }

        /// <summary>
        /// Fixed title text, printed in 18-point bold across most of the title band.
        /// </summary>
        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Relação - Produtos Pesáveis (Listagem Direta)";
        }

        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Only the category range is echoed in the title. The group and subgroup bounds are
            // applied in the query but never printed.
            e.Value = "Gênero De: " + ToString(sender, GeneroDe.Text, true) + " - Ate: " + ToString(sender, GeneroAte.Text, true);
        }

        /// <summary>
        /// Header captions are constant strings. Whether each one prints, and where it sits, is
        /// decided later by btOk_Click, not by these handlers.
        /// </summary>
        public void headerCodBarra__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void headerDescricao__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void headerUnidade__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Und";
        }

        public void headerPrecoCusto__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Custo";
        }

        public void headerPrecoVenda__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Pr. Venda";
        }

        public void headerMargBruta__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Marg%";
        }

        public void headerCodTrib__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Trib";
        }

        public void headerSetor__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Setor";
        }

        /// <summary>
        /// The CRLF splits this caption over two lines, which is why headerAliqECF is 0.6 high
        /// starting at 0.4 while the other headers are 0.4 high starting at 0.6; all of them end at
        /// 1.0.
        /// </summary>
        public void headerAliqECF__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Aliq.\r\nEcf%";
        }

        /// <summary>
        /// Each data cell reads the current Produtos row through the typed accessors. Text columns
        /// go through ToString with the component passed as sender.
        /// </summary>
        public void textCodBarra__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODBARRA, true);
        }

        public void textDescricao__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.DESCRICAO, true);
        }

        public void textPrecoCusto__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The value passes through CheckExcelValue before the number format on this text
            // component is applied. The same applies to the other three numeric columns.
            e.Value = textPrecoCusto.TextFormat.Format(CheckExcelValue(sender, Produtos.PRECOCUSTO));
        }

        public void textPrecoVenda__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = textPrecoVenda.TextFormat.Format(CheckExcelValue(sender, Produtos.PRECOVEND));
        }

        public void textMargBruta__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = textMargBruta.TextFormat.Format(CheckExcelValue(sender, Produtos.MARGBRUT));
        }

        public void textAliqECF__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The ECF rate column is fed by PERCENTUAL, the rate joined from cdaliquota on codaliq
            // in the product query.
            e.Value = textAliqECF.TextFormat.Format(CheckExcelValue(sender, Produtos.PERCENTUAL));
        }

        public void textUnidade__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.UNIDADE, true);
        }

        public void textCodTrib__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.SITTRIB, true);
        }

        public void textSetor__GetValue(object sender, StiGetValueEventArgs e)
        {
            // DESCRSETOR is the scale sector description aliased in the query. Because of the
            // inner join on cdsetorbalanca, each printed row has a matching sector row.
            e.Value = ToString(sender, Produtos.DESCRSETOR, true);
        }

        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The count is unknown while the footer is first laid out, so a placeholder is stored.
            // DataBand1__EndRender replaces it with Text12_GetValue_End.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(StiComponent sender)
        {
            // The aggregate value comes back as an object and is converted to long before
            // formatting.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }

        /// <summary>
        /// All available columns move to the sort list in their current order. The copy must come
        /// before Clear, or nothing would be moved.
        /// </summary>
        public void btLeftAll_Click(object sender, EventArgs e)
        {
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }

        /// <summary>
        /// Moves one selected column into the sort list and appends it at the end, so it gets the
        /// lowest priority so far.
        /// </summary>
        public void btLeft_Click(object sender, EventArgs e)
        {
            // Both a selection and a non-empty list are required. With nothing selected the click
            // does nothing.
            if (lbAvailableColumns.SelectedItem != null && lbAvailableColumns.Items.Count > 0)
            {
                // The item is copied to the sort list while it is still the selection. Removing it
                // first would change SelectedItem before it could be read.
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is read before removal so the selection can stay at the same slot
                // afterwards.
                int index = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                if (lbAvailableColumns.Items.Count > 0)
                {
                    // If the removed item was not last, the item that slid into its slot becomes
                    // selected. Otherwise the new last item is selected. An emptied list keeps no
                    // selection.
                    if (index < lbAvailableColumns.Items.Count)
                    {
                        lbAvailableColumns.SelectedIndex = index;
                        return;
                    }
                    // Example: with three items and the last one (index 2) moved, two remain.
                    // Since 2 is not below 2, index 1, the new last item, becomes selected.
                    lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Same steps as btLeft_Click in the other direction. A column sent back is appended at the
        /// end of the available list.
        /// </summary>
        public void btRight_Click(object sender, EventArgs e)
        {
            if (lbSortingColumns.SelectedItem != null && lbSortingColumns.Items.Count > 0)
            {
                // Adding before removing lets SelectedItem still name the column being moved back.
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                int index = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0)
                {
                    // Example: with four sort columns and index 1 moved, three remain. Since 1 <
                    // 3, the column that slid into slot 1 becomes selected.
                    if (index < lbSortingColumns.Items.Count)
                    {
                        lbSortingColumns.SelectedIndex = index;
                        return;
                    }
                    lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Mirror of btLeftAll_Click: copy every sort column back first, then empty the sort list.
        /// </summary>
        public void btRightAll_Click(object sender, EventArgs e)
        {
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }

        /// <summary>
        /// Form1's OK button carries DialogResult None, so Form1 closes only through the explicit
        /// Close at the end. A failed check returns early and leaves the form open for another try.
        /// </summary>
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Connecting the dictionary raises the Connecting events of the data sources. Those
            // events build the product SQL from the range text boxes as they stand when OK is
            // pressed. This happens before the empty-list check, so it runs even when the form
            // stays open.
            Dictionary.Connect();
            // Without at least one sort column the form refuses to close, and the design sort on
            // DESCRICAO stays in place.
            if (lbSortingColumns.Items.Count == 0)
            {
                // The prompt asks the user to choose the field ordering. Returning here leaves
                // DataBand1.Sort untouched.
                MessageBox.Show("Selecione a ordenação dos campos!");
                return;
            }
            // Sort holds pairs of direction and column name, so it needs two slots per chosen
            // column. Choosing DESCRICAO and then CODBARRA with ascending gives
            // {"ASC","DESCRICAO","ASC","CODBARRA"}. The list order sets sort priority.
            DataBand1.Sort = new string[lbSortingColumns.Items.Count * 2];
            // Write cursor into Sort. It advances twice per column, so it ends exactly at the
            // array length.
            int position = 0;
            // Items are cast to StiDataColumn because Form1_LoadForm fills the available list with
            // the data source's column objects. Sorting uses column.Name.
            foreach (StiDataColumn column in lbSortingColumns.Items)
            {
                // One radio choice applies to every sort column. A mix of ascending and descending
                // keys is not possible from this form.
                if (rbAscending.Checked)
                {
                    DataBand1.Sort[position++] = "ASC";
                }
                else
                {
                    DataBand1.Sort[position++] = "DESC";
                }
                // column.Name is a data column name such as PRECOVEND, which has to match a column
                // of Produtos for the sort to apply.
                DataBand1.Sort[position++] = column.Name;
            }
            // The result is set before Close so the report engine sees OK and goes on to render.
            Form1.DialogResult = DialogResult.OK;
            // After Close, Form1 has handed over the sort order. The query text was already
            // rebuilt by the Connect call at the top.
            Form1.Close();
        }

        /// <summary>
        /// The available list is refilled from the data source columns on every load of the form.
        /// The sort list is left as it is.
        /// </summary>
        public void Form1_LoadForm(object sender, EventArgs e)
        {
            // Clearing first stops a later load of the form from listing the available columns
            // twice.
            lbAvailableColumns.Items.Clear();
            // DataBand1 is bound to Produtos by DataSourceName, so the offered items are the
            // StiDataColumn objects of Produtos, which ButtonControl1_Click later casts back.
            foreach (StiDataColumn column in DataBand1.DataSource.Columns)
            {
                lbAvailableColumns.Items.Add(column);
            }
        }

        /// <summary>
        /// Runs on Form2's Ok button, which carries DialogResult OK in its setup. btCancel has no
        /// click handler, so cancelling leaves every width, position and enabled flag at its design
        /// value.
        /// </summary>
        public void btOk_Click(object sender, EventArgs e)
        {
            // Each data cell and its header take the same checkbox value, so a column and its
            // caption always appear or vanish together.
            textCodBarra.Enabled = cbCodBarra.Checked;
            textDescricao.Enabled = cbDescricao.Checked;
            textUnidade.Enabled = cbUnidade.Checked;
            textPrecoCusto.Enabled = cbPrecoCusto.Checked;
            textPrecoVenda.Enabled = cbPrecoVenda.Checked;
            textMargBruta.Enabled = cbMargBruta.Checked;
            textAliqECF.Enabled = cbAliqECF.Checked;
            textCodTrib.Enabled = cbCodTrib.Checked;
            textSetor.Enabled = cbSetor.Checked;
            // Headers are switched after the data cells but read the same nine checkboxes, so
            // caption and column cannot disagree.
            headerCodBarra.Enabled = cbCodBarra.Checked;
            headerDescricao.Enabled = cbDescricao.Checked;
            headerUnidade.Enabled = cbUnidade.Checked;
            headerPrecoCusto.Enabled = cbPrecoCusto.Checked;
            headerPrecoVenda.Enabled = cbPrecoVenda.Checked;
            headerMargBruta.Enabled = cbMargBruta.Checked;
            headerAliqECF.Enabled = cbAliqECF.Checked;
            headerCodTrib.Enabled = cbCodTrib.Checked;
            headerSetor.Enabled = cbSetor.Checked;
            // Running sum, in centimeters, of the widths of the data cells that stay enabled.
            double totalWidth = 0d;
            // Only enabled components count toward the total, so the checkbox states must be
            // applied to the text components above before this sum runs.
            foreach (StiComponent component in DataBand1.Components)
            {
                // Disabled cells are skipped so that their design width is not reserved in the
                // rescaled layout.
                if (component.Enabled)
                {
                    totalWidth += component.Width;
                }
            }
            // Widths are rescaled so the enabled columns fill the band width. With every column
            // on, the data widths add to 2.2+6.8+1.6+1.6+1+0.8+0.8+0.6+2.2 = 17.6 against a band
            // of 19, so scale is about 0.926 and each width grows by 19/17.6. With the description
            // column off the total is 10.8, scale is about 0.568, and each remaining width grows
            // about 1.76 times.
            double scale = totalWidth / DataBand1.Width;
            // Widths change here; the Left positions are packed afterwards so no gaps remain.
            foreach (StiComponent component in DataBand1.Components)
            {
                if (component.Enabled)
                {
                    // Example with every column on: textCodBarra grows from 2.2 to 2.2 / (17.6 /
                    // 19) = 2.375, and textDescricao from 6.8 to about 7.34.
                    component.Width /= scale;
                }
            }
            // Each cell starts where the enabled cells to its left end, keeping the design order.
            double[] lefts = new double[DataBand1.Components.Count];
            for (int i = 0; i < DataBand1.Components.Count; i++)
            {
                // For each cell, the widths of the enabled cells that start further left are added
                // up. The start test uses the unchanged design Left values, so the original
                // left-to-right order is kept.
                foreach (StiComponent other in DataBand1.Components)
                {
                    if (other.Enabled && other.Left < DataBand1.Components[i].Left)
                    {
                        lefts[i] += other.Width;
                    }
                }
            }
            // Positions are written only after all of them are computed. The loop above compares
            // Left values, and moving a cell early would change which cells count as lying to the
            // left of later ones.
            for (int i = 0; i < lefts.Length; i++)
            {
                // Example with every column on: textCodBarra gets 0 and textDescricao gets 2.375,
                // so the 0.2 design gap between them disappears. Disabled cells are moved as well
                // but are not printed.
                DataBand1.Components[i].Left = lefts[i];
            }
            // Each caption is placed at the new start of its data cell. The header band has no
            // packing of its own, so this copy is what keeps captions over their columns.
            headerCodBarra.Left = textCodBarra.Left;
            headerDescricao.Left = textDescricao.Left;
            headerUnidade.Left = textUnidade.Left;
            headerPrecoCusto.Left = textPrecoCusto.Left;
            headerPrecoVenda.Left = textPrecoVenda.Left;
            headerMargBruta.Left = textMargBruta.Left;
            headerAliqECF.Left = textAliqECF.Left;
            headerCodTrib.Left = textCodTrib.Left;
            headerSetor.Left = textSetor.Left;
            // Header cells are divided by the scale taken from the data band, not by one of their
            // own. Header and data cells therefore grow by the same factor even though their
            // design widths differ, for example 1.4 against 2.2 for the barcode.
            foreach (StiComponent component in ColumnHeaderBand1.Components)
            {
                if (component.Enabled)
                {
                    component.Width /= scale;
                }
            }
        }

        /// <summary>
        /// Runs each time DataBand1 starts. It pairs with DataBand1__EndRender, which attaches the
        /// final count text.
        /// </summary>
        public void DataBand1__BeginRender(object sender, EventArgs e)
        {
            // The counter restarts at each start of the data band, so a re-render does not add to
            // the earlier total.
            Text12_Count.Init();
            // The footer text is cleared so no stale value shows before the final count is set.
            Text12.TextValue = "";
        }

        /// <summary>
        /// Once the last row is done, the footer text is pointed at Text12_GetValue_End so it shows
        /// the count gathered by DataBand1__Rendering.
        /// </summary>
        public void DataBand1__EndRender(object sender, EventArgs e)
        {
            Text12.SetText(new StiGetValue(Text12_GetValue_End));
        }

        public void DataBand1__Rendering(object sender, EventArgs e)
        {
            // Called once per data row; this is what Count() reports in the footer.
            Text12_Count.CalcItem(null);
        }

        /// <summary>
        /// Wired to the report's own EndRender in InitializeComponent2, not to any band, so it runs
        /// once per report run.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // This runs at the end of the whole report, when PageNofM can resolve to its final
            // numbers on every stored page.
            Text6.SetText(new StiGetValue(Text6_GetValue_End));
        }

        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Builds every component in design order, then calls InitializeComponent2. That
        /// continuation finishes btOk and wires parents, events, data sources and the database
        /// connection.
        /// </summary>
        private void InitializeComponent()
        {
            Empresa = new EmpresaDataSource();
            Produtos = new ProdutosDataSource();
            NeedsCompiling = false;
            Text12_Count = new StiCountFunctionService();
            EngineVersion = StiEngineVersion.EngineV1;
            ReferencedAssemblies = new string[] {
                "System.Dll",
                "System.Drawing.Dll",
                "System.Windows.Forms.Dll",
                "System.Data.Dll",
                "System.Xml.Dll",
                "Stimulsoft.Base.Dll",
                "Stimulsoft.Controls.Dll",
                "Stimulsoft.Report.Dll"};
            ReportAlias = "Simple List";
            ReportChanged = new DateTime(2015, 12, 18, 16, 28, 12, 165);
            ReportCreated = new DateTime(2004, 5, 29, 10, 59, 0, 0);
            ReportGuid = "f85b3fdbe59d4874a9afec662260685d";
            ReportName = "Report";
            ReportUnit = StiReportUnitType.Centimeters;
            ScriptLanguage = StiReportLanguageType.CSharp;
            // 
            // Page1
            // 
            Page1 = new StiPage();
            Page1.Guid = "151fa5bc7d3f4a77b3d203bf5f795bd8";
            Page1.Name = "Page1";
            Page1.PageHeight = 29.7;
            Page1.PageWidth = 21d;
            Page1.Border = new StiBorder(StiBorderSides.None, Color.Black, 2d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            Page1.Brush = new StiSolidBrush(Color.Transparent);
            // 
            // PageFooterBand1
            // 
            PageFooterBand1 = new StiPageFooterBand();
            PageFooterBand1.ClientRectangle = new RectangleD(0d, 26.9, 19d, 0.8);
            PageFooterBand1.Name = "PageFooterBand1";
            PageFooterBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            PageFooterBand1.Brush = new StiSolidBrush(Color.Transparent);
            // 
            // Text6
            // 
            Text6 = new StiText();
            Text6.ClientRectangle = new RectangleD(15.6, 0d, 3.4, 0.8);
            Text6.DockStyle = StiDockStyle.Right;
            Text6.HorAlignment = StiTextHorAlignment.Right;
            Text6.Name = "Text6";
            Text6.GetValue += new StiGetValueEventHandler(Text6__GetValue);
            Text6.VertAlignment = StiVertAlignment.Center;
            Text6.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            Text6.Brush = new StiSolidBrush(Color.Transparent);
            Text6.Font = new Font("Arial", 8f, FontStyle.Bold);
            Text6.Guid = null;
            Text6.Interaction = null;
            Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            Text6.TextBrush = new StiSolidBrush(Color.Black);
            Text6.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // Text7
            // 
            Text7 = new StiText();
            Text7.ClientRectangle = new RectangleD(0d, 0d, 3.6, 0.8);
            Text7.DockStyle = StiDockStyle.Left;
            Text7.GetHyperlink += new StiValueEventHandler(Text7__GetHyperlink);
            Text7.Name = "Text7";
            Text7.GetValue += new StiGetValueEventHandler(Text7__GetValue);
            Text7.Type = StiSystemTextType.Expression;
            Text7.VertAlignment = StiVertAlignment.Center;
            Text7.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            Text7.Brush = new StiSolidBrush(Color.Transparent);
            Text7.Font = new Font("Arial", 8f, FontStyle.Bold);
            Text7.Guid = null;
            Text7.Interaction = null;
            Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            Text7.TextBrush = new StiSolidBrush(Color.Black);
            Text7.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // Text37
            // 
            Text37 = new StiText();
            Text37.ClientRectangle = new RectangleD(3.6, 0d, 12d, 0.8);
            Text37.DockStyle = StiDockStyle.Left;
            Text37.Guid = "9f2835df588e4e1c85df91d767bd82b4";
            Text37.HorAlignment = StiTextHorAlignment.Center;
            Text37.GetHyperlink += new StiValueEventHandler(Text37__GetHyperlink);
            Text37.Name = "Text37";
            Text37.GetValue += new StiGetValueEventHandler(Text37__GetValue);
            Text37.Type = StiSystemTextType.Expression;
            Text37.VertAlignment = StiVertAlignment.Center;
            Text37.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            Text37.Brush = new StiSolidBrush(Color.Transparent);
            Text37.Font = new Font("Arial", 9f, FontStyle.Bold);
            Text37.Interaction = null;
            Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            Text37.TextBrush = new StiSolidBrush(Color.Black);
            Text37.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            PageFooterBand1.Guid = null;
            PageFooterBand1.Interaction = null;
            // 
            // ReportTitleBand1
            // 
            ReportTitleBand1 = new StiReportTitleBand();
            ReportTitleBand1.ClientRectangle = new RectangleD(0d, 0.4, 19d, 1.6);
            ReportTitleBand1.Name = "ReportTitleBand1";
            ReportTitleBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            ReportTitleBand1.Brush = new StiSolidBrush(Color.Transparent);
            // 
            // Text13
            // 
            Text13 = new StiText();
            Text13.ClientRectangle = new RectangleD(15d, 0d, 4d, 0.4);
            Text13.HorAlignment = StiTextHorAlignment.Right;
            Text13.Name = "Text13";
            Text13.GetValue += new StiGetValueEventHandler(Text13__GetValue);
            Text13.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            Text13.Brush = new StiSolidBrush(Color.Transparent);
            Text13.Font = new Font("Arial", 8f);
            Text13.Guid = null;
            Text13.Interaction = null;
            Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            Text13.TextBrush = new StiSolidBrush(Color.Black);
            Text13.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // Text5
            // 
            Text5 = new StiText();
            Text5.ClientRectangle = new RectangleD(0d, 0d, 14.8, 0.6);
            Text5.Name = "Text5";
            Text5.GetValue += new StiGetValueEventHandler(Text5__GetValue);
            Text5.VertAlignment = StiVertAlignment.Center;
            Text5.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            Text5.Brush = new StiSolidBrush(Color.Transparent);
            Text5.Font = new Font("Arial", 18f, FontStyle.Bold);
            Text5.Guid = null;
            Text5.Interaction = null;
            Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            Text5.TextBrush = new StiSolidBrush(Color.Black);
            Text5.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // Text34
            // 
            Text34 = new StiText();
            Text34.ClientRectangle = new RectangleD(0d, 0.6, 6.8, 0.4);
            Text34.Name = "Text34";
            Text34.GetValue += new StiGetValueEventHandler(Text34__GetValue);
            Text34.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            Text34.Brush = new StiSolidBrush(Color.Transparent);
            Text34.Font = new Font("Arial", 8f);
            Text34.Guid = null;
            Text34.Interaction = null;
            Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            Text34.TextBrush = new StiSolidBrush(Color.Black);
            Text34.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            ReportTitleBand1.Guid = null;
            ReportTitleBand1.Interaction = null;
            // 
            // ColumnHeaderBand1
            // 
            ColumnHeaderBand1 = new StiColumnHeaderBand();
            ColumnHeaderBand1.ClientRectangle = new RectangleD(0d, 2.8, 19d, 1d);
            ColumnHeaderBand1.Name = "ColumnHeaderBand1";
            ColumnHeaderBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            ColumnHeaderBand1.Brush = new StiSolidBrush(Color.FromArgb(255, 216, 216, 216));
            // 
            // headerCodBarra
            // 
            headerCodBarra = new StiText();
            headerCodBarra.ClientRectangle = new RectangleD(0d, 0.6, 1.4, 0.4);
            headerCodBarra.Name = "headerCodBarra";
            headerCodBarra.GetValue += new StiGetValueEventHandler(headerCodBarra__GetValue);
            headerCodBarra.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            headerCodBarra.Brush = new StiSolidBrush(Color.Transparent);
            headerCodBarra.Font = new Font("Arial", 8f, FontStyle.Bold);
            headerCodBarra.Guid = null;
            headerCodBarra.Interaction = null;
            headerCodBarra.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            headerCodBarra.TextBrush = new StiSolidBrush(Color.Black);
            headerCodBarra.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // headerDescricao
            // 
            headerDescricao = new StiText();
            headerDescricao.ClientRectangle = new RectangleD(2.4, 0.6, 1.8, 0.4);
            headerDescricao.Name = "headerDescricao";
            headerDescricao.GetValue += new StiGetValueEventHandler(headerDescricao__GetValue);
            headerDescricao.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            headerDescricao.Brush = new StiSolidBrush(Color.Transparent);
            headerDescricao.Font = new Font("Arial", 8f, FontStyle.Bold);
            headerDescricao.Guid = null;
            headerDescricao.Interaction = null;
            headerDescricao.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            headerDescricao.TextBrush = new StiSolidBrush(Color.Black);
            headerDescricao.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // headerUnidade
            // 
            headerUnidade = new StiText();
            headerUnidade.ClientRectangle = new RectangleD(9.4, 0.6, 0.8, 0.4);
            headerUnidade.HorAlignment = StiTextHorAlignment.Right;
            headerUnidade.Name = "headerUnidade";
            headerUnidade.GetValue += new StiGetValueEventHandler(headerUnidade__GetValue);
            headerUnidade.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            headerUnidade.Brush = new StiSolidBrush(Color.Transparent);
            headerUnidade.Font = new Font("Arial", 8f, FontStyle.Bold);
            headerUnidade.Guid = null;
            headerUnidade.Interaction = null;
            headerUnidade.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            headerUnidade.TextBrush = new StiSolidBrush(Color.Black);
            headerUnidade.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // headerPrecoCusto
            // 
            headerPrecoCusto = new StiText();
            headerPrecoCusto.ClientRectangle = new RectangleD(10.6, 0.6, 1.4, 0.4);
            headerPrecoCusto.HorAlignment = StiTextHorAlignment.Right;
            headerPrecoCusto.Name = "headerPrecoCusto";
            headerPrecoCusto.GetValue += new StiGetValueEventHandler(headerPrecoCusto__GetValue);
            headerPrecoCusto.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            headerPrecoCusto.Brush = new StiSolidBrush(Color.Transparent);
            headerPrecoCusto.Font = new Font("Arial", 8f, FontStyle.Bold);
            headerPrecoCusto.Guid = null;
            headerPrecoCusto.Interaction = null;
            headerPrecoCusto.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            headerPrecoCusto.TextBrush = new StiSolidBrush(Color.Black);
            headerPrecoCusto.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // headerPrecoVenda
            // 
            headerPrecoVenda = new StiText();
            headerPrecoVenda.ClientRectangle = new RectangleD(12d, 0.6, 1.6, 0.4);
            headerPrecoVenda.HorAlignment = StiTextHorAlignment.Right;
            headerPrecoVenda.Name = "headerPrecoVenda";
            headerPrecoVenda.GetValue += new StiGetValueEventHandler(headerPrecoVenda__GetValue);
            headerPrecoVenda.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            headerPrecoVenda.Brush = new StiSolidBrush(Color.Transparent);
            headerPrecoVenda.Font = new Font("Arial", 8f, FontStyle.Bold);
            headerPrecoVenda.Guid = null;
            headerPrecoVenda.Interaction = null;
            headerPrecoVenda.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            headerPrecoVenda.TextBrush = new StiSolidBrush(Color.Black);
            headerPrecoVenda.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // headerMargBruta
            // 
            headerMargBruta = new StiText();
            headerMargBruta.ClientRectangle = new RectangleD(13.8, 0.6, 1d, 0.4);
            headerMargBruta.HorAlignment = StiTextHorAlignment.Right;
            headerMargBruta.Name = "headerMargBruta";
            headerMargBruta.GetValue += new StiGetValueEventHandler(headerMargBruta__GetValue);
            headerMargBruta.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            headerMargBruta.Brush = new StiSolidBrush(Color.Transparent);
            headerMargBruta.Font = new Font("Arial", 8f, FontStyle.Bold);
            headerMargBruta.Guid = null;
            headerMargBruta.Interaction = null;
            headerMargBruta.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            headerMargBruta.TextBrush = new StiSolidBrush(Color.Black);
            headerMargBruta.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // headerCodTrib
            // 
            headerCodTrib = new StiText();
            headerCodTrib.ClientRectangle = new RectangleD(16d, 0.6, 0.6, 0.4);
            headerCodTrib.Name = "headerCodTrib";
            headerCodTrib.GetValue += new StiGetValueEventHandler(headerCodTrib__GetValue);
            headerCodTrib.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            headerCodTrib.Brush = new StiSolidBrush(Color.Transparent);
            headerCodTrib.Font = new Font("Arial", 8f, FontStyle.Bold);
            headerCodTrib.Guid = null;
            headerCodTrib.Interaction = null;
            headerCodTrib.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            headerCodTrib.TextBrush = new StiSolidBrush(Color.Black);
            headerCodTrib.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // headerSetor
            // 
            headerSetor = new StiText();
            headerSetor.ClientRectangle = new RectangleD(16.8, 0.6, 1.4, 0.4);
            headerSetor.Name = "headerSetor";
            headerSetor.GetValue += new StiGetValueEventHandler(headerSetor__GetValue);
            headerSetor.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            headerSetor.Brush = new StiSolidBrush(Color.Transparent);
            headerSetor.Font = new Font("Arial", 8f, FontStyle.Bold);
            headerSetor.Guid = null;
            headerSetor.Interaction = null;
            headerSetor.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            headerSetor.TextBrush = new StiSolidBrush(Color.Black);
            headerSetor.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // headerAliqECF
            // 
            headerAliqECF = new StiText();
            headerAliqECF.ClientRectangle = new RectangleD(15d, 0.4, 0.8, 0.6);
            headerAliqECF.HorAlignment = StiTextHorAlignment.Right;
            headerAliqECF.Name = "headerAliqECF";
            headerAliqECF.GetValue += new StiGetValueEventHandler(headerAliqECF__GetValue);
            headerAliqECF.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            headerAliqECF.Brush = new StiSolidBrush(Color.Transparent);
            headerAliqECF.Font = new Font("Arial", 8f, FontStyle.Bold);
            headerAliqECF.Guid = null;
            headerAliqECF.Interaction = null;
            headerAliqECF.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            headerAliqECF.TextBrush = new StiSolidBrush(Color.Black);
            headerAliqECF.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            ColumnHeaderBand1.Guid = null;
            ColumnHeaderBand1.Interaction = null;
            // 
            // DataBand1
            // 
            DataBand1 = new StiDataBand();
            DataBand1.ClientRectangle = new RectangleD(0d, 4.6, 19d, 0.4);
            DataBand1.DataSourceName = "Produtos";
            DataBand1.KeepGroupTogether = true;
            DataBand1.Name = "DataBand1";
            DataBand1.Sort = new string[] {
                "ASC",
                "DESCRICAO"};
            DataBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            DataBand1.Brush = new StiSolidBrush(Color.Transparent);
            // 
            // textCodBarra
            // 
            textCodBarra = new StiText();
            textCodBarra.ClientRectangle = new RectangleD(0d, 0d, 2.2, 0.4);
            textCodBarra.Name = "textCodBarra";
            textCodBarra.GetValue += new StiGetValueEventHandler(textCodBarra__GetValue);
            textCodBarra.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            textCodBarra.Brush = new StiSolidBrush(Color.Transparent);
            textCodBarra.Font = new Font("Arial", 8f);
            textCodBarra.Guid = null;
            textCodBarra.Interaction = null;
            textCodBarra.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            textCodBarra.TextBrush = new StiSolidBrush(Color.Black);
            textCodBarra.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // textDescricao
            // 
            textDescricao = new StiText();
            textDescricao.ClientRectangle = new RectangleD(2.4, 0d, 6.8, 0.4);
            textDescricao.Name = "textDescricao";
            textDescricao.GetValue += new StiGetValueEventHandler(textDescricao__GetValue);
            textDescricao.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            textDescricao.Brush = new StiSolidBrush(Color.Transparent);
            textDescricao.Font = new Font("Arial", 8f);
            textDescricao.Guid = null;
            textDescricao.Interaction = null;
            textDescricao.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            textDescricao.TextBrush = new StiSolidBrush(Color.Black);
            textDescricao.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // textPrecoCusto
            // 
            textPrecoCusto = new StiText();
            textPrecoCusto.ClientRectangle = new RectangleD(10.4, 0d, 1.6, 0.4);
            textPrecoCusto.HorAlignment = StiTextHorAlignment.Right;
            textPrecoCusto.Name = "textPrecoCusto";
            textPrecoCusto.GetValue += new StiGetValueEventHandler(textPrecoCusto__GetValue);
            textPrecoCusto.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            textPrecoCusto.Brush = new StiSolidBrush(Color.Transparent);
            textPrecoCusto.Font = new Font("Arial", 8f);
            textPrecoCusto.Guid = null;
            textPrecoCusto.Interaction = null;
            textPrecoCusto.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            textPrecoCusto.TextBrush = new StiSolidBrush(Color.Black);
            textPrecoCusto.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            textPrecoCusto.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // textPrecoVenda
            // 
            textPrecoVenda = new StiText();
            textPrecoVenda.ClientRectangle = new RectangleD(12d, 0d, 1.6, 0.4);
            textPrecoVenda.HorAlignment = StiTextHorAlignment.Right;
            textPrecoVenda.Name = "textPrecoVenda";
            textPrecoVenda.GetValue += new StiGetValueEventHandler(textPrecoVenda__GetValue);
            textPrecoVenda.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            textPrecoVenda.Brush = new StiSolidBrush(Color.Transparent);
            textPrecoVenda.Font = new Font("Arial", 8f);
            textPrecoVenda.Guid = null;
            textPrecoVenda.Interaction = null;
            textPrecoVenda.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            textPrecoVenda.TextBrush = new StiSolidBrush(Color.Black);
            textPrecoVenda.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            textPrecoVenda.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // textMargBruta
            // 
            textMargBruta = new StiText();
            textMargBruta.ClientRectangle = new RectangleD(13.8, 0d, 1d, 0.4);
            textMargBruta.HorAlignment = StiTextHorAlignment.Right;
            textMargBruta.Name = "textMargBruta";
            textMargBruta.GetValue += new StiGetValueEventHandler(textMargBruta__GetValue);
            textMargBruta.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            textMargBruta.Brush = new StiSolidBrush(Color.Transparent);
            textMargBruta.Font = new Font("Arial", 8f);
            textMargBruta.Guid = null;
            textMargBruta.Interaction = null;
            textMargBruta.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            textMargBruta.TextBrush = new StiSolidBrush(Color.Black);
            textMargBruta.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            textMargBruta.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // textAliqECF
            // 
            textAliqECF = new StiText();
            textAliqECF.ClientRectangle = new RectangleD(15d, 0d, 0.8, 0.4);
            textAliqECF.HorAlignment = StiTextHorAlignment.Right;
            textAliqECF.Name = "textAliqECF";
            textAliqECF.GetValue += new StiGetValueEventHandler(textAliqECF__GetValue);
            textAliqECF.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            textAliqECF.Brush = new StiSolidBrush(Color.Transparent);
            textAliqECF.Font = new Font("Arial", 8f);
            textAliqECF.Guid = null;
            textAliqECF.Interaction = null;
            textAliqECF.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            textAliqECF.TextBrush = new StiSolidBrush(Color.Black);
            textAliqECF.TextFormat = new StiNumberFormatService(1, ".", 2, ",", 3, true, true, " ");
            textAliqECF.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // textUnidade
            // 
            textUnidade = new StiText();
            textUnidade.ClientRectangle = new RectangleD(9.4, 0d, 0.8, 0.4);
            textUnidade.HorAlignment = StiTextHorAlignment.Right;
            textUnidade.Name = "textUnidade";
            textUnidade.GetValue += new StiGetValueEventHandler(textUnidade__GetValue);
            textUnidade.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            textUnidade.Brush = new StiSolidBrush(Color.Transparent);
            textUnidade.Font = new Font("Arial", 8f);
            textUnidade.Guid = null;
            textUnidade.Interaction = null;
            textUnidade.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            textUnidade.TextBrush = new StiSolidBrush(Color.Black);
            textUnidade.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // textCodTrib
            // 
            textCodTrib = new StiText();
            textCodTrib.ClientRectangle = new RectangleD(16d, 0d, 0.6, 0.4);
            textCodTrib.Name = "textCodTrib";
            textCodTrib.GetValue += new StiGetValueEventHandler(textCodTrib__GetValue);
            textCodTrib.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            textCodTrib.Brush = new StiSolidBrush(Color.Transparent);
            textCodTrib.Font = new Font("Arial", 8f);
            textCodTrib.Guid = null;
            textCodTrib.Interaction = null;
            textCodTrib.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            textCodTrib.TextBrush = new StiSolidBrush(Color.Black);
            textCodTrib.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            // 
            // textSetor
            // 
            textSetor = new StiText();
            textSetor.ClientRectangle = new RectangleD(16.8, 0d, 2.2, 0.4);
            textSetor.Name = "textSetor";
            textSetor.GetValue += new StiGetValueEventHandler(textSetor__GetValue);
            textSetor.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            textSetor.Brush = new StiSolidBrush(Color.Transparent);
            textSetor.Font = new Font("Arial", 8f);
            textSetor.Guid = null;
            textSetor.Interaction = null;
            textSetor.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            textSetor.TextBrush = new StiSolidBrush(Color.Black);
            textSetor.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            DataBand1.DataRelationName = null;
            DataBand1.Guid = null;
            DataBand1.Interaction = null;
            DataBand1.MasterComponent = null;
            // 
            // FooterBand1
            // 
            FooterBand1 = new StiFooterBand();
            FooterBand1.ClientRectangle = new RectangleD(0d, 5.8, 19d, 0.8);
            FooterBand1.Name = "FooterBand1";
            FooterBand1.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            FooterBand1.Brush = new StiSolidBrush(Color.Transparent);
            // 
            // Text12
            // 
            Text12 = new StiText();
            Text12.ClientRectangle = new RectangleD(0d, 0.2, 3.6, 0.6);
            Text12.Name = "Text12";
            Text12.GetValue += new StiGetValueEventHandler(Text12__GetValue);
            Text12.VertAlignment = StiVertAlignment.Center;
            Text12.Border = new StiBorder(StiBorderSides.None, Color.Black, 1d, StiPenStyle.Solid, false, 4d, new StiSolidBrush(Color.Black));
            Text12.Brush = new StiSolidBrush(Color.Transparent);
            Text12.Font = new Font("Arial", 8f);
            Text12.Guid = null;
            Text12.Interaction = null;
            Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0d, 0d, 0d, 0d);
            Text12.TextBrush = new StiSolidBrush(Color.Black);
            Text12.TextOptions = new StiTextOptions(false, false, false, 0f, HotkeyPrefix.None, StringTrimming.None);
            FooterBand1.Guid = null;
            FooterBand1.Interaction = null;
            Page1.ExcelSheetValue = null;
            Page1.Interaction = null;
            Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1d, 1d, 1d, 1d);
            Page1_Watermark = new StiWatermark();
            Page1_Watermark.Font = new Font("Arial", 100f);
            Page1_Watermark.Image = null;
            Page1_Watermark.TextBrush = new StiSolidBrush(Color.FromArgb(50, 0, 0, 0));
            // 
            // Form1
            // 
            Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            Form1.BackColor = SystemColors.Control;
            Form1.Guid = "9db972507de848fb8678def3b6624d3b";
            Form1.Location = new Point(0, 0);
            Form1.Name = "Form1";
            Form1.Size = new Size(304, 512);
            Form1.Text = "Informe dos Critérios";
            // 
            // GeneroDe
            // 
            GeneroDe = new StiTextBoxControl();
            GeneroDe.BackColor = SystemColors.Window;
            GeneroDe.ClientRectangle = new RectangleD(120d, 16d, 96d, 20d);
            GeneroDe.ForeColor = Color.Black;
            GeneroDe.Location = new Point(120, 16);
            GeneroDe.Name = "GeneroDe";
            GeneroDe.Size = new Size(96, 20);
            GeneroDe.Text = "1";
            GeneroDe.Font = new Font("Microsoft Sans Serif", 8f);
            GeneroDe.Guid = null;
            // 
            // GeneroAte
            // 
            GeneroAte = new StiTextBoxControl();
            GeneroAte.BackColor = SystemColors.Window;
            GeneroAte.ClientRectangle = new RectangleD(120d, 48d, 96d, 20d);
            GeneroAte.ForeColor = Color.Black;
            GeneroAte.Location = new Point(120, 48);
            GeneroAte.Name = "GeneroAte";
            GeneroAte.Size = new Size(96, 20);
            GeneroAte.Text = "999";
            GeneroAte.Font = new Font("Microsoft Sans Serif", 8f);
            GeneroAte.Guid = null;
            // 
            // GrupoDe
            // 
            GrupoDe = new StiTextBoxControl();
            GrupoDe.BackColor = SystemColors.Window;
            GrupoDe.ClientRectangle = new RectangleD(120d, 80d, 96d, 20d);
            GrupoDe.ForeColor = Color.Black;
            GrupoDe.Location = new Point(120, 80);
            GrupoDe.Name = "GrupoDe";
            GrupoDe.Size = new Size(96, 20);
            GrupoDe.Text = "1";
            GrupoDe.Font = new Font("Microsoft Sans Serif", 8f);
            GrupoDe.Guid = null;
            // 
            // GrupoAte
            // 
            GrupoAte = new StiTextBoxControl();
            GrupoAte.BackColor = SystemColors.Window;
            GrupoAte.ClientRectangle = new RectangleD(120d, 112d, 96d, 20d);
            GrupoAte.ForeColor = Color.Black;
            GrupoAte.Location = new Point(120, 112);
            GrupoAte.Name = "GrupoAte";
            GrupoAte.Size = new Size(96, 20);
            GrupoAte.Text = "9999";
            GrupoAte.Font = new Font("Microsoft Sans Serif", 8f);
            GrupoAte.Guid = null;
            // 
            // SubgrupoDe
            // 
            SubgrupoDe = new StiTextBoxControl();
            SubgrupoDe.BackColor = SystemColors.Window;
            SubgrupoDe.ClientRectangle = new RectangleD(120d, 144d, 96d, 20d);
            SubgrupoDe.ForeColor = Color.Black;
            SubgrupoDe.Location = new Point(120, 144);
            SubgrupoDe.Name = "SubgrupoDe";
            SubgrupoDe.Size = new Size(96, 20);
            SubgrupoDe.Text = "0";
            SubgrupoDe.Font = new Font("Microsoft Sans Serif", 8f);
            SubgrupoDe.Guid = null;
            // 
            // SubgrupoAte
            // 
            SubgrupoAte = new StiTextBoxControl();
            SubgrupoAte.BackColor = SystemColors.Window;
            SubgrupoAte.ClientRectangle = new RectangleD(120d, 176d, 96d, 20d);
            SubgrupoAte.ForeColor = Color.Black;
            SubgrupoAte.Location = new Point(120, 176);
            SubgrupoAte.Name = "SubgrupoAte";
            SubgrupoAte.Size = new Size(96, 20);
            SubgrupoAte.Text = "9999";
            SubgrupoAte.Font = new Font("Microsoft Sans Serif", 8f);
            SubgrupoAte.Guid = null;
            // 
            // GroupBoxControl1
            // 
            GroupBoxControl1 = new StiGroupBoxControl();
            GroupBoxControl1.BackColor = SystemColors.Control;
            GroupBoxControl1.ClientRectangle = new RectangleD(8d, 200d, 280d, 184d);
            GroupBoxControl1.ForeColor = Color.Black;
            GroupBoxControl1.Location = new Point(8, 200);
            GroupBoxControl1.Name = "GroupBoxControl1";
            GroupBoxControl1.Size = new Size(280, 184);
            GroupBoxControl1.Text = "Columns";
            // 
            // lbSortingColumns
            // 
            lbSortingColumns = new StiListBoxControl();
            lbSortingColumns.BackColor = SystemColors.Window;
            lbSortingColumns.ClientRectangle = new RectangleD(8d, 16d, 112d, 160d);
            lbSortingColumns.Location = new Point(8, 16);
            lbSortingColumns.Name = "lbSortingColumns";
            lbSortingColumns.Size = new Size(112, 160);
            lbSortingColumns.Font = new Font("Microsoft Sans Serif", 8f);
            lbSortingColumns.Guid = null;
            // 
            // lbAvailableColumns
            // 
            lbAvailableColumns = new StiListBoxControl();
            lbAvailableColumns.BackColor = SystemColors.Window;
            lbAvailableColumns.ClientRectangle = new RectangleD(160d, 16d, 112d, 160d);
            lbAvailableColumns.Location = new Point(160, 16);
            lbAvailableColumns.Name = "lbAvailableColumns";
            lbAvailableColumns.Size = new Size(112, 160);
            lbAvailableColumns.Font = new Font("Microsoft Sans Serif", 8f);
            lbAvailableColumns.Guid = null;
            // 
            // btLeftAll
            // 
            btLeftAll = new StiButtonControl();
            btLeftAll.ClientRectangle = new RectangleD(128d, 32d, 24d, 24d);
            btLeftAll.ForeColor = Color.Black;
            btLeftAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAAKdJREFUOE/Nz7ENwyAQhWFG8QiMQJnyypSUlJQpKSldpmQEj+ARGMEjeIPzcYkTnbCvSBP/yBLS+yRkc90gL/i+dmkb5wlAqodI27gGyowIjx5pG7eD+OyRtnHtvxpIE4GM6OL8QdrG7WAkEAuBRF+YGGmbyMUFPQHIK9q4ovNfpG0iGyqDIRC8F4G0TWR9fSHokbaJ+DUYD5G2iYbbOdK2P4R0fs+YDSyOw4GGUHX5AAAAAElFTkSuQmCC");
            btLeftAll.Location = new Point(128, 32);
            btLeftAll.Name = "btLeftAll";
            btLeftAll.Size = new Size(24, 24);
            btLeftAll.Text = "";
            btLeftAll.Font = new Font("Microsoft Sans Serif", 8f);
            btLeftAll.Guid = null;
            btLeftAll.Click += new EventHandler(btLeftAll_Click);
            // 
            // btLeft
            // 
            btLeft = new StiButtonControl();
            btLeft.ClientRectangle = new RectangleD(128d, 64d, 24d, 24d);
            btLeft.ForeColor = Color.Black;
            btLeft.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAAJJJREFUOE/Vj6ERwzAMRT1KRvAIhoGCgYaGgoWGhoGBHiEjZASPkBGywa+UNLxWrqDPpzuT905y/wOVHZ9vP1Fkys0WULluAL0MgVvmxRDQm1XOq8gFCLx9H7jlWWSuImeZtPZtEHhHFJnKAc8HQuwMKD61Ux6SRKbaH1B8bFeAjAHl3IRme0AZxoeB3wF5dpx7A5V/YsCUNo3JAAAAAElFTkSuQmCC");
            btLeft.Location = new Point(128, 64);
            btLeft.Name = "btLeft";
            btLeft.Size = new Size(24, 24);
            btLeft.Text = "";
            btLeft.Font = new Font("Microsoft Sans Serif", 8f);
            btLeft.Guid = null;
            btLeft.Click += new EventHandler(btLeft_Click);
            // 
            // btRight
            // 
            btRight = new StiButtonControl();
            btRight.ClientRectangle = new RectangleD(128d, 96d, 24d, 24d);
            btRight.ForeColor = Color.Black;
            btRight.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAAJRJREFUOE9jGJygYMaD/1AmeQBkQEIHBYaADFhw4P//yLb75BmSMAFiwIQd//87VFwg3RCQ80GaC1b8/58wA2hIAYmGBDQ8+N+w4QNYs0HFh/8KERf+G0QsIN6QgIoH/wsWfIBrVvCYQJoLHIAGBAC9QZZmEHAoeAD2N1maQcAgA2g7uZpBAGQAlDkUwH8gJB8wMAAABSph4qQrOX0AAAAASUVORK5CYII=");
            btRight.Location = new Point(128, 96);
            btRight.Name = "btRight";
            btRight.Size = new Size(24, 24);
            btRight.Text = "";
            btRight.Font = new Font("Microsoft Sans Serif", 8f);
            btRight.Guid = null;
            btRight.Click += new EventHandler(btRight_Click);
            // 
            // btRightAll
            // 
            btRightAll = new StiButtonControl();
            btRightAll.ClientRectangle = new RectangleD(128d, 128d, 24d, 24d);
            btRightAll.ForeColor = Color.Black;
            btRightAll.Image = StiImageConverter.StringToImage("iVBORw0KGgoAAAANSUhEUgAAABAAAAAQCAYAAAAf8/9hAAAABGdBTUEAALGPC/xhBQAAAAlwSFlzAAAOvwAADr8BOAVTJAAAAKpJREFUOE/djyESwjAQRXOUHiFHiERGFheJjKysYpCRlZFIJJIj9AbkCLnBJymdzzANK8DxYnbmvZnsqj/CTwnruEFypEbu1A4lR2oUb8D+eN+EkiMuPKNwBcwwv4WSI3XFGvgz4KYS+lcoOWLHhPGSl0APGV0/Q/dxCSVH7JDgY2bQ7QIDyRFTIltWbQWSI8an5bZWIDmiD+WHD4HkSI3WcYPkfgflfY9SD1TzwcUy0dssAAAAAElFTkSuQmCC");
            btRightAll.Location = new Point(128, 128);
            btRightAll.Name = "btRightAll";
            btRightAll.Size = new Size(24, 24);
            btRightAll.Text = "";
            btRightAll.Font = new Font("Microsoft Sans Serif", 8f);
            btRightAll.Guid = null;
            btRightAll.Click += new EventHandler(btRightAll_Click);
            GroupBoxControl1.Font = new Font("Microsoft Sans Serif", 8f);
            GroupBoxControl1.Guid = null;
            // 
            // GroupBoxControl2
            // 
            GroupBoxControl2 = new StiGroupBoxControl();
            GroupBoxControl2.BackColor = SystemColors.Control;
            GroupBoxControl2.ClientRectangle = new RectangleD(8d, 384d, 280d, 40d);
            GroupBoxControl2.ForeColor = Color.Black;
            GroupBoxControl2.Location = new Point(8, 384);
            GroupBoxControl2.Name = "GroupBoxControl2";
            GroupBoxControl2.Size = new Size(280, 40);
            GroupBoxControl2.Text = "Tipo de Ordem";
            // 
            // rbAscending
            // 
            rbAscending = new StiRadioButtonControl();
            rbAscending.BackColor = SystemColors.Control;
            rbAscending.Checked = true;
            rbAscending.ClientRectangle = new RectangleD(8d, 16d, 96d, 16d);
            rbAscending.ForeColor = Color.Black;
            rbAscending.Location = new Point(8, 16);
            rbAscending.Name = "rbAscending";
            rbAscending.Size = new Size(96, 16);
            rbAscending.Text = "Ascendente";
            rbAscending.Font = new Font("Microsoft Sans Serif", 8f);
            rbAscending.Guid = null;
            // 
            // rbDescending
            // 
            rbDescending = new StiRadioButtonControl();
            rbDescending.BackColor = SystemColors.Control;
            rbDescending.ClientRectangle = new RectangleD(152d, 16d, 96d, 16d);
            rbDescending.ForeColor = Color.Black;
            rbDescending.Location = new Point(152, 16);
            rbDescending.Name = "rbDescending";
            rbDescending.Size = new Size(96, 16);
            rbDescending.Text = "Descendente";
            rbDescending.Font = new Font("Microsoft Sans Serif", 8f);
            rbDescending.Guid = null;
            GroupBoxControl2.Font = new Font("Microsoft Sans Serif", 8f);
            GroupBoxControl2.Guid = null;
            // 
            // ButtonControl1
            // 
            ButtonControl1 = new StiButtonControl();
            ButtonControl1.ClientRectangle = new RectangleD(32d, 432d, 96d, 24d);
            ButtonControl1.DialogResult = DialogResult.None;
            ButtonControl1.ForeColor = Color.Black;
            ButtonControl1.Location = new Point(32, 432);
            ButtonControl1.Name = "ButtonControl1";
            ButtonControl1.Size = new Size(96, 24);
            ButtonControl1.Text = "&OK";
            ButtonControl1.Font = new Font("Microsoft Sans Serif", 8f);
            ButtonControl1.Guid = null;
            ButtonControl1.Image = null;
            ButtonControl1.Click += new EventHandler(ButtonControl1_Click);
            // 
            // ButtonControl2
            // 
            ButtonControl2 = new StiButtonControl();
            ButtonControl2.Cancel = true;
            ButtonControl2.ClientRectangle = new RectangleD(152d, 432d, 96d, 24d);
            ButtonControl2.DialogResult = DialogResult.Cancel;
            ButtonControl2.ForeColor = Color.Black;
            ButtonControl2.Location = new Point(152, 432);
            ButtonControl2.Name = "ButtonControl2";
            ButtonControl2.Size = new Size(96, 24);
            ButtonControl2.Text = "&Cancelar";
            ButtonControl2.Font = new Font("Microsoft Sans Serif", 8f);
            ButtonControl2.Guid = null;
            ButtonControl2.Image = null;
            // 
            // LabelControl1
            // 
            LabelControl1 = new StiLabelControl();
            LabelControl1.BackColor = SystemColors.Control;
            LabelControl1.ClientRectangle = new RectangleD(8d, 16d, 96d, 16d);
            LabelControl1.ForeColor = Color.Black;
            LabelControl1.Location = new Point(8, 16);
            LabelControl1.Name = "LabelControl1";
            LabelControl1.Size = new Size(96, 16);
            LabelControl1.Text = "Gênero De:";
            LabelControl1.Font = new Font("Microsoft Sans Serif", 8f);
            LabelControl1.Guid = null;
            // 
            // LabelControl2
            // 
            LabelControl2 = new StiLabelControl();
            LabelControl2.BackColor = SystemColors.Control;
            LabelControl2.ClientRectangle = new RectangleD(8d, 48d, 96d, 16d);
            LabelControl2.ForeColor = Color.Black;
            LabelControl2.Location = new Point(8, 48);
            LabelControl2.Name = "LabelControl2";
            LabelControl2.Size = new Size(96, 16);
            LabelControl2.Text = "Gênero Ate:";
            LabelControl2.Font = new Font("Microsoft Sans Serif", 8f);
            LabelControl2.Guid = null;
            // 
            // LabelControl3
            // 
            LabelControl3 = new StiLabelControl();
            LabelControl3.BackColor = SystemColors.Control;
            LabelControl3.ClientRectangle = new RectangleD(8d, 80d, 96d, 16d);
            LabelControl3.ForeColor = Color.Black;
            LabelControl3.Location = new Point(8, 80);
            LabelControl3.Name = "LabelControl3";
            LabelControl3.Size = new Size(96, 16);
            LabelControl3.Text = "Grupo De:";
            LabelControl3.Font = new Font("Microsoft Sans Serif", 8f);
            LabelControl3.Guid = null;
            // 
            // LabelControl4
            // 
            LabelControl4 = new StiLabelControl();
            LabelControl4.BackColor = SystemColors.Control;
            LabelControl4.ClientRectangle = new RectangleD(8d, 112d, 96d, 16d);
            LabelControl4.ForeColor = Color.Black;
            LabelControl4.Location = new Point(8, 112);
            LabelControl4.Name = "LabelControl4";
            LabelControl4.Size = new Size(96, 16);
            LabelControl4.Text = "Grupo Ate:";
            LabelControl4.Font = new Font("Microsoft Sans Serif", 8f);
            LabelControl4.Guid = null;
            // 
            // LabelControl5
            // 
            LabelControl5 = new StiLabelControl();
            LabelControl5.BackColor = SystemColors.Control;
            LabelControl5.ClientRectangle = new RectangleD(8d, 472d, 136d, 16d);
            LabelControl5.ForeColor = Color.Black;
            LabelControl5.Location = new Point(8, 472);
            LabelControl5.Name = "LabelControl5";
            LabelControl5.Size = new Size(136, 16);
            LabelControl5.Text = "(c) DRABERIX Solus Report";
            LabelControl5.Font = new Font("Microsoft Sans Serif", 8f);
            LabelControl5.Guid = null;
            // 
            // LabelControl6
            // 
            LabelControl6 = new StiLabelControl();
            LabelControl6.BackColor = SystemColors.Control;
            LabelControl6.ClientRectangle = new RectangleD(8d, 144d, 96d, 16d);
            LabelControl6.ForeColor = Color.Black;
            LabelControl6.Location = new Point(8, 144);
            LabelControl6.Name = "LabelControl6";
            LabelControl6.Size = new Size(96, 16);
            LabelControl6.Text = "SubGrupo De:";
            LabelControl6.Font = new Font("Microsoft Sans Serif", 8f);
            LabelControl6.Guid = null;
            // 
            // LabelControl7
            // 
            LabelControl7 = new StiLabelControl();
            LabelControl7.BackColor = SystemColors.Control;
            LabelControl7.ClientRectangle = new RectangleD(8d, 176d, 96d, 16d);
            LabelControl7.ForeColor = Color.Black;
            LabelControl7.Location = new Point(8, 176);
            LabelControl7.Name = "LabelControl7";
            LabelControl7.Size = new Size(96, 16);
            LabelControl7.Text = "SubGrupo Ate:";
            LabelControl7.Font = new Font("Microsoft Sans Serif", 8f);
            LabelControl7.Guid = null;
            Form1.ExcelSheetValue = null;
            Form1.Font = new Font("Microsoft Sans Serif", 8f);
            Form1.LoadForm += new EventHandler(Form1_LoadForm);
            // 
            // Form2
            // 
            Form2 = new Stimulsoft.Report.Dialogs.StiForm();
            Form2.BackColor = SystemColors.Control;
            Form2.Guid = "5f2bc85abb544b088e06bca07ec247e1";
            Form2.Location = new Point(0, 0);
            Form2.Name = "Form2";
            Form2.Size = new Size(320, 240);
            Form2.Text = "Selecione abaixo os campos que deseja imprimir";
            // 
            // GroupBoxControl3
            // 
            GroupBoxControl3 = new StiGroupBoxControl();
            GroupBoxControl3.BackColor = SystemColors.Control;
            GroupBoxControl3.ClientRectangle = new RectangleD(8d, 8d, 296d, 168d);
            GroupBoxControl3.ForeColor = Color.Black;
            GroupBoxControl3.Location = new Point(8, 8);
            GroupBoxControl3.Name = "GroupBoxControl3";
            GroupBoxControl3.Size = new Size(296, 168);
            GroupBoxControl3.Text = "Campos disponíveis :";
            // 
            // cbCodBarra
            // 
            cbCodBarra = new StiCheckBoxControl();
            cbCodBarra.BackColor = SystemColors.Control;
            cbCodBarra.Checked = true;
            cbCodBarra.ClientRectangle = new RectangleD(8d, 16d, 256d, 16d);
            cbCodBarra.ForeColor = Color.Black;
            cbCodBarra.Location = new Point(8, 16);
            cbCodBarra.Name = "cbCodBarra";
            cbCodBarra.Size = new Size(256, 16);
            cbCodBarra.Text = "Código de Barra";
            cbCodBarra.Font = new Font("Microsoft Sans Serif", 8f);
            cbCodBarra.Guid = null;
            // 
            // cbDescricao
            // 
            cbDescricao = new StiCheckBoxControl();
            cbDescricao.BackColor = SystemColors.Control;
            cbDescricao.Checked = true;
            cbDescricao.ClientRectangle = new RectangleD(8d, 32d, 256d, 16d);
            cbDescricao.ForeColor = Color.Black;
            cbDescricao.Location = new Point(8, 32);
            cbDescricao.Name = "cbDescricao";
            cbDescricao.Size = new Size(256, 16);
            cbDescricao.Text = "Descrição Produto";
            cbDescricao.Font = new Font("Microsoft Sans Serif", 8f);
            cbDescricao.Guid = null;
            // 
            // cbUnidade
            // 
            cbUnidade = new StiCheckBoxControl();
            cbUnidade.BackColor = SystemColors.Control;
            cbUnidade.Checked = true;
            cbUnidade.ClientRectangle = new RectangleD(8d, 48d, 256d, 16d);
            cbUnidade.ForeColor = Color.Black;
            cbUnidade.Location = new Point(8, 48);
            cbUnidade.Name = "cbUnidade";
            cbUnidade.Size = new Size(256, 16);
            cbUnidade.Text = "Unidade";
            cbUnidade.Font = new Font("Microsoft Sans Serif", 8f);
            cbUnidade.Guid = null;
            // 
            // cbPrecoCusto
            // 
            cbPrecoCusto = new StiCheckBoxControl();
            cbPrecoCusto.BackColor = SystemColors.Control;
            cbPrecoCusto.Checked = true;
            cbPrecoCusto.ClientRectangle = new RectangleD(8d, 64d, 256d, 16d);
            cbPrecoCusto.ForeColor = Color.Black;
            cbPrecoCusto.Location = new Point(8, 64);
            cbPrecoCusto.Name = "cbPrecoCusto";
            cbPrecoCusto.Size = new Size(256, 16);
            cbPrecoCusto.Text = "Custo";
            cbPrecoCusto.Font = new Font("Microsoft Sans Serif", 8f);
            cbPrecoCusto.Guid = null;
            // 
            // cbPrecoVenda
            // 
            cbPrecoVenda = new StiCheckBoxControl();
            cbPrecoVenda.BackColor = SystemColors.Control;
            cbPrecoVenda.Checked = true;
            cbPrecoVenda.ClientRectangle = new RectangleD(8d, 80d, 256d, 16d);
            cbPrecoVenda.ForeColor = Color.Black;
            cbPrecoVenda.Location = new Point(8, 80);
            cbPrecoVenda.Name = "cbPrecoVenda";
            cbPrecoVenda.Size = new Size(256, 16);
            cbPrecoVenda.Text = "Preco de Venda";
            cbPrecoVenda.Font = new Font("Microsoft Sans Serif", 8f);
            cbPrecoVenda.Guid = null;
            // 
            // cbMargBruta
            // 
            cbMargBruta = new StiCheckBoxControl();
            cbMargBruta.BackColor = SystemColors.Control;
            cbMargBruta.Checked = true;
            cbMargBruta.ClientRectangle = new RectangleD(8d, 96d, 256d, 16d);
            cbMargBruta.ForeColor = Color.Black;
            cbMargBruta.Location = new Point(8, 96);
            cbMargBruta.Name = "cbMargBruta";
            cbMargBruta.Size = new Size(256, 16);
            cbMargBruta.Text = "% Margem Bruta";
            cbMargBruta.Font = new Font("Microsoft Sans Serif", 8f);
            cbMargBruta.Guid = null;
            // 
            // cbAliqECF
            // 
            cbAliqECF = new StiCheckBoxControl();
            cbAliqECF.BackColor = SystemColors.Control;
            cbAliqECF.Checked = true;
            cbAliqECF.ClientRectangle = new RectangleD(8d, 112d, 256d, 16d);
            cbAliqECF.ForeColor = Color.Black;
            cbAliqECF.Location = new Point(8, 112);
            cbAliqECF.Name = "cbAliqECF";
            cbAliqECF.Size = new Size(256, 16);
            cbAliqECF.Text = "% Aliquota ECF";
            cbAliqECF.Font = new Font("Microsoft Sans Serif", 8f);
            cbAliqECF.Guid = null;
            // 
            // cbCodTrib
            // 
            cbCodTrib = new StiCheckBoxControl();
            cbCodTrib.BackColor = SystemColors.Control;
            cbCodTrib.Checked = true;
            cbCodTrib.ClientRectangle = new RectangleD(8d, 128d, 256d, 16d);
            cbCodTrib.ForeColor = Color.Black;
            cbCodTrib.Location = new Point(8, 128);
            cbCodTrib.Name = "cbCodTrib";
            cbCodTrib.Size = new Size(256, 16);
            cbCodTrib.Text = "Código de Tributação";
            cbCodTrib.Font = new Font("Microsoft Sans Serif", 8f);
            cbCodTrib.Guid = null;
            // 
            // cbSetor
            // 
            cbSetor = new StiCheckBoxControl();
            cbSetor.BackColor = SystemColors.Control;
            cbSetor.Checked = true;
            cbSetor.ClientRectangle = new RectangleD(8d, 144d, 256d, 16d);
            cbSetor.ForeColor = Color.Black;
            cbSetor.Location = new Point(8, 144);
            cbSetor.Name = "cbSetor";
            cbSetor.Size = new Size(256, 16);
            cbSetor.Text = "Setor";
            cbSetor.Font = new Font("Microsoft Sans Serif", 8f);
            cbSetor.Guid = null;
            GroupBoxControl3.Font = new Font("Microsoft Sans Serif", 8f);
            GroupBoxControl3.Guid = null;
            // 
            // btOk
            // 
            btOk = new StiButtonControl();
            btOk.ClientRectangle = new RectangleD(104d, 184d, 96d, 24d);
            btOk.Default = true;
            btOk.DialogResult = DialogResult.OK;
            btOk.ForeColor = Color.Black;
            btOk.Location = new Point(104, 184);
            btOk.Name = "btOk";
            InitializeComponent2();
        }

        /// <summary>
        /// Continuation of InitializeComponent. It must run after btOk is created, which is where
        /// the first half ends.
        /// </summary>
        public void InitializeComponent2()
        {
            // Continues the btOk setup that InitializeComponent began just before calling this
            // method.
            btOk.Size = new Size(96, 24);
            btOk.Text = "Ok";
            btOk.Font = new Font("Microsoft Sans Serif", 8f);
            btOk.Guid = null;
            btOk.Image = null;
            // Only btOk triggers the column layout code in btOk_Click; btCancel below gets no
            // Click handler.
            btOk.Click += new EventHandler(btOk_Click);
            // 
            // btCancel
            // 
            btCancel = new StiButtonControl();
            // btCancel closes Form2 with DialogResult Cancel and runs no code of its own.
            btCancel.Cancel = true;
            btCancel.ClientRectangle = new RectangleD(208d, 184d, 96d, 24d);
            btCancel.DialogResult = DialogResult.Cancel;
            btCancel.ForeColor = Color.Black;
            btCancel.Location = new Point(208, 184);
            btCancel.Name = "btCancel";
            btCancel.Size = new Size(96, 24);
            btCancel.Text = "Cancel";
            btCancel.Font = new Font("Microsoft Sans Serif", 8f);
            btCancel.Guid = null;
            btCancel.Image = null;
            Form2.ExcelSheetValue = null;
            Form2.Font = new Font("Microsoft Sans Serif", 8f);
            // A default printer settings object, assigned to the report's PrinterSettings a few
            // lines below.
            Report_PrinterSettings = new StiPrinterSettings();
            ReportAuthor = null;
            ReportDescription = null;
            PrinterSettings = Report_PrinterSettings;
            // From here on, each component gets its Page and Parent. Page is the report page or
            // dialog form that holds it, and Parent is the band, form or group box directly above
            // it.
            Page1.Page = Page1;
            Page1.Report = this;
            Page1.Watermark = Page1_Watermark;
            PageFooterBand1.Page = Page1;
            PageFooterBand1.Parent = Page1;
            Text6.Page = Page1;
            Text6.Parent = PageFooterBand1;
            Text7.Page = Page1;
            Text7.Parent = PageFooterBand1;
            Text37.Page = Page1;
            Text37.Parent = PageFooterBand1;
            ReportTitleBand1.Page = Page1;
            ReportTitleBand1.Parent = Page1;
            Text13.Page = Page1;
            Text13.Parent = ReportTitleBand1;
            Text5.Page = Page1;
            Text5.Parent = ReportTitleBand1;
            Text34.Page = Page1;
            Text34.Parent = ReportTitleBand1;
            ColumnHeaderBand1.Page = Page1;
            ColumnHeaderBand1.Parent = Page1;
            headerCodBarra.Page = Page1;
            headerCodBarra.Parent = ColumnHeaderBand1;
            headerDescricao.Page = Page1;
            headerDescricao.Parent = ColumnHeaderBand1;
            headerUnidade.Page = Page1;
            headerUnidade.Parent = ColumnHeaderBand1;
            headerPrecoCusto.Page = Page1;
            headerPrecoCusto.Parent = ColumnHeaderBand1;
            headerPrecoVenda.Page = Page1;
            headerPrecoVenda.Parent = ColumnHeaderBand1;
            headerMargBruta.Page = Page1;
            headerMargBruta.Parent = ColumnHeaderBand1;
            headerCodTrib.Page = Page1;
            headerCodTrib.Parent = ColumnHeaderBand1;
            headerSetor.Page = Page1;
            headerSetor.Parent = ColumnHeaderBand1;
            headerAliqECF.Page = Page1;
            headerAliqECF.Parent = ColumnHeaderBand1;
            DataBand1.Page = Page1;
            DataBand1.Parent = Page1;
            textCodBarra.Page = Page1;
            textCodBarra.Parent = DataBand1;
            textDescricao.Page = Page1;
            textDescricao.Parent = DataBand1;
            textPrecoCusto.Page = Page1;
            textPrecoCusto.Parent = DataBand1;
            textPrecoVenda.Page = Page1;
            textPrecoVenda.Parent = DataBand1;
            textMargBruta.Page = Page1;
            textMargBruta.Parent = DataBand1;
            textAliqECF.Page = Page1;
            textAliqECF.Parent = DataBand1;
            textUnidade.Page = Page1;
            textUnidade.Parent = DataBand1;
            textCodTrib.Page = Page1;
            textCodTrib.Parent = DataBand1;
            textSetor.Page = Page1;
            textSetor.Parent = DataBand1;
            FooterBand1.Page = Page1;
            FooterBand1.Parent = Page1;
            Text12.Page = Page1;
            Text12.Parent = FooterBand1;
            // A dialog form acts as its own page, so its Page points at itself, as Page1's does.
            Form1.Page = Form1;
            Form1.Report = this;
            GeneroDe.Page = Form1;
            GeneroDe.Parent = Form1;
            GeneroAte.Page = Form1;
            GeneroAte.Parent = Form1;
            GrupoDe.Page = Form1;
            GrupoDe.Parent = Form1;
            GrupoAte.Page = Form1;
            GrupoAte.Parent = Form1;
            SubgrupoDe.Page = Form1;
            SubgrupoDe.Parent = Form1;
            SubgrupoAte.Page = Form1;
            SubgrupoAte.Parent = Form1;
            GroupBoxControl1.Page = Form1;
            GroupBoxControl1.Parent = Form1;
            lbSortingColumns.Page = Form1;
            lbSortingColumns.Parent = GroupBoxControl1;
            lbAvailableColumns.Page = Form1;
            lbAvailableColumns.Parent = GroupBoxControl1;
            btLeftAll.Page = Form1;
            btLeftAll.Parent = GroupBoxControl1;
            btLeft.Page = Form1;
            btLeft.Parent = GroupBoxControl1;
            btRight.Page = Form1;
            btRight.Parent = GroupBoxControl1;
            btRightAll.Page = Form1;
            btRightAll.Parent = GroupBoxControl1;
            GroupBoxControl2.Page = Form1;
            GroupBoxControl2.Parent = Form1;
            rbAscending.Page = Form1;
            rbAscending.Parent = GroupBoxControl2;
            rbDescending.Page = Form1;
            rbDescending.Parent = GroupBoxControl2;
            ButtonControl1.Page = Form1;
            ButtonControl1.Parent = Form1;
            ButtonControl2.Page = Form1;
            ButtonControl2.Parent = Form1;
            LabelControl1.Page = Form1;
            LabelControl1.Parent = Form1;
            LabelControl2.Page = Form1;
            LabelControl2.Parent = Form1;
            LabelControl3.Page = Form1;
            LabelControl3.Parent = Form1;
            LabelControl4.Page = Form1;
            LabelControl4.Parent = Form1;
            LabelControl5.Page = Form1;
            LabelControl5.Parent = Form1;
            LabelControl6.Page = Form1;
            LabelControl6.Parent = Form1;
            LabelControl7.Page = Form1;
            LabelControl7.Parent = Form1;
            Form2.Page = Form2;
            Form2.Report = this;
            GroupBoxControl3.Page = Form2;
            GroupBoxControl3.Parent = Form2;
            cbCodBarra.Page = Form2;
            cbCodBarra.Parent = GroupBoxControl3;
            cbDescricao.Page = Form2;
            cbDescricao.Parent = GroupBoxControl3;
            cbUnidade.Page = Form2;
            cbUnidade.Parent = GroupBoxControl3;
            cbPrecoCusto.Page = Form2;
            cbPrecoCusto.Parent = GroupBoxControl3;
            cbPrecoVenda.Page = Form2;
            cbPrecoVenda.Parent = GroupBoxControl3;
            cbMargBruta.Page = Form2;
            cbMargBruta.Parent = GroupBoxControl3;
            cbAliqECF.Page = Form2;
            cbAliqECF.Parent = GroupBoxControl3;
            cbCodTrib.Page = Form2;
            cbCodTrib.Parent = GroupBoxControl3;
            cbSetor.Page = Form2;
            cbSetor.Parent = GroupBoxControl3;
            btOk.Page = Form2;
            btOk.Parent = Form2;
            btCancel.Page = Form2;
            btCancel.Parent = Form2;
            // These three DataBand1 events drive the footer count: reset at the start, one step
            // per row, and the final text at the end.
            DataBand1.BeginRender += new EventHandler(DataBand1__BeginRender);
            DataBand1.EndRender += new EventHandler(DataBand1__EndRender);
            DataBand1.Rendering += new EventHandler(DataBand1__Rendering);
            // The report-level EndRender event is wired to ReportWordsToEnd__EndRender for Text6.
            EndRender += new EventHandler(ReportWordsToEnd__EndRender);
            // Registering the counter here lets the engine treat Text12_Count as an aggregate for
            // the footer total.
            AggregateFunctions = new object[] {
                Text12_Count};
            // 
            // Add to PageFooterBand1.Components
            // 
            PageFooterBand1.Components.Clear();
            // The page footer holds the credit, the store name and the page number.
            PageFooterBand1.Components.AddRange(new StiComponent[] {
                Text6,
                Text7,
                Text37});
            // 
            // Add to ReportTitleBand1.Components
            // 
            ReportTitleBand1.Components.Clear();
            ReportTitleBand1.Components.AddRange(new StiComponent[] {
                Text13,
                Text5,
                Text34});
            // 
            // Add to ColumnHeaderBand1.Components
            // 
            ColumnHeaderBand1.Components.Clear();
            // Header cells sit in their own band and are scaled separately from the data cells.
            ColumnHeaderBand1.Components.AddRange(new StiComponent[] {
                headerCodBarra,
                headerDescricao,
                headerUnidade,
                headerPrecoCusto,
                headerPrecoVenda,
                headerMargBruta,
                headerCodTrib,
                headerSetor,
                headerAliqECF});
            // 
            // Add to DataBand1.Components
            // 
            DataBand1.Components.Clear();
            // The component lists set which parts btOk_Click sums and rescales. A cell added
            // outside DataBand1.Components is left out of the width scaling.
            DataBand1.Components.AddRange(new StiComponent[] {
                textCodBarra,
                textDescricao,
                textPrecoCusto,
                textPrecoVenda,
                textMargBruta,
                textAliqECF,
                textUnidade,
                textCodTrib,
                textSetor});
            // 
            // Add to FooterBand1.Components
            // 
            FooterBand1.Components.Clear();
            FooterBand1.Components.AddRange(new StiComponent[] {
                Text12});
            // 
            // Add to Page1.Components
            // 
            Page1.Components.Clear();
            // All five bands belong to Page1. Form1 and Form2 are not bands; they are added to
            // Pages separately below.
            Page1.Components.AddRange(new StiComponent[] {
                PageFooterBand1,
                ReportTitleBand1,
                ColumnHeaderBand1,
                DataBand1,
                FooterBand1});
            // 
            // Add to GroupBoxControl1.Components
            // 
            GroupBoxControl1.Components.Clear();
            GroupBoxControl1.Components.AddRange(new StiComponent[] {
                lbSortingColumns,
                lbAvailableColumns,
                btLeftAll,
                btLeft,
                btRight,
                btRightAll});
            // 
            // Add to GroupBoxControl2.Components
            // 
            GroupBoxControl2.Components.Clear();
            GroupBoxControl2.Components.AddRange(new StiComponent[] {
                rbAscending,
                rbDescending});
            // 
            // Add to Form1.Components
            // 
            Form1.Components.Clear();
            // Form1 holds the six range boxes with their labels, the sort column group, the order
            // direction group and the OK and cancel buttons.
            Form1.Components.AddRange(new StiComponent[] {
                GeneroDe,
                GeneroAte,
                GrupoDe,
                GrupoAte,
                SubgrupoDe,
                SubgrupoAte,
                GroupBoxControl1,
                GroupBoxControl2,
                ButtonControl1,
                ButtonControl2,
                LabelControl1,
                LabelControl2,
                LabelControl3,
                LabelControl4,
                LabelControl5,
                LabelControl6,
                LabelControl7});
            // 
            // Add to GroupBoxControl3.Components
            // 
            GroupBoxControl3.Components.Clear();
            GroupBoxControl3.Components.AddRange(new StiComponent[] {
                cbCodBarra,
                cbDescricao,
                cbUnidade,
                cbPrecoCusto,
                cbPrecoVenda,
                cbMargBruta,
                cbAliqECF,
                cbCodTrib,
                cbSetor});
            // 
            // Add to Form2.Components
            // 
            Form2.Components.Clear();
            // Form2 holds only the checkbox group and its two buttons.
            Form2.Components.AddRange(new StiComponent[] {
                GroupBoxControl3,
                btOk,
                btCancel});
            // 
            // Add to Pages
            // 
            Pages.Clear();
            // The report page and both dialog forms share the page collection. Form1 gathers the
            // ranges and sort order, and Form2 gathers the printed columns.
            Pages.AddRange(new StiPage[] {
                Page1,
                Form1,
                Form2});
            // The column names must match the aliases in the product query, including descrsetor.
            // This order is also the order in which Form1_LoadForm offers the columns for sorting.
            Produtos.Columns.AddRange(new StiDataColumn[] {
                new StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                new StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                new StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                new StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
                new StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
                new StiDataColumn("MARGBRUT", "MARGBRUT", "MARGBRUT", typeof(decimal)),
                new StiDataColumn("CODFABRIC", "CODFABRIC", "CODFABRIC", typeof(string)),
                new StiDataColumn("PERCENTUAL", "PERCENTUAL", "PERCENTUAL", typeof(decimal)),
                new StiDataColumn("SITTRIB", "SITTRIB", "SITTRIB", typeof(string)),
                new StiDataColumn("DESCRSETOR", "DESCRSETOR", "DESCRSETOR", typeof(string))});
            // Produtos has to be in DataSources for DataBand1's DataSourceName to find it.
            DataSources.Add(Produtos);
            // Empresa declares only the two columns its query selects.
            Empresa.Columns.AddRange(new StiDataColumn[] {
                new StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                new StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            DataSources.Add(Empresa);
            // The name must match the connection name passed to both data source constructors.
            Dictionary.Databases.Add(new StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=203.0.113.10;Initial Catalog=LanveNex;User ID=<db-user>;Password=<db-password>", false));
            // The SQL text is assigned in Connecting, just before the query runs, so the current
            // form values are used rather than design-time ones.
            Produtos.Connecting += new EventHandler(GetProdutos_SqlCommand);
            // Empresa's SQL is likewise set on connect, although it takes no form input.
            Empresa.Connecting += new EventHandler(GetEmpresa_SqlCommand);
        }
        #endregion StiReport Designer generated code - do not modify

        public void GetProdutos_SqlCommand(object sender, EventArgs e)
        {
            // Each range bound is placed inside quotes. The database therefore compares these
            // bounds as whatever type the code columns have, against the text typed in the form.
            // Only weighable ('S') and active ('N' inactive) products are selected. Products
            // without a matching rate or scale sector row drop out through the inner joins. A
            // missing tax code row only leaves SITTRIB empty, because of the left join.
            Produtos.SqlCommand = "select \r\n   prod.descricao, prod.codbarra, prod.unidade, prod.precocusto, \r\n   prod.precovend, prod.margbrut, prod.codfabric, aliq.percentual,\r\n   trib.sittrib, setor.descricao as descrsetor\r\n  from\r\n     cdprodutos prod\r\n\r\ninner join cdaliquota aliq on\r\n\t       prod.codaliq = aliq.codaliq\r\n\t  \r\nleft join cdtributacao trib on\r\n\t       prod.codtrib = trib.codtrib\r\n\r\ninner join cdsetorbalanca setor on\r\n\t  prod.codsetor = setor.codsetor\r\n\t  \r\nwhere\r\n  prod.pesavel='S' and\r\n  prod.codgenero>='" +
                SqlText(GeneroDe.Text) +
                "' and\r\n  prod.codgenero<='" +
                SqlText(GeneroAte.Text) +
                "' and\r\n  prod.codgrupo>='" +
                SqlText(GrupoDe.Text) +
                "' and\r\n  prod.codgrupo<='" +
                SqlText(GrupoAte.Text) +
                "' and\r\n  prod.codsubgrupo>='" +
                SqlText(SubgrupoDe.Text) +
                "' and\r\n  prod.codsubgrupo<='" +
                SqlText(SubgrupoAte.Text) +
                "' and\r\n  prod.inativo = 'N'\r\n  \r\norder by\r\n  prod.codbarra";
        }

        /// <summary>
        /// Quotes are doubled so the user text stays inside its SQL string literal; for example a'b
        /// becomes a''b. A null result turns into an empty string, so the literal is never left
        /// open.
        /// </summary>
        private string SqlText(string value)
        {
            // ToString here is the report's helper, applied to the raw text box value before
            // quotes are doubled.
            string text = ToString(value);
            return text == null ? string.Empty : text.Replace("'", "''");
        }

        /// <summary>
        /// Selects the store code and trade name from every EMPRESA row, with no filter.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Typed read-only accessors over the product query. Each one converts one raw column of
        /// the current row with StiReport.ChangeType.
        /// </summary>
        public class ProdutosDataSource : StiSqlSource
        {
            /// <summary>
            /// Binds to the connection registered by the same name in InitializeComponent2, under
            /// the source name Produtos that DataBand1 uses.
            /// </summary>
            public ProdutosDataSource() : base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }

            /// <summary>
            /// Accessor keys match the aliases in the select list. The sector description is read
            /// as DESCRSETOR, so it does not clash with the product's DESCRICAO.
            /// </summary>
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

            public virtual string UNIDADE
            {
                get
                {
                    return (string)StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }

            public virtual decimal PRECOCUSTO
            {
                get
                {
                    // The stored value is converted to decimal by StiReport.ChangeType and then
                    // cast.
                    return (decimal)StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true);
                }
            }

            public virtual decimal PRECOVEND
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true);
                }
            }

            public virtual decimal MARGBRUT
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["MARGBRUT"], typeof(decimal), true);
                }
            }

            public virtual string CODFABRIC
            {
                get
                {
                    return (string)StiReport.ChangeType(this["CODFABRIC"], typeof(string), true);
                }
            }

            /// <summary>
            /// Rate from cdaliquota joined on codaliq. Because of the inner join, a product without
            /// a rate row is not listed at all.
            /// </summary>
            public virtual decimal PERCENTUAL
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["PERCENTUAL"], typeof(decimal), true);
                }
            }

            public virtual string SITTRIB
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SITTRIB"], typeof(string), true);
                }
            }

            /// <summary>
            /// Alias of setor.descricao in the query. It is printed in the Setor column by
            /// textSetor__GetValue.
            /// </summary>
            public virtual string DESCRSETOR
            {
                get
                {
                    return (string)StiReport.ChangeType(this["DESCRSETOR"], typeof(string), true);
                }
            }
        }

        /// <summary>
        /// Accessors for the company query, read only by the page footer's Text37.
        /// </summary>
        public class EmpresaDataSource : StiSqlSource
        {
            public EmpresaDataSource() : base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            public virtual string CODLOJA
            {
                get
                {
                    // Read from whichever Empresa row is current; the query has no filter.
                    return (string)StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
                }
            }

            /// <summary>
            /// Trade name, printed in the footer after the store code and a dash.
            /// </summary>
            public virtual string FANTASIA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
                }
            }
        }
    }
}
