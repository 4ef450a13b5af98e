/*
 * Supplies the display values and running totals for a Stimulsoft stock report: fixed captions,
 * currency totals of entries and exits, codes copied from lookup controls, and per-group quantity
 * sums. Each group header follows a three-step cycle that the handlers depend on. BeginRender
 * resets the group's aggregates and blanks their text boxes, Rendering adds the current row's QTDE
 * to every aggregate, and EndRender attaches the *_GetValue_End delegates. Those delegates read
 * the finished sums, so totals are only formatted once the whole group has been accumulated.
 * Text22_GetValue_End turns those sums into a cost figure whose formula depends on the row's TIPO.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;

    /// <summary>
    /// Summary description for Estoque___Análise_Diária_de_Estoque.
    /// </summary>
    public partial class Estoque___Análise_Diária_de_Estoque : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs after the group is complete, so each Text22_SumN already holds its full group
        /// total. When TIPO is "S" the result is (sum2 − TotalEntrada)·PRECOCUSTO minus (sum3 −
        /// (sum4 − TotalEntrada))·PRECOCUSTO. Otherwise it is (sum5 − (sum6 −
        /// TotalEntrada))·PRECOCUSTO minus (sum7 − TotalEntrada)·PRECOCUSTO. Example with TIPO "S",
        /// TotalEntrada 10, PRECOCUSTO 2, sum2 50, sum3 30, sum4 20: (50−10)·2 = 80, (30−(20−10))·2
        /// = 40, so it shows 40 as currency.
        /// </summary>
        public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            Stimulsoft.Report.Components.StiComponent parent = sender;
            string Format = "{0:C2}";
            // The comparison is exact, so any TIPO other than "S", including lowercase or padded
            // values, takes the second formula.
            bool isExit = this.Estoque.TIPO == "S";
            // ChangeType converts the aggregate's boxed result to decimal, so the arithmetic below
            // works whatever numeric type the aggregate returns.
            decimal sum2 = ((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text22_Sum2.GetValue(), typeof(decimal), true));
            Nullable<System.Decimal> entryCost = (sum2 - this.TotalEntrada) * this.Estoque.PRECOCUSTO;
            decimal sum3 = ((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text22_Sum3.GetValue(), typeof(decimal), true));
            decimal sum4 = ((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text22_Sum4.GetValue(), typeof(decimal), true));
            Nullable<System.Decimal> balanceCost = (sum3 - (sum4 - this.TotalEntrada)) * this.Estoque.PRECOCUSTO;
            // Boxed as object so IIF can receive either branch; both branch values are computed
            // before IIF picks one.
            object exitValue = entryCost - balanceCost;
            decimal sum5 = ((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text22_Sum5.GetValue(), typeof(decimal), true));
            decimal sum6 = ((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text22_Sum6.GetValue(), typeof(decimal), true));
            Nullable<System.Decimal> otherBalanceCost = (sum5 - (sum6 - this.TotalEntrada)) * this.Estoque.PRECOCUSTO;
            decimal sum7 = ((decimal)Stimulsoft.Report.StiReport.ChangeType(this.Text22_Sum7.GetValue(), typeof(decimal), true));
            Nullable<System.Decimal> otherEntryCost = (sum7 - this.TotalEntrada) * this.Estoque.PRECOCUSTO;
            Nullable<System.Decimal> otherValue = otherBalanceCost - otherEntryCost;
            // The chosen value is formatted with "{0:C2}", that is currency with two decimals in
            // the current culture, before it is converted to the component's text.
            return base.ToString(parent, base.Format(Format, base.IIF(isExit, exitValue, otherValue)), true);
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Entrada em Reais.:";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Totalizador Geral";
        }

        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Saída em Reais.....:";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The total of exits is formatted as currency and passed through CheckExcelValue, then
            // the component's own TextFormat is applied to that string.
            e.Value = this.Text19.TextFormat.Format(base.CheckExcelValue(sender, base.Format("{0:C2}", this.totSaida.TOTSAIDA)));
        }

        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Entrada/Saída........:";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same path as the exit total, using the total of entries.
            e.Value = this.Text2.TextFormat.Format(base.CheckExcelValue(sender, base.Format("{0:C2}", this.totEntrada.TOTENTRADA)));
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The net figure is entries minus exits, so 1500 in and 400 out shows 1100, and more
            // exits than entries gives a negative currency value.
            e.Value = this.Text10.TextFormat.Format(base.CheckExcelValue(sender, base.Format("{0:C2}", this.totEntrada.TOTENTRADA - this.totSaida.TOTSAIDA)));
        }

        public void LkpCodBarraDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The lookup's selected key is copied as text into the parameter field. ToString is
            // called directly on the key, so a key must be selected when this runs.
            this.CodBarraDe.Text = ((object)this.LkpCodBarraDe.SelectedKey).ToString();
        }

        public void LkpCodBarraAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same as the lower bound, for the upper barcode bound.
            this.CodBarraAte.Text = ((object)this.LkpCodBarraAte.SelectedKey).ToString();
        }

        public void LkpCodOrigemDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the selected origin key into the lower origin bound field.
            this.CodOrigemDe.Text = ((object)this.LkpCodOrigemDe.SelectedKey).ToString();
        }

        public void LkpCodOrigemAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the selected origin key into the upper origin bound field.
            this.CodOrigemAte.Text = ((object)this.LkpCodOrigemAte.SelectedKey).ToString();
        }

        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Connects the report dictionary's data sources when the dialog button is clicked.
            this.Dictionary.Connect();
        }

        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the sum at the start of each group so quantities from the previous group are
            // not carried over; the text is blanked until the deferred value is bound at
            // EndRender.
            this.Text4_Sum.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text4)).TextValue = "";
        }

        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text4)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text4_GetValue_End));
        }

        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // Every aggregate feeding the five group totals is reset here. Each one needs a
            // matching CalcItem in GroupHeaderBand2__Rendering and a reader in its GetValue_End,
            // or its total will stay empty or go stale.
            this.Text3_Sum2.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text3)).TextValue = "";
            this.Text3_Sum3.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text3)).TextValue = "";
            this.Text3_Sum4.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text3)).TextValue = "";
            this.Text6_Sum2.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text6)).TextValue = "";
            this.Text6_Sum3.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text6)).TextValue = "";
            this.Text6_Sum4.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text6)).TextValue = "";
            this.Text14_Sum2.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text14)).TextValue = "";
            this.Text14_Sum3.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text14)).TextValue = "";
            this.Text14_Sum4.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text14)).TextValue = "";
            this.Text16_Sum2.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text16)).TextValue = "";
            this.Text16_Sum3.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text16)).TextValue = "";
            this.Text16_Sum4.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text16)).TextValue = "";
            this.Text22_Sum2.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).TextValue = "";
            this.Text22_Sum3.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).TextValue = "";
            this.Text22_Sum4.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).TextValue = "";
            this.Text22_Sum5.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).TextValue = "";
            this.Text22_Sum6.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).TextValue = "";
            this.Text22_Sum7.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).TextValue = "";
        }

        /// <summary>
        /// Binding the delegates at the end of the group makes each text evaluate after all rows
        /// have been added to its sums, not at the moment the header is first drawn.
        /// </summary>
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text3)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text3_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text6)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text6_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text14)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text14_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text16)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text16_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text22)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text22_GetValue_End));
        }

        /// <summary>
        /// Adds the current row's QTDE to the group sum each time the header renders.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            // Text4_Sum is cleared in BeginRender, so it only holds the quantities of the current
            // group.
            this.Text4_Sum.CalcItem(this.Estoque.QTDE);
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // Every aggregate receives the same QTDE value for each row; the formulas in the
            // GetValue_End methods then combine them with TotalEntrada and PRECOCUSTO.
            this.Text3_Sum2.CalcItem(this.Estoque.QTDE);
            this.Text3_Sum3.CalcItem(this.Estoque.QTDE);
            this.Text3_Sum4.CalcItem(this.Estoque.QTDE);
            this.Text6_Sum2.CalcItem(this.Estoque.QTDE);
            this.Text6_Sum3.CalcItem(this.Estoque.QTDE);
            this.Text6_Sum4.CalcItem(this.Estoque.QTDE);
            this.Text14_Sum2.CalcItem(this.Estoque.QTDE);
            this.Text14_Sum3.CalcItem(this.Estoque.QTDE);
            this.Text14_Sum4.CalcItem(this.Estoque.QTDE);
            this.Text16_Sum2.CalcItem(this.Estoque.QTDE);
            this.Text16_Sum3.CalcItem(this.Estoque.QTDE);
            this.Text16_Sum4.CalcItem(this.Estoque.QTDE);
            this.Text22_Sum2.CalcItem(this.Estoque.QTDE);
            this.Text22_Sum3.CalcItem(this.Estoque.QTDE);
            this.Text22_Sum4.CalcItem(this.Estoque.QTDE);
            this.Text22_Sum5.CalcItem(this.Estoque.QTDE);
            this.Text22_Sum6.CalcItem(this.Estoque.QTDE);
            this.Text22_Sum7.CalcItem(this.Estoque.QTDE);
        }

        /// <summary>
        /// Binds Text24's deferred value when the whole report finishes rendering, so it can use
        /// totals gathered across all pages.
        /// </summary>
        public void Estoque___Análise_Diária_de_EstoqueWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text24)).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text24_GetValue_End));
        }
    }
}
