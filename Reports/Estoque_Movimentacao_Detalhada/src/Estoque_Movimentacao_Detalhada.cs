/*
 * Builds a Stimulsoft report listing stock movement rows from the Produtos source, grouped by
 * movement date, type and IDTELAS. Each row shows its quantity and cost, with record counts and
 * cost totals at two group levels and for the whole report. Form1 gathers the date and code
 * ranges. It also lets the user build a sort order by moving columns between two list boxes, and
 * its first button writes that order into DataBand1.Sort. Most text components get their values
 * from __GetValue handlers. Totals follow a three-step cycle: a BeginRender handler resets an
 * aggregate service and clears its text, a Rendering handler feeds it one value each time it
 * fires, and an EndRender handler binds a _GetValue_End callback that formats the finished result.
 */
#region StiReport Designer generated code - do not modify
namespace Reports
{
	using System;
	using System.Windows.Forms;
	using System.Drawing.Printing;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Components;
	using Stimulsoft.Report.Dictionary;
	using Stimulsoft.Report.Print;

	public partial class Estoque___Movimentação_Detalhada : Stimulsoft.Report.StiReport
	{
        /// <summary>
        /// Data relation kept as a field; Text31 reads the origin description through
        /// Produtos.Origem rather than through this field directly.
        /// </summary>
        public StiDataRelation ParentOrigem;
        public StiPage Page1;
        public StiPageFooterBand PageFooterBand1;
        public StiText Text6;
        public StiText Text7;
        public StiText Text37;
        public StiReportTitleBand ReportTitleBand1;
        public StiText Text13;
        public StiText Text5;
        public StiText Text34;
        public StiGroupHeaderBand GroupHeaderBand3;
        public StiText Text16;
        public StiText Text21;
        public StiGroupHeaderBand GroupHeaderBand1;
        public StiText Text18;
        public StiText Text19;
        public StiGroupHeaderBand GroupHeaderBand2;
        public StiText Text31;
        public StiText Text32;
        public StiText Text20;
        public StiText Text26;
        public StiText Text27;
        public StiText Text8;
        public StiText Text14;
        public StiText Text17;
        public StiText Text3;
        public StiText Text36;
        public StiDataBand DataBand1;
        public StiText Text2;
        public StiText Text10;
        public StiText Text11;
        public StiText Text1;
        public StiText Text4;
        public StiText Text15;
        public StiText Text9;
        public StiText Text35;
        public StiGroupFooterBand GroupFooterBand1;
        public StiText Text22;
        /// <summary>
        /// Each _Count or _Sum service is the running aggregate for the text component of the same
        /// prefix. Its matching BeginRender, Rendering and EndRender handlers reset it, feed it and
        /// print it.
        /// </summary>
        public StiCountFunctionService Text22_Count;
        public StiText Text23;
        public StiSumDecimalFunctionService Text23_Sum;
        public StiText Text24;
        public StiGroupFooterBand GroupFooterBand2;
        public StiText Text39;
        public StiCountFunctionService Text39_Count;
        public StiText Text25;
        public StiSumDecimalFunctionService Text25_Sum;
        public StiText Text28;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public StiCountFunctionService Text12_Count;
        public StiText Text29;
        public StiSumDecimalFunctionService Text29_Sum;
        public StiText Text30;
        public StiWatermark Page1_Watermark;
        public StiForm Form1;
        /// <summary>
        /// Filter inputs on Form1. Of these, the handlers here read only DataInicial and DataFinal
        /// (in Text34); the code fields are filled from their paired lookups.
        /// </summary>
        public StiDateTimePickerControl DataInicial;
        public StiDateTimePickerControl DataFinal;
        public StiTextBoxControl CodBarraDe;
        public StiLookUpBoxControl LkpCodBarraDe;
        public StiTextBoxControl CodBarraAte;
        public StiLookUpBoxControl LkpCodBarraAte;
        public StiTextBoxControl CodOrigemDe;
        public StiLookUpBoxControl LkpCodOrigemDe;
        public StiTextBoxControl CodGeneroDe;
        public StiTextBoxControl CodGeneroAte;
        public StiTextBoxControl CodGrupoDe;
        public StiTextBoxControl CodGrupoAte;
        public StiTextBoxControl CodSubGrupoDe;
        public StiTextBoxControl CodSubGrupoAte;
        public StiGroupBoxControl GroupBoxControl1;
        /// <summary>
        /// lbSortingColumns holds the chosen sort columns in order, and lbAvailableColumns holds
        /// the rest; the arrow buttons move StiDataColumn items between them.
        /// </summary>
        public StiListBoxControl lbSortingColumns;
        public StiListBoxControl lbAvailableColumns;
        public StiButtonControl btLeftAll;
        public StiButtonControl btLeft;
        public StiButtonControl btRight;
        public StiButtonControl btRightAll;
        public StiButtonControl ButtonControl1;
        public StiButtonControl ButtonControl2;
        public StiLabelControl LabelControl1;
        public StiLabelControl LabelControl2;
        public StiLabelControl LabelControl3;
        public StiLabelControl LabelControl4;
        public StiLabelControl LabelControl5;
        public StiLabelControl LabelControl8;
        public StiLabelControl LabelControl10;
        public StiLabelControl LabelControl11;
        public StiLabelControl LabelControl12;
        public StiLabelControl LabelControl13;
        public StiLabelControl LabelControl14;
        public StiLabelControl LabelControl15;
        public StiGroupBoxControl GroupBoxControl2;
        /// <summary>
        /// One direction applies to every sort column; ButtonControl1_Click reads only
        /// rbAscending.Checked, so DESC is used whenever it is unchecked.
        /// </summary>
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiTextBoxControl CodOrigemAte;
        public StiLookUpBoxControl LkpCodOrigemAte;
        public StiLabelControl LabelControl9;
        public StiPrinterSettings Estoque___Movimentação_Detalhada_PrinterSettings;
        /// <summary>
        /// Typed data sources whose current-row properties (such as Produtos.QTDE) the handlers
        /// read while the report renders.
        /// </summary>
        public Estoque___Movimentação_Detalhada.ProdutosDataSource Produtos;
        public Estoque___Movimentação_Detalhada.LstProdDataSource LstProd;
        public Estoque___Movimentação_Detalhada.LstFornDataSource LstForn;
        public Estoque___Movimentação_Detalhada.LstOrigemDataSource LstOrigem;
        public Estoque___Movimentação_Detalhada.EmpresaDataSource Empresa;

        public Estoque___Movimentação_Detalhada()
		{
            // InitializeComponent sets up the bands, components, form and data sources that the
            // handlers below refer to through these fields.
            this.InitializeComponent();
		}

        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The "#%#" prefix with StoreToPrinted marks this as a deferred expression. The real
            // page text comes from Text6_GetValue_End once the total page count is known at the
            // end of rendering.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;

            ;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // PageNofM is resolved only after rendering finishes, which is why this runs from the
            // report-level EndRender handler and not from Text6__GetValue.
            return ToString((sender), PageNofM, true);

            ;
        }

        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Text7 and Text37 return the same hyperlink, so clicking either footer text opens it.
            e.Value = "http://www.reportvendor.example";

            ;
        }

        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed credit text; the \r\n splits it into two lines inside the component.
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";

            ;
        }

        public void Text37__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";

            ;
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the store code and trade name with " - ". For example, CODLOJA 1 and FANTASIA
            // "Loja" give "1 - Loja".
            e.Value = ToString(sender, Empresa.CODLOJA, true) + " - " + ToString(sender, Empresa.FANTASIA, true);

            ;
        }

        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Time is the report's render time, so the issue stamp reflects when the report was
            // built, not the data's dates.
            e.Value = "Emissão: " + ToString(sender, Time, true);

            ;
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Movimentação Detalhada";

            ;
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Runs at render time, after Form1 has closed, so it shows the dates the user picked,
            // each as two-digit day, month and year.
            e.Value = "Data De: " + ToString(sender, DataInicial.Value.ToString("dd/MM/yy") , true) + " - " + "Ate: " + ToString(sender, DataFinal.Value.ToString("dd/MM/yy") , true);

            ;
        }

        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group condition: consecutive rows with the same DTMOVIMENTO belong to one
            // GroupHeaderBand3 group.
            e.Value = Produtos.DTMOVIMENTO;

            ;
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // CheckExcelValue handles the raw value first and the component's own TextFormat then
            // formats it, so the date display format is set on Text16 rather than here.
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Produtos.DTMOVIMENTO));

            ;
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Dt. Movimento..:";

            ;
        }

        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group key for GroupHeaderBand1; its BeginRender resets the Text39 and Text25 totals,
            // so those restart whenever this group starts.
            e.Value = Produtos.TIPO;

            ;
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Produtos.TIPO));

            ;
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo..:";

            ;
        }

        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Group key for GroupHeaderBand2; its BeginRender resets the Text22 and Text23 totals
            // for each new IDTELAS value.
            e.Value = Produtos.IDTELAS;

            ;
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads the description through the Origem relation of the current Produtos row, so it
            // depends on that related row being resolvable.
            e.Value = Text31.TextFormat.Format(CheckExcelValue(sender, Produtos.Origem.DESCRICAO));

            ;
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Origem..:";

            ;
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";

            ;
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";

            ;
        }

        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Unid.";

            ;
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde.";

            ;
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Observação";

            ;
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Usuário";

            ;
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Header captions use \r\n to stack two words in narrow columns.
            e.Value = "Custo\r\nTotal";

            ;
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque\r\nanterior";

            ;
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODBARRA, true);

            ;
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.DESCRICAO, true);

            ;
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.UNIDADE, true);

            ;
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Always three decimals using the current culture's separator; for example, 2.5
            // becomes "2.500".
            e.Value = string.Format("{0:0.000}", Produtos.QTDE);

            ;
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.OBS, true);

            ;
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, Produtos.LOGINUSUARIO));

            ;
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Line cost is quantity times cost price. For example, 3 × 4.50 gives 13.50, the same
            // product that all three cost sums add up.
            e.Value = Text9.TextFormat.Format(CheckExcelValue(sender, (Produtos.QTDE * Produtos.PRECOCUSTO)));

            ;
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shown under the "Estoque anterior" header from Text36, formatted like QTDE with
            // three decimals.
            e.Value = string.Format("{0:0.000}", Produtos.ESTOATU);

            ;
        }

        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred like Text6: the placeholder is stored, and Text22_GetValue_End replaces it
            // with the group count when GroupHeaderBand2 finishes.
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;

            ;
        }

        public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // ChangeType turns the aggregate result into a long before printing. With 12 counted
            // items the text is "Nr. de Registros: 12".
            return "Nr. de Registros: " + ToString((sender), ChangeType(Text22_Count.GetValue(), typeof(long), true), true);

            ;
        }

        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The expression in the placeholder mirrors what GroupHeaderBand2__Rendering feeds to
            // Text23_Sum; the printed value comes from that service, not from parsing this string.
            e.Value = "#%#{Sum(Produtos.QTDE * Produtos.PRECOCUSTO)}";
            e.StoreToPrinted = true;

            ;
        }

        public string Text23_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The sum is converted to decimal and then formatted by Text23's TextFormat, so
            // currency or decimal display is set on the component.
            return Text23.TextFormat.Format(CheckExcelValue((sender), ChangeType(Text23_Sum.GetValue(), typeof(decimal), true)));

            ;
        }

        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Custo..:";

            ;
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Per-group count for GroupHeaderBand1, filled in later by Text39_GetValue_End.
            e.Value = "#%#Nr. de Registros do Dia: {Count()}";
            e.StoreToPrinted = true;

            ;
        }

        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros do Dia: " + ToString((sender), ChangeType(Text39_Count.GetValue(), typeof(long), true), true);

            ;
        }

        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.QTDE * Produtos.PRECOCUSTO)}";
            e.StoreToPrinted = true;

            ;
        }

        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same pattern as Text23, but reads Text25_Sum, which is reset by GroupHeaderBand1
            // instead of GroupHeaderBand2.
            return Text25.TextFormat.Format(CheckExcelValue((sender), ChangeType(Text25_Sum.GetValue(), typeof(decimal), true)));

            ;
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Custo Dia :";

            ;
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Overall count: Text12_Count is reset only in DataBand1__BeginRender, so it spans the
            // whole data band.
            e.Value = "#%#Nr. de Registros Totais: {Count()}";
            e.StoreToPrinted = true;

            ;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros Totais: " + ToString((sender), ChangeType(Text12_Count.GetValue(), typeof(long), true), true);

            ;
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.QTDE * Produtos.PRECOCUSTO)}";
            e.StoreToPrinted = true;

            ;
        }

        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Grand total of quantity times cost price over everything fed to Text29_Sum since
            // DataBand1 began.
            return Text29.TextFormat.Format(CheckExcelValue((sender), ChangeType(Text29_Sum.GetValue(), typeof(decimal), true)));

            ;
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Custo Geral :";

            ;
        }

        public void LkpCodBarraDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the chosen lookup entry's key into the paired text box. The sync runs one way
            // only: typing in CodBarraDe does not move the lookup.
            this.CodBarraDe.Text = this.LkpCodBarraDe.SelectedKey.ToString();

            ;
        }

        public void LkpCodBarraAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CodBarraAte.Text = this.LkpCodBarraAte.SelectedKey.ToString();

            ;
        }

        public void LkpCodOrigemDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CodOrigemDe.Text = this.LkpCodOrigemDe.SelectedKey.ToString();

            ;
        }

        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // Appends every remaining available column, in its current order, after any columns
            // already chosen for sorting, then empties the source list.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();

            ;
        }

        public void btLeft_Click(object sender, System.EventArgs e)
        {
            // With nothing selected the click does nothing, so the lists never lose or duplicate
            // an item.
            if ((lbAvailableColumns.SelectedItem != null) && (lbAvailableColumns.Items.Count > 0))
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is saved before removal so the selection can stay at the same
                // position. For example, removing index 1 of 4 selects the new index 1 (the
                // following item); removing index 3 of 4 makes n equal the new count of 3, so the
                // last item, index 2, is selected.
                int n = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                if (lbAvailableColumns.Items.Count > 0)
                {
                    if (n < lbAvailableColumns.Items.Count) lbAvailableColumns.SelectedIndex = n;
                    else lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            }
            ;
        }

        public void btRight_Click(object sender, System.EventArgs e)
        {
            // Mirror of btLeft_Click in the opposite direction: moves the selected sort column
            // back to the available list and keeps a neighbouring item selected.
            if ((lbSortingColumns.SelectedItem != null) && (lbSortingColumns.Items.Count > 0))
            {
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                int n = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0)
                {
                    if (n < lbSortingColumns.Items.Count) lbSortingColumns.SelectedIndex = n;
                    else lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
            }
            ;
        }

        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();

            ;
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report's data dictionary first; this runs even when the check below
            // then leaves the form open.
            Dictionary.Connect();

            // An empty sort list shows a message and returns before closing the form, so
            // DataBand1.Sort is left unchanged and the user can try again.
            if (this.lbSortingColumns.Items.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Selecione a ordenação dos campos!");
                return;
            }
            // Sort takes direction and column name in pairs, so it needs two slots per column.
            // With columns DTMOVIMENTO and CODBARRA and descending checked, it becomes
            // {"DESC","DTMOVIMENTO","DESC","CODBARRA"}.
            this.DataBand1.Sort = new String[this.lbSortingColumns.Items.Count * 2];
            int n = 0;
            // The cast holds because Form1_LoadForm fills the lists only with StiDataColumn
            // objects taken from the data band's source.
            foreach (StiDataColumn item in this.lbSortingColumns.Items)
            {
                if (this.rbAscending.Checked == true)
                {
                    this.DataBand1.Sort[n++] = "ASC";
                }
                else
                {
                    this.DataBand1.Sort[n++] = "DESC";
                }
                this.DataBand1.Sort[n++] = item.Name;
            }

            // Setting DialogResult to OK before closing tells the caller that the dialog was
            // confirmed with a sort in place.
            Form1.DialogResult = DialogResult.OK;
            Form1.Close();

            ;
        }

        public void LkpCodOrigemAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.CodOrigemAte.Text = this.LkpCodOrigemAte.SelectedKey.ToString();

            ;
        }

        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
			
			// Clearing first keeps reopened forms from listing columns twice; only the available
			// list is rebuilt, from DataBand1's data source columns.
			lbAvailableColumns.Items.Clear();
			foreach (StiDataColumn column in this.DataBand1.DataSource.Columns)
			{
			 	lbAvailableColumns.Items.Add(column);
			}

            ;
        }

        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Runs at the start of each GroupHeaderBand2 group. It zeroes the count and sum and
            // blanks their texts so the previous group's totals are not carried over.
            Text22_Count.Init();
            Text22.TextValue = "";
            Text23_Sum.Init();
            Text23.TextValue = "";

            ;
        }

        /// <summary>
        /// At the group's end the aggregates are complete, so the _GetValue_End callbacks are
        /// attached to turn the deferred placeholders into final text.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(Text22)).SetText(Text22_GetValue_End);
            ((Stimulsoft.Report.Components.StiSimpleText)(Text23)).SetText(Text23_GetValue_End);

            ;
        }

        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset for the Text39 count and Text25 sum, this time at the start of each
            // GroupHeaderBand1 group.
            Text39_Count.Init();
            Text39.TextValue = "";
            Text25_Sum.Init();
            Text25.TextValue = "";

            ;
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(Text39)).SetText(Text39_GetValue_End);
            ((Stimulsoft.Report.Components.StiSimpleText)(Text25)).SetText(Text25_GetValue_End);

            ;
        }

        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            // The overall totals are reset once, when DataBand1 begins, rather than per group.
            Text12_Count.Init();
            Text12.TextValue = "";
            Text29_Sum.Init();
            Text29.TextValue = "";

            ;
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(Text12)).SetText(Text12_GetValue_End);
            ((Stimulsoft.Report.Components.StiSimpleText)(Text29)).SetText(Text29_GetValue_End);

            ;
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // CalcItem(null) adds one to the count; the sum receives this row's quantity times
            // cost price, matching the Text9 line cost.
            Text22_Count.CalcItem(null);
            Text23_Sum.CalcItem((Produtos.QTDE * Produtos.PRECOCUSTO));

            ;
        }

        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Feeds the Text39 and Text25 pair with the same count and product, so they differ
            // from Text22 and Text23 only in where they are reset.
            Text39_Count.CalcItem(null);
            Text25_Sum.CalcItem((Produtos.QTDE * Produtos.PRECOCUSTO));

            ;
        }

        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            // Feeds the overall count and cost total, which accumulate across every group because
            // nothing resets them inside DataBand1.
            Text12_Count.CalcItem(null);
            Text29_Sum.CalcItem((Produtos.QTDE * Produtos.PRECOCUSTO));

            ;
        }

        /// <summary>
        /// Report-level end of render, the point where the page count is final; binding Text6 here
        /// resolves its page N of M text.
        /// </summary>
        public void Estoque___Movimentação_DetalhadaWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(Text6)).SetText(Text6_GetValue_End);

            ;
        }
	}
}
#endregion
