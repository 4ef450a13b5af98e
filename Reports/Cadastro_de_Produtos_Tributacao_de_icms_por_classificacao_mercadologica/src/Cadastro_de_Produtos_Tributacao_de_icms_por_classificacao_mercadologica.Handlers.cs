/*
 * Defines a Stimulsoft report that prints product tax settings (CFOP out and in, tax situation,
 * and the ICMS, reduction, ECF, credit, ST and MVA percentages), nested by genre, group and
 * subgroup codes. The Analitico page reads one row per record from Produtos, the Sintetico page
 * reads rows from Resumo, and both page headers take the store code and name from Empresa. A
 * dialog form supplies range text boxes, whose text is copied into the page-header captions, and
 * two check boxes, which its confirm handler uses to enable each page before connecting the
 * dictionary. Every record-count text follows one cycle: its count service is reset when a band
 * begins, advanced on each Rendering event of that band, and read by a delegate bound at
 * EndRender. The page-number texts are rebound in the same way from the report's end handler.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Report;

    /// <summary>
    /// ICMS taxation of the products by genre, group and subgroup: the report Cadastro_de_Produtos_Tributacao_de_icms (Tributação de
    /// icms) grouped by the mercadological classification. Form1 takes the classification and NCM
    /// ranges and the two layout check boxes; Analitico lists the products, Sintetico the distinct
    /// tax combinations, each with a record count per group.
    /// </summary>
    public partial class Cadastro_de_Produtos___Tributação_de_icms_por_classificação_mercadológica : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Page that lists Produtos rows under three nested group headers. ButtonControl1_Click
        /// sets its Enabled flag from chkAnalitico, so it renders only when that box was checked at
        /// confirm time.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Analitico;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand1;
        /// <summary>
        /// Text10 prints the emission time, Text17 the filter caption built from the dialog boxes,
        /// and Text5 the Analitico title.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text10;
        public Stimulsoft.Report.Components.StiText Text17;
        public Stimulsoft.Report.Components.StiText Text5;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand1;
        /// <summary>
        /// Footer texts: Text6 holds the page number, Text7 the two-line version text, and Text2
        /// the store code and name.
        /// </summary>
        public Stimulsoft.Report.Components.StiText Text6;
        public Stimulsoft.Report.Components.StiText Text7;
        public Stimulsoft.Report.Components.StiText Text2;
        /// <summary>
        /// First grouping level of the Analitico page, keyed on Produtos.CODGENERO. Its
        /// BeginRender, Rendering and EndRender handlers drive Text1_Count.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
        public Stimulsoft.Report.Components.StiText Text3;
        public Stimulsoft.Report.Components.StiText Text4;
        public Stimulsoft.Report.Components.StiText Text9;
        /// <summary>
        /// Second level, keyed on Produtos.CODGRUPO, which drives Text43_Count.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text8;
        public Stimulsoft.Report.Components.StiText Text14;
        public Stimulsoft.Report.Components.StiText Text15;
        /// <summary>
        /// Third level, keyed on Produtos.CODSUBGRUPO, which drives Text39_Count.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
        public Stimulsoft.Report.Components.StiText Text16;
        public Stimulsoft.Report.Components.StiText Text18;
        public Stimulsoft.Report.Components.StiText Text21;
        public Stimulsoft.Report.Components.StiText headerCodBarra;
        public Stimulsoft.Report.Components.StiText headerDescricao;
        public Stimulsoft.Report.Components.StiText headerUnidade;
        public Stimulsoft.Report.Components.StiText headerNcm;
        public Stimulsoft.Report.Components.StiText Text11;
        public Stimulsoft.Report.Components.StiText Text19;
        public Stimulsoft.Report.Components.StiText Text22;
        public Stimulsoft.Report.Components.StiText Text23;
        public Stimulsoft.Report.Components.StiText Text25;
        public Stimulsoft.Report.Components.StiText Text26;
        public Stimulsoft.Report.Components.StiText Text27;
        public Stimulsoft.Report.Components.StiText Text30;
        public Stimulsoft.Report.Components.StiText Text32;
        public Stimulsoft.Report.Components.StiText Text34;
        public Stimulsoft.Report.Components.StiText Text35;
        public Stimulsoft.Report.Components.StiText Text36;
        public Stimulsoft.Report.Components.StiText Text37;
        /// <summary>
        /// Detail band of the Analitico page. Besides filling the product cells, its three render
        /// events reset, advance and publish Text12_Count, so that count spans the whole band
        /// rather than one group.
        /// </summary>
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
        /// <summary>
        /// Footer whose texts repeat the subgroup code and name (Text40, Text42, Text47) next to
        /// the Text39 count.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
        public Stimulsoft.Report.Components.StiText Text39;
        public Stimulsoft.Report.Components.StiText Text40;
        public Stimulsoft.Report.Components.StiText Text42;
        public Stimulsoft.Report.Components.StiText Text47;
        /// <summary>
        /// Footer for the group level: Text48 and Text50 repeat the group code and name, and Text43
        /// carries the count.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
        public Stimulsoft.Report.Components.StiText Text43;
        public Stimulsoft.Report.Components.StiText Text48;
        public Stimulsoft.Report.Components.StiText Text49;
        public Stimulsoft.Report.Components.StiText Text50;
        /// <summary>
        /// Footer for the genre level: Text53 and Text55 repeat the genre code and name, and Text1
        /// carries the count.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
        public Stimulsoft.Report.Components.StiText Text53;
        public Stimulsoft.Report.Components.StiText Text54;
        public Stimulsoft.Report.Components.StiText Text55;
        public Stimulsoft.Report.Components.StiText Text1;
        /// <summary>
        /// Band whose Text12 shows the count kept by DataBand1's handlers.
        /// </summary>
        public Stimulsoft.Report.Components.StiFooterBand FooterBand1;
        public Stimulsoft.Report.Components.StiText Text12;
        /// <summary>
        /// Page for the Resumo rows, built like Analitico with its own headers and footers. Its
        /// Enabled flag follows chkSintetico in ButtonControl1_Click.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Sintetico;
        public Stimulsoft.Report.Components.StiPageHeaderBand PageHeaderBand2;
        public Stimulsoft.Report.Components.StiText Text45;
        public Stimulsoft.Report.Components.StiText Text46;
        public Stimulsoft.Report.Components.StiText Text51;
        public Stimulsoft.Report.Components.StiPageFooterBand PageFooterBand2;
        public Stimulsoft.Report.Components.StiText Text52;
        public Stimulsoft.Report.Components.StiText Text56;
        public Stimulsoft.Report.Components.StiText Text57;
        /// <summary>
        /// Sintetico grouping levels: GroupHeaderBand4 on Resumo.CODGENERO, GroupHeaderBand5 on
        /// CODGRUPO and GroupHeaderBand6 on CODSUBGRUPO. They drive Text105_Count, Text98_Count and
        /// Text67_Count respectively.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand4;
        public Stimulsoft.Report.Components.StiText Text58;
        public Stimulsoft.Report.Components.StiText Text59;
        public Stimulsoft.Report.Components.StiText Text60;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand5;
        public Stimulsoft.Report.Components.StiText Text61;
        public Stimulsoft.Report.Components.StiText Text62;
        public Stimulsoft.Report.Components.StiText Text63;
        public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand6;
        public Stimulsoft.Report.Components.StiText Text64;
        public Stimulsoft.Report.Components.StiText Text65;
        public Stimulsoft.Report.Components.StiText Text66;
        public Stimulsoft.Report.Components.StiText Text69;
        public Stimulsoft.Report.Components.StiText Text70;
        public Stimulsoft.Report.Components.StiText Text71;
        public Stimulsoft.Report.Components.StiText Text72;
        public Stimulsoft.Report.Components.StiText Text73;
        public Stimulsoft.Report.Components.StiText Text74;
        public Stimulsoft.Report.Components.StiText Text75;
        public Stimulsoft.Report.Components.StiText Text76;
        public Stimulsoft.Report.Components.StiText Text77;
        public Stimulsoft.Report.Components.StiText Text78;
        public Stimulsoft.Report.Components.StiText Text79;
        public Stimulsoft.Report.Components.StiText Text80;
        public Stimulsoft.Report.Components.StiText Text81;
        public Stimulsoft.Report.Components.StiText Text82;
        public Stimulsoft.Report.Components.StiText Text83;
        /// <summary>
        /// Detail band over Resumo. Its render events drive Text110_Count, the page-wide count
        /// printed by Text110.
        /// </summary>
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
        /// <summary>
        /// Sintetico subgroup footer (Text67 count, then Text84, Text68, Text85 for code, dash and
        /// name). GroupFooterBand5 and GroupFooterBand6 repeat this layout for group and genre.
        /// </summary>
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
        public Stimulsoft.Report.Components.StiText Text67;
        public Stimulsoft.Report.Components.StiText Text68;
        public Stimulsoft.Report.Components.StiText Text84;
        public Stimulsoft.Report.Components.StiText Text85;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand5;
        public Stimulsoft.Report.Components.StiText Text98;
        public Stimulsoft.Report.Components.StiText Text99;
        public Stimulsoft.Report.Components.StiText Text100;
        public Stimulsoft.Report.Components.StiText Text101;
        public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand6;
        public Stimulsoft.Report.Components.StiText Text102;
        public Stimulsoft.Report.Components.StiText Text103;
        public Stimulsoft.Report.Components.StiText Text104;
        public Stimulsoft.Report.Components.StiText Text105;
        public Stimulsoft.Report.Components.StiFooterBand FooterBand2;
        public Stimulsoft.Report.Components.StiText Text110;
        /// <summary>
        /// Dialog whose controls this code reads in two places: the eight range boxes are
        /// concatenated into Text17 and Text46, and the two check boxes are read in
        /// ButtonControl1_Click.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiForm Form1;
        /// <summary>
        /// Range boxes are read as raw Text with no parsing or validation. Whatever the user types,
        /// including letters or reversed bounds, is copied into the caption as typed.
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
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl6;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl8;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl9;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl10;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl5;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl11;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl7;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl NcmDe;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl12;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl13;
        public Stimulsoft.Report.Dialogs.StiTextBoxControl NcmAte;
        /// <summary>
        /// Read once, when ButtonControl1 is clicked. Checking or unchecking it afterwards has no
        /// effect on the page flags already set.
        /// </summary>
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkAnalitico;
        public Stimulsoft.Report.Dialogs.StiCheckBoxControl chkSintetico;
        public Stimulsoft.Report.Dialogs.StiLabelControl LabelControl14;
        /// <summary>
        /// Count services, one per record-count text, each bound to a band:
        /// Text39/GroupHeaderBand3, Text43/GroupHeaderBand2, Text1/GroupHeaderBand1,
        /// Text12/DataBand1, Text67/GroupHeaderBand6, Text98/GroupHeaderBand5,
        /// Text105/GroupHeaderBand4, Text110/DataBand2. Moving a count text to another band
        /// requires moving its Init, CalcItem and SetText calls with it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text39_Count;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text43_Count;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text1_Count;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text12_Count;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text67_Count;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text98_Count;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text105_Count;
        public Stimulsoft.Report.Dictionary.StiCountFunctionService Text110_Count;
        public Stimulsoft.Report.Components.StiWatermark Analitico_Watermark;
        public Stimulsoft.Report.Components.StiWatermark Sintetico_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Cadastro_de_Produtos___Tributação_de_icms_por_classificação_mercadológica_PrinterSettings;
        /// <summary>
        /// Current-row source for every Analitico handler. Each property read goes to whichever row
        /// the engine is positioned on when the handler runs.
        /// </summary>
        public ProdutosDataSource Produtos;
        /// <summary>
        /// Supplies CODLOJA and FANTASIA to both page headers (Text2 and Text57).
        /// </summary>
        public EmpresaDataSource Empresa;
        /// <summary>
        /// Current-row source for every Sintetico handler and for grouping levels four to six.
        /// </summary>
        public ResumoDataSource Resumo;

        /// <summary>
        /// All work is delegated to InitializeComponent. The handlers below dereference the
        /// component, control and data-source fields, so they depend on that call having assigned
        /// them.
        /// </summary>
        public Cadastro_de_Produtos___Tributação_de_icms_por_classificação_mercadológica()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Version text appended to both footers by Text7 and Text56. Because the property is
        /// virtual, an override changes both footers at once; here it is always "1.0".
        /// </summary>
        public virtual string versao
        {
            get
            {
                return "1.0";
            }
        }

        #region StiFormsEvents
        /// <summary>
        /// Page number for the Analitico footer. The value set here is a placeholder marked
        /// StoreToPrinted. The real text comes later, when the WordsToEnd EndRender handler rebinds
        /// Text6 to Text6_GetValue_End.
        /// </summary>
        public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="#%#{PageNofM}";
            e.StoreToPrinted=true;
        }
        /// <summary>
        /// The \r\n splits the footer into two lines, and the second ends with versao, giving
        /// "Report Version 1.0" with the default property.
        /// </summary>
        public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="(c) Example Report\r\nReport Version "+versao;
        }
        /// <summary>
        /// Joins the current Empresa row's CODLOJA and FANTASIA with " - ". For example, code 01
        /// and name Loja print "01 - Loja". Each part passes through the report's ToString helper
        /// first.
        /// </summary>
        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Empresa.CODLOJA, true)+" - "+ToString(sender, Empresa.FANTASIA, true);
        }
        /// <summary>
        /// Concatenates Time onto the label, so the printed date and time use that value's default
        /// string form instead of a format set on the component.
        /// </summary>
        public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="Emissão: "+Time;
        }
        /// <summary>
        /// Sintetico counterpart of Text6. It is rebound to Text52_GetValue_End in the same end
        /// handler.
        /// </summary>
        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="#%#{PageNofM}";
            e.StoreToPrinted=true;
        }
        /// <summary>
        /// Same two-line footer as Text7, for the Sintetico page. A change to one text must be
        /// copied to the other.
        /// </summary>
        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="(c) Example Report\r\nReport Version "+versao;
        }
        /// <summary>
        /// Same store line as Text2, read from the same Empresa row.
        /// </summary>
        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Empresa.CODLOJA, true)+" - "+ToString(sender, Empresa.FANTASIA, true);
        }
        /// <summary>
        /// Same emission line as Text10, for the Sintetico header.
        /// </summary>
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="Emissão: "+Time;
        }
        /// <summary>
        /// Analitico detail cells: each reads one column of the current Produtos row and turns it
        /// into text through the report's ToString helper with the sender as context.
        /// </summary>
        public void textCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.CODBARRA, true);
        }
        public void textDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.DESCRICAO, true);
        }
        public void textUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.UNIDADE, true);
        }
        /// <summary>
        /// Unlike the neighbouring cells, the NCM code passes through CheckExcelValue and then
        /// txtNcm's own TextFormat. Changing the format configured on txtNcm therefore changes how
        /// every code prints.
        /// </summary>
        public void txtNcm__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=txtNcm.TextFormat.Format(CheckExcelValue(sender, Produtos.CODNCM));
        }
        /// <summary>
        /// CFOP_SAIDA and CFOP_ENTRADA are typed int in ProdutosDataSource, so they are converted
        /// from int here, not from the raw column value.
        /// </summary>
        public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.CFOP_SAIDA, true);
        }
        public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.CFOP_ENTRADA, true);
        }
        /// <summary>
        /// SITTRIB is a string column and is printed as read.
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.SITTRIB, true);
        }
        /// <summary>
        /// The percentage columns read decimal properties. The order here is production rate, ICMS
        /// reduction, ECF rate, credit rate, ST rate, ST reduction and MVA.
        /// </summary>
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.ICMS_PROD, true);
        }
        /// <summary>
        /// Two columns share the "% RED" caption: this one reads RED_ICMS (caption Text26), while
        /// Text41 reads RED_ST (caption Text35).
        /// </summary>
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.RED_ICMS, true);
        }
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.ICMS_ECF, true);
        }
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.ICMS_CRED, true);
        }
        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.ST, true);
        }
        /// <summary>
        /// ST reduction, shown under the second "% RED" caption. It must not be confused with
        /// Text29, which reads RED_ICMS.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.RED_ST, true);
        }
        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Produtos.MVA, true);
        }
        /// <summary>
        /// Sintetico row cell: Text86 prints Resumo.NCM, the description under the Text69
        /// "Descrição Ncm" caption, while Text87 prints the code.
        /// </summary>
        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.NCM, true);
        }
        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same CheckExcelValue and TextFormat path as txtNcm, so Text87's own format governs
            // how the code looks on this page.
            e.Value=Text87.TextFormat.Format(CheckExcelValue(sender, Resumo.CODNCM));
        }
        /// <summary>
        /// The remaining Sintetico cells read the Resumo fields in the same order as the Analitico
        /// cells Text13 to Text44. Text92 is the ICMS reduction and Text96 the ST reduction.
        /// </summary>
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.CFOP_SAIDA, true);
        }
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.CFOP_ENTRADA, true);
        }
        public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.SITTRIB, true);
        }
        public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.ICMS_PROD, true);
        }
        public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.RED_ICMS, true);
        }
        public void Text93__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.ICMS_ECF, true);
        }
        public void Text94__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.ICMS_CRED, true);
        }
        public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.ST, true);
        }
        public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.RED_ST, true);
        }
        public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value=ToString(sender, Resumo.MVA, true);
        }
        /// <summary>
        /// Fixed captions of the Analitico column header. They read no data, so their text does not
        /// change from page to page.
        /// </summary>
        public void headerCodBarra__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="Código";
        }
        public void headerDescricao__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="Descrição";
        }
        public void headerUnidade__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="Un";
        }
        public void headerNcm__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="NCM";
        }
        /// <summary>
        /// Text11 "SAÍDA", Text19 "ENTR." and Text22 "CFOP" label the two CFOP columns. Text27
        /// "ICMS" and Text36 "ICMS ST" label the two blocks of percentage captions.
        /// </summary>
        public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="SAÍDA";
        }
        public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="ENTR.";
        }
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="CFOP";
        }
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="TRIB.";
        }
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% PROD";
        }
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% RED";
        }
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="ICMS";
        }
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% ECF";
        }
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% CRED";
        }
        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% ST";
        }
        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% RED";
        }
        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="ICMS ST";
        }
        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% MVA";
        }
        /// <summary>
        /// Returns the engine's PageNofM text. It is only used after the report's end handler binds
        /// it to Text6, replacing the placeholder from Text6__GetValue.
        /// </summary>
        public string Text6_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return PageNofM;
        }
        /// <summary>
        /// Same as Text6_GetValue_End, for the Sintetico footer text Text52.
        /// </summary>
        public string Text52_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return PageNofM;
        }
        /// <summary>
        /// The four hyperlink handlers on Text7, Text2, Text56 and Text57 all return one fixed
        /// target, independent of the current row or page.
        /// </summary>
        public void Text7__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.report-vendor.example";
        }
        public void Text2__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.report-vendor.example";
        }
        public void Text56__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.report-vendor.example";
        }
        public void Text57__GetHyperlink(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = "http://www.report-vendor.example";
        }
        /// <summary>
        /// Builds the filter caption from the raw text of the eight dialog boxes, with three spaces
        /// between sections. For example, GeneroDe 1 and GeneroAte 9 start the caption with
        /// "Gênero: De 1 a 9". Empty boxes leave nothing between "De" and "a".
        /// </summary>
        public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero: De " + GeneroDe.Text + " a " + GeneroAte.Text + "   Grupo: De " + GrupoDe.Text + " a " + GrupoAte.Text + "   SubGrupo: De " + SubgrupoDe.Text + " a " + SubgrupoAte.Text + "   Ncm: De " + NcmDe.Text + " a " + NcmAte.Text;
        }
        /// <summary>
        /// Identical string to Text17, repeated for the Sintetico header, so both pages state the
        /// same ranges.
        /// </summary>
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero: De " + GeneroDe.Text + " a " + GeneroAte.Text + "   Grupo: De " + GrupoDe.Text + " a " + GrupoAte.Text + "   SubGrupo: De " + SubgrupoDe.Text + " a " + SubgrupoAte.Text + "   Ncm: De " + NcmDe.Text + " a " + NcmAte.Text;
        }
        /// <summary>
        /// The two page titles differ only in the final word, Analítico or Sintético.
        /// </summary>
        public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tributação de icms por classificação mercadológica - Analítico";
        }
        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Tributação de icms por classificação mercadológica - Sintético";
        }
        /// <summary>
        /// Sintetico column captions. There is no code, description or unit column; Text69 labels
        /// the NCM description column instead.
        /// </summary>
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="Descrição Ncm";
        }
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="NCM";
        }
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="SAÍDA";
        }
        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="ENTR.";
        }
        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="TRIB.";
        }
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% PROD";
        }
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% RED";
        }
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% ECF";
        }
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% CRED";
        }
        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% ST";
        }
        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% RED";
        }
        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="% MVA";
        }
        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="CFOP";
        }
        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="ICMS";
        }
        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value="ICMS ST";
        }
        /// <summary>
        /// Grouping value of the genre level. Grouping uses the integer code, not the name, so the
        /// GENERO text shown by Text9 is whatever the current row holds when the header renders.
        /// </summary>
        public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODGENERO;
        }
        /// <summary>
        /// "Gênero..:", "Grupo...:" and "SubGrupo:" are all nine characters long, padded with dots.
        /// </summary>
        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..:";
        }
        public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGENERO, true);
        }
        public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.GENERO, true);
        }
        /// <summary>
        /// Group level nested inside the genre level, grouped by the integer CODGRUPO.
        /// </summary>
        public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODGRUPO;
        }
        public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo...:";
        }
        public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGRUPO, true);
        }
        public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.GRUPO, true);
        }
        /// <summary>
        /// Innermost level, grouped by the integer CODSUBGRUPO. Its counter Text39_Count is the one
        /// reset and advanced by this band's render handlers.
        /// </summary>
        public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Produtos.CODSUBGRUPO;
        }
        public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo:";
        }
        public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODSUBGRUPO, true);
        }
        public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.SUBGRUPO, true);
        }
        /// <summary>
        /// Sintetico genre level, grouped by Resumo.CODGENERO. Together with GroupHeaderBand5 and
        /// GroupHeaderBand6, it mirrors the three Analitico levels on the Resumo columns.
        /// </summary>
        public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Resumo.CODGENERO;
        }
        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Gênero..:";
        }
        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.CODGENERO, true);
        }
        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.GENERO, true);
        }
        public void GroupHeaderBand5__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Resumo.CODGRUPO;
        }
        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Grupo...:";
        }
        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.CODGRUPO, true);
        }
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.GRUPO, true);
        }
        public void GroupHeaderBand6__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            e.Value = Resumo.CODSUBGRUPO;
        }
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "SubGrupo:";
        }
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.CODSUBGRUPO, true);
        }
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.SUBGRUPO, true);
        }
        /// <summary>
        /// Subgroup count text for Analitico. This placeholder is marked StoreToPrinted, blanked at
        /// GroupHeaderBand3 BeginRender and replaced at its EndRender by the Text39_GetValue_End
        /// delegate.
        /// </summary>
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Reads the counter's current value, converts it to long with ChangeType, and formats it
        /// with the report's ToString helper. A counter value of 7 prints "Nr. de Registros: 7".
        /// </summary>
        public string Text39_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text39_Count.GetValue(), typeof(long), true), true);
        }
        /// <summary>
        /// The subgroup footer identifies its level in three texts: code, a literal dash, and name.
        /// For example, code 3 and name Sucos print as "3 - Sucos".
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODSUBGRUPO, true);
        }
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "-";
        }
        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.SUBGRUPO, true);
        }
        /// <summary>
        /// Group-level count for Analitico, tied to GroupHeaderBand2 and read through
        /// Text43_GetValue_End.
        /// </summary>
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        /// <summary>
        /// Same conversion as Text39_GetValue_End, applied to Text43_Count.
        /// </summary>
        public string Text43_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text43_Count.GetValue(), typeof(long), true), true);
        }
        /// <summary>
        /// Group footer label texts, read from the current Produtos row: code, dash, name.
        /// </summary>
        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGRUPO, true);
        }
        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "-";
        }
        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.GRUPO, true);
        }
        /// <summary>
        /// Genre-level count for Analitico, tied to GroupHeaderBand1 and read through
        /// Text1_GetValue_End.
        /// </summary>
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text1_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text1_Count.GetValue(), typeof(long), true), true);
        }
        /// <summary>
        /// Genre footer label texts: CODGENERO, a dash, and GENERO.
        /// </summary>
        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.CODGENERO, true);
        }
        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "-";
        }
        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Produtos.GENERO, true);
        }
        /// <summary>
        /// Subgroup count for Sintetico, tied to GroupHeaderBand6.
        /// </summary>
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text67_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text67_Count.GetValue(), typeof(long), true), true);
        }
        /// <summary>
        /// Sintetico subgroup footer label texts, read from Resumo rather than Produtos.
        /// </summary>
        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.CODSUBGRUPO, true);
        }
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "-";
        }
        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.SUBGRUPO, true);
        }
        /// <summary>
        /// Group count for Sintetico, tied to GroupHeaderBand5.
        /// </summary>
        public void Text98__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text98_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text98_Count.GetValue(), typeof(long), true), true);
        }
        public void Text99__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.CODGRUPO, true);
        }
        public void Text100__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "-";
        }
        public void Text101__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.GRUPO, true);
        }
        /// <summary>
        /// Genre count for Sintetico, tied to GroupHeaderBand4.
        /// </summary>
        public void Text105__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text105_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text105_Count.GetValue(), typeof(long), true), true);
        }
        public void Text102__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.CODGENERO, true);
        }
        public void Text103__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "-";
        }
        public void Text104__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, Resumo.GENERO, true);
        }
        /// <summary>
        /// Count for the whole Analitico detail band, tied to DataBand1 instead of a group header.
        /// </summary>
        public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text12_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text12_Count.GetValue(), typeof(long), true), true);
        }
        /// <summary>
        /// Count for the whole Sintetico detail band, tied to DataBand2.
        /// </summary>
        public void Text110__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#Nr. de Registros: {Count()}";
            e.StoreToPrinted = true;
        }
        public string Text110_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return "Nr. de Registros: " + this.ToString(sender, (long)StiReport.ChangeType(this.Text110_Count.GetValue(), typeof(long), true), true);
        }
        /// <summary>
        /// Init returns Text39_Count to its starting state and blanks Text39. The number printed
        /// therefore comes only from CalcItem calls made after this point.
        /// </summary>
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            this.Text39_Count.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text39).TextValue = "";
        }
        /// <summary>
        /// Replaces Text39's text source with the Text39_GetValue_End delegate, so the text is
        /// produced from the counter instead of the placeholder set in Text39__GetValue.
        /// </summary>
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text39).SetText(new Stimulsoft.Report.Components.StiGetValue(Text39_GetValue_End));
        }
        /// <summary>
        /// Each Rendering event of this band adds one call to the counter. The argument is null
        /// because only the number of calls matters for a count.
        /// </summary>
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            this.Text39_Count.CalcItem(null);
        }
        /// <summary>
        /// Same reset, count and rebind cycle at the group level, for Text43.
        /// </summary>
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text43_Count.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text43).TextValue = "";
        }
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text43).SetText(new Stimulsoft.Report.Components.StiGetValue(Text43_GetValue_End));
        }
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            this.Text43_Count.CalcItem(null);
        }
        /// <summary>
        /// Same cycle at the genre level, for Text1.
        /// </summary>
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text1_Count.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text1).TextValue = "";
        }
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text1).SetText(new Stimulsoft.Report.Components.StiGetValue(Text1_GetValue_End));
        }
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text1_Count.CalcItem(null);
        }
        /// <summary>
        /// Same cycle on the detail band, for Text12. Here CalcItem runs on DataBand1's Rendering
        /// events instead of a group header's.
        /// </summary>
        public void DataBand1__BeginRender(object sender, System.EventArgs e)
        {
            this.Text12_Count.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text12).TextValue = "";
        }
        public void DataBand1__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text12).SetText(new Stimulsoft.Report.Components.StiGetValue(Text12_GetValue_End));
        }
        public void DataBand1__Rendering(object sender, System.EventArgs e)
        {
            this.Text12_Count.CalcItem(null);
        }
        /// <summary>
        /// Sintetico subgroup cycle for Text67.
        /// </summary>
        public void GroupHeaderBand6__BeginRender(object sender, System.EventArgs e)
        {
            this.Text67_Count.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text67).TextValue = "";
        }
        public void GroupHeaderBand6__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text67).SetText(new Stimulsoft.Report.Components.StiGetValue(Text67_GetValue_End));
        }
        public void GroupHeaderBand6__Rendering(object sender, System.EventArgs e)
        {
            this.Text67_Count.CalcItem(null);
        }
        /// <summary>
        /// Sintetico group cycle for Text98.
        /// </summary>
        public void GroupHeaderBand5__BeginRender(object sender, System.EventArgs e)
        {
            this.Text98_Count.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text98).TextValue = "";
        }
        public void GroupHeaderBand5__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text98).SetText(new Stimulsoft.Report.Components.StiGetValue(Text98_GetValue_End));
        }
        public void GroupHeaderBand5__Rendering(object sender, System.EventArgs e)
        {
            this.Text98_Count.CalcItem(null);
        }
        /// <summary>
        /// Sintetico genre cycle for Text105.
        /// </summary>
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
        {
            this.Text105_Count.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text105).TextValue = "";
        }
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text105).SetText(new Stimulsoft.Report.Components.StiGetValue(Text105_GetValue_End));
        }
        public void GroupHeaderBand4__Rendering(object sender, System.EventArgs e)
        {
            this.Text105_Count.CalcItem(null);
        }
        /// <summary>
        /// Sintetico detail-band cycle for Text110, on DataBand2's Rendering events.
        /// </summary>
        public void DataBand2__BeginRender(object sender, System.EventArgs e)
        {
            this.Text110_Count.Init();
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text110).TextValue = "";
        }
        public void DataBand2__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text110).SetText(new Stimulsoft.Report.Components.StiGetValue(Text110_GetValue_End));
        }
        public void DataBand2__Rendering(object sender, System.EventArgs e)
        {
            this.Text110_Count.CalcItem(null);
        }
        /// <summary>
        /// Runs at the report's end render and rebinds both page-number texts to delegates that
        /// return PageNofM. The Analitico and Sintetico footers are handled together here.
        /// </summary>
        public void Cadastro_de_Produtos___Tributação_de_icms_por_classificação_mercadológicaWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text6).SetText(new Stimulsoft.Report.Components.StiGetValue(Text6_GetValue_End));
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text52).SetText(new Stimulsoft.Report.Components.StiGetValue(Text52_GetValue_End));
        }
        /// <summary>
        /// Confirm step of the dialog: each page renders only if its box is checked; the dictionary
        /// is connected after the choice is made.
        /// </summary>
        public void ButtonControl1_Click(object sender, System.EventArgs e)
        {
            // If both boxes are unchecked, both pages are disabled. If both are checked, both
            // pages are enabled. Each page's flag depends only on its own box.
            Analitico.Enabled = chkAnalitico.Checked;
            Sintetico.Enabled = chkSintetico.Checked;
            // Connect runs after both flags are set, once per click.
            this.Dictionary.Connect();
        }
        #endregion StiFormsEvents

        public partial class ProdutosDataSource
        {
            /// <summary>
            /// Each property reads its column from the current row through this[...] and converts
            /// it with ChangeType. Classification codes and CFOPs come back as int, rates as
            /// decimal, and text and the NCM code as string.
            /// </summary>
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Integer grouping key of GroupHeaderBand1. The converted int, not the raw column, is
            /// what the band compares.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            public virtual string GENERO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Integer grouping key of GroupHeaderBand2, also printed by Text14 and Text48.
            /// </summary>
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Integer grouping key of GroupHeaderBand3, also printed by Text18 and Text40.
            /// </summary>
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            public virtual string SUBGRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Read as string, not int, and printed by txtNcm through its TextFormat.
            /// </summary>
            public virtual string CODNCM
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODNCM"], typeof(string), true)));
                }
            }
            public virtual string NCM
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NCM"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Converted to int before txtNcm's neighbour Text13 turns it back into text.
            /// </summary>
            public virtual int CFOP_SAIDA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CFOP_SAIDA"], typeof(int), true)));
                }
            }
            public virtual int CFOP_ENTRADA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CFOP_ENTRADA"], typeof(int), true)));
                }
            }
            public virtual string SITTRIB
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SITTRIB"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Decimal rates read by the Analitico cells Text28 to Text44.
            /// </summary>
            public virtual decimal ICMS_PROD
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ICMS_PROD"], typeof(decimal), true)));
                }
            }
            public virtual decimal ICMS_NOTA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ICMS_NOTA"], typeof(decimal), true)));
                }
            }
            public virtual decimal RED_ICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["RED_ICMS"], typeof(decimal), true)));
                }
            }
            public virtual decimal ICMS_ECF
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ICMS_ECF"], typeof(decimal), true)));
                }
            }
            public virtual decimal ICMS_CRED
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ICMS_CRED"], typeof(decimal), true)));
                }
            }
            public virtual decimal ST
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ST"], typeof(decimal), true)));
                }
            }
            public virtual decimal RED_ST
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["RED_ST"], typeof(decimal), true)));
                }
            }
            public virtual decimal MVA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["MVA"], typeof(decimal), true)));
                }
            }
        }

        /// <summary>
        /// SQL source for the store row shown by Text2 and Text57. It exposes only CODLOJA and
        /// FANTASIA.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Passes a connection name, the source and alias names, a command string, two flags
            /// and 30 to the StiSqlSource base. It differs from ResumoDataSource only in the fifth
            /// argument, which is true here and false there.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Row source for the Sintetico page. It has the same classification and tax columns as
        /// ProdutosDataSource, with the same types, but no DESCRICAO or UNIDADE.
        /// </summary>
        public class ResumoDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Same base arguments as EmpresaDataSource except the fifth, which is false here.
            /// </summary>
            public ResumoDataSource() : 
                    base("LanveNexConnection", "Resumo", "Resumo", "", false, false, 30)
            {
            }
            /// <summary>
            /// Integer grouping key of GroupHeaderBand4, printed by Text59 and Text102.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            public virtual string GENERO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GENERO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Integer grouping key of GroupHeaderBand5, printed by Text62 and Text99.
            /// </summary>
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Integer grouping key of GroupHeaderBand6, printed by Text65 and Text84.
            /// </summary>
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
            public virtual string SUBGRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Code column, printed by Text87 through CheckExcelValue and Text87's TextFormat.
            /// </summary>
            public virtual string CODNCM
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODNCM"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Description text printed by Text86 under the "Descrição Ncm" caption.
            /// </summary>
            public virtual string NCM
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["NCM"], typeof(string), true)));
                }
            }
            /// <summary>
            /// CFOP columns, converted to int and printed by Text88 and Text89.
            /// </summary>
            public virtual int CFOP_SAIDA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CFOP_SAIDA"], typeof(int), true)));
                }
            }
            public virtual int CFOP_ENTRADA
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CFOP_ENTRADA"], typeof(int), true)));
                }
            }
            public virtual string SITTRIB
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SITTRIB"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Decimal rates printed by Text91 to Text97, in the same order as the Analitico rate
            /// cells.
            /// </summary>
            public virtual decimal ICMS_PROD
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ICMS_PROD"], typeof(decimal), true)));
                }
            }
            public virtual decimal ICMS_NOTA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ICMS_NOTA"], typeof(decimal), true)));
                }
            }
            public virtual decimal RED_ICMS
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["RED_ICMS"], typeof(decimal), true)));
                }
            }
            public virtual decimal ICMS_ECF
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ICMS_ECF"], typeof(decimal), true)));
                }
            }
            public virtual decimal ICMS_CRED
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ICMS_CRED"], typeof(decimal), true)));
                }
            }
            public virtual decimal ST
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ST"], typeof(decimal), true)));
                }
            }
            public virtual decimal RED_ST
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["RED_ST"], typeof(decimal), true)));
                }
            }
            public virtual decimal MVA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["MVA"], typeof(decimal), true)));
                }
            }
        }
    }
}
