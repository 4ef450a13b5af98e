/*
 * Builds a Stimulsoft report that lists the rows of the Produtos data source with barcode,
 * description, quantity and total cost. Rows are grouped by CODGENERO and by CODGRUPO, under a
 * header made from Empresa fields and the dialog's date range. A dialog form lets the user move
 * data columns between two list boxes, and its button handler turns the chosen columns and
 * direction into the DBProdutos sort array and the text kept in txtOrder. Counts and sums for each
 * group and for the whole band live in function service objects: BeginRender handlers reset them,
 * Rendering handlers feed them row by row, and EndRender handlers attach delegates that turn them
 * into final text. Totals and the page counter first print a placeholder and receive their real
 * text only when rendering of their scope ends.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;

    public partial class Vendas_PDV___Itens_Sintético : StiReport
    {
        /// <summary>
        /// Text describing the chosen sort, built by ButtonControl1_Click. It is a plain field, so
        /// SaveState and RestoreState push and pop it explicitly next to the base state.
        /// </summary>
        public string txtOrder;

        public StiPage Page1;

        public StiPageFooterBand PageFooterBand1;

        public StiText Text6;

        public StiText Text7;

        public StiText Text37;

        public StiReportTitleBand ReportTitleBand1;

        public StiText Text13;

        public StiText Text5;

        public StiText Text34;

        public StiGroupHeaderBand GroupHeaderBand1;

        public StiContainer Container2;

        public StiText Text88888;

        public StiText Text10;

        public StiGroupHeaderBand GroupHeaderBand2;

        public StiContainer Container1;

        public StiText Text14;

        public StiText Text15;

        public StiText Text41;

        public StiText Text33333;

        public StiText Text3;

        public StiText Text35;

        public StiDataBand DBProdutos;

        public StiText Text1;

        public StiText Text2;

        public StiText txtObs;

        public StiText Text9;

        public StiGroupFooterBand GroupFooterBand1;

        public StiContainer Container3;

        public StiText Text16;

        /// <summary>
        /// Record counter for the current CODGRUPO group. GroupHeaderBand2__BeginRender resets it,
        /// GroupHeaderBand2__Rendering advances it for each row, and Text16_GetValue_End reads it.
        /// Text17_Sum and Text18_Sum follow the same cycle for quantity and total cost.
        /// </summary>
        public StiCountFunctionService Text16_Count;

        public StiText Text17;

        public StiSumDecimalFunctionService Text17_Sum;

        public StiText Text18;

        public StiSumDecimalFunctionService Text18_Sum;

        public StiGroupFooterBand GroupFooterBand2;

        public StiContainer Container4;

        public StiText Text19;

        /// <summary>
        /// Record counter for the current CODGENERO group, driven by the GroupHeaderBand1 handlers.
        /// Text20_Sum and Text21_Sum follow the same cycle for quantity and total cost.
        /// </summary>
        public StiCountFunctionService Text19_Count;

        public StiText Text20;

        public StiSumDecimalFunctionService Text20_Sum;

        public StiText Text21;

        public StiSumDecimalFunctionService Text21_Sum;

        public StiFooterBand FooterBand1;

        public StiText Text4;

        /// <summary>
        /// Record counter spanning the whole DBProdutos band, reset in DBProdutos__BeginRender and
        /// fed in DBProdutos__Rendering. Text8_Sum and Text11_Sum hold the matching quantity and
        /// cost totals.
        /// </summary>
        public StiCountFunctionService Text4_Count;

        public StiText Text8;

        public StiSumDecimalFunctionService Text8_Sum;

        public StiText Text11;

        public StiSumDecimalFunctionService Text11_Sum;

        public StiWatermark Page1_Watermark;

        public StiForm Form1;

        public StiDateTimePickerControl DataInicial;

        public StiDateTimePickerControl DataFinal;

        public StiTextBoxControl CodBarraDe;

        public StiLookUpBoxControl LkpCodBarraDe;

        public StiTextBoxControl CodBarraAte;

        public StiLookUpBoxControl LkpCodBarraAte;

        public StiTextBoxControl CodGeneroDe;

        public StiTextBoxControl CodGeneroAte;

        public StiTextBoxControl CodGrupoDe;

        public StiTextBoxControl CodGrupoAte;

        public StiTextBoxControl CodSubGrupoDe;

        public StiTextBoxControl CodSubGrupoAte;

        public StiGroupBoxControl GroupBoxControl1;

        /// <summary>
        /// Holds the chosen sort columns in the order they will be applied. ButtonControl1_Click
        /// casts every item to StiDataColumn, so only column objects taken from lbAvailableColumns
        /// should end up here.
        /// </summary>
        public StiListBoxControl lbSortingColumns;

        /// <summary>
        /// Columns not yet chosen for sorting, filled from the DBProdutos data source when the form
        /// loads.
        /// </summary>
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

        public StiLabelControl LabelControl10;

        public StiLabelControl LabelControl11;

        public StiLabelControl LabelControl12;

        public StiLabelControl LabelControl13;

        public StiLabelControl LabelControl14;

        public StiLabelControl LabelControl15;

        public StiGroupBoxControl GroupBoxControl2;

        /// <summary>
        /// One direction, taken from these radio buttons, is applied to every sort column.
        /// </summary>
        public StiRadioButtonControl rbAscending;

        public StiRadioButtonControl rbDescending;

        public StiPrinterSettings Vendas_PDV___Itens_Sintético_PrinterSettings;

        public ProdutosDataSource Produtos;

        public EmpresaDataSource Empresa;

        public LstProdDataSource LstProd;

        public LstOrigemDataSource LstOrigem;

        public Vendas_PDV___Itens_Sintético()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The base state is saved first, then txtOrder is pushed under the same state name so that
        /// RestoreState can pop it back from that name.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            this.States.Push(stateName, this, "txtOrder", this.txtOrder);
        }
        
        /// <summary>
        /// Pops the value that SaveState pushed under the same name. The cast accepts a string or
        /// null.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            this.txtOrder = (string)this.States.Pop(stateName, this, "txtOrder");
        }
        
        /// <summary>
        /// Stores a placeholder on the printed component because StoreToPrinted is set.
        /// Text6_GetValue_End later supplies the real page N of M text, attached by the WordsToEnd
        /// EndRender handler after rendering finishes.
        /// </summary>
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        
        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        public void Text37__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        
        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Joins the shop code and the trade name from Empresa with " - ".
            e.Value = this.ToString(sender, Empresa.CODLOJA, true) + " - " + this.ToString(sender, Empresa.FANTASIA, true);
        }
        
        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value with the issue label.
            e.Value = "Emissão: " + this.ToString(sender, Time, true);
        }
        
        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Vendas PDV - Itens Sintético";
        }
        
        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Both dialog dates use a two-digit day, month and year, joined by " à ", and the text
            // ends with trailing spaces.
            e.Value = "Data: De " + Convert.ToString(DataInicial.Value.ToString("dd/MM/yy")) + " à " + Convert.ToString(DataFinal.Value.ToString("dd/MM/yy")) + "          ";
        }
        
        /// <summary>
        /// Group condition for the outer totals. The GroupHeaderBand1 handlers reset and finish the
        /// Text19 to Text21 totals for each CODGENERO group.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = Produtos.CODGENERO;
        }
        
        public void Text88888__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.GENERO, true);
        }
        
        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: " + this.ToString(sender, Produtos.CODGENERO, true);
        }
        
        /// <summary>
        /// Group condition for the inner totals. The GroupHeaderBand2 handlers reset and finish the
        /// Text16 to Text18 totals for each CODGRUPO group.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = Produtos.CODGRUPO;
        }
        
        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.GRUPO, true);
        }
        
        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Grupo.....: " + this.ToString(sender, Produtos.CODGRUPO, true);
        }
        
        public void Text41__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Custo\r\nTotal";
        }
        
        public void Text33333__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }
        
        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Cod.Barra";
        }
        
        public void Text35__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }
        
        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The quantity goes through CheckExcelValue, and then the component's own TextFormat
            // turns it into text, so the number format is set on Text1 itself.
            e.Value = Text1.TextFormat.Format((object)this.CheckExcelValue(sender, Produtos.QTDE_PRODUTO));
        }
        
        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.CODIGO_BARRA, true);
        }
        
        public void txtObs__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, Produtos.DESCRICAO_PRODUTO, true);
        }
        
        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The total cost is formatted the same way as the quantity in Text1, using Text9's
            // TextFormat.
            e.Value = Text9.TextFormat.Format((object)this.CheckExcelValue(sender, Produtos.TOTALCUSTO));
        }
        
        /// <summary>
        /// Placeholder text for the CODGRUPO record count. GroupHeaderBand2__EndRender swaps in
        /// Text16_GetValue_End once the group's rows have been counted.
        /// </summary>
        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text16_GetValue_End(StiComponent sender)
        {
            // ChangeType turns the counter's boxed result into a long before it is formatted. A
            // group with three rows, for example, prints "Registros: 3".
            return "Registros: " + this.ToString(sender, (long)(StiReport.ChangeType(this.Text16_Count.GetValue(), typeof(long), true)), true);
        }
        
        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.QTDE_PRODUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text17_GetValue_End(StiComponent sender)
        {
            // The summed quantity is converted to decimal and then formatted with Text17's
            // TextFormat, so a group with quantities 2 and 3.5 shows 5.5 in that format.
            return Text17.TextFormat.Format((object)this.CheckExcelValue(sender, (decimal)(StiReport.ChangeType(this.Text17_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text18_GetValue_End(StiComponent sender)
        {
            // Same conversion as Text17, applied to the summed total cost of the CODGRUPO group.
            return Text18.TextFormat.Format((object)this.CheckExcelValue(sender, (decimal)(StiReport.ChangeType(this.Text18_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text19_GetValue_End(StiComponent sender)
        {
            // Count for the CODGENERO group, read from Text19_Count after
            // GroupHeaderBand1__EndRender attaches this delegate.
            return "Registros: " + this.ToString(sender, (long)(StiReport.ChangeType(this.Text19_Count.GetValue(), typeof(long), true)), true);
        }
        
        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.QTDE_PRODUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text20_GetValue_End(StiComponent sender)
        {
            // Quantity total for the CODGENERO group, converted to decimal and formatted like
            // Text17.
            return Text20.TextFormat.Format((object)this.CheckExcelValue(sender, (decimal)(StiReport.ChangeType(this.Text20_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text21_GetValue_End(StiComponent sender)
        {
            // Total cost for the CODGENERO group, formatted with Text21's TextFormat.
            return Text21.TextFormat.Format((object)this.CheckExcelValue(sender, (decimal)(StiReport.ChangeType(this.Text21_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text4_GetValue_End(StiComponent sender)
        {
            // Record count for the whole DBProdutos band, attached in DBProdutos__EndRender.
            return "Registros: " + this.ToString(sender, (long)(StiReport.ChangeType(this.Text4_Count.GetValue(), typeof(long), true)), true);
        }
        
        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.QTDE_PRODUTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text8_GetValue_End(StiComponent sender)
        {
            // Quantity total for the whole DBProdutos band, converted to decimal and formatted
            // with Text8's TextFormat.
            return Text8.TextFormat.Format((object)this.CheckExcelValue(sender, (decimal)(StiReport.ChangeType(this.Text8_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(Produtos.TOTALCUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text11_GetValue_End(StiComponent sender)
        {
            // Total cost for the whole DBProdutos band, formatted with Text11's TextFormat.
            return Text11.TextFormat.Format((object)this.CheckExcelValue(sender, (decimal)(StiReport.ChangeType(this.Text11_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Page1_BeforePrint(object sender, EventArgs e)
        {
            if (rbAscending.Checked)
            {
            }
        }
        
        public void LkpCodBarraDe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the key of the chosen lookup entry into the text box. ToString is called
            // directly on SelectedKey, so this needs a non-null key.
            CodBarraDe.Text = LkpCodBarraDe.SelectedKey.ToString();
        }
        
        public void LkpCodBarraAte_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same as LkpCodBarraDe, filling the upper barcode bound.
            CodBarraAte.Text = LkpCodBarraAte.SelectedKey.ToString();
        }
        
        public void btLeftAll_Click(object sender, EventArgs e)
        {
            // AddRange must run before Clear, because clearing first would leave nothing to copy.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }
        
        public void btLeft_Click(object sender, EventArgs e)
        {
            // Moves the selected available column to the end of the sorting list, then keeps a
            // selection in the source list.
            if ((lbAvailableColumns.SelectedItem != null) && (lbAvailableColumns.Items.Count > 0))
            {
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is read before Remove, because after removal the next item slides into
                // that position. Example: with three items and index 2 selected, two remain, 2 is
                // not below 2, so index 1 is selected.
                int newIndex = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                if (lbAvailableColumns.Items.Count > 0)
                {
                    if (newIndex < lbAvailableColumns.Items.Count)
                        lbAvailableColumns.SelectedIndex = newIndex;
                    else
                        lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            }
        }
        
        public void btRight_Click(object sender, EventArgs e)
        {
            // Mirror of btLeft_Click. Returns the selected sort column to the available list and
            // reselects the same position, or the last item if that position is gone.
            if ((lbSortingColumns.SelectedItem != null) && (lbSortingColumns.Items.Count > 0))
            {
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                int newIndex = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0)
                {
                    if (newIndex < lbSortingColumns.Items.Count)
                        lbSortingColumns.SelectedIndex = newIndex;
                    else
                        lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
            }
        }
        
        public void btRightAll_Click(object sender, EventArgs e)
        {
            // Copies before clearing, as btLeftAll_Click does in the other direction.
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }
        
        public void ButtonControl1_Click(object sender, EventArgs e)
        {
            // Connects the data dictionary, then rebuilds the sort and its description from the
            // dialog state.
            this.Dictionary.Connect();
            this.txtOrder = "          Ordenação: " + (this.rbAscending.Checked ? "Ascendente" : "Descendente") + " >>> ";
            // The Sort array holds pairs of direction then column name, and i advances through
            // them.
            int i = 0;
            if (this.lbSortingColumns.Items.Count == 0)
            {
                // With no chosen columns, sorting falls back to HORA, giving {"ASC","HORA"} or
                // {"DESC","HORA"}.
                this.DBProdutos.Sort = new String[2];
                if (this.rbAscending.Checked)
                    this.DBProdutos.Sort[i++] = "ASC";
                else
                    this.DBProdutos.Sort[i++] = "DESC";
                this.DBProdutos.Sort[i++] = "HORA";
                this.txtOrder += "HORA";
            }
            else
            {
                // Two slots per column. Choosing A and B ascending yields {"ASC","A","ASC","B"}
                // and the text "... >>> A, B".
                this.DBProdutos.Sort = new String[this.lbSortingColumns.Items.Count * 2];
                foreach(StiDataColumn column in lbSortingColumns.Items)
                {
                    if (this.rbAscending.Checked)
                        this.DBProdutos.Sort[i++] = "ASC";
                    else
                        this.DBProdutos.Sort[i++] = "DESC";
                    this.DBProdutos.Sort[i++] = column.Name;
                    txtOrder += column.Name + ", ";
                }
                // Drops the trailing ", " after the last name. This branch only runs with at least
                // one column, so the suffix is always there.
                txtOrder = txtOrder.Substring(0, txtOrder.Length - 2);
            }
        }
        
        public void Form1_LoadForm(object sender, EventArgs e)
        {
            // Clearing first keeps the list from growing each time the form loads, before it is
            // refilled with the DBProdutos data source's columns.
            lbAvailableColumns.Items.Clear();
            foreach(StiDataColumn column in this.DBProdutos.DataSource.Columns)lbAvailableColumns.Items.Add(column);
        }
        
        public void GroupHeaderBand2__BeginRender(object sender, EventArgs e)
        {
            // Runs at the start of each CODGRUPO group. It restarts the three aggregates and
            // blanks their texts so the previous group's totals do not carry over.
            this.Text16_Count.Init();
            this.Text16.TextValue = "";
            this.Text17_Sum.Init();
            this.Text17.TextValue = "";
            this.Text18_Sum.Init();
            this.Text18.TextValue = "";
        }
        
        public void GroupHeaderBand2__EndRender(object sender, EventArgs e)
        {
            // Attaches the delegates that read the finished aggregates, so the placeholders set by
            // the GetValue handlers receive the final totals.
            this.Text16.SetText(new StiGetValue(this.Text16_GetValue_End));
            this.Text17.SetText(new StiGetValue(this.Text17_GetValue_End));
            this.Text18.SetText(new StiGetValue(this.Text18_GetValue_End));
        }
        
        public void GroupHeaderBand1__BeginRender(object sender, EventArgs e)
        {
            // Resets the CODGENERO totals at the start of each such group.
            this.Text19_Count.Init();
            this.Text19.TextValue = "";
            this.Text20_Sum.Init();
            this.Text20.TextValue = "";
            this.Text21_Sum.Init();
            this.Text21.TextValue = "";
        }
        
        public void GroupHeaderBand1__EndRender(object sender, EventArgs e)
        {
            this.Text19.SetText(new StiGetValue(this.Text19_GetValue_End));
            this.Text20.SetText(new StiGetValue(this.Text20_GetValue_End));
            this.Text21.SetText(new StiGetValue(this.Text21_GetValue_End));
        }
        
        public void DBProdutos__BeginRender(object sender, EventArgs e)
        {
            // Resets the band-wide totals when DBProdutos starts rendering.
            this.Text4_Count.Init();
            this.Text4.TextValue = "";
            this.Text8_Sum.Init();
            this.Text8.TextValue = "";
            this.Text11_Sum.Init();
            this.Text11.TextValue = "";
        }
        
        public void DBProdutos__EndRender(object sender, EventArgs e)
        {
            this.Text4.SetText(new StiGetValue(this.Text4_GetValue_End));
            this.Text8.SetText(new StiGetValue(this.Text8_GetValue_End));
            this.Text11.SetText(new StiGetValue(this.Text11_GetValue_End));
        }
        
        public void GroupHeaderBand2__Rendering(object sender, EventArgs e)
        {
            // Counting with null still counts one item per call, so the count equals the number of
            // rows rendered in the group.
            this.Text16_Count.CalcItem(null);
            this.Text17_Sum.CalcItem(this.Produtos.QTDE_PRODUTO);
            this.Text18_Sum.CalcItem(this.Produtos.TOTALCUSTO);
        }
        
        public void GroupHeaderBand1__Rendering(object sender, EventArgs e)
        {
            // Feeds each row into the CODGENERO totals, as GroupHeaderBand2__Rendering does for
            // CODGRUPO.
            this.Text19_Count.CalcItem(null);
            this.Text20_Sum.CalcItem(this.Produtos.QTDE_PRODUTO);
            this.Text21_Sum.CalcItem(this.Produtos.TOTALCUSTO);
        }
        
        public void DBProdutos__Rendering(object sender, EventArgs e)
        {
            // Feeds each row into the band-wide totals.
            this.Text4_Count.CalcItem(null);
            this.Text8_Sum.CalcItem(this.Produtos.QTDE_PRODUTO);
            this.Text11_Sum.CalcItem(this.Produtos.TOTALCUSTO);
        }
        
        public void Vendas_PDV___Itens_SintéticoWordsToEnd__EndRender(object sender, EventArgs e)
        {
            // Attached after rendering ends, so Text6_GetValue_End reads PageNofM with the final
            // page count.
            this.Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }
    }
}
