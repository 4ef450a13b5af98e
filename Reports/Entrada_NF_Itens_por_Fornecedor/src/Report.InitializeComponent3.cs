/*
 * Sets up a Stimulsoft report that lists incoming invoice items by supplier and barcode and
 * filters them through a dialog form. InitializeComponent3 places each form control on Form1 and
 * attaches the render event handlers. It then fills every band and page with its components and
 * registers the relations, three SQL data sources and their database. Each source's Connecting
 * event runs a Get*_SqlCommand method that writes the SQL just before the fetch, so the item query
 * picks up whatever Form1 holds at that moment. Nested row classes read named columns through
 * StiReport.ChangeType and return them as typed properties.
 */
namespace Reports
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Print;
    
    public partial class Report : StiReport
    {
        /// <summary>
        /// Wires together components that must already be created: every member it touches is
        /// dereferenced, so a null field throws NullReferenceException here. The component lists
        /// are cleared before they are filled, so running this twice leaves each band with the same
        /// contents. Event subscriptions are not cleared, so a second run would attach every
        /// handler a second time.
        /// </summary>
        public void InitializeComponent3()
        {
            // Form1 is a page in its own right, so its Page points to itself, and its Report link
            // lets its controls reach the report's data.
            this.Form1.Page = this.Form1;
            this.Form1.Report = this;
            // Each dialog control gets Form1 as both its Page and its Parent, because the form is
            // the page it belongs to and also the container it sits in directly. The same pair is
            // repeated for every control below.
            this.DataInicial.Page = this.Form1;
            this.DataInicial.Parent = this.Form1;
            this.DataFinal.Page = this.Form1;
            this.DataFinal.Parent = this.Form1;
            this.CodFornDe.Page = this.Form1;
            this.CodFornDe.Parent = this.Form1;
            this.CodFornAte.Page = this.Form1;
            this.CodFornAte.Parent = this.Form1;
            this.CodBarraDe.Page = this.Form1;
            this.CodBarraDe.Parent = this.Form1;
            this.CodBarraAte.Page = this.Form1;
            this.CodBarraAte.Parent = this.Form1;
            this.ButtonControl1.Page = this.Form1;
            this.ButtonControl1.Parent = this.Form1;
            this.ButtonControl2.Page = this.Form1;
            this.ButtonControl2.Parent = this.Form1;
            this.LabelControl1.Page = this.Form1;
            this.LabelControl1.Parent = this.Form1;
            this.LabelControl2.Page = this.Form1;
            this.LabelControl2.Parent = this.Form1;
            this.LabelControl3.Page = this.Form1;
            this.LabelControl3.Parent = this.Form1;
            this.LabelControl4.Page = this.Form1;
            this.LabelControl4.Parent = this.Form1;
            this.LabelControl5.Page = this.Form1;
            this.LabelControl5.Parent = this.Form1;
            this.LabelControl6.Page = this.Form1;
            this.LabelControl6.Parent = this.Form1;
            this.LabelControl7.Page = this.Form1;
            this.LabelControl7.Parent = this.Form1;
            this.LkpCodFornDe.Page = this.Form1;
            this.LkpCodFornDe.Parent = this.Form1;
            this.LkpCodFornAte.Page = this.Form1;
            this.LkpCodFornAte.Parent = this.Form1;
            this.LkpCodBarraDe.Page = this.Form1;
            this.LkpCodBarraDe.Parent = this.Form1;
            this.LkpCodBarraAte.Page = this.Form1;
            this.LkpCodBarraAte.Parent = this.Form1;
            // Bands are hooked in the order GroupHeaderBand1, 3, 2, then DataBand1. The
            // subscription order only decides the order in which += appended the delegates, not
            // when the engine raises each band's events.
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
            this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
            // Rendering is attached separately from BeginRender and EndRender, so each of these
            // four bands ends up with three handlers of its own.
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
            // This subscribes the report's own EndRender, not a band's, so it fires once per
            // report render rather than once per band instance.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            // Gives the report its seven aggregate objects as one array, which replaces any array
            // set before. Adding a new total means listing its object here as well as placing its
            // text in a band.
            this.AggregateFunctions = new object[] {
            ((object)(this.Text1_Count)),
            ((object)(this.Text11_Sum)),
            ((object)(this.Text35_Sum)),
            ((object)(this.Text39_Count)),
            ((object)(this.Text40_Sum)),
            ((object)(this.Text44_Count)),
            ((object)(this.SystemText1_Sum))};
            // Clear followed by AddRange makes the band hold exactly these four components in this
            // order, whatever it held before.
            this.ReportTitleBand1.Components.Clear();
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text13,
            this.Text5,
            this.Text34,
            this.Text27});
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
            // GroupHeaderBand1 carries the largest set of text components. Their listed order is
            // the order of the collection, not their position on the page, which comes from each
            // component's own bounds.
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
            // These ten components repeat once for each data row that DataBand1 renders.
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
            this.Text43});
            // Each group footer gets three components. The _Sum and _Count aggregates in
            // AggregateFunctions share their base names with Text1, Text11, Text35, Text39, Text40
            // and Text44 placed here.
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
            this.Text42,
            this.Text44});
            // FooterBand1 holds SystemText1, whose SystemText1_Sum aggregate is the seventh entry
            // in AggregateFunctions.
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.SystemText1,
            this.Text32,
            this.Text6,
            this.Text7});
            // Page1 lists the group headers as 2, 3, 1, then DataBand1, then the group footers as
            // 1, 2, 3, then FooterBand1. Moving a band within this list changes that sequence.
            // Text84 sits directly on the page rather than inside a band.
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
            // Every control whose Page and Parent were set at the top is listed here too. A
            // control set up above but left out of this list would point at Form1 without being
            // one of its children.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.DataInicial,
            this.DataFinal,
            this.CodFornDe,
            this.CodFornAte,
            this.CodBarraDe,
            this.CodBarraAte,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl6,
            this.LabelControl7,
            this.LkpCodFornDe,
            this.LkpCodFornAte,
            this.LkpCodBarraDe,
            this.LkpCodBarraAte});
            // Both the printed page and the dialog form go into Pages, Page1 first. Clearing first
            // keeps any earlier pages out of the list.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // Only the relation objects are registered here. Their typed row views are the
            // ParentFornRelation and ParentProdRelation classes below, whose properties match the
            // ListForn and ListProd columns.
            this.Dictionary.Relations.Add(this.ParentForn);
            this.Dictionary.Relations.Add(this.ParentProd);
            // The columns are declared by name and .NET type, so a row value is converted to that
            // type when it is read. TOTALCUSTO and TOTALQTDE are the computed aliases from the
            // query. The DTEMISSAO, DTENTRADA and HR columns are typed DateTime.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODCOND", "CODCOND", "CODCOND", typeof(int)),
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
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTEMISSAO", "DTEMISSAO", "DTEMISSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTENTRADA", "DTENTRADA", "DTENTRADA", typeof(System.DateTime)),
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
            new Stimulsoft.Report.Dictionary.StiDataColumn("CONDPGTO", "CONDPGTO", "CONDPGTO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTINCLUSAO", "DTINCLUSAO", "DTINCLUSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HRINCLUSAO", "HRINCLUSAO", "HRINCLUSAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DTALTERACAO", "DTALTERACAO", "DTALTERACAO", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HRALTERACAO", "HRALTERACAO", "HRALTERACAO", typeof(System.DateTime))});
            // The source joins the report's DataSources only after its columns are in place, so it
            // arrives fully described.
            this.DataSources.Add(this.Produtos);
            // ListForn's three columns follow the select list in GetListForn_SqlCommand one for
            // one.
            this.ListForn.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.ListForn);
            // ListProd's two columns follow the select list in GetListProd_SqlCommand.
            this.ListProd.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.ListProd);
            // Registers the SQL database under the name that ProdutosDataSource passes to its base
            // constructor, which is how the sources find their connection. A name changed here and
            // not there would leave them without one.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", @"Data Source=203.0.113.10;Initial Catalog=LanveNex;User ID=<user>;Password=<password>", false));
            // The three handlers fill SqlCommand as each source connects. ProdutosDataSource
            // starts with empty SQL, so without this handler the item source would have no query
            // to run.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.ListForn.Connecting += new System.EventHandler(this.GetListForn_SqlCommand);
            this.ListProd.Connecting += new System.EventHandler(this.GetListProd_SqlCommand);
        }
        /// <summary>
        /// Reads DataInicial.Value, DataFinal.Value and four Text values from Form1 at connect
        /// time. Text values pass through EscapeSql, so a bound typed as 12'3 goes into the SQL as
        /// '12''3' and stays one literal. The dates are formatted with the invariant culture, so
        /// the user's locale cannot change the digits.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Builds the item query just before the fetch, so the values typed in Form1 at that
            // moment are the ones used. Rows are grouped per invoice and per item price line, so
            // TOTALCUSTO and TOTALQTDE add up only the items that share all the grouped columns.
            // For example, two lines of the same barcode on one invoice at cost 2.50 with
            // qtdetotal 12 and 8 give totalqtde 20 and totalcusto 50.00. All six bounds are
            // inclusive. Dates go in as yyyyMMdd text, which the server reads the same under any
            // date setting. Barcodes are compared as text, so "10" sorts before "9". Only invoices
            // with status 1 and status_nf 'AB' are taken.
            this.Produtos.SqlCommand = @"select
     nf.codforn, item.codbarra,
	 sum(item.precocusto*item.qtdetotal) as totalcusto,
     sum(item.qtdetotal) as totalqtde,
	 item.precocusto, item.precovenda, item.margbrut, item.undcompra,
	 item.qtde, item.qtdeembal,
	 nf.codpedcompra, nf.codcfop,
	 nf.codnota, nf.dtemissao, nf.dtentrada,
	 nf.vlrdesc, nf.vlrdespaces, nf.vlrdespfin, nf.vlrfrete, 
	 nf.vlrseguro, nf.totbaseicms, nf.totbrtmerc, nf.toticms, 
	 nf.totipi, nf.totmerc, nf.totnota, nf.totsubstrib,
	 nf.dtinclusao, nf.hrinclusao, 
	 nf.dtalteracao, nf.hralteracao
	 
  from
     nfentrada nf

inner join nfentradaitem item on
           item.idenf = nf.idenf

where
   nf.dtentrada >= '" + DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' and
   nf.dtentrada <= '" + DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' and
   nf.codforn >= '" + EscapeSql(CodFornDe.Text) + @"' and
   nf.codforn <= '" + EscapeSql(CodFornAte.Text) + @"' and
   item.codbarra >= '" + EscapeSql(CodBarraDe.Text) + @"' and
   item.codbarra <= '" + EscapeSql(CodBarraAte.Text) + @"' and
   nf.status = 1 and
   nf.status_nf = 'AB'


group by
   nf.dtentrada, nf.codforn, nf.codnota,
   nf.dtemissao, item.codbarra, 
   item.precocusto, item.precovenda, item.margbrut, item.undcompra,
   item.qtde, item.qtdeembal, nf.codpedcompra, nf.codcfop,
   nf.vlrdesc, nf.vlrdespaces, nf.vlrdespfin, nf.vlrfrete, 
   nf.vlrseguro, nf.totbaseicms, nf.totbrtmerc, nf.toticms, 
   nf.totipi, nf.totmerc, nf.totnota, nf.totsubstrib,
   nf.dtinclusao, nf.hrinclusao, 
   nf.dtalteracao, nf.hralteracao";
        }
        /// <summary>
        /// Doubles every single quote so the value cannot close the literal it is placed in: A'B
        /// becomes A''B, and '' becomes ''''. A null text comes back as an empty string, so the
        /// query still gets a quoted bound rather than a broken statement.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
        /// <summary>
        /// Takes no input from the form, so it writes the same SQL on every connect. Rows arrive
        /// ordered by fantasia, and the three selected columns match the ones declared for
        /// ListForn.
        /// </summary>
        public void GetListForn_SqlCommand(object sender, System.EventArgs e)
        {
            this.ListForn.SqlCommand = @"select codforn, razaosocial, fantasia
from
  cdfornecedor
order by fantasia";
        }
        /// <summary>
        /// Like the supplier list, this has no parameters. Products arrive ordered by descricao,
        /// with codbarra and descricao matching ListProd's declared columns.
        /// </summary>
        public void GetListProd_SqlCommand(object sender, System.EventArgs e)
        {
            this.ListProd.SqlCommand = @"select codbarra, descricao
   from cdprodutos
order by descricao
";
        }
        /// <summary>
        /// Typed view over a related supplier row. It is built from an existing StiDataRow, and
        /// each property looks up its column by name and converts it with StiReport.ChangeType
        /// before casting.
        /// </summary>
        public class ParentFornRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentFornRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            /// <summary>
            /// The converted value is cast to int, so the conversion must yield an int for the cast
            /// to succeed.
            /// </summary>
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Returns the supplier's razaosocial column as a string, using the same lookup and
            /// conversion as the other properties.
            /// </summary>
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
        /// <summary>
        /// Typed view over a related product row, with one string property for each of the two
        /// ListProd columns.
        /// </summary>
        public class ParentProdRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentProdRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow)
            {
            }
            /// <summary>
            /// Reads CODBARRA as text, the same type the item source uses for barcodes, so a value
            /// can be compared with the item's barcode without conversion.
            /// </summary>
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
        }
        public partial class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds this source to the LanveNexConnection database under the name Produtos. The
            /// SQL text is left empty here and filled in when the source connects.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            /// <summary>
            /// Each property of the item source looks up the current row by column name and
            /// converts the value to the type declared for that column in InitializeComponent3.
            /// Renaming a column means updating both that declaration and the string key here.
            /// </summary>
            public virtual int CODFORN
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
                }
            }
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            public virtual int CODCOND
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODCOND"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Holds the summed precocusto times qtdetotal from the query's grouping, so one value
            /// can cover several item lines that share all the grouped columns.
            /// </summary>
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Holds the sum of qtdetotal over the same grouped lines that make up TOTALCUSTO.
            /// </summary>
            public virtual decimal TOTALQTDE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALQTDE"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Holds a single unit cost, because precocusto is a grouping column: lines with
            /// different costs stay as separate rows.
            /// </summary>
            public virtual decimal PRECOCUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true)));
                }
            }
            public virtual decimal PRECOVENDA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PRECOVENDA"], typeof(decimal), true)));
                }
            }
            public virtual decimal MARGBRUT
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["MARGBRUT"], typeof(decimal), true)));
                }
            }
            public virtual string UNDCOMPRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["UNDCOMPRA"], typeof(string), true)));
                }
            }
            public virtual decimal QTDE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            public virtual decimal QTDEEMBAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDEEMBAL"], typeof(decimal), true)));
                }
            }
            public virtual int CODPEDCOMPRA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODPEDCOMPRA"], typeof(int), true)));
                }
            }
            public virtual string CODCFOP
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODCFOP"], typeof(string), true)));
                }
            }
            /// <summary>
            /// The invoice number is read as an int. It is one of the grouping columns, so rows
            /// from different invoices are never merged into one.
            /// </summary>
            public virtual int CODNOTA
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODNOTA"], typeof(int), true)));
                }
            }
        }
    }
}
