/*
 * Builds a two-page product tax report on the Stimulsoft engine, listing ICMS settings per product
 * and per summary row. A dialog form collects an NCM range and two page checkboxes, and its button
 * enables the chosen pages before the data is connected. The "Analitico" page draws rows from
 * Produtos and the "Sintetico" page draws rows from Resumo, while Empresa feeds the footer. Each
 * GetValue handler supplies the text of one component: a fixed caption, a dialog value, or a field
 * of the current row. Page numbers and record counts start as a "#%#" placeholder marked
 * StoreToPrinted, and an EndRender handler later swaps in a delegate that returns the final text.
 */
#pragma warning disable 1591

namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using System;
    
    /// <summary>
    /// Summary description for Cadastro_de_Produtos_-_Tributacao_de_icms.
    /// </summary>
    public partial class Cadastro_de_Produtos___Tributação_de_icms : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Everything is set up by InitializeComponent; the constructor adds no other state.
        /// </summary>
        public Cadastro_de_Produtos___Tributação_de_icms()
        {
            InitializeComponent();
        }
        
        public virtual string versao
        {
            get
            {
                return "1.0";
            }
        }
        
        /// <summary>
        /// Analytic page, with one row per product from Produtos; ButtonControl1_Click turns it on
        /// or off.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Analitico;
        
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
        
        public Stimulsoft.Report.Components.StiText Text10;
        
        public Stimulsoft.Report.Components.StiText Text17;
        
        public Stimulsoft.Report.Components.StiText Text5;
        
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand3;
        
        public Stimulsoft.Report.Components.StiText headerCodBarra;
        
        public Stimulsoft.Report.Components.StiText headerDescricao;
        
        public Stimulsoft.Report.Components.StiText headerUnidade;
        
        public Stimulsoft.Report.Components.StiText headerNcm;
        
        public Stimulsoft.Report.Components.StiText Text11;
        
        public Stimulsoft.Report.Components.StiText Text19;
        
        public Stimulsoft.Report.Components.StiText Text23;
        
        public Stimulsoft.Report.Components.StiText Text25;
        
        public Stimulsoft.Report.Components.StiText Text26;
        
        public Stimulsoft.Report.Components.StiText Text30;
        
        public Stimulsoft.Report.Components.StiText Text32;
        
        public Stimulsoft.Report.Components.StiText Text34;
        
        public Stimulsoft.Report.Components.StiText Text35;
        
        public Stimulsoft.Report.Components.StiText Text37;
        
        public Stimulsoft.Report.Components.StiText Text22;
        
        public Stimulsoft.Report.Components.StiText Text27;
        
        public Stimulsoft.Report.Components.StiText Text36;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text6;
        
        public Stimulsoft.Report.Components.StiText Text7;
        
        public Stimulsoft.Report.Components.StiText Text2;
        
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        
        public Stimulsoft.Report.Components.StiText textCodBarra;
        
        public Stimulsoft.Report.Components.StiText textDescricao;
        
        public Stimulsoft.Report.Components.StiText textUnidade;
        
        public Stimulsoft.Report.Components.StiText txtNcm;
        
        public Stimulsoft.Report.Components.StiText Text13;
        
        public Stimulsoft.Report.Components.StiText Text20;
        
        public Stimulsoft.Report.Components.StiText Text24;
        
        public Stimulsoft.Report.Components.StiText Text28;
        
        public Stimulsoft.Report.Components.StiText Text29;
        
        public Stimulsoft.Report.Components.StiText Text31;
        
        public Stimulsoft.Report.Components.StiText Text33;
        
        public Stimulsoft.Report.Components.StiText Text38;
        
        public Stimulsoft.Report.Components.StiText Text41;
        
        public Stimulsoft.Report.Components.StiText Text44;
        
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        
        public Stimulsoft.Report.Components.StiText Text12;
        
        /// <summary>
        /// Count aggregate behind the analytic record total: reset in DataBand1__BeginRender,
        /// advanced in DataBand1__Rendering and read in Text12_GetValue_End.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        
        public Stimulsoft.Report.Components.StiWatermark Analitico_Watermark;
        
        /// <summary>
        /// Summary page, with one row per Resumo record; enabled from chkSintetico in
        /// ButtonControl1_Click.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Sintetico;
        
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand2;
        
        public Stimulsoft.Report.Components.StiText Text45;
        
        public Stimulsoft.Report.Components.StiText Text46;
        
        public Stimulsoft.Report.Components.StiText Text51;
        
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand4;
        
        public Stimulsoft.Report.Components.StiText Text1;
        
        public Stimulsoft.Report.Components.StiText Text8;
        
        public Stimulsoft.Report.Components.StiText Text9;
        
        public Stimulsoft.Report.Components.StiText Text14;
        
        public Stimulsoft.Report.Components.StiText Text15;
        
        public Stimulsoft.Report.Components.StiText Text16;
        
        public Stimulsoft.Report.Components.StiText Text18;
        
        public Stimulsoft.Report.Components.StiText Text21;
        
        public Stimulsoft.Report.Components.StiText Text39;
        
        public Stimulsoft.Report.Components.StiText Text40;
        
        public Stimulsoft.Report.Components.StiText Text42;
        
        public Stimulsoft.Report.Components.StiText Text43;
        
        public Stimulsoft.Report.Components.StiText Text47;
        
        public Stimulsoft.Report.Components.StiText Text48;
        
        public Stimulsoft.Report.Components.StiText Text49;
        
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand2;
        
        public Stimulsoft.Report.Components.StiText Text52;
        
        public Stimulsoft.Report.Components.StiText Text56;
        
        public Stimulsoft.Report.Components.StiText Text57;
        
        public Stimulsoft.Report.Components.StiDataBand DataBand2;
        
        public Stimulsoft.Report.Components.StiText Text86;
        
        public Stimulsoft.Report.Components.StiText Text87;
        
        public Stimulsoft.Report.Components.StiText Text88;
        
        public Stimulsoft.Report.Components.StiText Text89;
        
        public Stimulsoft.Report.Components.StiText Text90;
        
        public Stimulsoft.Report.Components.StiText Text91;
        
        public Stimulsoft.Report.Components.StiText Text92;
        
        public Stimulsoft.Report.Components.StiText Text93;
        
        public Stimulsoft.Report.Components.StiText Text94;
        
        public Stimulsoft.Report.Components.StiText Text95;
        
        public Stimulsoft.Report.Components.StiText Text96;
        
        public Stimulsoft.Report.Components.StiText Text97;
        
        public Stimulsoft.Report.Components.StiFooterBand FooterBand2;
        
        public Stimulsoft.Report.Components.StiText Text110;
        
        /// <summary>
        /// Count aggregate for the summary page total; it follows the same reset, advance and read
        /// cycle as Text12_Count, but through the DataBand2 handlers.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text110_Count;
        
        public Stimulsoft.Report.Components.StiWatermark Sintetico_Watermark;
        
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl1;
        
        public Stimulsoft.Report.Dialogs.StiButtonControl ButtonControl2;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl3;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        
        /// <summary>
        /// Lower end of the NCM range; its raw text is only echoed in the header lines Text17 and
        /// Text46.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiTextBoxControl NcmDe;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl12;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl13;
        
        public Stimulsoft.Report.Dialogs.StiTextBoxControl NcmAte;
        
        /// <summary>
        /// Read only when ButtonControl1 is clicked, to set Analitico.Enabled; chkSintetico
        /// controls Sintetico the same way.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkAnalitico;
        
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkSintetico;
        
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl14;
        
        public Stimulsoft.Report.Print.StiPrinterSettings Cadastro_de_Produtos___Tributação_de_icms_PrinterSettings;
        
        /// <summary>
        /// Row source for DataBand1; its fields feed the analytic cells and DataBand1's sort keys.
        /// </summary>
        public Cadastro_de_Produtos___Tributação_de_icms.ProdutosDataSource Produtos;
        
        /// <summary>
        /// Supplies the store code and trade name shown in both page footers.
        /// </summary>
        public Cadastro_de_Produtos___Tributação_de_icms.EmpresaDataSource Empresa;
        
        /// <summary>
        /// Row source for DataBand2, with the same tax columns as Produtos plus an NCM description
        /// column.
        /// </summary>
        public Cadastro_de_Produtos___Tributação_de_icms.ResumoDataSource Resumo;

#region StiFormsEvents
	/// <summary>
	/// Echoes the typed range without checking it, e.g. NcmDe "0101" and NcmAte "2208" give "Ncm:
	/// De 0101 a 2208"; empty boxes give "Ncm: De  a ".
	/// </summary>
	public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="Ncm: De "+NcmDe.Text + " a " + NcmAte.Text;
	}

	/// <summary>
	/// The "#%#" value is a placeholder, and StoreToPrinted keeps the printed component, so the
	/// report-level EndRender handler can replace the text with the real page count once all pages
	/// are known.
	/// </summary>
	public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="#%#{PageNofM}";
	  e.StoreToPrinted=true;
	}

	public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="#%#{PageNofM}";
	  e.StoreToPrinted=true;
	}

		/// <summary>
		/// Deferred page-number value, installed on Text6 by the report-level EndRender handler
		/// after rendering ends.
		/// </summary>
		public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return PageNofM;
		}
		public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
			return PageNofM;
		}

	/// <summary>
	/// Time is the report's render time, so every page header shows the same issue moment.
	/// </summary>
	public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="Emissão: "+Time;
	}

	/// <summary>
	/// Title of the analytic page; Text51 holds the matching title for the summary page.
	/// </summary>
	public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="Tributação de icms - Analítico";
	}

	/// <summary>
	/// Column captions follow as fixed strings, not in page order. Most captions exist twice, once
	/// on each page header (for example Text35 and Text18 both read "% RED"), so renaming a column
	/// means editing both handlers.
	/// </summary>
	public void headerCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="Código";
	}

	public void headerDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="Descrição";
	}

	public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% RED";
	}

	public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% ST";
	}

	public void headerUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="Un";
	}

	public void headerNcm__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="NCM";
	}

	public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% ST";
	}

	public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% RED";
	}

	public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% PROD";
	}

	public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="CFOP";
	}

	public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="NCM";
	}

	public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="TRIB.";
	}

	public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="Descrição Ncm";
	}

	public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="ICMS";
	}

	public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="ICMS ST";
	}

	public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% ECF";
	}

	public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="ICMS";
	}

	public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="SAÍDA";
	}

	public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% CRED";
	}

	public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% MVA";
	}

	public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="ENTR.";
	}

	public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="ENTR.";
	}

	public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="TRIB.";
	}

	public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="CFOP";
	}

	public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e){
	  e.Value="http://www.report-vendor.example";
	}

	/// <summary>
	/// Two-line footer text; the line break sits inside the string, so the cell must allow several
	/// lines to show the version.
	/// </summary>
	public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="(c) Example Report\r\nReport Version "+versao;
	}

	public void Text2__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e){
	  e.Value="http://www.report-vendor.example";
	}

	/// <summary>
	/// Store code and trade name joined by " - ", e.g. CODLOJA 7 and FANTASIA "Centro" give "7 -
	/// Centro"; Text57 repeats this on the summary footer.
	/// </summary>
	public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
	{
	  e.Value=ToString(sender, Empresa.CODLOJA, true)+" - "+ToString(sender, Empresa.FANTASIA, true);
	}

	public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% ECF";
	}

	public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% RED";
	}

	public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% CRED";
	}

	public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% PROD";
	}

	public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% RED";
	}

	public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="% MVA";
	}

	public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="ICMS ST";
	}

	public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="SAÍDA";
	}

	/// <summary>
	/// Data cells from here on format the current Produtos row through the report's ToString
	/// helper, one field per cell.
	/// </summary>
	public void textUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.UNIDADE, true);
	}

	public void textCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.CODBARRA, true);
	}

	/// <summary>
	/// Sort key providers for DataBand1, one per column, returning the current row's CODNCM,
	/// SITTRIB, CFOP_SAIDA, CFOP_ENTRADA, ICMS_PROD, RED_ICMS, ICMS_ECF, ICMS_CRED, ST, RED_ST and
	/// MVA; the numbering goes up in odd steps.
	/// </summary>
	public object GetDataBand1_Sort1() {
	  return Produtos.CODNCM;
	}

	public object GetDataBand1_Sort3() {
	  return Produtos.SITTRIB;
	}

	public object GetDataBand1_Sort5() {
	  return Produtos.CFOP_SAIDA;
	}

	public object GetDataBand1_Sort7() {
	  return Produtos.CFOP_ENTRADA;
	}

	public object GetDataBand1_Sort9() {
	  return Produtos.ICMS_PROD;
	}

	public object GetDataBand1_Sort11() {
	  return Produtos.RED_ICMS;
	}

	public object GetDataBand1_Sort13() {
	  return Produtos.ICMS_ECF;
	}

	public object GetDataBand1_Sort15() {
	  return Produtos.ICMS_CRED;
	}

	public object GetDataBand1_Sort17() {
	  return Produtos.ST;
	}

	public object GetDataBand1_Sort19() {
	  return Produtos.RED_ST;
	}

	public object GetDataBand1_Sort21() {
	  return Produtos.MVA;
	}

	/// <summary>
	/// Unlike the other cells, the NCM code goes through CheckExcelValue and the component's own
	/// TextFormat, so the number format set on txtNcm decides how the code looks.
	/// </summary>
	public void txtNcm__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=txtNcm.TextFormat.Format(CheckExcelValue(sender, Produtos.CODNCM));
	}

	public void textDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.DESCRICAO, true);
	}

	/// <summary>
	/// Output CFOP; Text20 shows the entry CFOP and Text24 the tax situation.
	/// </summary>
	public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.CFOP_SAIDA, true);
	}

	public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.CFOP_ENTRADA, true);
	}

	public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.SITTRIB, true);
	}

	/// <summary>
	/// Tax rate cells from here to Text44 print the current row's percentage fields as plain text,
	/// with no rounding in the handler.
	/// </summary>
	public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.ICMS_PROD, true);
	}

	public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.RED_ICMS, true);
	}

	public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.ICMS_ECF, true);
	}

	public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.ICMS_CRED, true);
	}

	public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.ST, true);
	}

	public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.RED_ST, true);
	}

	public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Produtos.MVA, true);
	}

	/// <summary>
	/// Footer total begins as a placeholder; DataBand1__EndRender replaces it with
	/// Text12_GetValue_End once every row has been counted.
	/// </summary>
	public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="#%#Nr. de Registros: {Count()}";
	  e.StoreToPrinted=true;
	}

	/// <summary>
	/// The aggregate's value is converted to long before formatting, so a count of 42 rows prints
	/// as "Nr. de Registros: 42" rather than as a decimal or object text.
	/// </summary>
	public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
	  return "Nr. de Registros: " + ToString(sender, (long)ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
	}

	/// <summary>
	/// Resets the counter and clears the footer text before any row is drawn, so a second render
	/// doesn't add to the last total or show its old text.
	/// </summary>
	public void DataBand1__BeginRender(object sender, System.EventArgs e) {
	  this.Text12_Count.Init();
	  ((Stimulsoft.Report.Components.StiSimpleText)this.Text12).TextValue = "";
	}

	/// <summary>
	/// Runs after the last row, when Text12_Count holds the full row count, and hands Text12 the
	/// delegate that reads it.
	/// </summary>
	public void DataBand1__EndRender(object sender, System.EventArgs e) {
	  ((Stimulsoft.Report.Components.StiSimpleText)this.Text12).SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
	}

	/// <summary>
	/// Sort keys for DataBand2, taken from Resumo in the same column order as DataBand1's.
	/// </summary>
	public object GetDataBand2_Sort1() {
	  return Resumo.CODNCM;
	}

	public object GetDataBand2_Sort3() {
	  return Resumo.SITTRIB;
	}

	public object GetDataBand2_Sort5() {
	  return Resumo.CFOP_SAIDA;
	}

	public object GetDataBand2_Sort7() {
	  return Resumo.CFOP_ENTRADA;
	}

	public object GetDataBand2_Sort9() {
	  return Resumo.ICMS_PROD;
	}

	public object GetDataBand2_Sort11() {
	  return Resumo.RED_ICMS;
	}

	public object GetDataBand2_Sort13() {
	  return Resumo.ICMS_ECF;
	}

	public object GetDataBand2_Sort15() {
	  return Resumo.ICMS_CRED;
	}

	public object GetDataBand2_Sort17() {
	  return Resumo.ST;
	}

	public object GetDataBand2_Sort19() {
	  return Resumo.RED_ST;
	}

	public object GetDataBand2_Sort21() {
	  return Resumo.MVA;
	}

	/// <summary>
	/// Same formatting route as txtNcm: the raw CODNCM goes through CheckExcelValue and Text87's
	/// TextFormat.
	/// </summary>
	public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=Text87.TextFormat.Format(CheckExcelValue(sender, Resumo.CODNCM));
	}

	/// <summary>
	/// NCM description column of the summary page, shown under the "Descrição Ncm" caption.
	/// </summary>
	public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.NCM, true);
	}

	public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.CFOP_SAIDA, true);
	}

	public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.CFOP_ENTRADA, true);
	}

	public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.SITTRIB, true);
	}

	public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.ICMS_PROD, true);
	}

	public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.RED_ICMS, true);
	}

	public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.ICMS_ECF, true);
	}

	public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.ICMS_CRED, true);
	}

	public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.ST, true);
	}

	public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.RED_ST, true);
	}

	public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value=ToString(sender, Resumo.MVA, true);
	}

	/// <summary>
	/// Summary footer total placeholder, resolved by DataBand2__EndRender through
	/// Text110_GetValue_End.
	/// </summary>
	public void Text110__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="#%#Nr. de Registros: {Count()}";
	  e.StoreToPrinted=true;
	}

	/// <summary>
	/// Same conversion as Text12_GetValue_End, but it reads the summary page's counter.
	/// </summary>
	public string Text110_GetValue_End(Stimulsoft.Report.Components.StiComponent sender) {
	  return "Nr. de Registros: " + ToString(sender, (long)ChangeType(this.Text110_Count.GetValue(), typeof(long), true), true);
	}

	/// <summary>
	/// Clears Text110_Count and the footer text at the start of DataBand2, so the summary count
	/// doesn't carry over from an earlier run.
	/// </summary>
	public void DataBand2__BeginRender(object sender, System.EventArgs e) {
	  this.Text110_Count.Init();
	  ((Stimulsoft.Report.Components.StiSimpleText)this.Text110).TextValue = "";
	}

	/// <summary>
	/// Installs the delegate once DataBand2 is done, so the footer reads the complete count.
	/// </summary>
	public void DataBand2__EndRender(object sender, System.EventArgs e) {
	  ((Stimulsoft.Report.Components.StiSimpleText)this.Text110).SetText(new Stimulsoft.Report.Components.StiGetValue(Text110_GetValue_End));
	}

	/// <summary>
	/// Called once per rendered row; the count aggregate ignores the value, so passing null still
	/// adds one row.
	/// </summary>
	public void DataBand2__Rendering(object sender, System.EventArgs e) {
	  this.Text110_Count.CalcItem(null);
	}

	/// <summary>
	/// Per-row step for the analytic count; without it Text12 would stay at zero.
	/// </summary>
	public void DataBand1__Rendering(object sender, System.EventArgs e) {
	  this.Text12_Count.CalcItem(null);
	}

	/// <summary>
	/// Runs when the whole report ends, so the page-count placeholders in Text6 and Text52 receive
	/// delegates that return the final "page N of M" text.
	/// </summary>
	public void Cadastro_de_Produtos___Tributação_de_icmsWordsToEnd__EndRender(object sender, System.EventArgs e) {
	  ((Stimulsoft.Report.Components.StiSimpleText)this.Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
	  ((Stimulsoft.Report.Components.StiSimpleText)this.Text52).SetText(new Stimulsoft.Report.Components.StiGetValue(Text52_GetValue_End));
	}
	/// <summary>
	/// Summary page header issue time, the same text as Text10.
	/// </summary>
	public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="Emissão: "+Time;
	}

	public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="(c) Example Report\r\nReport Version "+versao;
	}

	/// <summary>
	/// Duplicate of Text17 for the summary header; both must change together if the range wording
	/// changes.
	/// </summary>
	public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="Ncm: De "+NcmDe.Text + " a " + NcmAte.Text;
	}

	public void Text56__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e){
	  e.Value="http://www.report-vendor.example";
	}

	/// <summary>
	/// Title shown on the summary page.
	/// </summary>
	public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e){
	  e.Value="Tributação de icms - Sintético";
	}

	public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
	{
	  e.Value=ToString(sender, Empresa.CODLOJA, true)+" - "+ToString(sender, Empresa.FANTASIA, true);
	}

	public void Text57__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
	{
	  e.Value="http://www.report-vendor.example";
	}

	/// <summary>
	/// Button on Form1 that applies the page choices and starts the data load.
	/// </summary>
	public void ButtonControl1_Click(object sender, System.EventArgs e) 
	{
	  // Page flags are set before Connect, so only the checked pages render; if neither box is
	  // checked, both pages are disabled.
	  Analitico.Enabled=chkAnalitico.Checked;
	  Sintetico.Enabled=chkSintetico.Checked;
	  // Connects the report dictionary after the pages are chosen, which opens the data sources
	  // behind Produtos, Resumo and Empresa.
	  this.Dictionary.Connect();
	}
#endregion
    }
}

#pragma warning restore 1591
