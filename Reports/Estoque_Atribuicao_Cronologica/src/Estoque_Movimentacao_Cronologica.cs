/*
 * Defines a report's event handlers, covering its printed text cells, its group headers and
 * footers, and the dialog form that filters and orders the data before rendering. The form's
 * choices drive everything else: rbData picks whether movements group first by date or by product,
 * rbAscending sets the direction for both groups and for the row sort, and lbSortingColumns picks
 * the row sort columns. ButtonControl1_Click connects the dictionary, writes the sort pairs into
 * DBProdutos.Sort and builds the txtOrder caption shown in the header. Footer totals are
 * placeholder expressions that the matching _End methods turn into final formatted text.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing.Imaging;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Estoque___Movimentação_Cronológica : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Ordering caption built by ButtonControl1_Click and appended to the Text34 header;
        /// SaveState and RestoreState carry it, so it must be set before rendering reads it.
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
        public StiGroupHeaderBand GH1;
        public StiText txtG1Conteudo;
        public StiText txtG1Descricao;
        public StiContainer Container1;
        public StiGroupHeaderBand GH2;
        public StiText txtG2Conteudo;
        public StiText txtG2Descricao;
        public StiText Text35;
        public StiText Text38;
        public StiText Text40;
        public StiText Text41;
        public StiText Text42;
        public StiText Text43;
        public StiText Text44;
        public StiText Text45;
        public StiText Text26;
        public StiDataBand DBProdutos;
        public StiText Text1;
        public StiText Text4;
        public StiText Text9;
        public StiText txtEstoAtu;
        public StiText Text19;
        public StiText txtEstoApos;
        public StiText Text32;
        public StiText Text10;
        public StiText Text27;
        public StiGroupFooterBand GF2;
        public StiText Text25;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
        public StiContainer Container2;
        public StiText Text2;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text2_Count;
        public StiText txtGF1Contador;
        public StiText Text14;
        public StiText Text11;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text11_Sum2;
        public StiText Text15;
        public StiText Text16;
        public StiGroupFooterBand GF1;
        public StiText Text8;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text8_Sum;
        public StiContainer Container3;
        public StiText Text3;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text3_Count;
        public StiText txtGF2Contador;
        public StiText Text28;
        public StiText Text17;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text17_Sum2;
        public StiText Text18;
        public StiText Text20;
        public StiFooterBand FooterBand1;
        public StiText Text12;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public StiText Text29;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text29_Sum;
        public StiText Text30;
        public StiText Text21;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum1;
        public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum2;
        public StiText Text22;
        public StiText Text23;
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
        public StiLabelControl LabelControl10;
        public StiLabelControl LabelControl11;
        public StiLabelControl LabelControl12;
        public StiLabelControl LabelControl13;
        public StiLabelControl LabelControl14;
        public StiLabelControl LabelControl15;
        public StiGroupBoxControl GroupBoxControl2;
        public StiRadioButtonControl rbAscending;
        public StiRadioButtonControl rbDescending;
        public StiGroupBoxControl GroupBoxControl3;
        public StiRadioButtonControl rbData;
        public StiRadioButtonControl rbProduto;
        public StiPrinterSettings Estoque___Movimentação_Cronológica_PrinterSettings;
        /// <summary>
        /// Row data for the bands; its DATA, CODIGO_BARRA, QTDE_PRODUTO, TIPO_MOVIMENTO and
        /// ESTOQUE_ANTERIOR columns feed the grouping, the stock arithmetic and the totals below.
        /// </summary>
        public Reports.Estoque___Movimentação_Cronológica.ProdutosDataSource Produtos;
        public Reports.Estoque___Movimentação_Cronológica.EmpresaDataSource Empresa;
        public Reports.Estoque___Movimentação_Cronológica.LstProdDataSource LstProd;
        public Reports.Estoque___Movimentação_Cronológica.LstOrigemDataSource LstOrigem;

        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Builds all components, bands, dialog controls and data sources; the fields above are
        /// null until this has run.
        /// </summary>
        public Estoque___Movimentação_Cronológica()        {
            InitializeComponent();        }
        #endregion StiReport Designer generated code - do not modify

        #region ReportGetSaveState
        /// <summary>
        /// The base state is saved first, then txtOrder is pushed under the same state name, so a
        /// later RestoreState gets back the caption that held at this point.
        /// </summary>
        public override void SaveState(string stateName)
        {
            base.SaveState(stateName);
            States.Push(stateName, this, "txtOrder", txtOrder);            
        }        
        #endregion        

        #region ReportGetRestoreState
        /// <summary>
        /// This mirrors SaveState: the base state is restored, then txtOrder is popped under the
        /// same name and cast back to string, so the two must stay paired by key.
        /// </summary>
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            txtOrder = (string)States.Pop(stateName, this, "txtOrder");        
        }
        #endregion

        #region Event GetValue for Text6
        public void Text6__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Assigns a deferred page-number placeholder and keeps it in the printed output;
            // Text6_GetValue_End supplies the final text once the page count is known.
            e.Value = "#%#{PageNofM}";e.StoreToPrinted = true;
        }

        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Renders the report's PageNofM value as the footer text.
            return ToString(sender, this.PageNofM, true);
        }
        #endregion

        #region Event GetHyperlink for Text7
        public void Text7__GetHyperlink(System.Object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.relatorios.example";
        }
        #endregion

        #region Event GetValue for Text7
        public void Text7__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "(c) DRABERIX Solus Report\r\nReport Version 1.2";
        }
        #endregion

        #region Event GetHyperlink for Text37
        public void Text37__GetHyperlink(System.Object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.relatorios.example";
        }
        #endregion

        #region Event GetValue for Text37
        public void Text37__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Joins the store code and trade name with " - ", both taken from the Empresa source.
            e.Value = ToString(sender, Empresa.CODLOJA, true)+" - "+ToString(sender, Empresa.FANTASIA, true);
        }
        #endregion

        #region Event GetValue for Text13
        public void Text13__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Prefixes the report's Time value with the issue label.
            e.Value = "Emissão: "+ToString(sender, this.Time, true);
        }
        #endregion

        #region Event GetValue for Text5
        public void Text5__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Atribuição Cronológica";
        }
        #endregion

        #region Event GetValue for Text34
        public void Text34__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Header line: both dialog dates as dd/MM/yy, then the grouping mode (DATA when rbData
            // is checked, else PRODUTO), then txtOrder; an empty caption appears if
            // ButtonControl1_Click has not run.
            e.Value = ToString(sender, "Data: De ", true)+ToString(sender, (DataInicial.Value.ToString("dd/MM/yy")), true)+ToString(sender, " à ", true)+ToString(sender, (DataFinal.Value.ToString("dd/MM/yy")), true)+ToString(sender, "          Agrupamento: ", true)+ToString(sender, IIF(rbData.Checked,"DATA","PRODUTO"), true)+ToString(sender, "          ", true)+ToString(sender, txtOrder, true);
        }
        #endregion

        #region Event GetValue for GH1
        public void GH1__GetValue(System.Object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Outer group key: the movement date when grouping by date, the barcode otherwise; GH2
            // uses the opposite column, so the two levels always split by both keys.
            e.Value = IIF(rbData.Checked,Produtos.DATA,Produtos.CODIGO_BARRA);
        }
        #endregion

        #region Event GetValue for txtG1Conteudo
        public void txtG1Conteudo__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Outer group caption uses the same choice as GH1, but product groups show barcode
            // plus description, while the key itself stays the barcode alone.
            e.Value = txtG1Conteudo.TextFormat.Format(CheckExcelValue(sender, IIF(rbData.Checked,Produtos.DATA,Produtos.CODIGO_BARRA+" - "+Produtos.DESCRICAO_PRODUTO)));
        }
        #endregion

        #region Event GetValue for txtG1Descricao
        public void txtG1Descricao__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Caption label follows the same rbData switch, so it always names the column shown in
            // txtG1Conteudo.
            e.Value = ToString(sender, IIF(rbData.Checked,"Dt. Movimento:","Produto:"), true);
        }
        #endregion

        #region Event GetValue for GH2
        public void GH2__GetValue(System.Object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Inner group key, swapped against GH1: barcode under date grouping, date under
            // product grouping.
            e.Value = IIF(rbData.Checked,Produtos.CODIGO_BARRA,Produtos.DATA);
        }
        #endregion

        #region Event GetValue for txtG2Conteudo
        public void txtG2Conteudo__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Inner caption mirrors txtG1Conteudo with the two branches swapped.
            e.Value = txtG2Conteudo.TextFormat.Format(CheckExcelValue(sender, IIF(rbData.Checked,Produtos.CODIGO_BARRA+" - "+Produtos.DESCRICAO_PRODUTO,Produtos.DATA)));
        }
        #endregion

        #region Event GetValue for txtG2Descricao
        public void txtG2Descricao__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Label swapped against txtG1Descricao so each level names its own key.
            e.Value = ToString(sender, IIF(rbData.Checked,"Produto:","Dt. Movimento:"), true);
        }
        #endregion

        #region Event GetValue for Text35
        public void Text35__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }
        #endregion

        #region Event GetValue for Text38
        public void Text38__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Observação";
        }
        #endregion

        #region Event GetValue for Text40
        public void Text40__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Usuário";
        }
        #endregion

        #region Event GetValue for Text41
        public void Text41__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Custo\r\nTotal";
        }
        #endregion

        #region Event GetValue for Text42
        public void Text42__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque\r\nanterior";
        }
        #endregion

        #region Event GetValue for Text43
        public void Text43__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hora";
        }
        #endregion

        #region Event GetValue for Text44
        public void Text44__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tipo";
        }
        #endregion

        #region Event GetValue for Text45
        public void Text45__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Estoque\r\napós mvto";
        }
        #endregion

        #region Event GetValue for Text26
        public void Text26__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Origem";
        }
        #endregion

        #region Event GetValue for Text1
        public void Text1__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Quantity moved in this row, formatted by the cell's TextFormat.
            e.Value = Text1.TextFormat.Format(CheckExcelValue(sender, Produtos.QTDE_PRODUTO));
        }
        #endregion

        #region Event GetValue for Text4
        public void Text4__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.OBSERVACAO, true);
        }
        #endregion

        #region Event GetValue for Text9
        public void Text9__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Row cost is quantity times unit cost, computed here rather than read from
            // CUSTO_TOTAL; for example, 4 units at 2.50 give 10.00.
            e.Value = Text9.TextFormat.Format(CheckExcelValue(sender, (Produtos.QTDE_PRODUTO*Produtos.PRECO_CUSTO)));
        }
        #endregion

        #region Event GetValue for txtEstoAtu
        public void txtEstoAtu__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stock before this movement, as stored on the row.
            e.Value = txtEstoAtu.TextFormat.Format(CheckExcelValue(sender, Produtos.ESTOQUE_ANTERIOR));
        }
        #endregion

        #region Event GetValue for Text19
        public void Text19__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text19.TextFormat.Format(CheckExcelValue(sender, Produtos.HORA));
        }
        #endregion

        #region Event GetValue for txtEstoApos
        public void txtEstoApos__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Stock after the movement: type "E" adds the quantity and any other type subtracts
            // it; for example, prior stock 10 with quantity 3 gives 13 for "E" and 7 for "S".
            e.Value = txtEstoApos.TextFormat.Format(CheckExcelValue(sender, (Produtos.TIPO_MOVIMENTO=="E" ? Produtos.ESTOQUE_ANTERIOR+Produtos.QTDE_PRODUTO : Produtos.ESTOQUE_ANTERIOR-Produtos.QTDE_PRODUTO)));
        }
        #endregion

        #region Event GetValue for Text32
        public void Text32__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Only "S" reads as an exit; every other type code is labelled as an entry.
            e.Value = Text32.TextFormat.Format(CheckExcelValue(sender, IIF(Produtos.TIPO_MOVIMENTO=="S","Saída","Entrada")));
        }
        #endregion

        #region Event GetValue for Text10
        public void Text10__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.USUARIO, true);
        }
        #endregion

        #region Event GetValue for Text27
        public void Text27__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = Text27.TextFormat.Format(CheckExcelValue(sender, Produtos.ORIGEM));
        }
        #endregion

        #region Event GetValue for Text25
        public void Text25__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred sum of CUSTO_TOTAL for the group; Text25_GetValue_End computes the final
            // value from Text25_Sum.
            e.Value = "#%#{Sum(Produtos.CUSTO_TOTAL)}";            e.StoreToPrinted = true;
        }

        public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the aggregate result to decimal before formatting, so the cell format
            // receives a numeric value.
            return Text25.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text25_Sum.GetValue(), typeof(decimal), true)));
        }
        #endregion

        #region Event GetValue for Text2
        public void Text2__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred row count for the group, resolved by Text2_GetValue_End.
            e.Value = "#%#{Count()}";            e.StoreToPrinted = true;
        }

        public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // The count is converted to long and printed without a cell format.
            return ToString(sender, ChangeType(Text2_Count.GetValue(), typeof(long), true), true);
        }
        #endregion

        #region Event GetValue for txtGF1Contador
        public void txtGF1Contador__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // With date grouping this label reads per product, and with product grouping it reads
            // per day, so it names the inner group in both modes.
            e.Value = ToString(sender, IIF(rbData.Checked,"Nr. de Registros do Produto:","Nr. de Registros do Dia:"), true);
        }
        #endregion

        #region Event GetValue for Text14
        public void Text14__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same inner-group wording as txtGF1Contador, for the quantity total.
            e.Value = ToString(sender, IIF(rbData.Checked,"Total do Produto:","Total do Dia:"), true);
        }
        #endregion

        #region Event GetValue for Text11
        public void Text11__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Net quantity for the group: entries summed minus exits summed, where each Sum counts
            // only rows of its type; rows with other type codes add to neither side.
            e.Value = "#%#{Sum(Produtos.TIPO_MOVIMENTO == \"E\" ? Produtos.QTDE_PRODUTO : 0) - Sum(Produtos.TIPO_MOVIMENTO == \"S\" ? Produtos.QTDE_PRODUTO : 0)}";            e.StoreToPrinted = true;
        }

        public string Text11_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Text11_Sum1 holds the entry sum and Text11_Sum2 the exit sum; for example, entries 5
            // and 2 with one exit of 3 give 7 - 3 = 4.
            return Text11.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text11_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text11_Sum2.GetValue(), typeof(decimal), true)));
        }
        #endregion

        #region Event GetValue for Text15
        public void Text15__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the Produtos.FirstValue value through the cell format.
            e.Value = Text15.TextFormat.Format(CheckExcelValue(sender, Produtos.FirstValue));
        }
        #endregion

        #region Event GetValue for Text16
        public void Text16__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows the Produtos.LastValue value through the cell format.
            e.Value = Text16.TextFormat.Format(CheckExcelValue(sender, Produtos.LastValue));
        }
        #endregion

        #region Event GetValue for Text8
        public void Text8__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same deferred CUSTO_TOTAL sum as Text25, fed by its own Text8_Sum aggregate.
            e.Value = "#%#{Sum(Produtos.CUSTO_TOTAL)}";            e.StoreToPrinted = true;
        }

        public string Text8_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Decimal conversion before formatting, as in Text25_GetValue_End.
            return Text8.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text8_Sum.GetValue(), typeof(decimal), true)));
        }
        #endregion

        #region Event GetValue for Text3
        public void Text3__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Deferred row count resolved by Text3_GetValue_End.
            e.Value = "#%#{Count()}";            e.StoreToPrinted = true;
        }

        public string Text3_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Count converted to long and printed unformatted.
            return ToString(sender, ChangeType(Text3_Count.GetValue(), typeof(long), true), true);
        }
        #endregion

        #region Event GetValue for txtGF2Contador
        public void txtGF2Contador__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Wording swapped against txtGF1Contador, so this label names the outer group: the day
            // under date grouping, the product otherwise.
            e.Value = ToString(sender, IIF(rbData.Checked,"Nr. de Registros do Dia:","Nr. de Registros do Produto:"), true);
        }
        #endregion

        #region Event GetValue for Text28
        public void Text28__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Outer-group wording for the quantity total, swapped against Text14.
            e.Value = ToString(sender, IIF(rbData.Checked,"Total do Dia:","Total do Produto:"), true);
        }
        #endregion

        #region Event GetValue for Text17
        public void Text17__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same net entries-minus-exits expression as Text11, evaluated over this footer's
            // rows.
            e.Value = "#%#{Sum(Produtos.TIPO_MOVIMENTO == \"E\" ? Produtos.QTDE_PRODUTO : 0) - Sum(Produtos.TIPO_MOVIMENTO == \"S\" ? Produtos.QTDE_PRODUTO : 0)}";            e.StoreToPrinted = true;
        }

        public string Text17_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Text17_Sum1 is the entry sum and Text17_Sum2 the exit sum; the exit sum is
            // subtracted from the entry sum.
            return Text17.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text17_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text17_Sum2.GetValue(), typeof(decimal), true)));
        }
        #endregion

        #region Event GetValue for Text18
        public void Text18__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows Produtos.SumFirstValueByDate through the cell format.
            e.Value = Text18.TextFormat.Format(CheckExcelValue(sender, Produtos.SumFirstValueByDate));
        }
        #endregion

        #region Event GetValue for Text20
        public void Text20__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows Produtos.SumLastValueByDate through the cell format.
            e.Value = Text20.TextFormat.Format(CheckExcelValue(sender, Produtos.SumLastValueByDate));
        }
        #endregion

        #region Event GetValue for Text12
        public void Text12__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The placeholder carries the label text, so the _End method must repeat the same
            // prefix to produce matching output.
            e.Value = "#%#Nr. de Registros Totais: {Count()}";            e.StoreToPrinted = true;
        }

        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Rebuilds the labelled text with the grand row count converted to long.
            return "Nr. de Registros Totais: " + ToString(sender, ChangeType(Text12_Count.GetValue(), typeof(long), true), true);
        }
        #endregion

        #region Event GetValue for Text29
        public void Text29__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Grand total of CUSTO_TOTAL over all rows, deferred like the group sums.
            e.Value = "#%#{Sum(Produtos.CUSTO_TOTAL)}";            e.StoreToPrinted = true;
        }

        public string Text29_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Decimal conversion of Text29_Sum before formatting.
            return Text29.TextFormat.Format(CheckExcelValue(sender, ChangeType(Text29_Sum.GetValue(), typeof(decimal), true)));
        }
        #endregion

        #region Event GetValue for Text30
        public void Text30__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Geral :";
        }

        #endregion

        #region Event GetValue for Text21
        public void Text21__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Report-wide net quantity: all entries minus all exits.
            e.Value = "#%#{Sum(Produtos.TIPO_MOVIMENTO == \"E\" ? Produtos.QTDE_PRODUTO : 0) - Sum(Produtos.TIPO_MOVIMENTO == \"S\" ? Produtos.QTDE_PRODUTO : 0)}";            e.StoreToPrinted = true;
        }

        public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Text21_Sum1 minus Text21_Sum2; for example, 120 in and 45 out give 75.
            return Text21.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(Text21_Sum1.GetValue(), typeof(decimal), true) - (decimal)ChangeType(Text21_Sum2.GetValue(), typeof(decimal), true)));
        }
        #endregion

        #region Event GetValue for Text22
        public void Text22__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows Produtos.TotalFirstValue through the cell format.
            e.Value = Text22.TextFormat.Format(CheckExcelValue(sender, Produtos.TotalFirstValue));
        }
        #endregion

        #region Event GetValue for Text23
        public void Text23__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows Produtos.TotalLastValue through the cell format.
            e.Value = Text23.TextFormat.Format(CheckExcelValue(sender, Produtos.TotalLastValue));
        }
        #endregion

        #region Event Page1_BeforePrint
        /// <summary>
        /// Runs before the page renders, so the group order follows the direction chosen in the
        /// form.
        /// </summary>
        public void Page1_BeforePrint(System.Object sender, System.EventArgs e)
        {
            // Both group levels take the same direction as rbAscending, matching the direction
            // ButtonControl1_Click writes into every row sort pair.
            if (rbAscending.Checked){                GH1.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Ascending;                GH2.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Ascending;            }
            else{                GH1.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;                GH2.SortDirection = Stimulsoft.Report.Components.StiGroupSortDirection.Descending;            }}
        #endregion

        #region Event LkpCodBarraDe_SelectedIndexChanged
        public void LkpCodBarraDe_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Copies the chosen lookup key into the start barcode text box, so the text box holds
            // the key even when it was picked from the list.
            CodBarraDe.Text = LkpCodBarraDe.SelectedKey.ToString();
        }
        #endregion

        #region Event LkpCodBarraAte_SelectedIndexChanged
        public void LkpCodBarraAte_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Same copy for the end barcode text box.
            CodBarraAte.Text = LkpCodBarraAte.SelectedKey.ToString();
        }
        #endregion

        #region Event btLeftAll_Click
        public void btLeftAll_Click(System.Object sender, System.EventArgs e)
        {
            // Moves every available column into the sort list; the add must come before the clear,
            // or nothing would be copied.
            lbSortingColumns.Items.AddRange(lbAvailableColumns.Items);
            lbAvailableColumns.Items.Clear();
        }
        #endregion

        #region Event btLeft_Click
        public void btLeft_Click(System.Object sender, System.EventArgs e)
        {
            // Does nothing when no column is selected, so the add and remove below always act on a
            // real item.
            if ((lbAvailableColumns.SelectedItem != null) && (lbAvailableColumns.Items.Count > 0))
            {
                // Appends the selected column to the sort list; its position there sets its sort
                // priority.
                lbSortingColumns.Items.Add(lbAvailableColumns.SelectedItem);
                // The index is read before removal so the selection can stay near the removed
                // item.
                int index = lbAvailableColumns.SelectedIndex;
                lbAvailableColumns.Items.Remove(lbAvailableColumns.SelectedItem);
                // Reselects at the same position, or at the new last item when the removed item
                // was last; for example, removing index 2 of 3 leaves 2 items and selects index 1.
                if (lbAvailableColumns.Items.Count > 0)
                {
                    if (index < lbAvailableColumns.Items.Count) lbAvailableColumns.SelectedIndex = index;
                    else lbAvailableColumns.SelectedIndex = lbAvailableColumns.Items.Count - 1;
                }
            }
        }
        #endregion

        #region Event btRight_Click
        public void btRight_Click(System.Object sender, System.EventArgs e)
        {
            // Mirror of btLeft_Click in the other direction: returns the selected sort column to
            // the available list.
            if ((lbSortingColumns.SelectedItem != null) && (lbSortingColumns.Items.Count > 0))
            {
                lbAvailableColumns.Items.Add(lbSortingColumns.SelectedItem);
                // Index captured before removal for the same reselection rule as btLeft_Click.
                int index = lbSortingColumns.SelectedIndex;
                lbSortingColumns.Items.Remove(lbSortingColumns.SelectedItem);
                if (lbSortingColumns.Items.Count > 0)
                {
                    if (index < lbSortingColumns.Items.Count) lbSortingColumns.SelectedIndex = index;
                    else lbSortingColumns.SelectedIndex = lbSortingColumns.Items.Count - 1;
                }
            }
        }
        #endregion

        #region Event btRightAll_Click
        public void btRightAll_Click(System.Object sender, System.EventArgs e)
        {
            // Returns every sort column to the available list; adding before clearing keeps the
            // items.
            lbAvailableColumns.Items.AddRange(lbSortingColumns.Items);
            lbSortingColumns.Items.Clear();
        }
        #endregion

        #region Event ButtonControl1_Click
        public void ButtonControl1_Click(System.Object sender, System.EventArgs e)
        {
            // Connects the dictionary, then rebuilds DBProdutos.Sort as direction and column pairs
            // plus the caption; with no columns chosen it sorts by HORA alone, for example
            // {"DESC","HORA"}. Otherwise every chosen column gets the same direction, in list
            // order; choosing A and B ascending gives {"ASC","A","ASC","B"} and a caption ending
            // "A, B", because the last ", " is cut off.
            Dictionary.Connect();            txtOrder = "          Ordenação: " + (rbAscending.Checked ? "Ascendente" : "Descendente") + " >>> ";            int index = 0;            if (lbSortingColumns.Items.Count == 0)            {                DBProdutos.Sort = new string[2];                if (rbAscending.Checked) DBProdutos.Sort[index++] = "ASC";                else DBProdutos.Sort[index++] = "DESC";                DBProdutos.Sort[index++] = "HORA";                txtOrder += "HORA";            }            else            {                DBProdutos.Sort = new string[lbSortingColumns.Items.Count * 2];                foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in lbSortingColumns.Items)                {                    if (rbAscending.Checked) DBProdutos.Sort[index++] = "ASC";                    else DBProdutos.Sort[index++] = "DESC";                    DBProdutos.Sort[index++] = column.Name;                    txtOrder += column.Name + ", ";                }                txtOrder = txtOrder.Substring(0, txtOrder.Length - 2);
            }        
        }        
        #endregion

        #region Event Form1_LoadForm
        public void Form1_LoadForm(System.Object sender, System.EventArgs e)
        {
            // Refills the available list with the data source's column objects each time the form
            // loads; ButtonControl1_Click casts list items back to StiDataColumn, so only column
            // objects may be placed in these lists.
            lbAvailableColumns.Items.Clear();            foreach (Stimulsoft.Report.Dictionary.StiDataColumn column in DBProdutos.DataSource.Columns)            {                lbAvailableColumns.Items.Add(column);            }
        }
        #endregion
    }
}
