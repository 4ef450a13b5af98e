/*
 * Lists products whose inativo flag is 'N' with their minimum, current and ideal stock, nested by
 * genre, group and subgroup, with a record count closing each level and a report total. The Form1
 * dialog supplies code ranges and an optional comparison between two stock columns. Its OK handler
 * stores that comparison in condicao and calls Dictionary.Connect, which fires the Connecting
 * handlers that rebuild the product SQL from the current dialog text. Form2's OK handler hides
 * unchecked columns and stretches the rest across the band width. During rendering, band events
 * reset and advance four count services, and footer texts print a placeholder that EndRender
 * handlers later replace with the final count or page text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Resources;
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
    /// A grouped stock report: genre, then group, then subgroup, then products, with record counts
    /// at each level. Form1 collects the code ranges and the optional stock comparison, and Form2
    /// chooses which columns to print.
    /// </summary>
    public class Estoque___Produtos_Mínimo__Atual_e_Idea : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// This is the extra SQL appended to the product query's where clause. It is empty when no
        /// valid comparison was chosen, otherwise it begins with " and ".
        /// </summary>
        public string condicao;
        /// <summary>
        /// Page1 holds every printed band. The two dialog forms are added as further pages of the
        /// report in InitializeComponent2.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        /// <summary>
        /// Text6 is docked right in the page footer and carries the deferred page text. Text7 and
        /// Text2 dock left beside it.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text2;
        /// <summary>
        /// The title band holds the report name, the emission time and the echo of the dialog
        /// criteria. Its bottom border draws the rule under them.
        /// </summary>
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
        /// <summary>
        /// The six header cells live in the subgroup header band, so the column titles repeat at
        /// every subgroup. btOk_Click gives each one the left edge of the data cell with the same
        /// suffix.
        /// </summary>
        public Stimulsoft.Report.Components.StiText headerCodBarra;
        public Stimulsoft.Report.Components.StiText headerDescricao;
        public Stimulsoft.Report.Components.StiText headerUnidade;
        public Stimulsoft.Report.Components.StiText headerEstoIdeal;
        public Stimulsoft.Report.Components.StiText headerEstoMin;
        public Stimulsoft.Report.Components.StiText headerEstoAtu;
        /// <summary>
        /// DataBand1 reads Produtos, sorts the rows ascending by DESCRICAO1 within each subgroup,
        /// and has KeepGroupTogether set.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        /// <summary>
        /// These six cells are the only children of DataBand1. btOk_Click walks that list by index,
        /// so any component added to this band would be hidden, stretched and shifted along with
        /// the columns.
        /// </summary>
        public Stimulsoft.Report.Components.StiText textCodBarra;
        public Stimulsoft.Report.Components.StiText textDescricao;
        public Stimulsoft.Report.Components.StiText textEstoIdeal;
        public Stimulsoft.Report.Components.StiText textUnidade;
        public Stimulsoft.Report.Components.StiText textEstoMin;
        public Stimulsoft.Report.Components.StiText textEstoAtu;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text10;
        /// <summary>
        /// Each count service is paired with one footer text: Text10 for the subgroup, Text11 for
        /// the group, Text17 for the genre and Text19 for the whole report. The pairing exists only
        /// through the BeginRender, EndRender and Rendering handlers, not through the layout.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text10_Count;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text11_Count;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text17_Count;
        /// <summary>
        /// FooterBand1 follows DataBand1 in the page list and holds the report-wide total.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text19_Count;
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// The six range boxes accept free text. Their contents reach the SQL only after SqlNumber,
        /// but Text34 prints them exactly as typed.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GeneroAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl GrupoAte;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoDe;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl SubgrupoAte;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl1;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl2;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl4;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        /// <summary>
        /// CBEstoque1, Operando and CBEstoque2 together describe the optional comparison that
        /// ButtonControl1_Click turns into condicao.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiComboBoxControl CBEstoque1;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl Operando;
        public Stimulsoft.Report.Dialogs.StiComboBoxControl CBEstoque2;
        public Stimulsoft.Report.Dialogs.StiForm Form2;
        public Stimulsoft.Report.Dialogs.StiGroupBoxControl GroupBoxControl3;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbCodBarra;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbDescricao;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbUnidade;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbEstoMin;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbEstoIdeal;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl cbEstoAtu;
        public Stimulsoft.Report.Dialogs.StiButtonControl btOk;
        public Stimulsoft.Report.Dialogs.StiButtonControl btCancel;
        public Stimulsoft.Report.Print.StiPrinterSettings Estoque___Produtos_Mínimo__Atual_e_Idea_PrinterSettings;
        /// <summary>
        /// Produtos and Empresa are created at the start of InitializeComponent, before any handler
        /// can run. Their properties return values from the current row, so each GetValue handler
        /// prints the row being rendered at that moment.
        /// </summary>
        public ProdutosDataSource Produtos;
        public EmpresaDataSource Empresa;

        /// <summary>
        /// Builds the whole layout, both dialogs and both data sources. The report cannot render or
        /// show its dialogs before this has run.
        /// </summary>
        public Estoque___Produtos_Mínimo__Atual_e_Idea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// condicao is saved with the engine state and restored in RestoreState under the same key.
        /// The two must stay paired so the filter survives a state round trip.
        /// </summary>
        public override void SaveState(string stateName)
        {
            // The base call saves the engine's own component state. condicao is a plain field,
            // outside that state, which is why it is pushed separately on the next line.
            base.SaveState(stateName);
            this.States.Push(stateName, this, "condicao", condicao);
        }

        /// <summary>
        /// Pops with the same key used in SaveState. Renaming one without the other loses the
        /// filter.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            // Pop returns an object, so the value is cast back to string before it replaces the
            // filter used by the next connect.
            this.condicao = (string)this.States.Pop(stateName, this, "condicao");
        }

        #region Event handlers for Page: Page1
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The page number is deferred the same way as the counts. It is resolved in the
            // report's EndRender, when the total page count is known.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Called through SetText from the report's EndRender handler. PageNofM is read at that
        /// point, when the total number of pages is already known.
        /// </summary>
        public String Text6_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, this.PageNofM, true);
        }

        /// <summary>
        /// Makes the footer's left text clickable in viewers and exports that support hyperlinks.
        /// The target is fixed text.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        /// <summary>
        /// The CRLF splits the footer text over two lines inside the 0.8 cm footer band.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.1";
        }

        /// <summary>
        /// Text2 links to the same fixed target as Text7.
        /// </summary>
        public void Text2__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.draberix.example";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Store code and display name come from the first Empresa row the band sees.
            e.Value = this.ToString(sender, this.Empresa.CODLOJA, true) + " - " + this.ToString(sender, this.Empresa.FANTASIA, true);
        }

        /// <summary>
        /// The report title band prints once per report, so the emission time appears only at the
        /// top of the first page.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Emissão: " + this.ToString(sender, this.Time, true);
        }

        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Produtos Mínimo, Atual e Ideal";
        }

        /// <summary>
        /// Repeats the dialog criteria in the title so the printout shows which filter produced it.
        /// The comparison part is echoed even when condicao ends up empty.
        /// </summary>
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The range boxes are echoed as typed, before SqlNumber. Text that the query turned
            // into empty text still appears here unchanged.
            e.Value = "Gênero: de " + this.ToString(sender, this.GeneroDe.Text, true) + " até " + this.ToString(sender, this.GeneroAte.Text, true) + "    Grupo: de " + this.ToString(sender, this.GrupoDe.Text, true) + " até " + this.ToString(sender, this.GrupoAte.Text, true) + "    Sub Grupo: de " + this.ToString(sender, this.SubgrupoDe.Text, true) + " até " + this.ToString(sender, this.SubgrupoAte.Text, true) + "   Filtro: " + this.ToString(sender, this.CBEstoque1.SelectedItem, true) + " " + this.ToString(sender, this.Operando.Text, true) + " " + this.ToString(sender, this.CBEstoque2.SelectedItem, true);
        }

        /// <summary>
        /// The value returned is the grouping key. A new genre header starts whenever CODGENERO
        /// changes between consecutive rows, and the band's sort direction is ascending.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Produtos.CODGENERO;
        }

        /// <summary>
        /// DESCRICAO is the first descricao column of the select, the genre's description. This
        /// band therefore shows the genre name and not a product name.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.DESCRICAO, true);
        }

        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..: ";
        }

        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODGENERO, true);
        }

        /// <summary>
        /// Groups by CODGRUPO, ascending, inside each genre. The header shows the group code next
        /// to its name.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Produtos.CODGRUPO;
        }

        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODGRUPO, true);
        }

        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.GRUPO, true);
        }

        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo.....:";
        }

        /// <summary>
        /// The subgroup code is taken from the product row, so it is always present. Its
        /// description comes through the left outer join instead.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = this.Produtos.CODSUBGRUPO;
        }

        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODSUBGRUPO, true);
        }

        /// <summary>
        /// When no cdsubgrupos row matches, the left outer join yields a null description, and the
        /// subgroup header shows only the code.
        /// </summary>
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.SUBGRUPO, true);
        }

        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo:";
        }

        /// <summary>
        /// Header texts are fixed. btOk_Click changes their widths and lefts together with the
        /// matching data cells.
        /// </summary>
        public void headerCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Código";
        }

        public void headerDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descrição";
        }

        public void headerUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Un";
        }

        /// <summary>
        /// The CRLF splits each stock header over two lines. The stock header cells are 1 cm tall
        /// with bottom alignment, so both lines sit directly above the data.
        /// </summary>
        public void headerEstoIdeal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Esto.\r\nIdeal";
        }

        public void headerEstoMin__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Esto.\r\nMin.";
        }

        public void headerEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Esto.\r\nAtual";
        }

        /// <summary>
        /// CODBARRA is read as string, so leading zeros in a code are kept.
        /// </summary>
        public void textCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.CODBARRA, true);
        }

        /// <summary>
        /// DESCRICAO1 is the product's own description, the second descricao column of the select.
        /// It is also the sort key of DataBand1.
        /// </summary>
        public void textDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.DESCRICAO1, true);
        }

        /// <summary>
        /// Always shows three decimals using the current culture's separator. For example, 12.5
        /// prints as "12.500" and 1.23456 as "1.235".
        /// </summary>
        public void textEstoIdeal__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:0.000}", this.Produtos.ESTOIDEAL);
        }

        public void textUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.UNIDADE, true);
        }

        public void textEstoMin__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same three-decimal format as the ideal stock column. A negative stock prints with a
            // leading minus, for example -2 as "-2.000".
            e.Value = String.Format("{0:0.000}", this.Produtos.ESTOMIN);
        }

        public void textEstoAtu__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = String.Format("{0:0.000}", this.Produtos.ESTOATU);
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Registros do Sub Grupo:";
        }

        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder is kept on the printed component and replaced when the subgroup
            // ends. At that point EndRender calls SetText with Text10_GetValue_End, so the footer
            // shows the final count rather than the count at the moment the footer was laid out.
            e.Value = "#%#{Count()}";
            e.StoreToPrinted = true;
        }

        /// <summary>
        /// Converts the aggregate result to long before formatting, so the footer shows a whole
        /// number.
        /// </summary>
        public String Text10_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, (long)StiReport.ChangeType(Text10_Count.GetValue(), typeof(long), true), true);
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Registros do Grupo:";
        }

        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred placeholder as Text10. GroupHeaderBand2__EndRender resolves it with
            // Text11_GetValue_End.
            e.Value = "#%#{Count()}";
            e.StoreToPrinted = true;
        }

        public String Text11_GetValue_End(StiComponent sender)
        {
            // Same conversion as Text10_GetValue_End, reading the group-level counter.
            return this.ToString(sender, (long)StiReport.ChangeType(Text11_Count.GetValue(), typeof(long), true), true);
        }

        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Registros do Gênero:";
        }

        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred placeholder. GroupHeaderBand1__EndRender resolves it with
            // Text17_GetValue_End.
            e.Value = "#%#{Count()}";
            e.StoreToPrinted = true;
        }

        public String Text17_GetValue_End(StiComponent sender)
        {
            // Same conversion, reading the genre-level counter.
            return this.ToString(sender, (long)StiReport.ChangeType(Text17_Count.GetValue(), typeof(long), true), true);
        }

        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Nr. de Registros do Relatório:";
        }

        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred placeholder. DataBand1__EndRender resolves it with Text19_GetValue_End
            // once the last data row is done.
            e.Value = "#%#{Count()}";
            e.StoreToPrinted = true;
        }

        public String Text19_GetValue_End(StiComponent sender)
        {
            // Same conversion, reading the report-wide counter.
            return this.ToString(sender, (long)StiReport.ChangeType(Text19_Count.GetValue(), typeof(long), true), true);
        }
        #endregion
        #region Event handlers for Dialog: Form1 Page: Form1

        /// <summary>
        /// Runs on Form1's OK button, whose DialogResult is OK. It decides condicao and then
        /// connects the dictionary so the product query is built with it. The cancel button has no
        /// click handler, so closing with it leaves condicao unchanged.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // Trimming lets " <= " match. Null text is treated as no operator.
            string operador = Operando.Text == null ? "" : Operando.Text.Trim();
            // Only these seven operators are accepted. Anything else, such as blank text, "==" or
            // letters, drops the stock comparison entirely, as does the blank last item of the
            // left combo, which names no column. Operando holds at most two characters, which
            // fits the longest of them.
            if (Array.IndexOf(new string[] { "<", ">", "<=", ">=", "=", "<>", "!=" }, operador) >= 0 && CBEstoque1.SelectedIndex != 3)
            {
                // The operands come only from the fixed combo lists. For example, ESTOATU, "<" and
                // ESTOMIN give " and ESTOATU < ESTOMIN". The leading " and " is needed because the
                // text is appended to the end of the where clause.
                this.condicao = " and " + CBEstoque1.SelectedItem + " " + operador + " " + CBEstoque2.SelectedItem;
            }
            else
            {
                // condicao keeps its value from any earlier press of OK. Clearing it here stops a
                // rejected operator from reusing an older comparison.
                this.condicao = "";
            }
            // Connect fires each data source's Connecting event, and GetProdutos_SqlCommand reads
            // condicao there. Any change to condicao made after this call would not reach the
            // query.
            this.Dictionary.Connect();
        }

        /// <summary>
        /// Keeps the right operand a real column name. This is why ButtonControl1_Click only needs
        /// to test the left combo's index.
        /// </summary>
        public void CBEstoque2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only the blank last item, which names no column, falls back to ESTOMIN.
            if (CBEstoque2.SelectedIndex == 3)
            {
                // Setting SelectedIndex raises SelectedIndexChanged again. Index 0 fails the test,
                // so the handler stops after one extra call.
                CBEstoque2.SelectedIndex = 0;
            }
        }

        public void Form1_LoadForm(object sender, System.EventArgs e)
        {
            // The indices follow the item order set on the combos: 0 ESTOMIN, 1 ESTOATU, 2
            // ESTOIDEAL, 3 blank. With the default "<", the initial filter is ESTOATU < ESTOMIN.
            CBEstoque1.SelectedIndex = 1;
            // Index 0 passes through CBEstoque2_SelectedIndexChanged without change.
            CBEstoque2.SelectedIndex = 0;
        }
        #endregion

        #region Event handlers for Dialog: Form2 Page: Form2

        /// <summary>
        /// Applies the column choices from Form2. Each checkbox switches both the data cell and its
        /// header, then the remaining widths are rescaled to fill the band.
        /// </summary>
        public void btOk_Click(object sender, System.EventArgs e)
        {
            // The data cells and the header cells below must be switched from the same checkbox,
            // or titles and values would drift out of line.
            textCodBarra.Enabled = cbCodBarra.Checked;
            // The Enabled flags come straight from the checkboxes. A cell switched off here is
            // skipped in every width sum and rescale below.
            textDescricao.Enabled = cbDescricao.Checked;
            textUnidade.Enabled = cbUnidade.Checked;
            textEstoMin.Enabled = cbEstoMin.Checked;
            textEstoIdeal.Enabled = cbEstoIdeal.Checked;
            textEstoAtu.Enabled = cbEstoAtu.Checked;

            headerCodBarra.Enabled = cbCodBarra.Checked;
            headerDescricao.Enabled = cbDescricao.Checked;
            headerUnidade.Enabled = cbUnidade.Checked;
            headerEstoMin.Enabled = cbEstoMin.Checked;
            headerEstoIdeal.Enabled = cbEstoIdeal.Checked;
            headerEstoAtu.Enabled = cbEstoAtu.Checked;

            // Sums the widths of the columns the user kept. Disabled columns don't count, so the
            // kept ones can be stretched over the whole band.
            double OldWidth = 0;
            // Only DataBand1's own list is summed. The header cells live in GroupHeaderBand3 and
            // are handled further down.
            foreach (Object Comp in DataBand1.Components)
            {
                if (((StiComponent)Comp).Enabled)
                {
                    OldWidth += ((StiComponent)Comp).Width;
                }
            }
            // This is the ratio of the used width to the band width. With all six columns kept, 3
            // + 8.6 + 1.8 + 0.8 + 1.8 + 1.8 = 17.8 on a 19 cm band, so ZoomK is about 0.937 and
            // each width grows by about 6.7%. With only description (8.6) and unit (0.8) kept,
            // ZoomK is 9.4 / 19, about 0.495, and the description widens to about 17.4. With
            // nothing checked, ZoomK is 0, but no width is divided because no component is
            // enabled.
            double ZoomK = OldWidth / DataBand1.Width;
            // Dividing by ZoomK multiplies each kept width by DataBand1.Width / OldWidth, so the
            // kept widths add up to exactly the band width. With only description and unit kept,
            // 8.6 / 0.495 ≈ 17.4 and 0.8 / 0.495 ≈ 1.6, which totals 19.
            foreach (Object Comp in DataBand1.Components)
            {
                if (((StiComponent)Comp).Enabled)
                {
                    ((StiComponent)Comp).Width = ((StiComponent)Comp).Width / ZoomK;
                }
            }
            // Each cell then starts where the enabled cells to its left end, keeping the design
            // order, so the kept columns sit side by side from the band's left edge.
            double[] Lefts = new double[DataBand1.Components.Count];
            // Lefts[i] becomes the total scaled width of the enabled cells whose design left is
            // smaller than that of cell i. This works only because no Left is written until the
            // next loop. With all six kept, the minimum stock cell gets 3.20 + 9.18 + 0.85 ≈ 13.24
            // instead of its design left of 13, because the design gaps between cells are closed.
            for (int i = 0; i < DataBand1.Components.Count; i++)
            {
                foreach (Object Comp in DataBand1.Components)
                {
                    // Position is judged by Left, not by list index, because the list places the
                    // ideal stock cell before the unit cell while the page prints unit, minimum,
                    // current, ideal.
                    if (((StiComponent)Comp).Enabled && ((StiComponent)Comp).Left < DataBand1.Components[i].Left)
                    {
                        Lefts[i] += ((StiComponent)Comp).Width;
                    }
                }
            }
            for (int i = 0; i < Lefts.Length; i++)
            {
                // Disabled cells also receive a left here, but they are not printed.
                DataBand1.Components[i].Left = Lefts[i];
            }
            // The header cells are outside DataBand1, so each one copies its data cell's new left
            // one by one. This keeps titles above values only because each pair was designed with
            // equal widths.
            headerCodBarra.Left = textCodBarra.Left;
            headerDescricao.Left = textDescricao.Left;
            headerUnidade.Left = textUnidade.Left;
            headerEstoMin.Left = textEstoMin.Left;
            headerEstoIdeal.Left = textEstoIdeal.Left;
            headerEstoAtu.Left = textEstoAtu.Left;
            // The header band is scaled by the same ratio so each column title keeps the width of
            // its data column, and takes its data column's left edge above. Header and data widths
            // were designed in pairs, for example 3 and 3, 8.6 and 8.6. The always-enabled
            // subgroup labels in this band are scaled as well.
            foreach (Object Comp in GroupHeaderBand3.Components)
            {
                if (((StiComponent)Comp).Enabled)
                {
                    ((StiComponent)Comp).Width = ((StiComponent)Comp).Width / ZoomK;
                }
            }
        }

        /// <summary>
        /// Resets the subgroup counter at the start of each subgroup and clears any text left from
        /// the previous one. Without this, counts would accumulate across subgroups.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            this.Text10_Count.Init();
            Text10.TextValue = "";
        }

        /// <summary>
        /// Resolves the deferred placeholder in Text10 now that the subgroup's count is complete.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            Text10.SetText(new StiGetValue(this.Text10_GetValue_End));
        }

        /// <summary>
        /// Same reset for the group level. This counter feeds Text11 in GroupFooterBand3. The
        /// footer numbers are offset by one from the header numbers.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text11_Count.Init();
            Text11.TextValue = "";
        }

        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            // Same deferred resolution as the subgroup level, using Text11_GetValue_End for the
            // group footer.
            Text11.SetText(new StiGetValue(this.Text11_GetValue_End));
        }

        /// <summary>
        /// Same reset for the genre level. This counter feeds Text17 in GroupFooterBand4.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text17_Count.Init();
            Text17.TextValue = "";
        }

        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            // Same deferred resolution for the genre footer, using Text17_GetValue_End.
            Text17.SetText(new StiGetValue(this.Text17_GetValue_End));
        }

        /// <summary>
        /// The data band counter is reset once for the whole band and feeds the report total,
        /// Text19, in FooterBand1.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text19_Count.Init();
            Text19.TextValue = "";
        }

        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            // Runs after the last data row, so Text19 receives the report-wide figure.
            Text19.SetText(new StiGetValue(this.Text19_GetValue_End));
        }

        /// <summary>
        /// Each Rendering event of the subgroup header adds one to the subgroup count shown in
        /// GroupFooterBand2.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            // CalcItem receives null because a count needs no value, only the call itself.
            this.Text10_Count.CalcItem(null);
        }

        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // Advances the group-level counter read by Text11.
            this.Text11_Count.CalcItem(null);
        }

        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Advances the genre-level counter read by Text17.
            this.Text17_Count.CalcItem(null);
        }

        /// <summary>
        /// Adds one to the report total on each Rendering event of the data band.
        /// </summary>
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text19_Count.CalcItem(null);
        }
        #endregion

        #region StiReport Designer generated code - do not modify
        				
        /// <summary>
        /// Runs after the whole report has rendered, the only point where "page N of M" has its
        /// final M.
        /// </summary>
        public void Estoque___Produtos_Mínimo__Atual_e_IdeaWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            Text6.SetText(new StiGetValue(this.Text6_GetValue_End));
        }

        /// <summary>
        /// Creates every component with its design geometry in centimetres and attaches the
        /// GetValue handlers. InitializeComponent2 then sets parents, band contents and data
        /// sources, so neither half works alone. condicao starts empty, so a render without Form1's
        /// OK applies no stock comparison. The dialog defaults are 1 to 999 for genre, 1 to 9999
        /// for group, 0 to 9999 for subgroup, and "&lt;" as the operator.
        /// </summary>
        private void InitializeComponent()
        {
            this.Empresa = new EmpresaDataSource();
            this.Produtos = new ProdutosDataSource();
            this.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "condicao", "condicao", typeof(string), "", false, false));
            this.NeedsCompiling = false;
            this.Text19_Count = new StiCountFunctionService();
            this.Text17_Count = new StiCountFunctionService();
            this.Text11_Count = new StiCountFunctionService();
            this.Text10_Count = new StiCountFunctionService();
            this.condicao = "";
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
            this.ReportAlias = "Estoque - Produtos Mínimo, Atual e Idea";
            this.ReportChanged = new DateTime(2013, 6, 20, 13, 14, 18, 81);
            this.ReportCreated = DateTime.ParseExact("2004-05-29 10:59:00", "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            this.ReportGuid = "e0f82357f7464972ab859e348441d10f";
            this.ReportName = "Estoque - Produtos Mínimo, Atual e Idea";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CS;
            Page1 = new Stimulsoft.Report.Components.StiPage();
            Page1.Guid = "f0d519a75abc4be080a4a7fb603d7764";
            Page1.Name = "Page1";
            Page1.PageHeight = 29.7D;
            Page1.PageWidth = 21D;
            Page1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Page1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            PageFooterBand1 = new Stimulsoft.Report.Components.StiPageFooterBand();
            PageFooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 26.9D, 19D, 0.8D);
            PageFooterBand1.Name = "PageFooterBand1";
            PageFooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            PageFooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text6 = new Stimulsoft.Report.Components.StiText();
            Text6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15.4D, 0D, 3.6D, 0.8D);
            Text6.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Right;
            Text6.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text6.Name = "Text6";
            Text6.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text6__GetValue);
            Text6.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text6.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text6.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text6.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text6.Guid = null;
            Text6.Interaction = null;
            Text6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text6.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text6.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text7 = new Stimulsoft.Report.Components.StiText();
            Text7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 3.6D, 0.8D);
            Text7.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            Text7.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text7__GetHyperlink);
            Text7.Name = "Text7";
            Text7.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text7__GetValue);
            Text7.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text7.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text7.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text7.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text7.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text7.Guid = null;
            Text7.Interaction = null;
            Text7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text7.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text7.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text2 = new Stimulsoft.Report.Components.StiText();
            Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.6D, 0D, 11.8D, 0.8D);
            Text2.DockStyle = Stimulsoft.Report.Components.StiDockStyle.Left;
            Text2.Guid = "15abe21c8f324a06a5926ff46d978a4f";
            Text2.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Center;
            Text2.GetHyperlink += new Stimulsoft.Report.Events.StiValueEventHandler(this.Text2__GetHyperlink);
            Text2.Name = "Text2";
            Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            Text2.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text2.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            Text2.Interaction = null;
            Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            PageFooterBand1.Guid = null;
            PageFooterBand1.Interaction = null;
            ReportTitleBand1 = new Stimulsoft.Report.Components.StiReportTitleBand();
            ReportTitleBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.4D, 19D, 1.4D);
            ReportTitleBand1.Name = "ReportTitleBand1";
            ReportTitleBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.Bottom, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            ReportTitleBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text13 = new Stimulsoft.Report.Components.StiText();
            Text13.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(14.8D, 0D, 4.2D, 0.8D);
            Text13.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            Text13.Name = "Text13";
            Text13.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text13__GetValue);
            Text13.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text13.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text13.Font = new System.Drawing.Font("Arial", 8F);
            Text13.Guid = null;
            Text13.Interaction = null;
            Text13.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text13.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text13.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text5 = new Stimulsoft.Report.Components.StiText();
            Text5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 14.8D, 0.8D);
            Text5.Name = "Text5";
            Text5.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text5__GetValue);
            Text5.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text5.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text5.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text5.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            Text5.Guid = null;
            Text5.Interaction = null;
            Text5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text5.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text5.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text34 = new Stimulsoft.Report.Components.StiText();
            Text34.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.8D, 19D, 0.4D);
            Text34.Name = "Text34";
            Text34.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            Text34.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text34.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text34.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text34.Font = new System.Drawing.Font("Arial", 8F);
            Text34.Guid = null;
            Text34.Interaction = null;
            Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text34.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            ReportTitleBand1.Guid = null;
            ReportTitleBand1.Interaction = null;
            GroupHeaderBand1 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            GroupHeaderBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 2.6D, 19D, 0.6D);
            GroupHeaderBand1.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand1__GetValue);
            GroupHeaderBand1.Name = "GroupHeaderBand1";
            GroupHeaderBand1.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Ascending;
            GroupHeaderBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            GroupHeaderBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(216)), ((System.Byte)(216)), ((System.Byte)(216))));
            Text3 = new Stimulsoft.Report.Components.StiText();
            Text3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4D, 0.1D, 6D, 0.4D);
            Text3.Name = "Text3";
            Text3.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text3__GetValue);
            Text3.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text3.Guid = null;
            Text3.Interaction = null;
            Text3.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text3.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text3.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text4 = new Stimulsoft.Report.Components.StiText();
            Text4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 1.6D, 0.4D);
            Text4.Name = "Text4";
            Text4.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text4__GetValue);
            Text4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text4.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text4.Guid = null;
            Text4.Interaction = null;
            Text4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text4.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text4.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text9 = new Stimulsoft.Report.Components.StiText();
            Text9.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6D, 0.1D, 0.8D, 0.4D);
            Text9.Name = "Text9";
            Text9.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text9__GetValue);
            Text9.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text9.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text9.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text9.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text9.Guid = null;
            Text9.Interaction = null;
            Text9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text9.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text9.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            GroupHeaderBand1.Guid = null;
            GroupHeaderBand1.Interaction = null;
            GroupHeaderBand2 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            GroupHeaderBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 4D, 19D, 0.6D);
            GroupHeaderBand2.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand2__GetValue);
            GroupHeaderBand2.Name = "GroupHeaderBand2";
            GroupHeaderBand2.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Ascending;
            GroupHeaderBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            GroupHeaderBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(216)), ((System.Byte)(216)), ((System.Byte)(216))));
            Text8 = new Stimulsoft.Report.Components.StiText();
            Text8.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6D, 0.1D, 0.8D, 0.4D);
            Text8.Name = "Text8";
            Text8.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text8__GetValue);
            Text8.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text8.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text8.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text8.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text8.Guid = null;
            Text8.Interaction = null;
            Text8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text8.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text8.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text14 = new Stimulsoft.Report.Components.StiText();
            Text14.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4D, 0.1D, 6D, 0.4D);
            Text14.Name = "Text14";
            Text14.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text14__GetValue);
            Text14.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text14.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text14.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text14.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text14.Guid = null;
            Text14.Interaction = null;
            Text14.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text14.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text14.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text15 = new Stimulsoft.Report.Components.StiText();
            Text15.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 1.6D, 0.4D);
            Text15.Name = "Text15";
            Text15.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text15__GetValue);
            Text15.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text15.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text15.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text15.Guid = null;
            Text15.Interaction = null;
            Text15.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text15.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text15.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            GroupHeaderBand2.Guid = null;
            GroupHeaderBand2.Interaction = null;
            GroupHeaderBand3 = new Stimulsoft.Report.Components.StiGroupHeaderBand();
            GroupHeaderBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 5.4D, 19D, 1.2D);
            GroupHeaderBand3.GetValue += new Stimulsoft.Report.Events.StiValueEventHandler(this.GroupHeaderBand3__GetValue);
            GroupHeaderBand3.Name = "GroupHeaderBand3";
            GroupHeaderBand3.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Ascending;
            GroupHeaderBand3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            GroupHeaderBand3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(216)), ((System.Byte)(216)), ((System.Byte)(216))));
            Text16 = new Stimulsoft.Report.Components.StiText();
            Text16.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.6D, 0D, 0.8D, 0.4D);
            Text16.Name = "Text16";
            Text16.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text16__GetValue);
            Text16.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text16.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text16.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text16.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text16.Guid = null;
            Text16.Interaction = null;
            Text16.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text16.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text16.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text18 = new Stimulsoft.Report.Components.StiText();
            Text18.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.4D, 0D, 6D, 0.4D);
            Text18.Name = "Text18";
            Text18.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text18__GetValue);
            Text18.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text18.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text18.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text18.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text18.Guid = null;
            Text18.Interaction = null;
            Text18.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text18.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text18.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text21 = new Stimulsoft.Report.Components.StiText();
            Text21.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 1.6D, 0.4D);
            Text21.Name = "Text21";
            Text21.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text21__GetValue);
            Text21.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text21.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text21.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            Text21.Guid = null;
            Text21.Interaction = null;
            Text21.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text21.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text21.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            headerCodBarra = new Stimulsoft.Report.Components.StiText();
            headerCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.6D, 3D, 0.6D);
            headerCodBarra.Name = "headerCodBarra";
            headerCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerCodBarra__GetValue);
            headerCodBarra.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            headerCodBarra.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            headerCodBarra.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            headerCodBarra.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            headerCodBarra.Guid = null;
            headerCodBarra.Interaction = null;
            headerCodBarra.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            headerCodBarra.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            headerCodBarra.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            headerDescricao = new Stimulsoft.Report.Components.StiText();
            headerDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3D, 0.6D, 8.6D, 0.6D);
            headerDescricao.Name = "headerDescricao";
            headerDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerDescricao__GetValue);
            headerDescricao.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            headerDescricao.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            headerDescricao.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            headerDescricao.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            headerDescricao.Guid = null;
            headerDescricao.Interaction = null;
            headerDescricao.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            headerDescricao.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            headerDescricao.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            headerUnidade = new Stimulsoft.Report.Components.StiText();
            headerUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0.2D, 0.8D, 1D);
            headerUnidade.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            headerUnidade.Name = "headerUnidade";
            headerUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerUnidade__GetValue);
            headerUnidade.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            headerUnidade.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            headerUnidade.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            headerUnidade.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            headerUnidade.Guid = null;
            headerUnidade.Interaction = null;
            headerUnidade.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            headerUnidade.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            headerUnidade.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            headerEstoIdeal = new Stimulsoft.Report.Components.StiText();
            headerEstoIdeal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17D, 0.2D, 1.8D, 1D);
            headerEstoIdeal.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            headerEstoIdeal.Name = "headerEstoIdeal";
            headerEstoIdeal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerEstoIdeal__GetValue);
            headerEstoIdeal.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            headerEstoIdeal.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            headerEstoIdeal.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            headerEstoIdeal.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            headerEstoIdeal.Guid = null;
            headerEstoIdeal.Interaction = null;
            headerEstoIdeal.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            headerEstoIdeal.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            headerEstoIdeal.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            headerEstoMin = new Stimulsoft.Report.Components.StiText();
            headerEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13D, 0.2D, 1.8D, 1D);
            headerEstoMin.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            headerEstoMin.Name = "headerEstoMin";
            headerEstoMin.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerEstoMin__GetValue);
            headerEstoMin.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            headerEstoMin.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            headerEstoMin.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            headerEstoMin.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            headerEstoMin.Guid = null;
            headerEstoMin.Interaction = null;
            headerEstoMin.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            headerEstoMin.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            headerEstoMin.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            headerEstoAtu = new Stimulsoft.Report.Components.StiText();
            headerEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15D, 0.2D, 1.8D, 1D);
            headerEstoAtu.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            headerEstoAtu.Name = "headerEstoAtu";
            headerEstoAtu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.headerEstoAtu__GetValue);
            headerEstoAtu.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Bottom;
            headerEstoAtu.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            headerEstoAtu.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            headerEstoAtu.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            headerEstoAtu.Guid = null;
            headerEstoAtu.Interaction = null;
            headerEstoAtu.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            headerEstoAtu.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            headerEstoAtu.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            GroupHeaderBand3.Guid = null;
            GroupHeaderBand3.Interaction = null;
            DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            DataBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 7.4D, 19D, 0.4D);
            DataBand1.DataSourceName = "Produtos";
            DataBand1.KeepGroupTogether = true;
            DataBand1.Name = "DataBand1";
            DataBand1.Sort = new string[] {
                "ASC",
                "DESCRICAO1"};
            DataBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            DataBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            textCodBarra = new Stimulsoft.Report.Components.StiText();
            textCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0D, 3D, 0.4D);
            textCodBarra.Name = "textCodBarra";
            textCodBarra.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textCodBarra__GetValue);
            textCodBarra.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            textCodBarra.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            textCodBarra.Font = new System.Drawing.Font("Arial", 8F);
            textCodBarra.Guid = null;
            textCodBarra.Interaction = null;
            textCodBarra.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            textCodBarra.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            textCodBarra.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            textDescricao = new Stimulsoft.Report.Components.StiText();
            textDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3D, 0D, 8.6D, 0.4D);
            textDescricao.Name = "textDescricao";
            textDescricao.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textDescricao__GetValue);
            textDescricao.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            textDescricao.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            textDescricao.Font = new System.Drawing.Font("Arial", 8F);
            textDescricao.Guid = null;
            textDescricao.Interaction = null;
            textDescricao.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            textDescricao.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            textDescricao.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            textEstoIdeal = new Stimulsoft.Report.Components.StiText();
            textEstoIdeal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(17D, 0D, 1.8D, 0.4D);
            textEstoIdeal.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            textEstoIdeal.Name = "textEstoIdeal";
            textEstoIdeal.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoIdeal__GetValue);
            textEstoIdeal.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            textEstoIdeal.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            textEstoIdeal.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            textEstoIdeal.Font = new System.Drawing.Font("Arial", 7F);
            textEstoIdeal.Guid = null;
            textEstoIdeal.Interaction = null;
            textEstoIdeal.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            textEstoIdeal.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            textEstoIdeal.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("0.000");
            textEstoIdeal.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            textUnidade = new Stimulsoft.Report.Components.StiText();
            textUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(11.8D, 0D, 0.8D, 0.4D);
            textUnidade.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            textUnidade.Name = "textUnidade";
            textUnidade.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textUnidade__GetValue);
            textUnidade.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            textUnidade.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            textUnidade.Font = new System.Drawing.Font("Arial", 8F);
            textUnidade.Guid = null;
            textUnidade.Interaction = null;
            textUnidade.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            textUnidade.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            textUnidade.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            textEstoMin = new Stimulsoft.Report.Components.StiText();
            textEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(13D, 0D, 1.8D, 0.4D);
            textEstoMin.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            textEstoMin.Name = "textEstoMin";
            textEstoMin.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoMin__GetValue);
            textEstoMin.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            textEstoMin.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            textEstoMin.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            textEstoMin.Font = new System.Drawing.Font("Arial", 7F);
            textEstoMin.Guid = null;
            textEstoMin.Interaction = null;
            textEstoMin.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            textEstoMin.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            textEstoMin.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("0.000");
            textEstoMin.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            textEstoAtu = new Stimulsoft.Report.Components.StiText();
            textEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(15D, 0D, 1.8D, 0.4D);
            textEstoAtu.HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            textEstoAtu.Name = "textEstoAtu";
            textEstoAtu.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.textEstoAtu__GetValue);
            textEstoAtu.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            textEstoAtu.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            textEstoAtu.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            textEstoAtu.Font = new System.Drawing.Font("Arial", 7F);
            textEstoAtu.Guid = null;
            textEstoAtu.Interaction = null;
            textEstoAtu.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            textEstoAtu.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            textEstoAtu.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCustomFormatService("0.000");
            textEstoAtu.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            DataBand1.DataRelationName = null;
            DataBand1.Guid = null;
            DataBand1.Interaction = null;
            DataBand1.MasterComponent = null;
            GroupFooterBand2 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            GroupFooterBand2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 8.6D, 19D, 0.6D);
            GroupFooterBand2.Name = "GroupFooterBand2";
            GroupFooterBand2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            GroupFooterBand2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text39 = new Stimulsoft.Report.Components.StiText();
            Text39.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 4.2D, 0.4D);
            Text39.Name = "Text39";
            Text39.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            Text39.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text39.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text39.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text39.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text39.Font = new System.Drawing.Font("Arial", 8F);
            Text39.Guid = null;
            Text39.Interaction = null;
            Text39.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text39.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text39.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text10 = new Stimulsoft.Report.Components.StiText();
            Text10.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0.1D, 2.2D, 0.4D);
            Text10.Guid = "f3a9832812b54e29a66f1d6364bd75fa";
            Text10.Name = "Text10";
            Text10.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text10__GetValue);
            Text10.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text10.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text10.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text10.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text10.Font = new System.Drawing.Font("Arial", 8F);
            Text10.Interaction = null;
            Text10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text10.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text10.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            GroupFooterBand2.Guid = null;
            GroupFooterBand2.Interaction = null;
            GroupFooterBand3 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            GroupFooterBand3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 10D, 19D, 0.6D);
            GroupFooterBand3.Name = "GroupFooterBand3";
            GroupFooterBand3.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            GroupFooterBand3.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text43 = new Stimulsoft.Report.Components.StiText();
            Text43.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 4.2D, 0.4D);
            Text43.Name = "Text43";
            Text43.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            Text43.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text43.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text43.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text43.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text43.Font = new System.Drawing.Font("Arial", 8F);
            Text43.Guid = null;
            Text43.Interaction = null;
            Text43.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text43.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text43.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text11 = new Stimulsoft.Report.Components.StiText();
            Text11.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0.1D, 2.2D, 0.4D);
            Text11.Guid = "359637ec5b484379b5ccf798f1130511";
            Text11.Name = "Text11";
            Text11.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text11__GetValue);
            Text11.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text11.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text11.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text11.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text11.Font = new System.Drawing.Font("Arial", 8F);
            Text11.Interaction = null;
            Text11.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text11.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text11.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            GroupFooterBand3.Guid = null;
            GroupFooterBand3.Interaction = null;
            GroupFooterBand4 = new Stimulsoft.Report.Components.StiGroupFooterBand();
            GroupFooterBand4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 11.4D, 19D, 0.6D);
            GroupFooterBand4.Name = "GroupFooterBand4";
            GroupFooterBand4.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            GroupFooterBand4.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text1 = new Stimulsoft.Report.Components.StiText();
            Text1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 4.2D, 0.4D);
            Text1.Name = "Text1";
            Text1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text1__GetValue);
            Text1.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text1.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text1.Font = new System.Drawing.Font("Arial", 8F);
            Text1.Guid = null;
            Text1.Interaction = null;
            Text1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text17 = new Stimulsoft.Report.Components.StiText();
            Text17.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0.1D, 2.2D, 0.4D);
            Text17.Guid = "52f7142041844ea28760286bdebf9abc";
            Text17.Name = "Text17";
            Text17.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text17__GetValue);
            Text17.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text17.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text17.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text17.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text17.Font = new System.Drawing.Font("Arial", 8F);
            Text17.Interaction = null;
            Text17.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text17.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text17.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            GroupFooterBand4.Guid = null;
            GroupFooterBand4.Interaction = null;
            FooterBand1 = new Stimulsoft.Report.Components.StiFooterBand();
            FooterBand1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 12.8D, 19D, 0.6D);
            FooterBand1.Name = "FooterBand1";
            FooterBand1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            FooterBand1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text12 = new Stimulsoft.Report.Components.StiText();
            Text12.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.1D, 4.2D, 0.4D);
            Text12.Name = "Text12";
            Text12.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text12__GetValue);
            Text12.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text12.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text12.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text12.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text12.Font = new System.Drawing.Font("Arial", 8F);
            Text12.Guid = null;
            Text12.Interaction = null;
            Text12.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text12.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text12.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            Text19 = new Stimulsoft.Report.Components.StiText();
            Text19.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.2D, 0.1D, 2.2D, 0.4D);
            Text19.Guid = "d3e84c7919634504b2abb401fe1395b1";
            Text19.Name = "Text19";
            Text19.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text19__GetValue);
            Text19.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            Text19.VertAlignment = Stimulsoft.Base.Drawing.StiVertAlignment.Center;
            Text19.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black));
            Text19.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            Text19.Font = new System.Drawing.Font("Arial", 8F);
            Text19.Interaction = null;
            Text19.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            Text19.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            Text19.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            FooterBand1.Guid = null;
            FooterBand1.Interaction = null;
            Page1.ExcelSheetValue = null;
            Page1.Interaction = null;
            Page1.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 1, 1);
            Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            Page1_Watermark.Image = null;
            Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            Form1 = new Stimulsoft.Report.Dialogs.StiForm();
            Form1.BackColor = System.Drawing.SystemColors.Control;
            Form1.Guid = "3f0a4e1df49f480e864388810842a087";
            Form1.Location = new System.Drawing.Point(0, 0);
            Form1.Name = "Form1";
            Form1.Size = new System.Drawing.Size(304, 344);
            Form1.Text = "Informe os Critérios";
            GeneroDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            GeneroDe.BackColor = System.Drawing.SystemColors.Window;
            GeneroDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 16D, 96D, 20D);
            GeneroDe.ForeColor = System.Drawing.Color.Black;
            GeneroDe.Location = new System.Drawing.Point(120, 16);
            GeneroDe.Name = "GeneroDe";
            GeneroDe.Size = new System.Drawing.Size(96, 20);
            GeneroDe.Text = "1";
            GeneroDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            GeneroDe.Guid = null;
            GeneroAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            GeneroAte.BackColor = System.Drawing.SystemColors.Window;
            GeneroAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 48D, 96D, 20D);
            GeneroAte.ForeColor = System.Drawing.Color.Black;
            GeneroAte.Location = new System.Drawing.Point(120, 48);
            GeneroAte.Name = "GeneroAte";
            GeneroAte.Size = new System.Drawing.Size(96, 20);
            GeneroAte.Text = "999";
            GeneroAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            GeneroAte.Guid = null;
            GrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            GrupoDe.BackColor = System.Drawing.SystemColors.Window;
            GrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 88D, 96D, 20D);
            GrupoDe.ForeColor = System.Drawing.Color.Black;
            GrupoDe.Location = new System.Drawing.Point(120, 88);
            GrupoDe.Name = "GrupoDe";
            GrupoDe.Size = new System.Drawing.Size(96, 20);
            GrupoDe.Text = "1";
            GrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            GrupoDe.Guid = null;
            GrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            GrupoAte.BackColor = System.Drawing.SystemColors.Window;
            GrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 120D, 96D, 20D);
            GrupoAte.ForeColor = System.Drawing.Color.Black;
            GrupoAte.Location = new System.Drawing.Point(120, 120);
            GrupoAte.Name = "GrupoAte";
            GrupoAte.Size = new System.Drawing.Size(96, 20);
            GrupoAte.Text = "9999";
            GrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            GrupoAte.Guid = null;
            SubgrupoDe = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            SubgrupoDe.BackColor = System.Drawing.SystemColors.Window;
            SubgrupoDe.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 160D, 96D, 20D);
            SubgrupoDe.ForeColor = System.Drawing.Color.Black;
            SubgrupoDe.Location = new System.Drawing.Point(120, 160);
            SubgrupoDe.Name = "SubgrupoDe";
            SubgrupoDe.Size = new System.Drawing.Size(96, 20);
            SubgrupoDe.Text = "0";
            SubgrupoDe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            SubgrupoDe.Guid = null;
            SubgrupoAte = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            SubgrupoAte.BackColor = System.Drawing.SystemColors.Window;
            SubgrupoAte.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 192D, 96D, 20D);
            SubgrupoAte.ForeColor = System.Drawing.Color.Black;
            SubgrupoAte.Location = new System.Drawing.Point(120, 192);
            SubgrupoAte.Name = "SubgrupoAte";
            SubgrupoAte.Size = new System.Drawing.Size(96, 20);
            SubgrupoAte.Text = "9999";
            SubgrupoAte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            SubgrupoAte.Guid = null;
            ButtonControl1 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ButtonControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(32D, 264D, 96D, 24D);
            ButtonControl1.DialogResult = System.Windows.Forms.DialogResult.OK;
            ButtonControl1.ForeColor = System.Drawing.Color.Black;
            ButtonControl1.Location = new System.Drawing.Point(32, 264);
            ButtonControl1.Name = "ButtonControl1";
            ButtonControl1.Size = new System.Drawing.Size(96, 24);
            ButtonControl1.Text = "&OK";
            ButtonControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ButtonControl1.Guid = null;
            ButtonControl1.Image = null;
            ButtonControl1.Click += new System.EventHandler(this.ButtonControl1_Click);
            ButtonControl2 = new Stimulsoft.Report.Dialogs.StiButtonControl();
            ButtonControl2.Cancel = true;
            ButtonControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(152D, 264D, 96D, 24D);
            ButtonControl2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ButtonControl2.ForeColor = System.Drawing.Color.Black;
            ButtonControl2.Location = new System.Drawing.Point(152, 264);
            ButtonControl2.Name = "ButtonControl2";
            ButtonControl2.Size = new System.Drawing.Size(96, 24);
            ButtonControl2.Text = "&Cancelar";
            ButtonControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            ButtonControl2.Guid = null;
            ButtonControl2.Image = null;
            LabelControl1 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl1.BackColor = System.Drawing.SystemColors.Control;
            LabelControl1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 96D, 16D);
            LabelControl1.ForeColor = System.Drawing.Color.Black;
            LabelControl1.Location = new System.Drawing.Point(8, 16);
            LabelControl1.Name = "LabelControl1";
            LabelControl1.Size = new System.Drawing.Size(96, 16);
            LabelControl1.Text = "Gênero De:";
            LabelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl1.Guid = null;
            LabelControl2 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl2.BackColor = System.Drawing.SystemColors.Control;
            LabelControl2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 48D, 96D, 16D);
            LabelControl2.ForeColor = System.Drawing.Color.Black;
            LabelControl2.Location = new System.Drawing.Point(8, 48);
            LabelControl2.Name = "LabelControl2";
            LabelControl2.Size = new System.Drawing.Size(96, 16);
            LabelControl2.Text = "Gênero Ate:";
            LabelControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl2.Guid = null;
            LabelControl3 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl3.BackColor = System.Drawing.SystemColors.Control;
            LabelControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 304D, 136D, 16D);
            LabelControl3.ForeColor = System.Drawing.Color.Black;
            LabelControl3.Location = new System.Drawing.Point(8, 304);
            LabelControl3.Name = "LabelControl3";
            LabelControl3.Size = new System.Drawing.Size(136, 16);
            LabelControl3.Text = "(c) DRABERIX Solus Report";
            LabelControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl3.Guid = null;
            LabelControl4 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl4.BackColor = System.Drawing.SystemColors.Control;
            LabelControl4.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 88D, 96D, 16D);
            LabelControl4.ForeColor = System.Drawing.Color.Black;
            LabelControl4.Location = new System.Drawing.Point(8, 88);
            LabelControl4.Name = "LabelControl4";
            LabelControl4.Size = new System.Drawing.Size(96, 16);
            LabelControl4.Text = "Grupo De:";
            LabelControl4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl4.Guid = null;
            LabelControl5 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl5.BackColor = System.Drawing.SystemColors.Control;
            LabelControl5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 120D, 96D, 16D);
            LabelControl5.ForeColor = System.Drawing.Color.Black;
            LabelControl5.Location = new System.Drawing.Point(8, 120);
            LabelControl5.Name = "LabelControl5";
            LabelControl5.Size = new System.Drawing.Size(96, 16);
            LabelControl5.Text = "Grupo Ate:";
            LabelControl5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl5.Guid = null;
            LabelControl6 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl6.BackColor = System.Drawing.SystemColors.Control;
            LabelControl6.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 160D, 96D, 16D);
            LabelControl6.ForeColor = System.Drawing.Color.Black;
            LabelControl6.Location = new System.Drawing.Point(8, 160);
            LabelControl6.Name = "LabelControl6";
            LabelControl6.Size = new System.Drawing.Size(96, 16);
            LabelControl6.Text = "Subgrupo De:";
            LabelControl6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl6.Guid = null;
            LabelControl7 = new Stimulsoft.Report.Dialogs.StiLabelControl();
            LabelControl7.BackColor = System.Drawing.SystemColors.Control;
            LabelControl7.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 192D, 96D, 16D);
            LabelControl7.ForeColor = System.Drawing.Color.Black;
            LabelControl7.Location = new System.Drawing.Point(8, 192);
            LabelControl7.Name = "LabelControl7";
            LabelControl7.Size = new System.Drawing.Size(96, 16);
            LabelControl7.Text = "Subgrupo Ate:";
            LabelControl7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            LabelControl7.Guid = null;
            CBEstoque1 = new Stimulsoft.Report.Dialogs.StiComboBoxControl();
            CBEstoque1.BackColor = System.Drawing.SystemColors.Window;
            CBEstoque1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 224D, 96D, 20D);
            CBEstoque1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CBEstoque1.ForeColor = System.Drawing.Color.Black;
            CBEstoque1.Location = new System.Drawing.Point(8, 224);
            CBEstoque1.Name = "CBEstoque1";
            CBEstoque1.Size = new System.Drawing.Size(96, 20);
            CBEstoque1.Text = "";
            CBEstoque1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            CBEstoque1.Guid = null;
            Operando = new Stimulsoft.Report.Dialogs.StiTextBoxControl();
            Operando.BackColor = System.Drawing.SystemColors.Window;
            Operando.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(120D, 224D, 24D, 20D);
            Operando.ForeColor = System.Drawing.Color.Black;
            Operando.Location = new System.Drawing.Point(120, 224);
            Operando.MaxLength = 2;
            Operando.Name = "Operando";
            Operando.Size = new System.Drawing.Size(24, 20);
            Operando.Text = "<";
            Operando.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            Operando.Guid = null;
            CBEstoque2 = new Stimulsoft.Report.Dialogs.StiComboBoxControl();
            CBEstoque2.BackColor = System.Drawing.SystemColors.Window;
            CBEstoque2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(160D, 224D, 96D, 20D);
            CBEstoque2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CBEstoque2.ForeColor = System.Drawing.Color.Black;
            CBEstoque2.Location = new System.Drawing.Point(160, 224);
            CBEstoque2.Name = "CBEstoque2";
            CBEstoque2.Size = new System.Drawing.Size(96, 20);
            CBEstoque2.Text = "";
            CBEstoque2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            CBEstoque2.Guid = null;
            CBEstoque2.SelectedIndexChanged += new System.EventHandler(this.CBEstoque2_SelectedIndexChanged);
            this.InitializeComponent2();
        }

        /// <summary>
        /// Continues the setup: the dialog forms, then the parent links, then each band's component
        /// lists and the data sources. The parent links and component lists must agree, or
        /// components render in the wrong band.
        /// </summary>
        public void InitializeComponent2()
        {
            Form1.ExcelSheetValue = null;
            Form1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            // LoadForm runs as Form1 opens, so both combos are preselected before the user sees
            // them.
            Form1.LoadForm += new System.EventHandler(this.Form1_LoadForm);
            Form2 = new Stimulsoft.Report.Dialogs.StiForm();
            Form2.BackColor = System.Drawing.SystemColors.Control;
            Form2.Guid = "9c981a8476a8474b9dc4d525d279d1d0";
            Form2.Location = new System.Drawing.Point(0, 0);
            Form2.Name = "Form2";
            Form2.Size = new System.Drawing.Size(320, 256);
            Form2.Text = "Selecione abaixo os campos que deseja imprimir";
            GroupBoxControl3 = new Stimulsoft.Report.Dialogs.StiGroupBoxControl();
            GroupBoxControl3.BackColor = System.Drawing.SystemColors.Control;
            GroupBoxControl3.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 8D, 296D, 184D);
            GroupBoxControl3.ForeColor = System.Drawing.Color.Black;
            GroupBoxControl3.Location = new System.Drawing.Point(8, 8);
            GroupBoxControl3.Name = "GroupBoxControl3";
            GroupBoxControl3.Size = new System.Drawing.Size(296, 184);
            GroupBoxControl3.Text = "Campos disponíveis :";
            cbCodBarra = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            cbCodBarra.BackColor = System.Drawing.SystemColors.Control;
            // Every column checkbox starts checked. Pressing OK without changes keeps all six
            // columns, closes the design gaps between them and stretches them to the band width.
            cbCodBarra.Checked = true;
            cbCodBarra.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 16D, 256D, 16D);
            cbCodBarra.ForeColor = System.Drawing.Color.Black;
            cbCodBarra.Location = new System.Drawing.Point(8, 16);
            cbCodBarra.Name = "cbCodBarra";
            cbCodBarra.Size = new System.Drawing.Size(256, 16);
            cbCodBarra.Text = "Código de Barra";
            cbCodBarra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cbCodBarra.Guid = null;
            cbDescricao = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            cbDescricao.BackColor = System.Drawing.SystemColors.Control;
            cbDescricao.Checked = true;
            cbDescricao.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 32D, 256D, 16D);
            cbDescricao.ForeColor = System.Drawing.Color.Black;
            cbDescricao.Location = new System.Drawing.Point(8, 32);
            cbDescricao.Name = "cbDescricao";
            cbDescricao.Size = new System.Drawing.Size(256, 16);
            cbDescricao.Text = "Descrição Produto";
            cbDescricao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cbDescricao.Guid = null;
            cbUnidade = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            cbUnidade.BackColor = System.Drawing.SystemColors.Control;
            cbUnidade.Checked = true;
            cbUnidade.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 48D, 256D, 16D);
            cbUnidade.ForeColor = System.Drawing.Color.Black;
            cbUnidade.Location = new System.Drawing.Point(8, 48);
            cbUnidade.Name = "cbUnidade";
            cbUnidade.Size = new System.Drawing.Size(256, 16);
            cbUnidade.Text = "Unidade";
            cbUnidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cbUnidade.Guid = null;
            cbEstoMin = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            cbEstoMin.BackColor = System.Drawing.SystemColors.Control;
            cbEstoMin.Checked = true;
            cbEstoMin.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 64D, 256D, 16D);
            cbEstoMin.ForeColor = System.Drawing.Color.Black;
            cbEstoMin.Location = new System.Drawing.Point(8, 64);
            cbEstoMin.Name = "cbEstoMin";
            cbEstoMin.Size = new System.Drawing.Size(256, 16);
            cbEstoMin.Text = "Estoque Mínimo";
            cbEstoMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cbEstoMin.Guid = null;
            cbEstoIdeal = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            cbEstoIdeal.BackColor = System.Drawing.SystemColors.Control;
            cbEstoIdeal.Checked = true;
            cbEstoIdeal.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 96D, 256D, 16D);
            cbEstoIdeal.ForeColor = System.Drawing.Color.Black;
            cbEstoIdeal.Location = new System.Drawing.Point(8, 96);
            cbEstoIdeal.Name = "cbEstoIdeal";
            cbEstoIdeal.Size = new System.Drawing.Size(256, 16);
            cbEstoIdeal.Text = "Estoque Ideal";
            cbEstoIdeal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cbEstoIdeal.Guid = null;
            cbEstoAtu = new Stimulsoft.Report.Dialogs.StiCheckBoxControl();
            cbEstoAtu.BackColor = System.Drawing.SystemColors.Control;
            cbEstoAtu.Checked = true;
            // Estoque Atual sits above Estoque Ideal in the dialog, matching the printed column
            // order Min, Atual, Ideal.
            cbEstoAtu.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(8D, 80D, 256D, 16D);
            cbEstoAtu.ForeColor = System.Drawing.Color.Black;
            cbEstoAtu.Location = new System.Drawing.Point(8, 80);
            cbEstoAtu.Name = "cbEstoAtu";
            cbEstoAtu.Size = new System.Drawing.Size(256, 16);
            cbEstoAtu.Text = "Estoque Atual";
            cbEstoAtu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            cbEstoAtu.Guid = null;
            GroupBoxControl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            GroupBoxControl3.Guid = null;
            btOk = new Stimulsoft.Report.Dialogs.StiButtonControl();
            btOk.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(104D, 200D, 96D, 24D);
            // Default lets Enter trigger OK and so run btOk_Click. btCancel closes the form
            // without any handler, leaving the layout as designed.
            btOk.Default = true;
            btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btOk.ForeColor = System.Drawing.Color.Black;
            btOk.Location = new System.Drawing.Point(104, 200);
            btOk.Name = "btOk";
            btOk.Size = new System.Drawing.Size(96, 24);
            btOk.Text = "Ok";
            btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            btOk.Guid = null;
            btOk.Image = null;
            // Only OK is wired, so column choices apply only when Form2 is closed through it.
            btOk.Click += new System.EventHandler(this.btOk_Click);
            btCancel = new Stimulsoft.Report.Dialogs.StiButtonControl();
            btCancel.Cancel = true;
            btCancel.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(208D, 200D, 96D, 24D);
            btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btCancel.ForeColor = System.Drawing.Color.Black;
            btCancel.Location = new System.Drawing.Point(208, 200);
            btCancel.Name = "btCancel";
            btCancel.Size = new System.Drawing.Size(96, 24);
            btCancel.Text = "Cancel";
            btCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            btCancel.Guid = null;
            btCancel.Image = null;
            Form2.ExcelSheetValue = null;
            Form2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            Estoque___Produtos_Mínimo__Atual_e_Idea_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.PrinterSettings = Estoque___Produtos_Mínimo__Atual_e_Idea_PrinterSettings;
            // The Page and Parent links below must agree with the Components lists set further
            // down. Page names the owning page, and Parent names the band or control that
            // positions the component.
            Page1.Page = Page1;
            Page1.Report = this;
            Page1.Watermark = Page1_Watermark;
            PageFooterBand1.Page = Page1;
            PageFooterBand1.Parent = Page1;
            Text6.Page = Page1;
            Text6.Parent = PageFooterBand1;
            Text7.Page = Page1;
            Text7.Parent = PageFooterBand1;
            Text2.Page = Page1;
            Text2.Parent = PageFooterBand1;
            ReportTitleBand1.Page = Page1;
            ReportTitleBand1.Parent = Page1;
            Text13.Page = Page1;
            Text13.Parent = ReportTitleBand1;
            Text5.Page = Page1;
            Text5.Parent = ReportTitleBand1;
            Text34.Page = Page1;
            Text34.Parent = ReportTitleBand1;
            GroupHeaderBand1.Page = Page1;
            GroupHeaderBand1.Parent = Page1;
            Text3.Page = Page1;
            Text3.Parent = GroupHeaderBand1;
            Text4.Page = Page1;
            Text4.Parent = GroupHeaderBand1;
            Text9.Page = Page1;
            Text9.Parent = GroupHeaderBand1;
            GroupHeaderBand2.Page = Page1;
            GroupHeaderBand2.Parent = Page1;
            Text8.Page = Page1;
            Text8.Parent = GroupHeaderBand2;
            Text14.Page = Page1;
            Text14.Parent = GroupHeaderBand2;
            Text15.Page = Page1;
            Text15.Parent = GroupHeaderBand2;
            GroupHeaderBand3.Page = Page1;
            GroupHeaderBand3.Parent = Page1;
            Text16.Page = Page1;
            Text16.Parent = GroupHeaderBand3;
            Text18.Page = Page1;
            Text18.Parent = GroupHeaderBand3;
            Text21.Page = Page1;
            Text21.Parent = GroupHeaderBand3;
            headerCodBarra.Page = Page1;
            headerCodBarra.Parent = GroupHeaderBand3;
            headerDescricao.Page = Page1;
            headerDescricao.Parent = GroupHeaderBand3;
            headerUnidade.Page = Page1;
            headerUnidade.Parent = GroupHeaderBand3;
            headerEstoIdeal.Page = Page1;
            headerEstoIdeal.Parent = GroupHeaderBand3;
            headerEstoMin.Page = Page1;
            headerEstoMin.Parent = GroupHeaderBand3;
            headerEstoAtu.Page = Page1;
            headerEstoAtu.Parent = GroupHeaderBand3;
            DataBand1.Page = Page1;
            DataBand1.Parent = Page1;
            textCodBarra.Page = Page1;
            textCodBarra.Parent = DataBand1;
            textDescricao.Page = Page1;
            textDescricao.Parent = DataBand1;
            textEstoIdeal.Page = Page1;
            textEstoIdeal.Parent = DataBand1;
            textUnidade.Page = Page1;
            textUnidade.Parent = DataBand1;
            textEstoMin.Page = Page1;
            textEstoMin.Parent = DataBand1;
            textEstoAtu.Page = Page1;
            textEstoAtu.Parent = DataBand1;
            GroupFooterBand2.Page = Page1;
            GroupFooterBand2.Parent = Page1;
            Text39.Page = Page1;
            Text39.Parent = GroupFooterBand2;
            Text10.Page = Page1;
            Text10.Parent = GroupFooterBand2;
            GroupFooterBand3.Page = Page1;
            GroupFooterBand3.Parent = Page1;
            Text43.Page = Page1;
            Text43.Parent = GroupFooterBand3;
            Text11.Page = Page1;
            Text11.Parent = GroupFooterBand3;
            GroupFooterBand4.Page = Page1;
            GroupFooterBand4.Parent = Page1;
            Text1.Page = Page1;
            Text1.Parent = GroupFooterBand4;
            Text17.Page = Page1;
            Text17.Parent = GroupFooterBand4;
            FooterBand1.Page = Page1;
            FooterBand1.Parent = Page1;
            Text12.Page = Page1;
            Text12.Parent = FooterBand1;
            Text19.Page = Page1;
            Text19.Parent = FooterBand1;
            // Dialog controls take the form itself as their page.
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
            CBEstoque1.Page = Form1;
            CBEstoque1.Parent = Form1;
            Operando.Page = Form1;
            Operando.Parent = Form1;
            CBEstoque2.Page = Form1;
            CBEstoque2.Parent = Form1;
            Form2.Page = Form2;
            Form2.Report = this;
            GroupBoxControl3.Page = Form2;
            GroupBoxControl3.Parent = Form2;
            cbCodBarra.Page = Form2;
            // The checkboxes' parent is the group box, while their page stays Form2.
            cbCodBarra.Parent = GroupBoxControl3;
            cbDescricao.Page = Form2;
            cbDescricao.Parent = GroupBoxControl3;
            cbUnidade.Page = Form2;
            cbUnidade.Parent = GroupBoxControl3;
            cbEstoMin.Page = Form2;
            cbEstoMin.Parent = GroupBoxControl3;
            cbEstoIdeal.Page = Form2;
            cbEstoIdeal.Parent = GroupBoxControl3;
            cbEstoAtu.Page = Form2;
            cbEstoAtu.Parent = GroupBoxControl3;
            btOk.Page = Form2;
            btOk.Parent = Form2;
            btCancel.Page = Form2;
            btCancel.Parent = Form2;
            // This BeginRender and EndRender wiring is what ties each counter to a band. Moving a
            // handler to another band changes which level a footer reports.
            GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // The Rendering handlers advance the counters. Each of the three group headers and the
            // data band feeds exactly one counter.
            GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            this.EndRender += new System.EventHandler(this.Estoque___Produtos_Mínimo__Atual_e_IdeaWordsToEnd__EndRender);
            // All four counters must be listed here so the engine treats them as aggregates. A
            // counter added to the layout but missing here would not be tracked the same way.
            this.AggregateFunctions = new object[] {
                Text10_Count,
                Text11_Count,
                Text17_Count,
                Text19_Count};
            // Each band's list is cleared before it is filled, so running this setup again does
            // not duplicate children.
            PageFooterBand1.Components.Clear();
            PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text6,
            Text7,
            Text2});
            ReportTitleBand1.Components.Clear();
            ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text13,
            Text5,
            Text34});
            GroupHeaderBand1.Components.Clear();
            GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text3,
            Text4,
            Text9});
            GroupHeaderBand2.Components.Clear();
            GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text8,
            Text14,
            Text15});
            GroupHeaderBand3.Components.Clear();
            GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text16,
            Text18,
            Text21,
            headerCodBarra,
            headerDescricao,
            headerUnidade,
            headerEstoIdeal,
            headerEstoMin,
            headerEstoAtu});
            DataBand1.Components.Clear();
            // This is the list btOk_Click iterates and indexes. The printed order comes from each
            // cell's Left, not from this order.
            DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            textCodBarra,
            textDescricao,
            textEstoIdeal,
            textUnidade,
            textEstoMin,
            textEstoAtu});
            GroupFooterBand2.Components.Clear();
            GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text39,
            Text10});
            GroupFooterBand3.Components.Clear();
            GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text43,
            Text11});
            GroupFooterBand4.Components.Clear();
            GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text1,
            Text17});
            FooterBand1.Components.Clear();
            FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            Text12,
            Text19});
            // The band order sets the nesting. The headers run genre, group, subgroup, and the
            // footers close them in reverse: subgroup (2), group (3), genre (4), then the report
            // footer.
            Page1.Components.Clear();
            Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            PageFooterBand1,
            ReportTitleBand1,
            GroupHeaderBand1,
            GroupHeaderBand2,
            GroupHeaderBand3,
            DataBand1,
            GroupFooterBand2,
            GroupFooterBand3,
            GroupFooterBand4,
            FooterBand1});
            // The order of these items is relied on by Form1_LoadForm. They are also pasted into
            // the SQL as column names, so each entry must stay a valid product column.
            CBEstoque1.Items.Clear();
            CBEstoque1.Items.AddRange(new object[] {
            "ESTOMIN",
            "ESTOATU",
            "ESTOIDEAL",
            ""});
            // The right combo has the same four items and indices. CBEstoque2_SelectedIndexChanged
            // relies on the blank item being at index 3.
            CBEstoque2.Items.Clear();
            CBEstoque2.Items.AddRange(new object[] {
            "ESTOMIN",
            "ESTOATU",
            "ESTOIDEAL",
            ""});
            Form1.Components.Clear();
            Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            GeneroDe,
            GeneroAte,
            GrupoDe,
            GrupoAte,
            SubgrupoDe,
            SubgrupoAte,
            ButtonControl1,
            ButtonControl2,
            LabelControl1,
            LabelControl2,
            LabelControl3,
            LabelControl4,
            LabelControl5,
            LabelControl6,
            LabelControl7,
            CBEstoque1,
            Operando,
            CBEstoque2});
            GroupBoxControl3.Components.Clear();
            GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            cbCodBarra,
            cbDescricao,
            cbUnidade,
            cbEstoMin,
            cbEstoIdeal,
            cbEstoAtu});
            Form2.Components.Clear();
            Form2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            GroupBoxControl3,
            btOk,
            btCancel});
            // The report page and both dialog forms are registered as pages. The dialog handlers
            // only work while these forms belong to this report.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            Page1,
            Form1,
            Form2});
            // The names here must match the query's result columns. DESCRICAO1 is the second
            // descricao in the select, and the types follow the source columns: int codes, decimal
            // stock and string text.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOMIN", "ESTOMIN", "ESTOMIN", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOIDEAL", "ESTOIDEAL", "ESTOIDEAL", typeof(decimal))});
            // The source is registered under the name Produtos, which DataBand1.DataSourceName
            // refers to.
            this.DataSources.Add(Produtos);
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(Empresa);
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LANVENEX;User ID=draberix;Password=<password>", false));
            // The SQL is assigned in the Connecting handlers rather than stored up front, so
            // dialog changes made before connecting take effect.
            Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            // Empresa's query is fixed, so its handler sets the same text on every connect.
            Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }

        /// <summary>
        /// Turns dialog text into an invariant whole number before it is put into the SQL. Null,
        /// blank, non-numeric text or values outside the long range return empty text. Examples: "
        /// 12 " becomes "12", "+5" becomes "5", "007" becomes "7", and "1a" becomes "".
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            // NumberStyles.Integer allows surrounding white space and a leading sign but no group
            // separator. So "-3" stays "-3", while "1.000" and "1,000" both give empty text.
            if (value != null && long.TryParse(value.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
            {
                return number.ToString(CultureInfo.InvariantCulture);
            }
            // An empty result leaves the product query comparing the code against an empty quoted
            // value.
            return "";
        }

        /// <summary>
        /// Rebuilds the product query each time the source connects, so it always reads the current
        /// dialog text and condicao. The range values go in quoted after SqlNumber. condicao is
        /// appended right after the inativo test and must begin with " and " to chain onto it.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // The select returns two columns named descricao, genre first and product second. The
            // data columns expect the second one as DESCRICAO1, so swapping them in the select
            // list would swap the genre and product descriptions on the page.
            Produtos.SqlCommand =
                @"select 
     prod.codgenero, ge.descricao,
     prod.codgrupo, gr.grupo,
     prod.codsubgrupo, sub.descricao as subgrupo,
	 prod.codbarra, prod.descricao, prod.unidade,
	 prod.estoatu, prod.estomin, prod.estoideal

  from
     cdprodutos prod

inner join
     cdgeneros ge on
     prod.codgenero=ge.codgenero

inner join
     cdgrupos gr on
     prod.codgrupo = gr.codgrupo and
     gr.codgenero = ge.codgenero

left outer join
      cdsubgrupos sub on
      prod.codsubgrupo = sub.codsubgrupo and
      sub.codgenero = ge.codgenero and
      sub.codgrupo = gr.codgrupo
	  
where
   prod.codgenero>='" + this.ToString(SqlNumber(GeneroDe.Text)) + @"' and
   prod.codgenero<='" + this.ToString(SqlNumber(GeneroAte.Text)) + @"' and
   prod.codgrupo>='" + this.ToString(SqlNumber(GrupoDe.Text)) + @"' and
   prod.codgrupo<='" + this.ToString(SqlNumber(GrupoAte.Text)) + @"' and
   prod.codsubgrupo>='" + this.ToString(SqlNumber(SubgrupoDe.Text)) + @"' and
   prod.codsubgrupo<='" + this.ToString(SqlNumber(SubgrupoAte.Text)) + @"' and
   prod.inativo = 'N' " + this.ToString(condicao) + @"
   

   
group by
   prod.codgenero, prod.codgrupo, prod.codsubgrupo, 
   prod.descricao, prod.codbarra, ge.descricao, gr.grupo,
   sub.descricao, prod.unidade, prod.estoatu, prod.estomin, prod.estoideal";
        }

        /// <summary>
        /// Returns every EMPRESA row with no filter. The page footer reads CODLOJA and FANTASIA
        /// from it.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";

        }

        #region Data Source class

        /// <summary>
        /// Every property reads the current row by column name and converts it to the declared
        /// type. The first base argument names the database registered in the dictionary, so the
        /// two names must match.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The query text passed here is empty. GetProdutos_SqlCommand supplies the real query
            /// each time the source connects.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
            {
            }

            public virtual int CODGENERO
            {
                get
                {
                    // Reads by result column name, so renaming codgenero in the select breaks this
                    // property and the genre grouping.
                    return (int)StiReport.ChangeType(this["CODGENERO"], typeof(int), true);
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    // This is the genre description, the first descricao column of the result.
                    return (string)StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
                }
            }

            public virtual int CODGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODGRUPO"], typeof(int), true);
                }
            }

            public virtual string GRUPO
            {
                get
                {
                    return (string)StiReport.ChangeType(this["GRUPO"], typeof(string), true);
                }
            }

            public virtual int CODSUBGRUPO
            {
                get
                {
                    return (int)StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true);
                }
            }

            public virtual string SUBGRUPO
            {
                get
                {
                    // The select aliases sub.descricao as subgrupo, and that alias is the name
                    // read here.
                    return (string)StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true);
                }
            }

            public virtual string CODBARRA
            {
                get
                {
                    return (string)StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }

            public virtual string DESCRICAO1
            {
                get
                {
                    // Read by the product description cell and used as DataBand1's sort key.
                    return (string)StiReport.ChangeType(this["DESCRICAO1"], typeof(string), true);
                }
            }

            public virtual string UNIDADE
            {
                get
                {
                    return (string)StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
                }
            }

            public virtual decimal ESTOATU
            {
                get
                {
                    // Read by the current stock cell. The same column name can also appear in
                    // condicao, taken from the combo items.
                    return (decimal)StiReport.ChangeType(this["ESTOATU"], typeof(decimal), true);
                }
            }

            public virtual decimal ESTOMIN
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["ESTOMIN"], typeof(decimal), true);
                }
            }

            public virtual decimal ESTOIDEAL
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["ESTOIDEAL"], typeof(decimal), true);
                }
            }
        }

        /// <summary>
        /// Same pattern as ProdutosDataSource, covering the two store columns the page footer
        /// prints.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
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
        #endregion

    }
}
