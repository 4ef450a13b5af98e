/*
 * Runs the parameter form and the running totals of a stock-movement report. Loading the form
 * lists the DBProdutos columns and sets the date range to today; the button sorts DBProdutos by
 * the chosen columns and builds a text describing that order. The bands GH1, GH2 and DBProdutos
 * each keep four totals of their own: cost value (quantity times cost price), row count, quantity
 * on "E" movements and quantity on "S" movements. For each band, BeginRender resets the totals and
 * blanks their texts, Rendering adds the current row, and EndRender gives each text its
 * `_GetValue_End` method as its value source.
 */
namespace Reports {
    public partial class Estoque___Movimentação_Cronológica : Stimulsoft.Report.StiReport {

        public void ButtonControl1_Click(object sender, System.EventArgs e) {
            this.Dictionary.Connect();
            // txtOrder starts with a label and the chosen direction, and the column names are
            // appended after the ">>> " below.
            this.txtOrder = "          Ordenação: " + (this.rbAscending.Checked ? "Ascendente" : "Descendente") + " >>> ";
            int num1 = 0;
            // With no columns chosen, the sort falls back to HORA alone. Sort holds pairs of
            // direction then column name, so it needs two slots per column.
            if (this.lbSortingColumns.Items.Count == 0) {
                this.DBProdutos.Sort = new string[2];
                if (this.rbAscending.Checked)
                    this.DBProdutos.Sort[num1++] = "ASC";
                else
                    this.DBProdutos.Sort[num1++] = "DESC";
                this.DBProdutos.Sort[num1++] = "HORA";
                this.txtOrder += "HORA";
            }
            else {
                // The one chosen direction applies to every column. For example, columns A and B
                // with Descendente give Sort = DESC, A, DESC, B and a text ending in "A, B".
                this.DBProdutos.Sort = new string[this.lbSortingColumns.Items.Count*2];
                foreach (Stimulsoft.Report.Dictionary.StiDataColumn lbSortingColumn in (System.Collections.ArrayList)this.lbSortingColumns.Items)
                {
                    if (this.rbAscending.Checked)
                        this.DBProdutos.Sort[num1++] = "ASC";
                    else
                        this.DBProdutos.Sort[num1++] = "DESC";
                    this.DBProdutos.Sort[num1++] = lbSortingColumn.Name;
                    this.txtOrder = this.txtOrder + lbSortingColumn.Name + ", ";
                }
                // Drops the ", " left after the last name. This branch runs only when at least one
                // column was appended, so the text always ends in that separator.
                this.txtOrder = this.txtOrder.Substring(0, this.txtOrder.Length - 2);
            }
        }

        public void LkpCodOrigemAte_SelectedIndexChanged(object sender, System.EventArgs e) {
            // Mirrors the lookup's selected key into the CodOrigemAte text field.
            this.CodOrigemAte.Text = this.LkpCodOrigemAte.SelectedKey.ToString();
        }

        public void Form1_LoadForm(object sender, System.EventArgs e) {
            this.lbAvailableColumns.Items.Clear();
            // The list is cleared first, so loading the form again does not add each column twice.
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in (System.Collections.CollectionBase)this.DBProdutos.DataSource.Columns)
                this.lbAvailableColumns.Items.Add((object)column);
            // Taking today's date without its time part makes the range cover the whole of today,
            // whatever the current culture.
            this.DataInicial.Value = System.DateTime.Today;
            // Subtracting one second from tomorrow's midnight ends the range at 23:59:59 today.
            this.DataFinal.Value = System.DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        public void GH2__BeginRender(object sender, System.EventArgs e) {
            // Each total is reset and its text blanked when a GH2 header starts, so GH2 totals
            // cover only that group's rows.
            this.Text25_Sum.Init();
            this.Text25.TextValue = "";
            this.Text2_Count.Init();
            this.Text2.TextValue = "";
            this.Text11_Sum.Init();
            this.Text11.TextValue = "";
            this.Text16_Sum.Init();
            this.Text16.TextValue = "";
        }

        public void GH2__EndRender(object sender, System.EventArgs e) {
            // Each text gets its matching `_GetValue_End` method as a value source, not a fixed
            // value taken while the header renders.
            this.Text25.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text25_GetValue_End));
            this.Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text2_GetValue_End));
            this.Text11.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text11_GetValue_End));
            this.Text16.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text16_GetValue_End));
        }

        public void GH1__BeginRender(object sender, System.EventArgs e) {
            // This does the same reset as GH2, using GH1's own set of totals.
            this.Text8_Sum.Init();
            this.Text8.TextValue = "";
            this.Text3_Count.Init();
            this.Text3.TextValue = "";
            this.Text18_Sum.Init();
            this.Text18.TextValue = "";
            this.Text21_Sum.Init();
            this.Text21.TextValue = "";
        }

        public void GH1__EndRender(object sender, System.EventArgs e) {
            this.Text8.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text8_GetValue_End));
            this.Text3.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text3_GetValue_End));
            this.Text18.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text18_GetValue_End));
            this.Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text21_GetValue_End));
        }

        public void DBProdutos__BeginRender(object sender, System.EventArgs e) {
            // The detail band keeps its own four totals, reset here in the same way as the group
            // headers.
            this.Text12_Count.Init();
            this.Text12.TextValue = "";
            this.Text29_Sum.Init();
            this.Text29.TextValue = "";
            this.Text23_Sum.Init();
            this.Text23.TextValue = "";
            this.Text31_Sum.Init();
            this.Text31.TextValue = "";
        }

        public void DBProdutos__EndRender(object sender, System.EventArgs e) {
            this.Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text12_GetValue_End));
            this.Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text29_GetValue_End));
            this.Text23.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text23_GetValue_End));
            this.Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));
        }

        public void GH2__Rendering(object sender, System.EventArgs e) {
            // Each row adds quantity times cost price. For example, quantity 3 at cost 2.50 adds
            // 7.50. The count is given null because it only counts rows.
            this.Text25_Sum.CalcItem((object)(this.Produtos.QTDE_PRODUTO*this.Produtos.PRECO_CUSTO));
            this.Text2_Count.CalcItem((object)null);
            // IIF passes the quantity only when TIPO_MOVIMENTO is "E" and 0 otherwise. For
            // example, an "S" row with quantity 5 adds 0 here and 5 to Text16_Sum.
            this.Text11_Sum.CalcItem((object)this.IIF(this.Produtos.TIPO_MOVIMENTO == "E", (object)this.Produtos.QTDE_PRODUTO, (object)0));
            this.Text16_Sum.CalcItem((object)this.IIF(this.Produtos.TIPO_MOVIMENTO == "S", (object)this.Produtos.QTDE_PRODUTO, (object)0));
        }

        public void GH1__Rendering(object sender, System.EventArgs e) {
            // These are the same four per-row additions as for GH2, fed into GH1's totals.
            this.Text8_Sum.CalcItem((object)(this.Produtos.QTDE_PRODUTO*this.Produtos.PRECO_CUSTO));
            this.Text3_Count.CalcItem((object)null);
            this.Text18_Sum.CalcItem((object)this.IIF(this.Produtos.TIPO_MOVIMENTO == "E", (object)this.Produtos.QTDE_PRODUTO, (object)0));
            this.Text21_Sum.CalcItem((object)this.IIF(this.Produtos.TIPO_MOVIMENTO == "S", (object)this.Produtos.QTDE_PRODUTO, (object)0));
        }

        public void DBProdutos__Rendering(object sender, System.EventArgs e) {
            // The same four additions go into the detail band's own totals.
            this.Text12_Count.CalcItem((object)null);
            this.Text29_Sum.CalcItem((object)(this.Produtos.QTDE_PRODUTO*this.Produtos.PRECO_CUSTO));
            this.Text23_Sum.CalcItem((object)this.IIF(this.Produtos.TIPO_MOVIMENTO == "E", (object)this.Produtos.QTDE_PRODUTO, (object)0));
            this.Text31_Sum.CalcItem((object)this.IIF(this.Produtos.TIPO_MOVIMENTO == "S", (object)this.Produtos.QTDE_PRODUTO, (object)0));
        }

        public void Estoque___Movimentação_CronológicaWordsToEnd__EndRender(object sender, System.EventArgs e) {
            // Text6 takes its value from Text6_GetValue_End when the report's closing band
            // finishes rendering.
            this.Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
        }
    }
}
