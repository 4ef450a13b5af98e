/*
 * Keeps running totals for three bands of a Stimulsoft stock-movement report: GH2, GH1 and the
 * DBProdutos data band. Each band's BeginRender resets its aggregators and clears the linked text
 * boxes. Its Rendering handler then feeds the current Produtos row into those aggregators, and its
 * EndRender binds the text boxes to delegates that produce their final text. The report-level
 * EndRender binds Text6 the same way.
 */
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Dialogs;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Resources;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
namespace Reports
{
    public partial class Estoque___Movimentação_Cronológica : global::Stimulsoft.Report.StiReport
    {
        public void GH2__BeginRender(object sender, System.EventArgs e)
        {
            // The reset must come before the band's first Rendering call, so that totals from the
            // previous instance of this group are not carried forward.
            Text25_Sum.Init();
            Text25.TextValue = "";
            Text2_Count.Init();
            Text2.TextValue = "";
            Text11_Sum1.Init();
            Text11.TextValue = "";
            // Text11 is backed by two sums, one for entries and one for exits, so it is cleared
            // after each of them is reset.
            Text11_Sum2.Init();
            Text11.TextValue = "";
        }
        public void GH2__EndRender(object sender, System.EventArgs e)
        {
            // SetText receives a delegate rather than a value, so the text is computed when the
            // engine evaluates it after the band's rows have been accumulated.
            Text25.SetText(new Stimulsoft.Report.Components.StiGetValue(Text25_GetValue_End));
            Text2.SetText(new Stimulsoft.Report.Components.StiGetValue(Text2_GetValue_End));
            Text11.SetText(new Stimulsoft.Report.Components.StiGetValue(Text11_GetValue_End));
        }
        public void GH1__BeginRender(object sender, System.EventArgs e)
        {
            Text8_Sum.Init();
            Text8.TextValue = "";
            Text3_Count.Init();
            Text3.TextValue = "";
            Text17_Sum1.Init();
            Text17.TextValue = "";
            Text17_Sum2.Init();
            Text17.TextValue = "";
        }
        public void GH1__EndRender(object sender, System.EventArgs e)
        {
            Text8.SetText(new Stimulsoft.Report.Components.StiGetValue(Text8_GetValue_End));
            Text3.SetText(new Stimulsoft.Report.Components.StiGetValue(Text3_GetValue_End));
            Text17.SetText(new Stimulsoft.Report.Components.StiGetValue(Text17_GetValue_End));
        }
        public void DBProdutos__BeginRender(object sender, System.EventArgs e)
        {
            Text12_Count.Init();
            Text12.TextValue = "";
            Text29_Sum.Init();
            Text29.TextValue = "";
            Text21_Sum1.Init();
            Text21.TextValue = "";
            Text21_Sum2.Init();
            Text21.TextValue = "";
        }
        public void DBProdutos__EndRender(object sender, System.EventArgs e)
        {
            Text12.SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
            Text29.SetText(new Stimulsoft.Report.Components.StiGetValue(Text29_GetValue_End));
            Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(Text21_GetValue_End));
        }
        public void GH2__Rendering(object sender, System.EventArgs e)
        {
            Text25_Sum.CalcItem(Produtos.CUSTO_TOTAL);
            // The counter is given null because only the call made for each row matters to it.
            Text2_Count.CalcItem(null);
            // Entry rows add their quantity to Sum1 and exit rows add theirs to Sum2; each side
            // gets zero otherwise. For rows E 10, S 4 and E 2, Sum1 ends at 12 and Sum2 at 4.
            Text11_Sum1.CalcItem(Produtos.TIPO_MOVIMENTO == "E" ? Produtos.QTDE_PRODUTO : new decimal(0));
            Text11_Sum2.CalcItem(Produtos.TIPO_MOVIMENTO == "S" ? Produtos.QTDE_PRODUTO : new decimal(0));
        }
        public void GH1__Rendering(object sender, System.EventArgs e)
        {
            // This repeats GH2's accumulation over the same rows, but into GH1's own aggregators,
            // so each band keeps independent totals.
            Text8_Sum.CalcItem(Produtos.CUSTO_TOTAL);
            Text3_Count.CalcItem(null);
            Text17_Sum1.CalcItem(Produtos.TIPO_MOVIMENTO == "E" ? Produtos.QTDE_PRODUTO : new decimal(0));
            Text17_Sum2.CalcItem(Produtos.TIPO_MOVIMENTO == "S" ? Produtos.QTDE_PRODUTO : new decimal(0));
        }
        public void DBProdutos__Rendering(object sender, System.EventArgs e)
        {
            Text12_Count.CalcItem(null);
            Text29_Sum.CalcItem(Produtos.CUSTO_TOTAL);
            Text21_Sum1.CalcItem(Produtos.TIPO_MOVIMENTO == "E" ? Produtos.QTDE_PRODUTO : new decimal(0));
            Text21_Sum2.CalcItem(Produtos.TIPO_MOVIMENTO == "S" ? Produtos.QTDE_PRODUTO : new decimal(0));
        }
        public void Estoque___Movimentação_CronológicaWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            // Runs once the report itself ends, binding Text6 to its end-of-report value.
            Text6.SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
        }
    }
}
