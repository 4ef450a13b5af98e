/*
 * Wires the report's object model together: every text component, band and dialog control is tied
 * to its page and parent, and the render events of the group header bands, DataBand1 and the
 * report itself are hooked up. It then registers the totals accumulators and fills each band's,
 * Page1's and Form1's component collections in a set order. Last, it registers the relations, the
 * three data sources with their typed columns, the SQL database entry and a Connecting handler for
 * each source. The method dereferences every component field it touches, so each one must already
 * hold an object when it runs, or a NullReferenceException follows.
 */
#pragma warning disable 1591

namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    /// <summary>
    /// Represents the class that contains functionality of the Report.
    /// </summary>
    public partial class Entrada_NF_Bonificação___Itens_por_Fornecedor : Stimulsoft.Report.StiReport
    {

        #region StiReport Designer generated code - do not modify

        public void InitializeComponent3()
        {
            #region Register parent relations

            // Page says which page a component renders on and Parent says which container holds
            // it. Both are set for every component here so they agree with the Components
            // collections filled further down.
            Text75.Parent = GroupHeaderBand1;
            Text65.Page = this.Page1;
            Text65.Parent = GroupHeaderBand1;
            Text73.Page = this.Page1;
            Text73.Parent = GroupHeaderBand1;
            Text77.Page = this.Page1;
            Text77.Parent = GroupHeaderBand1;
            Text78.Page = this.Page1;
            Text78.Parent = GroupHeaderBand1;
            Text79.Page = this.Page1;
            Text79.Parent = GroupHeaderBand1;
            Text80.Page = this.Page1;
            Text80.Parent = GroupHeaderBand1;
            Text81.Page = this.Page1;
            Text81.Parent = GroupHeaderBand1;
            Text82.Page = this.Page1;
            Text82.Parent = GroupHeaderBand1;
            Text83.Page = this.Page1;
            Text83.Parent = GroupHeaderBand1;
            Text85.Page = this.Page1;
            Text85.Parent = GroupHeaderBand1;
            // DataBand1 takes Page1 as Parent, not a group header. Bands are siblings on the page,
            // and their relation to one another comes from their order in Page1's collection
            // below.
            DataBand1.Page = this.Page1;
            DataBand1.Parent = Page1;
            Text17.Page = this.Page1;
            Text17.Parent = DataBand1;
            Text16.Page = this.Page1;
            Text16.Parent = DataBand1;
            Text18.Page = this.Page1;
            Text18.Parent = DataBand1;
            Text2.Page = this.Page1;
            Text2.Parent = DataBand1;
            Text19.Page = this.Page1;
            Text19.Parent = DataBand1;
            Text21.Page = this.Page1;
            Text21.Parent = DataBand1;
            Text30.Page = this.Page1;
            Text30.Parent = DataBand1;
            Text47.Page = this.Page1;
            Text47.Parent = DataBand1;
            Text48.Page = this.Page1;
            Text48.Parent = DataBand1;
            Text43.Page = this.Page1;
            Text43.Parent = DataBand1;
            Text86.Page = this.Page1;
            Text86.Parent = DataBand1;
            // The three group footers are also direct children of Page1. Their texts Text1, Text35
            // and Text40 have matching entries in the aggregate list below.
            GroupFooterBand1.Page = this.Page1;
            GroupFooterBand1.Parent = Page1;
            Text1.Page = this.Page1;
            Text1.Parent = GroupFooterBand1;
            Text11.Page = this.Page1;
            Text11.Parent = GroupFooterBand1;
            Text31.Page = this.Page1;
            Text31.Parent = GroupFooterBand1;
            GroupFooterBand2.Page = this.Page1;
            GroupFooterBand2.Parent = Page1;
            Text35.Page = this.Page1;
            Text35.Parent = GroupFooterBand2;
            Text37.Page = this.Page1;
            Text37.Parent = GroupFooterBand2;
            Text39.Page = this.Page1;
            Text39.Parent = GroupFooterBand2;
            GroupFooterBand3.Page = this.Page1;
            GroupFooterBand3.Parent = Page1;
            Text40.Page = this.Page1;
            Text40.Parent = GroupFooterBand3;
            Text42.Page = this.Page1;
            Text42.Parent = GroupFooterBand3;
            // FooterBand1 is the last band on the page, and the report-wide totals SystemText1_Sum
            // and Text44_Count belong to its components SystemText1 and Text44.
            FooterBand1.Page = this.Page1;
            FooterBand1.Parent = Page1;
            SystemText1.Page = this.Page1;
            SystemText1.Parent = FooterBand1;
            Text32.Page = this.Page1;
            Text32.Parent = FooterBand1;
            Text44.Page = this.Page1;
            Text44.Parent = FooterBand1;
            // Form1 is a dialog page, so its Page is itself rather than Page1. Report is set to
            // this so that the form and its controls belong to this report instance.
            Form1.Page = Form1;
            Form1.Report = this;
            // Every dialog control takes Form1 as both Page and Parent. This list matches, name
            // for name and in the same order, the Form1 component collection filled below.
            DataInicial.Page = Form1;
            DataInicial.Parent = Form1;
            DataFinal.Page = Form1;
            DataFinal.Parent = Form1;
            CodFornDe.Page = Form1;
            CodFornDe.Parent = Form1;
            LkpCodFornDe.Page = Form1;
            LkpCodFornDe.Parent = Form1;
            CodFornAte.Page = Form1;
            CodFornAte.Parent = Form1;
            LkpCodFornAte.Page = Form1;
            LkpCodFornAte.Parent = Form1;
            NoNfDe.Page = Form1;
            NoNfDe.Parent = Form1;
            NoNfAte.Page = Form1;
            NoNfAte.Parent = Form1;
            CodBarraDe.Page = Form1;
            CodBarraDe.Parent = Form1;
            LkpCodBarraDe.Page = Form1;
            LkpCodBarraDe.Parent = Form1;
            CodBarraAte.Page = Form1;
            CodBarraAte.Parent = Form1;
            LkpCodBarraAte.Page = Form1;
            LkpCodBarraAte.Parent = Form1;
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
            LabelControl8.Page = Form1;
            LabelControl8.Parent = Form1;
            LabelControl9.Page = Form1;
            LabelControl9.Parent = Form1;


            #endregion

            #region Event handlers attach

            // Each group header band and DataBand1 gets BeginRender and EndRender handlers, and a
            // Rendering handler further down. Handlers are added with +=, so calling this method
            // twice attaches each one twice and it runs twice per event.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(GroupHeaderBand1__EndRender);
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(GroupHeaderBand2__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(DataBand1__EndRender);
            // The Rendering handlers are attached after all Begin/End pairs. The order of
            // attachment between different events has no effect, because each event invokes only
            // its own handlers.
            this.GroupHeaderBand1.Rendering += new System.EventHandler(GroupHeaderBand1__Rendering);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(GroupHeaderBand2__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(DataBand1__Rendering);
            // This handler is on the report itself rather than on a band, so it runs when the
            // report as a whole finishes rendering.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);

            #endregion

            #region Aggregate functions collection

            // Registers the totals accumulators with the report so the engine can compute them
            // while bands render. Five belong to group-footer texts (Text1, Text11, Text35,
            // Text39, Text40) and two to FooterBand1 (SystemText1, Text44). A new _Sum or _Count
            // object has to be added here to take part.
            this.AggregateFunctions = new object[] {
                Text1_Count,
                Text11_Sum,
                Text35_Sum,
                Text39_Count,
                Text40_Sum,
                SystemText1_Sum,
                Text44_Count};
            #endregion

            #region Add controls

            // Each collection is cleared before AddRange, so a repeated call replaces the contents
            // instead of duplicating them. Components are kept in the order the array lists them.
            PageFooterBand1.Components.Clear();
            PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text6,
            this.Text7});
            // ReportTitleBand1 holds four text components.
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text34,
            this.Text27});
            // GroupHeaderBand2 holds two texts and GroupHeaderBand3 holds four. Both are attached
            // to Page1 through the page collection below.
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text14,
            this.Text15});
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text23,
            this.Text24,
            this.Text25,
            this.Text3});
            // GroupHeaderBand1 holds fifty text components. The last eleven, from Text75 to
            // Text85, are the ones whose Page and Parent are set at the top of this method.
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text20,
            this.Text26,
            this.Text28,
            this.Text10,
            this.Text22,
            this.Text29,
            this.Text36,
            this.Text45,
            this.Text46,
            this.Text41,
            this.Text4,
            this.Text8,
            this.Text9,
            this.Text33,
            this.Text38,
            this.Text49,
            this.Text50,
            this.Text51,
            this.Text52,
            this.Text53,
            this.Text54,
            this.Text55,
            this.Text56,
            this.Text57,
            this.Text58,
            this.Text59,
            this.Text60,
            this.Text61,
            this.Text12,
            this.Text62,
            this.Text63,
            this.Text64,
            this.Text67,
            this.Text68,
            this.Text69,
            this.Text70,
            this.Text71,
            this.Text72,
            this.Text74,
            this.Text75,
            this.Text65,
            this.Text73,
            this.Text77,
            this.Text78,
            this.Text79,
            this.Text80,
            this.Text81,
            this.Text82,
            this.Text83,
            this.Text85});
            // DataBand1 holds the eleven texts printed once per data row, the same eleven
            // registered with DataBand1 as Parent above.
            this.DataBand1.Components.Clear();
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text17,
            this.Text16,
            this.Text18,
            this.Text2,
            this.Text19,
            this.Text21,
            this.Text30,
            this.Text47,
            this.Text48,
            this.Text43,
            this.Text86});
            // Each group footer holds the texts that show its group's totals. For example,
            // GroupFooterBand1 holds Text1 and Text11, which have Text1_Count and Text11_Sum in
            // the aggregate list.
            this.GroupFooterBand1.Components.Clear();
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text1,
            this.Text11,
            this.Text31});
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text35,
            this.Text37,
            this.Text39});
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text40,
            this.Text42});
            // FooterBand1 follows all group footers and holds the report-wide totals.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.SystemText1,
            this.Text32,
            this.Text44});
            // Stimulsoft nests groups by position. Headers before the data band open from the
            // outermost group to the innermost, and footers after it close from the innermost
            // outward. Here GroupHeaderBand2 is outermost, GroupHeaderBand1 is innermost and
            // GroupFooterBand1 closes GroupHeaderBand1, so reordering this array changes the
            // grouping. Text84 sits directly on the page, outside any band.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.Text84,
            this.GroupHeaderBand2,
            this.GroupHeaderBand3,
            this.GroupHeaderBand1,
            this.DataBand1,
            this.GroupFooterBand1,
            this.GroupFooterBand2,
            this.GroupFooterBand3,
            this.FooterBand1});
            // The dialog controls are added in the same order in which they were registered above.
            Form1.Components.Clear();
            Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.CodFornDe,
            this.LkpCodFornDe,
            this.CodFornAte,
            this.LkpCodFornAte,
            this.NoNfDe,
            this.NoNfAte,
            this.CodBarraDe,
            this.LkpCodBarraDe,
            this.CodBarraAte,
            this.LkpCodBarraAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.LabelControl8,
            this.LabelControl9});
            // Pages is cleared and then holds both the printable Page1 and the dialog Form1. Form1
            // belongs to the report only because it is listed here.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            #endregion

            #region Register data sources from dictionary

            // The relations are registered before the data sources are filled. In the column lists
            // below, CODFORN appears in both Produtos and ListForn, and CODBARRA appears in both
            // Produtos and ListProd.
            this.Dictionary.Relations.Add(ParentForn);
            this.Dictionary.Relations.Add(ParentProd);
            // Each StiDataColumn uses the same string as its source name, name and alias, plus a
            // CLR type that source values are read as. Money and quantity columns are decimal,
            // codes are int or string, and both the DT and HR columns are DateTime, so a
            // time-of-day value arrives as a full DateTime.
            Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVENDA", "PRECOVENDA", "PRECOVENDA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("MARGBRUT", "MARGBRUT", "MARGBRUT", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNDCOMPRA", "UNDCOMPRA", "UNDCOMPRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDEEMBAL", "QTDEEMBAL", "QTDEEMBAL", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODPEDCOMPRA", "CODPEDCOMPRA", "CODPEDCOMPRA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCFOP", "CODCFOP", "CODCFOP", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODNOTA", "CODNOTA", "CODNOTA", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTENTRADA", "DTENTRADA", "DTENTRADA", typeof(DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESC", "VLRDESC", "VLRDESC", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESPACES", "VLRDESPACES", "VLRDESPACES", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRDESPFIN", "VLRDESPFIN", "VLRDESPFIN", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRFRETE", "VLRFRETE", "VLRFRETE", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("VLRSEGURO", "VLRSEGURO", "VLRSEGURO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBASEICMS", "TOTBASEICMS", "TOTBASEICMS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTBRTMERC", "TOTBRTMERC", "TOTBRTMERC", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTICMS", "TOTICMS", "TOTICMS", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTIPI", "TOTIPI", "TOTIPI", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTMERC", "TOTMERC", "TOTMERC", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTNOTA", "TOTNOTA", "TOTNOTA", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TOTSUBSTRIB", "TOTSUBSTRIB", "TOTSUBSTRIB", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTINCLUSAO", "DTINCLUSAO", "DTINCLUSAO", typeof(DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HRINCLUSAO", "HRINCLUSAO", "HRINCLUSAO", typeof(DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTALTERACAO", "DTALTERACAO", "DTALTERACAO", typeof(DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HRALTERACAO", "HRALTERACAO", "HRALTERACAO", typeof(DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDENFITENS", "IDENFITENS", "IDENFITENS", typeof(int))});
            // The data source is added to DataSources only after its column list is complete.
            this.DataSources.Add(Produtos);
            // ListForn has three columns keyed by CODFORN, typed int as it is in Produtos.
            ListForn.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(ListForn);
            // ListProd has two string columns keyed by CODBARRA, typed string as it is in
            // Produtos.
            ListProd.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(ListProd);
            // Adds the named SQL database entry to the dictionary, the connection the data sources
            // use. This step only registers the entry and does not open a connection.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", @"LanveNexConnection", @"Data Source=203.0.113.10;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
            // Each data source gets its own Connecting handler, raised when that source connects
            // during rendering. The handlers are attached after the database entry is registered.
            Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            ListForn.Connecting += new System.EventHandler(this.GetListForn_SqlCommand);
            ListProd.Connecting += new System.EventHandler(this.GetListProd_SqlCommand);

            #endregion

        }
        #endregion
    }
}
#pragma warning restore 1591
