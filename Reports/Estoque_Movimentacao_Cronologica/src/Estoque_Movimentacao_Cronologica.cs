/*
 * Defines a chronological stock-movement report. A dialog form holds range boxes for barcode,
 * origin, genre, group and subgroup, two date pickers, radio buttons for grouping and sort order,
 * and two column lists. The report prints Produtos rows grouped two levels deep by movement date
 * and barcode. The rbData radio button drives every swap: when it is checked the outer group is
 * DATA and the inner one is CODIGO_BARRA, otherwise the order is reversed, and the group captions
 * and footer labels switch with the keys. Group and report footers show cost, entry, exit and row
 * totals through placeholder values whose final text comes from the paired _GetValue_End methods
 * once the aggregates are known.
 */
namespace Reports
{
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Print;
    using System;
    using System.Data;
    using System.Drawing.Drawing2D;
    using System.Resources;
    
    
    public partial class Estoque___Movimentação_Cronológica : StiReport
    {
        
        /// <summary>
        /// Free text appended to the end of the header line built in Text34__GetValue. It is pushed
        /// and popped with the report state so its value survives the engine's save and restore
        /// cycles.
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
        
        /// <summary>
        /// Outer group header. Its key comes from GH1__GetValue, and Page1_BeforePrint sets its
        /// sort direction.
        /// </summary>
        public StiGroupHeaderBand GH1;
        
        public StiText txtG1Conteudo;
        
        public StiText txtG1Descricao;
        
        public StiContainer Container1;
        
        /// <summary>
        /// Inner group header. It is keyed by whichever of date and barcode GH1 is not using, so
        /// the two levels always cover both fields in one order or the other.
        /// </summary>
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
        
        /// <summary>
        /// Detail band for the movement rows. Each cell handler below reads the current Produtos
        /// record.
        /// </summary>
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
        
        /// <summary>
        /// Aggregate service whose accumulated sum is read by Text25_GetValue_End. Each *_Sum and
        /// *_Count field below feeds the end method of the text box with the same prefix in the
        /// same way.
        /// </summary>
        public StiSumDecimalFunctionService Text25_Sum;
        
        public StiContainer Container2;
        
        public StiText Text2;
        
        public StiCountFunctionService Text2_Count;
        
        public StiText txtGF1Contador;
        
        public StiText Text14;
        
        public StiText Text11;
        
        public StiSumDecimalFunctionService Text11_Sum;
        
        public StiText Text15;
        
        public StiText Text16;
        
        public StiSumDecimalFunctionService Text16_Sum;
        
        public StiText Text17;
        
        public StiGroupFooterBand GF1;
        
        public StiText Text8;
        
        public StiSumDecimalFunctionService Text8_Sum;
        
        public StiContainer Container3;
        
        public StiText Text3;
        
        public StiCountFunctionService Text3_Count;
        
        public StiText txtGF2Contador;
        
        public StiText Text28;
        
        public StiText Text18;
        
        public StiSumDecimalFunctionService Text18_Sum;
        
        public StiText Text20;
        
        public StiText Text21;
        
        public StiSumDecimalFunctionService Text21_Sum;
        
        public StiText Text22;
        
        public StiFooterBand FooterBand1;
        
        public StiText Text12;
        
        public StiCountFunctionService Text12_Count;
        
        public StiText Text29;
        
        public StiSumDecimalFunctionService Text29_Sum;
        
        public StiText Text30;
        
        public StiText Text23;
        
        public StiSumDecimalFunctionService Text23_Sum;
        
        public StiText Text24;
        
        public StiText Text31;
        
        public StiSumDecimalFunctionService Text31_Sum;
        
        public StiText Text33;
        
        public StiWatermark Page1_Watermark;
        
        /// <summary>
        /// Dialog form that holds the filter range boxes, the grouping and sort radio buttons, and
        /// the sorting column lists.
        /// </summary>
        public StiForm Form1;
        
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
        
        public StiRadioButtonControl rbAscending;
        
        public StiRadioButtonControl rbDescending;
        
        public StiTextBoxControl CodOrigemAte;
        
        public StiLookUpBoxControl LkpCodOrigemAte;
        
        public StiLabelControl LabelControl9;
        
        public StiGroupBoxControl GroupBoxControl3;
        
        /// <summary>
        /// Every IIF on rbData.Checked in this class reads this button. Its state therefore decides
        /// the group keys, the captions and the footer labels all at once.
        /// </summary>
        public StiRadioButtonControl rbData;
        
        public StiRadioButtonControl rbProduto;
        
        public StiDateTimePickerControl DataInicial;
        
        public StiDateTimePickerControl DataFinal;
        
        public StiPrinterSettings Estoque___Movimentação_Cronológica_PrinterSettings;
        
        /// <summary>
        /// Movement rows. The handlers read DATA, HORA, CODIGO_BARRA, DESCRICAO_PRODUTO,
        /// QTDE_PRODUTO, PRECO_CUSTO, ESTOQUE_ANTERIOR, TIPO_MOVIMENTO, USUARIO, ORIGEM and
        /// OBSERVACAO from it.
        /// </summary>
        public ProdutosDataSource Produtos;
        
        /// <summary>
        /// Supplies the store code and trade name that Text37 prints.
        /// </summary>
        public EmpresaDataSource Empresa;
        
        public LstProdDataSource LstProd;
        
        public LstOrigemDataSource LstOrigem;
        
        public Estoque___Movimentação_Cronológica()
        {
            // Every handler below dereferences these component fields, so all of them rely on this
            // setup having run first.
            this.InitializeComponent();
        }
        
        public override void SaveState(string stateName)
        {
            // The base state is saved first. txtOrder is then pushed under the same state name so
            // that RestoreState can pop it back.
            base.SaveState(stateName);
            this.States.Push(stateName, this, "txtOrder", this.txtOrder);
        }
        
        public override void RestoreState(string stateName)
        {
            base.RestoreState(stateName);
            // Pops the value pushed by SaveState. The cast expects a string (or null) to have been
            // stored under the txtOrder key.
            this.txtOrder = ((string)(this.States.Pop(stateName, this, "txtOrder")));
        }
        
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The placeholder is stored on the printed component and replaced later by
            // Text6_GetValue_End. This is needed because the total page count is only known after
            // every page has been rendered.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        
        public string Text6_GetValue_End(StiComponent sender)
        {
            // Runs after rendering, when PageNofM can supply both the current page and the total.
            return this.ToString(sender, this.PageNofM, true);
        }
        
        public void Text7__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        
        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "(c) Report Vendor Solus Report\r\nReport Version 1.1";
        }
        
        public void Text37__GetHyperlink(object sender, StiValueEventArgs e)
        {
            e.Value = "http://www.reportvendor.example";
        }
        
        public void Text37__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Joins the store code and trade name with " - ". For example, code 3 with name ABC
            // prints "3 - ABC".
            e.Value = ((this.ToString(sender, this.Empresa.CODLOJA, true) + " - ") 
                        + this.ToString(sender, this.Empresa.FANTASIA, true));
        }
        
        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ("Emissão: " + this.ToString(sender, this.Time, true));
        }
        
        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Estoque - Movimentação Cronológica";
        }
        
        public void Text34__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Builds one header line from both date pickers in dd/MM/yy HH:mm:ss format, followed
            // by the grouping name chosen by rbData and then txtOrder. The runs of spaces separate
            // the parts on the printed line.
            e.Value = (((((((("Data: De " + this.ToString(sender, this.DataInicial.Value.ToString("dd/MM/yy HH:mm:ss"), true)) 
                        + " à ") 
                        + this.ToString(sender, this.DataFinal.Value.ToString("dd/MM/yy HH:mm:ss"), true)) 
                        + "          Agrupamento: ") 
                        + this.ToString(sender, this.IIF(this.rbData.Checked, "DATA", "PRODUTO"), true)) 
                        + "          ") 
                        + this.ToString(sender, this.txtOrder, true)));
        }
        
        public void GH1__GetValue(object sender, StiValueEventArgs e)
        {
            // Uses the date when rbData is checked and the barcode otherwise. GH2__GetValue makes
            // the opposite choice, so the two levels never group by the same field.
            e.Value = this.IIF(this.rbData.Checked, this.Produtos.DATA, this.Produtos.CODIGO_BARRA);
        }
        
        public void txtG1Conteudo__GetValue(object sender, StiGetValueEventArgs e)
        {
            // In product mode the caption is the barcode plus the description: barcode 123 with
            // description ABC prints "123 - ABC". The value passes through CheckExcelValue before
            // the box's own TextFormat is applied.
            e.Value = this.txtG1Conteudo.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(this.rbData.Checked, this.Produtos.DATA, (this.Produtos.CODIGO_BARRA 
                            + (" - " + this.Produtos.DESCRICAO_PRODUTO)))));
        }
        
        public void txtG1Descricao__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The caption follows the key chosen in GH1__GetValue, so both must be changed
            // together.
            e.Value = this.ToString(sender, this.IIF(this.rbData.Checked, "Dt. Movimento:", "Produto:"), true);
        }
        
        public void GH2__GetValue(object sender, StiValueEventArgs e)
        {
            // Mirror of GH1__GetValue. Barcode when grouping by date, date otherwise.
            e.Value = this.IIF(this.rbData.Checked, this.Produtos.CODIGO_BARRA, this.Produtos.DATA);
        }
        
        public void txtG2Conteudo__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Mirror of txtG1Conteudo. In date mode the inner group shows "barcode - description".
            e.Value = this.txtG2Conteudo.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(this.rbData.Checked, (this.Produtos.CODIGO_BARRA 
                            + (" - " + this.Produtos.DESCRICAO_PRODUTO)), this.Produtos.DATA)));
        }
        
        public void txtG2Descricao__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Caption for the inner group, the reverse of txtG1Descricao.
            e.Value = this.ToString(sender, this.IIF(this.rbData.Checked, "Produto:", "Dt. Movimento:"), true);
        }
        
        public void Text35__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Qtde";
        }
        
        public void Text38__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Observação";
        }
        
        public void Text40__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Usuário";
        }
        
        public void Text41__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Custo\r\nTotal";
        }
        
        public void Text42__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Estoque\r\nanterior";
        }
        
        public void Text43__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Hora";
        }
        
        public void Text44__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Tipo";
        }
        
        public void Text45__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Estoque\r\napós mvto";
        }
        
        public void Text26__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Origem";
        }
        
        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Quantity fixed to three decimals using the current culture's separator. For example,
            // 2.5 prints as 2.500.
            e.Value = string.Format("{0:0.000}", this.Produtos.QTDE_PRODUTO);
        }
        
        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.OBSERVACAO, true);
        }
        
        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Row cost is quantity times unit cost, so 3 × 2.50 gives 7.50 before Text9's format
            // is applied. The same product is summed by Text25, Text8 and Text29.
            e.Value = this.Text9.TextFormat.Format(this.CheckExcelValue(sender, (this.Produtos.QTDE_PRODUTO * this.Produtos.PRECO_CUSTO)));
        }
        
        public void txtEstoAtu__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Stock before this movement, printed with three decimals like the quantity.
            e.Value = string.Format("{0:0.000}", this.Produtos.ESTOQUE_ANTERIOR);
        }
        
        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text19.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.HORA));
        }
        
        public void txtEstoApos__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Stock after the movement. Type "E" adds the quantity and any other type, blank
            // included, subtracts it. Previous stock 10 with quantity 3 prints 13.000 for "E" and
            // 7.000 otherwise.
            e.Value = string.Format("{0:0.000}", (this.Produtos.TIPO_MOVIMENTO == "E") ? (this.Produtos.ESTOQUE_ANTERIOR + this.Produtos.QTDE_PRODUTO) : (this.Produtos.ESTOQUE_ANTERIOR - this.Produtos.QTDE_PRODUTO));
        }
        
        public void Text32__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Only type "S" prints "Saída". Every other value prints "Entrada".
            e.Value = this.Text32.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(this.Produtos.TIPO_MOVIMENTO == "S", "Saída", "Entrada")));
        }
        
        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.Produtos.USUARIO, true);
        }
        
        public void Text27__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = this.Text27.TextFormat.Format(this.CheckExcelValue(sender, this.Produtos.ORIGEM));
        }
        
        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The placeholder holds the footer aggregate expression. The printed text is then
            // supplied by Text25_GetValue_End from Text25_Sum.
            e.Value = "#%#{Sum(Produtos.QTDE_PRODUTO * Produtos.PRECO_CUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text25_GetValue_End(StiComponent sender)
        {
            // Converts the service's accumulated value to decimal with StiReport.ChangeType, so
            // the text box format receives a decimal.
            return this.Text25.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text25_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Counts the rows of the enclosing footer's group. The final number comes from
            // Text2_GetValue_End.
            e.Value = "#%#{Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text2_GetValue_End(StiComponent sender)
        {
            // Converts the counter result to long before turning it into text.
            return this.ToString(sender, ((long)(StiReport.ChangeType(this.Text2_Count.GetValue(), typeof(long), true))), true);
        }
        
        public void txtGF1Contador__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The label names the inner group's subject: "Produto" when grouping by date, "Dia"
            // otherwise. txtGF2Contador uses the reverse wording for the other footer.
            e.Value = this.ToString(sender, this.IIF(this.rbData.Checked, "Nr. de Registros do Produto:", "Nr. de Registros do Dia:"), true);
        }
        
        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The cost label swaps with the grouping in the same way as the row counter label
            // above it.
            e.Value = this.ToString(sender, this.IIF(this.rbData.Checked, "Total Custo Produto:", "Total Custo Dia:"), true);
        }
        
        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Conditional sum. A row adds its quantity only when its type is exactly "E" and adds
            // 0 otherwise. Rows E 5, S 2 and E 1 give 6.000 here, and Text16 gives 2.000.
            e.Value = "#%#{Sum(IIF(Produtos.TIPO_MOVIMENTO==\"E\",Produtos.QTDE_PRODUTO,0)) }";
            e.StoreToPrinted = true;
        }
        
        public string Text11_GetValue_End(StiComponent sender)
        {
            // The entry total uses the same three-decimal format as the row quantities.
            return string.Format("{0:0.000}", ((decimal)(StiReport.ChangeType(this.Text11_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total entrada:";
        }
        
        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Same pattern as Text11, but it counts only rows whose type is exactly "S".
            e.Value = "#%#{Sum(IIF(Produtos.TIPO_MOVIMENTO==\"S\",Produtos.QTDE_PRODUTO,0)) }";
            e.StoreToPrinted = true;
        }
        
        public string Text16_GetValue_End(StiComponent sender)
        {
            // Three-decimal exit total read from Text16_Sum.
            return string.Format("{0:0.000}", ((decimal)(StiReport.ChangeType(this.Text16_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total saída:";
        }
        
        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Cost total for the other group footer. The expression is identical to Text25's, but
            // its own service Text8_Sum resets with its own group.
            e.Value = "#%#{Sum(Produtos.QTDE_PRODUTO * Produtos.PRECO_CUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text8_GetValue_End(StiComponent sender)
        {
            // Formats Text8_Sum through Text8's own TextFormat.
            return this.Text8.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text8_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Row count for the other group footer, resolved by Text3_GetValue_End.
            e.Value = "#%#{Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text3_GetValue_End(StiComponent sender)
        {
            return this.ToString(sender, ((long)(StiReport.ChangeType(this.Text3_Count.GetValue(), typeof(long), true))), true);
        }
        
        public void txtGF2Contador__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The reverse of txtGF1Contador. It says "Dia" when grouping by date, matching this
            // footer's group.
            e.Value = this.ToString(sender, this.IIF(this.rbData.Checked, "Nr. de Registros do Dia:", "Nr. de Registros do Produto:"), true);
        }
        
        public void Text28__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The cost label pairs with txtGF2Contador's wording.
            e.Value = this.ToString(sender, this.IIF(this.rbData.Checked, "Total Custo Dia:", "Total Custo Produto:"), true);
        }
        
        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Entries for this footer's group, using the same "E"-only rule as Text11.
            e.Value = "#%#{Sum(IIF(Produtos.TIPO_MOVIMENTO==\"E\",Produtos.QTDE_PRODUTO,0)) }";
            e.StoreToPrinted = true;
        }
        
        public string Text18_GetValue_End(StiComponent sender)
        {
            return string.Format("{0:0.000}", ((decimal)(StiReport.ChangeType(this.Text18_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total entrada:";
        }
        
        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Exits for this footer's group, using the same "S"-only rule as Text16.
            e.Value = "#%#{Sum(IIF(Produtos.TIPO_MOVIMENTO==\"S\",Produtos.QTDE_PRODUTO,0)) }";
            e.StoreToPrinted = true;
        }
        
        public string Text21_GetValue_End(StiComponent sender)
        {
            return string.Format("{0:0.000}", ((decimal)(StiReport.ChangeType(this.Text21_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total saída:";
        }
        
        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Here the placeholder also carries the label text, so the end method must return the
            // label together with the count.
            e.Value = "#%#Nr. de Registros Totais: {Count()}";
            e.StoreToPrinted = true;
        }
        
        public string Text12_GetValue_End(StiComponent sender)
        {
            // Rebuilds the same label plus the final count. For example, 42 rows prints "Nr. de
            // Registros Totais: 42".
            return ("Nr. de Registros Totais: " 
                        + this.ToString(sender, ((long)(StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true))), true));
        }
        
        public void Text29__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Report-wide cost total, accumulated over all rows by Text29_Sum.
            e.Value = "#%#{Sum(Produtos.QTDE_PRODUTO * Produtos.PRECO_CUSTO)}";
            e.StoreToPrinted = true;
        }
        
        public string Text29_GetValue_End(StiComponent sender)
        {
            // Formats the grand total through Text29's TextFormat.
            return this.Text29.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(StiReport.ChangeType(this.Text29_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text30__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total Custo Geral :";
        }
        
        public void Text23__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Report-wide entry total, counting only type "E" rows.
            e.Value = "#%#{Sum(IIF(Produtos.TIPO_MOVIMENTO==\"E\",Produtos.QTDE_PRODUTO,0)) }";
            e.StoreToPrinted = true;
        }
        
        public string Text23_GetValue_End(StiComponent sender)
        {
            return string.Format("{0:0.000}", ((decimal)(StiReport.ChangeType(this.Text23_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total entrada:";
        }
        
        public void Text31__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Report-wide exit total, counting only type "S" rows.
            e.Value = "#%#{Sum(IIF(Produtos.TIPO_MOVIMENTO==\"S\",Produtos.QTDE_PRODUTO,0)) }";
            e.StoreToPrinted = true;
        }
        
        public string Text31_GetValue_End(StiComponent sender)
        {
            return string.Format("{0:0.000}", ((decimal)(StiReport.ChangeType(this.Text31_Sum.GetValue(), typeof(decimal), true))));
        }
        
        public void Text33__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Total saída:";
        }
        
        public void Page1_BeforePrint(object sender, System.EventArgs e)
        {
            // Both headers get the same direction, so the choice applies at both grouping levels.
            // Whenever rbAscending is unchecked the order is descending, whatever the state of
            // rbDescending.
            if (this.rbAscending.Checked)
            {
                this.GH1.SortDirection = StiGroupSortDirection.Ascending;
                this.GH2.SortDirection = StiGroupSortDirection.Ascending;
            }
            else
            {
                this.GH1.SortDirection = StiGroupSortDirection.Descending;
                this.GH2.SortDirection = StiGroupSortDirection.Descending;
            }
        }
        
        public void LkpCodBarraDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the key of the lookup selection into the matching text box, so a picked value
            // lands in the same field as a typed one.
            this.CodBarraDe.Text = this.LkpCodBarraDe.SelectedKey.ToString();
        }
        
        public void LkpCodBarraAte_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same copy for the upper barcode bound.
            this.CodBarraAte.Text = this.LkpCodBarraAte.SelectedKey.ToString();
        }
        
        public void LkpCodOrigemDe_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same copy for the lower origin bound.
            this.CodOrigemDe.Text = this.LkpCodOrigemDe.SelectedKey.ToString();
        }
        
        public void btLeftAll_Click(object sender, System.EventArgs e)
        {
            // Moves every available column into the sorting list. The clear comes after the add so
            // the items are transferred before the source list is emptied.
            this.lbSortingColumns.Items.AddRange(this.lbAvailableColumns.Items);
            this.lbAvailableColumns.Items.Clear();
        }
        
        public void btLeft_Click(object sender, System.EventArgs e)
        {
            // Acts only when an item is selected in lbAvailableColumns.
            if (((this.lbAvailableColumns.SelectedItem != null) 
                        && (this.lbAvailableColumns.Items.Count > 0)))
            {
                this.lbSortingColumns.Items.Add(this.lbAvailableColumns.SelectedItem);
                // The index is captured before removal, because removing the item changes the
                // current selection.
                int idx = this.lbAvailableColumns.SelectedIndex;
                this.lbAvailableColumns.Items.Remove(this.lbAvailableColumns.SelectedItem);
                if ((this.lbAvailableColumns.Items.Count > 0))
                {
                    // Reselects the item that slid into the vacated slot, or the new last item if
                    // the removed one was last. With 5 items, removing index 1 selects index 1
                    // (the old index 2), and removing index 4 selects index 3.
                    if ((idx < this.lbAvailableColumns.Items.Count))
                    {
                        this.lbAvailableColumns.SelectedIndex = idx;
                    }
                    else
                    {
                        this.lbAvailableColumns.SelectedIndex = (this.lbAvailableColumns.Items.Count - 1);
                    }
                }
            }
        }
        
        public void btRight_Click(object sender, System.EventArgs e)
        {
            // Mirror of btLeft_Click in the other direction. It acts only when an item is selected
            // in lbSortingColumns.
            if (((this.lbSortingColumns.SelectedItem != null) 
                        && (this.lbSortingColumns.Items.Count > 0)))
            {
                this.lbAvailableColumns.Items.Add(this.lbSortingColumns.SelectedItem);
                // The index is captured before removal for the same reason as in btLeft_Click.
                int idx = this.lbSortingColumns.SelectedIndex;
                this.lbSortingColumns.Items.Remove(this.lbSortingColumns.SelectedItem);
                if ((this.lbSortingColumns.Items.Count > 0))
                {
                    // Same reselection rule as in btLeft_Click, applied to lbSortingColumns.
                    if ((idx < this.lbSortingColumns.Items.Count))
                    {
                        this.lbSortingColumns.SelectedIndex = idx;
                    }
                    else
                    {
                        this.lbSortingColumns.SelectedIndex = (this.lbSortingColumns.Items.Count - 1);
                    }
                }
            }
        }
        
        public void btRightAll_Click(object sender, System.EventArgs e)
        {
            // Returns every sorting column to the available list. As in btLeftAll_Click, the clear
            // follows the add.
            this.lbAvailableColumns.Items.AddRange(this.lbSortingColumns.Items);
            this.lbSortingColumns.Items.Clear();
        }
    }
}
