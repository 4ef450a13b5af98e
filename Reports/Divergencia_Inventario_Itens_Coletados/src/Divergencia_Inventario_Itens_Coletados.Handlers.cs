/*
 * Event handlers for a Stimulsoft inventory-divergence report and its dialog form. Form1 lets the
 * user move data columns between two list boxes to build a sort order, pick a join type and an
 * ascending or descending direction; the OK button writes these into the DBProduto band and into
 * header text fields before the report runs. While rendering, each band's BeginRender resets its
 * running aggregates and blanks its totals, Rendering feeds the current Produtos row into them,
 * and EndRender binds each total text to a delegate that formats the finished aggregate. The
 * Begin, Rendering and End handlers must therefore run in that order for each band.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Divergência___Inventário_Itens_Coletados : Stimulsoft.Report.StiReport
    {

        public string Text59_GetValue_End(StiComponent sender)
        {
            // Converts the running sum to decimal and formats it with the quantity mask, so for a
            // mask such as N2 a sum of 1234.5 prints with two decimals.
            return string.Format("{0:" + mascaraQtde + "}",(decimal)StiReport.ChangeType(Text59_Sum.GetValue(), typeof(decimal), true));
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The expression is stored with the printed page so the final total can be filled in
            // after all rows are counted, rather than the value at the moment the text is first
            // rendered.
            e.Value = "#%#{Sum(Produtos.CUSTOTOTAL_DIVERGENCIA)}";
            e.StoreToPrinted = true;
        }

        public string Text60_GetValue_End(StiComponent sender)
        {
            // Same as the quantity total but uses the cost mask, so cost and quantity totals can
            // be formatted differently.
            return string.Format("{0:" + mascaraCusto + "}",(decimal)StiReport.ChangeType(Text60_Sum.GetValue(), typeof(decimal), true));
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }

        public string Text61_GetValue_End(StiComponent sender)
        {
            // The count is converted to long before formatting so the label shows a whole number
            // of records.
            return "Nr. de Registros: " + ToString(sender, (long)StiReport.ChangeType(Text61_Count.GetValue(), typeof(long), true), true);
        }

        public void btLeftAll_Click(object sender, System.EventArgs e) 
		{
            // The items are copied before the source list is cleared; reversing the two lines
            // would move nothing.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
			lbAvailableColumns.Items.Clear();
		}

		public void btLeft_Click(object sender, System.EventArgs e) 
		{
			// Moves only the selected column, so nothing happens when no item is selected.
			if(lbAvailableColumns.SelectedItem != null && lbAvailableColumns.Items.Count > 0)
			{
				lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
				// The index is read before removal so the selection can stay at the same position
				// afterward.
				int selIndex = lbAvailableColumns.SelectedIndex;
				lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
				
				if(lbAvailableColumns.Items.Count > 0)
				{
					// Keeps the selection on the item that slid into the removed slot; when the
					// last item was removed, for example index 4 of 5, the new count is 4, so
					// selection falls back to index 3.
					if(selIndex < lbAvailableColumns.Items.Count)			
						lbAvailableColumns.SelectedIndex = selIndex;
					else
						lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;						
				}

			}
		}


		/// <summary>
		/// Mirror of btLeft_Click: returns the selected sorting column to the available list and
		/// keeps a nearby item selected.
		/// </summary>
		public void btRight_Click(object sender, System.EventArgs e) 
		{
			if(lbSortingColumns.SelectedItem != null && lbSortingColumns.Items.Count > 0)
			{
				lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
				int selIndex = lbSortingColumns.SelectedIndex;
				lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);                
                
				if(lbSortingColumns.Items.Count > 0)					
				{
					if(selIndex < lbSortingColumns.Items.Count)										
						lbSortingColumns.SelectedIndex = selIndex;
					else 
						lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;										
				}
			}		
		}

        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            // Copies every sorting column back before clearing, emptying the sort order.
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // The count-driven base joins with INNER, keeping only collected items; the
            // product-register base joins with RIGHT, keeping register items even when nothing was
            // collected. The join is chosen before the data is connected, since the query reads it.
            if (this.rbColeta.Checked)
            {
                this.Tipo_Join = "INNER";
            }
            else
            {
                this.Tipo_Join = "RIGHT";
            }
            // Connecting happens after the join is set and before the sort is applied to
            // DBProduto.
            Dictionary.Connect();

            // With no sorting columns the band keeps whatever sort it already had, and the header
            // just reports the order as undetermined.
            if (lbSortingColumns.Items.Count == 0)
            {
                MessageBox.Show("Ordenação dos campos indeterminada!");
                this.txtOrder = "Indeterminada";
            }
            else
            {
                // Sort holds direction and column name in pairs, so two columns A and B ascending
                // give {"ASC","A","ASC","B"}; every column gets the same direction.
                DBProduto.Sort = new string[lbSortingColumns.Items.Count * 2];
                this.txtOrder = (this.rbAscending.Checked ? "ASCENDENTE" : "DESCENDENTE") + " >>> ";
                int i = 0;
                // Items are cast back to StiDataColumn, so the list boxes must only ever hold
                // columns added by Form1_LoadForm.
                foreach (Stimulsoft.Report.Dictionary.StiDataColumn col in lbSortingColumns.Items)
                {
                    if (rbAscending.Checked)
                        DBProduto.Sort[i++] = "ASC";
                    else
                        DBProduto.Sort[i++] = "DESC";
                    DBProduto.Sort[i++] = col.Name;

                    this.txtOrder = this.txtOrder + col.Name + ", ";
                }
                // Drops the trailing ", " left after the last column, turning "ASCENDENTE >>> A,
                // B, " into "ASCENDENTE >>> A, B".
                this.txtOrder = this.txtOrder.Substring(0, this.txtOrder.Length - 2);
            }
            Form1.DialogResult = System.Windows.Forms.DialogResult.OK;
            Form1.Close();
            // Builds the header line from the operator, the divergence condition and the chosen
            // base.
            this.txtOperador = "Operador : " + Operador.Text + "   /   Divergência : " + Condicao.Text + "   /   Base da Divergência : " + ((this.rbColeta.Checked) ? "Coleta de Dados" : "Cadastro de Produtos");
        }

        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // Refills the available list from the DBProduto data source each time the form loads,
            // so it lists every column of that source.
            lbAvailableColumns.Items.Clear();
            foreach (Stimulsoft.Report.Dictionary.StiDataColumn col in this.DBProduto.DataSource.Columns)
            {
                lbAvailableColumns.Items.Add(col);
            }
        }

        public void GHBSubGrupo__BeginRender(object sender, System.EventArgs e)
        {
            // Each aggregate is reset and its text blanked at the start of every subgroup, so
            // totals do not carry over between subgroups.
            Text36_Sum.Init();
            Text36.TextValue = "";
            Text37_Sum.Init();
            Text37.TextValue = "";
            Text38_Sum.Init();
            Text38.TextValue = "";
            Text39_Sum.Init();
            Text39.TextValue = "";
            Text50_Count.Init();
            Text50.TextValue = "";
        }

        public void GHBSubGrupo__EndRender(object sender, System.EventArgs e)
        {
            // Binding the delegates at the end makes each text read the aggregate only after all
            // rows of the subgroup have been added.
            Text36.SetText(new StiGetValue(Text36_GetValue_End));
            Text37.SetText(new StiGetValue(Text37_GetValue_End));
            Text38.SetText(new StiGetValue(Text38_GetValue_End));
            Text39.SetText(new StiGetValue(Text39_GetValue_End));
            Text50.SetText(new StiGetValue(Text50_GetValue_End));
        }

        public void GHBGrupo__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset as the subgroup band, applied to the group-level sums and count.
            Text41_Sum.Init();
            Text41.TextValue = "";
            Text42_Sum.Init();
            Text42.TextValue = "";
            Text43_Sum.Init();
            Text43.TextValue = "";
            Text44_Sum.Init();
            Text44.TextValue = "";
            Text51_Count.Init();
            Text51.TextValue = "";
        }

        public void GHBGrupo__EndRender(object sender, System.EventArgs e)
        {
            Text41.SetText(new StiGetValue(Text41_GetValue_End));
            Text42.SetText(new StiGetValue(Text42_GetValue_End));
            Text43.SetText(new StiGetValue(Text43_GetValue_End));
            Text44.SetText(new StiGetValue(Text44_GetValue_End));
            Text51.SetText(new StiGetValue(Text51_GetValue_End));
        }

        public void GHBGenero__BeginRender(object sender, System.EventArgs e)
        {
            // Same reset pattern for the genero-level sums and count.
            Text46_Sum.Init();
            Text46.TextValue = "";
            Text47_Sum.Init();
            Text47.TextValue = "";
            Text48_Sum.Init();
            Text48.TextValue = "";
            Text49_Sum.Init();
            Text49.TextValue = "";
            Text52_Count.Init();
            Text52.TextValue = "";
        }

        public void GHBGenero__EndRender(object sender, System.EventArgs e)
        {
            Text46.SetText(new StiGetValue(Text46_GetValue_End));
            Text47.SetText(new StiGetValue(Text47_GetValue_End));
            Text48.SetText(new StiGetValue(Text48_GetValue_End));
            Text49.SetText(new StiGetValue(Text49_GetValue_End));
            Text52.SetText(new StiGetValue(Text52_GetValue_End));
        }

        public void DBProduto__BeginRender(object sender, System.EventArgs e)
        {
            // These aggregates are the overall totals, reset once when the DBProduto band begins.
            Text34_Sum.Init();
            Text34.TextValue = "";
            Text58_Sum.Init();
            Text58.TextValue = "";
            Text59_Sum.Init();
            Text59.TextValue = "";
            Text60_Sum.Init();
            Text60.TextValue = "";
            Text61_Count.Init();
            Text61.TextValue = "";
        }

        public void DBProduto__EndRender(object sender, System.EventArgs e)
        {
            Text34.SetText(new StiGetValue(Text34_GetValue_End));
            Text58.SetText(new StiGetValue(Text58_GetValue_End));
            Text59.SetText(new StiGetValue(Text59_GetValue_End));
            Text60.SetText(new StiGetValue(Text60_GetValue_End));
            Text61.SetText(new StiGetValue(Text61_GetValue_End));
        }

        public void DBProduto__Rendering(object sender, System.EventArgs e)
        {
            // Each row feeds both the subgroup sums (Text36-39) and the overall sums (Text34, 58,
            // 59, 60), and adds one to the record count.
            Text36_Sum.CalcItem(Produtos.ESTOATU);
            Text37_Sum.CalcItem(Produtos.TOTALQTDE);
            Text38_Sum.CalcItem(Produtos.QTDE_DIVERGENCIA);
            Text39_Sum.CalcItem(Produtos.CUSTOTOTAL_DIVERGENCIA);
            Text34_Sum.CalcItem(Produtos.ESTOATU);
            Text58_Sum.CalcItem(Produtos.TOTALQTDE);
            Text59_Sum.CalcItem(Produtos.QTDE_DIVERGENCIA);
            Text60_Sum.CalcItem(Produtos.CUSTOTOTAL_DIVERGENCIA);
            Text61_Count.CalcItem(null);
        }

        public void GHBSubGrupo__Rendering(object sender, System.EventArgs e)
        {
            // Each subgroup header adds one to Text50's count and feeds the current row's values
            // into the group sums Text41-44.
            Text50_Count.CalcItem(null);
            Text41_Sum.CalcItem(Produtos.ESTOATU);
            Text42_Sum.CalcItem(Produtos.TOTALQTDE);
            Text43_Sum.CalcItem(Produtos.QTDE_DIVERGENCIA);
            Text44_Sum.CalcItem(Produtos.CUSTOTOTAL_DIVERGENCIA);
        }

        public void GHBGrupo__Rendering(object sender, System.EventArgs e)
        {
            // Each group header adds one to Text51's count and feeds the current row's values into
            // the genero sums Text46-49.
            Text51_Count.CalcItem(null);
            Text46_Sum.CalcItem(Produtos.ESTOATU);
            Text47_Sum.CalcItem(Produtos.TOTALQTDE);
            Text48_Sum.CalcItem(Produtos.QTDE_DIVERGENCIA);
            Text49_Sum.CalcItem(Produtos.CUSTOTOTAL_DIVERGENCIA);
        }

        public void GHBGenero__Rendering(object sender, System.EventArgs e)
        {
            // Counts only the genero headers; no sums are fed at this level.
            Text52_Count.CalcItem(null);
        }

        public void Divergência___Inventário_Itens_ColetadosWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Text6 is bound at the very end of the report so its value is computed after
            // everything else has rendered.
            Text6.SetText(new StiGetValue(Text6_GetValue_End));
        }
    }
}
