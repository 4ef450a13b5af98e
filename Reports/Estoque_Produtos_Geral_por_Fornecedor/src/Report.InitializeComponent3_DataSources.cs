/*
 * Finishes building the report object in code: it attaches the remaining filter controls and the
 * column-choice form to their pages, hooks the band and report render events, registers the footer
 * aggregates, fills every band, page and form with its child components, and declares three SQL
 * data sources with their columns. No data source holds SQL text up front. Each source's
 * Connecting event calls a Get..._SqlCommand method, and the product query is built from whatever
 * the range fields on Form1 contain at that moment. Each of those values passes through
 * QuoteSqlValue before it is placed in the SQL.
 */
#region StiReport Designer generated code - do not modify
#pragma warning disable 1591

namespace Reports
{
	using System;
	using System.Windows.Forms;
	using System.ComponentModel;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Print;
	using Stimulsoft.Report.Components;

	public partial class Report : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Sets up the second half of the object graph. It assumes every component, band, form and
		/// data source field named here already exists, because it only links them together and
		/// never creates them. The order matters: controls are given a Page and Parent before the
		/// collections below are filled, and the data sources get their columns before they are
		/// added to DataSources and before their Connecting handlers are attached.
		/// </summary>
		public void InitializeComponent3()
		{
			// Filter-form controls that sit straight on Form1 get Form1 as both their page and
			// their parent, unlike the checkboxes further down.
			this.LabelControl4.Page = this.Form1;
			this.LabelControl4.Parent = this.Form1;
			this.LabelControl5.Page = this.Form1;
			this.LabelControl5.Parent = this.Form1;
			this.LabelControl6.Page = this.Form1;
			this.LabelControl6.Parent = this.Form1;
			this.LabelControl7.Page = this.Form1;
			this.LabelControl7.Parent = this.Form1;
			this.CodFornDe.Page = this.Form1;
			this.CodFornDe.Parent = this.Form1;
			this.LkpCodFornDe.Page = this.Form1;
			this.LkpCodFornDe.Parent = this.Form1;
			this.CodFornAte.Page = this.Form1;
			this.CodFornAte.Parent = this.Form1;
			this.LkpCodFornAte.Page = this.Form1;
			this.LkpCodFornAte.Parent = this.Form1;
			this.LabelControl8.Page = this.Form1;
			this.LabelControl8.Parent = this.Form1;
			this.LabelControl9.Page = this.Form1;
			this.LabelControl9.Parent = this.Form1;
			// Form2 is its own page, so its Page points at itself, and its Report links it back to
			// this report instance.
			this.Form2.Page = this.Form2;
			this.Form2.Report = this;
			this.GroupBoxControl3.Page = this.Form2;
			this.GroupBoxControl3.Parent = this.Form2;
			// The column checkboxes get Form2 as their page but GroupBoxControl3 as their parent,
			// so they are laid out inside the group box rather than directly on the form.
			this.cbCodBarra.Page = this.Form2;
			this.cbCodBarra.Parent = this.GroupBoxControl3;
			this.cbDescricao.Page = this.Form2;
			this.cbDescricao.Parent = this.GroupBoxControl3;
			this.cbUnidade.Page = this.Form2;
			this.cbUnidade.Parent = this.GroupBoxControl3;
			this.cbPrecoCusto.Page = this.Form2;
			this.cbPrecoCusto.Parent = this.GroupBoxControl3;
			this.cbPrecoVenda.Page = this.Form2;
			this.cbPrecoVenda.Parent = this.GroupBoxControl3;
			this.cbEstoMin.Page = this.Form2;
			this.cbEstoMin.Parent = this.GroupBoxControl3;
			this.cbEstoAtu.Page = this.Form2;
			this.cbEstoAtu.Parent = this.GroupBoxControl3;
			this.cbValorCusto.Page = this.Form2;
			this.cbValorCusto.Parent = this.GroupBoxControl3;
			this.cbValorVenda.Page = this.Form2;
			this.cbValorVenda.Parent = this.GroupBoxControl3;
			this.cbMargBruta.Page = this.Form2;
			this.cbMargBruta.Parent = this.GroupBoxControl3;
			this.btOk.Page = this.Form2;
			this.btOk.Parent = this.Form2;
			this.btCancel.Page = this.Form2;
			this.btCancel.Parent = this.Form2;
			// Band events go to handler methods of this class: BeginRender and EndRender for each
			// band, Rendering for the same four bands, and the report's own EndRender to
			// ReportWordsToEnd__EndRender.
			this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
			this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
			this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
			this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
			this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
			this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
			this.DataBand1.BeginRender += new System.EventHandler(this.DataBand1__BeginRender);
			this.DataBand1.EndRender += new System.EventHandler(this.DataBand1__EndRender);
			this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
			this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
			this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
			this.DataBand1.Rendering += new System.EventHandler(this.DataBand1__Rendering);
			this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
			// Registers the running totals with the report so they can be collected while bands
			// render. The 24 entries fall into four runs of six: one Count and five Sums. Each
			// run's names start with text components that are placed below in GroupFooterBand2,
			// GroupFooterBand3, GroupFooterBand4 and FooterBand1, in that order.
			this.AggregateFunctions = new object[] {
			this.Text39_Count,
			this.Text41_Sum,
			this.Text46_Sum,
			this.Text37_Sum1,
			this.Text37_Sum2,
			this.Text37_Sum3,
			this.Text43_Count,
			this.Text56_Sum1,
			this.Text56_Sum2,
			this.Text56_Sum3,
			this.Text44_Sum,
			this.Text45_Sum,
			this.Text1_Count,
			this.Text57_Sum1,
			this.Text57_Sum2,
			this.Text57_Sum3,
			this.Text51_Sum,
			this.Text52_Sum,
			this.Text12_Count,
			this.Text58_Sum1,
			this.Text58_Sum2,
			this.Text58_Sum3,
			this.Text59_Sum,
			this.Text60_Sum};
			// Every child collection is cleared before AddRange, so calling this method again
			// rebuilds the tree and does not add each component twice.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text6,
			this.Text7,
			this.Text2});
			this.HeaderBand1.Components.Clear();
			this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text10,
			this.Text17,
			this.Text5});
			this.GroupHeaderBand4.Components.Clear();
			this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text11,
			this.Text13,
			this.Text19});
			this.GroupHeaderBand1.Components.Clear();
			this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text3,
			this.Text4,
			this.Text9});
			this.GroupHeaderBand2.Components.Clear();
			this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text8,
			this.Text14,
			this.Text15});
			this.GroupHeaderBand3.Components.Clear();
			// Besides three title texts, this header holds one header cell for each optional
			// column. Its members match the checkbox names on Form2 and the data cells of
			// DataBand1.
			this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text16,
			this.Text18,
			this.Text21,
			this.headerCodBarra,
			this.headerDescricao,
			this.headerUnidade,
			this.headerPrecoCusto,
			this.headerPrecoVenda,
			this.headerEstoAtu,
			this.headerValorCusto,
			this.headerEstoMin,
			this.headerValorVenda,
			this.headerMargBruta});
			this.DataBand1.Components.Clear();
			// Ten data cells fill each product row, one for each optional column, and they share
			// their suffixes with the headers above.
			this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.textCodBarra,
			this.textDescricao,
			this.textPrecoCusto,
			this.textPrecoVenda,
			this.textEstoAtu,
			this.textUnidade,
			this.textValorCusto,
			this.textEstoMin,
			this.textValorVenda,
			this.textMargBruta});
			this.GroupFooterBand2.Components.Clear();
			this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text39,
			this.Text40,
			this.Text41,
			this.Text42,
			this.Text46,
			this.Text47,
			this.Text37});
			this.GroupFooterBand3.Components.Clear();
			this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text43,
			this.Text48,
			this.Text49,
			this.Text50,
			this.Text56,
			this.Text44,
			this.Text45});
			this.GroupFooterBand4.Components.Clear();
			this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text53,
			this.Text54,
			this.Text55,
			this.Text1,
			this.Text57,
			this.Text51,
			this.Text52});
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.Text12,
			this.Text38,
			this.Text58,
			this.Text59,
			this.Text60});
			this.Page1.Components.Clear();
			// Page1 receives its bands in this order: page footer, header, the four group headers
			// (4, 1, 2, 3), the data band, the three group footers (2, 3, 4) and the report
			// footer.
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.PageFooterBand1,
			this.HeaderBand1,
			this.GroupHeaderBand4,
			this.GroupHeaderBand1,
			this.GroupHeaderBand2,
			this.GroupHeaderBand3,
			this.DataBand1,
			this.GroupFooterBand2,
			this.GroupFooterBand3,
			this.GroupFooterBand4,
			this.FooterBand1});
			this.Form1.Components.Clear();
			// Form1 holds the From/To text fields for genero, grupo, subgrupo and supplier code.
			// GetProdutos_SqlCommand reads these fields, and the two lookup controls sit next to
			// the supplier-code fields.
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.GeneroDe,
			this.GeneroAte,
			this.GrupoDe,
			this.GrupoAte,
			this.SubgrupoDe,
			this.SubgrupoAte,
			this.ButtonControl1,
			this.ButtonControl2,
			this.LabelControl1,
			this.LabelControl2,
			this.LabelControl3,
			this.LabelControl4,
			this.LabelControl5,
			this.LabelControl6,
			this.LabelControl7,
			this.CodFornDe,
			this.LkpCodFornDe,
			this.CodFornAte,
			this.LkpCodFornAte,
			this.LabelControl8,
			this.LabelControl9});
			this.GroupBoxControl3.Components.Clear();
			this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.cbCodBarra,
			this.cbDescricao,
			this.cbUnidade,
			this.cbPrecoCusto,
			this.cbPrecoVenda,
			this.cbEstoMin,
			this.cbEstoAtu,
			this.cbValorCusto,
			this.cbValorVenda,
			this.cbMargBruta});
			this.Form2.Components.Clear();
			this.Form2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
			this.GroupBoxControl3,
			this.btOk,
			this.btCancel});
			this.Pages.Clear();
			// The report's page list is replaced by the printable page followed by the two dialog
			// forms, in that order.
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
			this.Page1,
			this.Form1,
			this.Form2});
			// Declares the 18 columns of Produtos, each with the same name, alias and SQL alias.
			// These names and their order match the 18 SELECT items built in
			// GetProdutos_SqlCommand, so renaming a SQL alias means renaming the column here as
			// well. The typed getters of ProdutosDataSource convert values to the types declared
			// here.
			this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOVEND", "PRECOVEND", "PRECOVEND", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("MARGBRUT", "MARGBRUT", "MARGBRUT", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOMIN", "ESTOMIN", "ESTOMIN", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal))});
			this.DataSources.Add(this.Produtos);
			// The company source has only a store code, typed as string, and a trade name.
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			this.DataSources.Add(this.Empresa);
			// The supplier list has two columns, and they match the SELECT in
			// GetLstFornecedores_SqlCommand.
			this.LstFornecedores.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
			new Stimulsoft.Report.Dictionary.StiDataColumn("CODFORN", "CODFORN", "CODFORN", typeof(int)),
			new Stimulsoft.Report.Dictionary.StiDataColumn("RAZAOSOCIAL", "RAZAOSOCIAL", "RAZAOSOCIAL", typeof(string))});
			this.DataSources.Add(this.LstFornecedores);
			// Registers the SQL Server database under the name that ProdutosDataSource passes to
			// its base constructor, which is how that source finds its connection.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Password=<password>;Data Source=(local)\\sqlexpress;Integrated Security=False;Initial C" +
					"atalog=LANVENEX_Loja;User ID=<user>", false));
			// Each handler assigns SqlCommand when its source connects, not when this method runs,
			// so the product query picks up the Form1 values as they are at connect time.
			this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			this.LstFornecedores.Connecting += new System.EventHandler(this.GetLstFornecedores_SqlCommand);
		}

		public partial class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// The first argument ties this source to the "LanveNexConnection" database entry
			/// registered in InitializeComponent3.
			/// </summary>
			public ProdutosDataSource() : 
					base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
			{
			}

			/// <summary>
			/// Every getter reads the named column of the current row through the source indexer
			/// and converts it with StiReport.ChangeType to the type declared for that column in
			/// InitializeComponent3.
			/// </summary>
			public virtual int CODGENERO
			{
				get
				{
					return ((int)(StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
				}
			}

			public virtual string GENERO
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["GENERO"], typeof(string), true)));
				}
			}

			public virtual int CODGRUPO
			{
				get
				{
					return ((int)(StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
				}
			}

			public virtual string GRUPO
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
				}
			}

			public virtual int CODSUBGRUPO
			{
				get
				{
					return ((int)(StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
				}
			}

			public virtual string SUBGRUPO
			{
				get
				{
					return ((string)(StiReport.ChangeType(this["SUBGRUPO"], typeof(string), true)));
				}
			}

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

			public virtual int CODFORN
			{
				get
				{
					return ((int)(StiReport.ChangeType(this["CODFORN"], typeof(int), true)));
				}
			}
		}

		/// <summary>
		/// Prepares a form value for use inside a single-quoted SQL literal by doubling every
		/// apostrophe, for example O'Brien becomes O''Brien. A null result from ToString is
		/// returned unchanged, and when it is concatenated into the query it adds nothing between
		/// the quotes.
		/// </summary>
		private string QuoteSqlValue(object value)
		{
			string text = this.ToString(value);
			return text == null ? text : text.Replace("'", "''");
		}

		/// <summary>
		/// Builds the product query from a fixed text with eight values spliced in from Form1. Each
		/// pair of values bounds one column inclusively, so GeneroDe "1" and GeneroAte "9" produce
		/// prod.codgenero&gt;='1' and prod.codgenero&lt;='9'. The values are written as quoted
		/// literals even though the columns are declared as int, which leaves the conversion to the
		/// server. Only rows with prod.inativo = 'N' are kept.
		/// </summary>
		public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
		{
			// The INNER JOINs drop any product that has no matching genero, or whose grupo does
			// not belong to that genero. The LEFT JOIN keeps products that have no subgroup and
			// returns SUBGRUPO as null for them. PRODFORN and the supplier table are outer-joined,
			// but the PF.CODFORN range tests in the WHERE clause are not true when CODFORN is
			// null. As a result, products with no supplier link drop out as well. The GROUP BY
			// lists every non-summed column, so each output row is one product and supplier pair.
			// For such a row, TOTALCUSTO is PRECOCUSTO times ESTOATU, for example 2.50 times 4
			// gives 10.00. A product linked to two suppliers therefore appears twice.
			this.Produtos.SqlCommand = this.ToString("SELECT \r\n" +
					"     PROD.CODGENERO, GE.DESCRICAO AS GENERO,\r\n" +
					"     PROD.CODGRUPO, GR.GRUPO,\r\n" +
					"     PROD.CODSUBGRUPO, SUB.DESCRICAO AS SUBGRUPO,\r\n" +
					"\t PROD.CODBARRA, PROD.DESCRICAO, PF.CODFORN, F.RAZAOSOCIAL,\r\n" +
					"     PROD.UNIDADE, PROD.PRECOCUSTO,\r\n" +
					"\t PROD.PRECOVEND, PROD.MARGBRUT, PROD.ESTOATU, PROD.ESTOMIN,\r\n" +
					"     SUM(PROD.PRECOCUSTO * PROD.ESTOATU) AS TOTALCUSTO,\r\n" +
					"\t SUM(PROD.PRECOVEND * PROD.ESTOATU) AS TOTALVENDA\r\n" +
					"/*\t, SUM((((PROD.PRECOVEND * PROD.ESTOATU) / \r\n" +
					"\t       (PROD.PRECOCUSTO * PROD.ESTOATU))-1)*100) AS MARGBRUTA */\r\n" +
					"\r\n" +
					"  FROM\r\n" +
					"     CDPRODUTOS PROD\r\n" +
					"\r\n" +
					"INNER JOIN\r\n" +
					"     CDGENEROS GE ON\r\n" +
					"     PROD.CODGENERO=GE.CODGENERO\r\n" +
					"\r\n" +
					"INNER JOIN\r\n" +
					"     CDGRUPOS GR ON\r\n" +
					"     PROD.CODGRUPO = GR.CODGRUPO AND\r\n" +
					"     GR.CODGENERO = GE.CODGENERO\r\n" +
					"\r\n" +
					"LEFT JOIN\r\n" +
					"      CDSUBGRUPOS SUB ON\r\n" +
					"      PROD.CODSUBGRUPO = SUB.CODSUBGRUPO AND\r\n" +
					"      SUB.CODGENERO = GE.CODGENERO AND\r\n" +
					"      SUB.CODGRUPO = GR.CODGRUPO\r\n" +
					"\r\n" +
					"\r\n" +
					"LEFT OUTER JOIN\r\n" +
					"      PRODFORN PF ON\r\n" +
					"      PF.CODBARRA = PROD.CODBARRA\r\n" +
					"\r\n" +
					"LEFT OUTER JOIN \r\n" +
					"      CDFORNECEDOR F ON\r\n" +
					"\t  F.CODFORN = PF.CODFORN\r\n" +
					"\r\n" +
					"where\r\n" +
					"   prod.codgenero>=\'") + this.QuoteSqlValue(GeneroDe.Text) + "\' and\r\n" +
					"   prod.codgenero<=\'" + this.QuoteSqlValue(GeneroAte.Text) + "\' and\r\n" +
					"   prod.codgrupo>=\'" + this.QuoteSqlValue(GrupoDe.Text) + "\' and\r\n" +
					"   prod.codgrupo<=\'" + this.QuoteSqlValue(GrupoAte.Text) + "\' and\r\n" +
					"   prod.codsubgrupo>=\'" + this.QuoteSqlValue(SubgrupoDe.Text) + "\' and\r\n" +
					"   prod.codsubgrupo<=\'" + this.QuoteSqlValue(SubgrupoAte.Text) + "\' and\r\n" +
					"   PF.CODFORN >= \'" + this.QuoteSqlValue(CodFornDe.Text) + "\' and\r\n" +
					"   PF.CODFORN <= \'" + this.QuoteSqlValue(CodFornAte.Text) + this.ToString("\' and\r\n" +
					"   prod.inativo = \'N\'\r\n" +
					"   \r\n" +
					"GROUP BY\r\n" +
					"   PROD.CODGENERO, PROD.CODGRUPO, PROD.CODSUBGRUPO, \r\n" +
					"   PROD.DESCRICAO, PROD.CODBARRA, GE.DESCRICAO, GR.GRUPO,\r\n" +
					"   SUB.DESCRICAO, PF.CODFORN, F.RAZAOSOCIAL, \r\n" +
					"   PROD.UNIDADE, PROD.PRECOCUSTO,\r\n" +
					"   PROD.PRECOVEND, PROD.MARGBRUT, PROD.ESTOATU, PROD.ESTOMIN");
		}

		/// <summary>
		/// The company query takes no input and returns every row of EMPRESA.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}

		/// <summary>
		/// The supplier list is sorted by RAZAOSOCIAL and takes no values from the forms.
		/// </summary>
		public void GetLstFornecedores_SqlCommand(object sender, System.EventArgs e)
		{
			this.LstFornecedores.SqlCommand = "SELECT CODFORN, RAZAOSOCIAL FROM CDFORNECEDOR\r\nORDER BY RAZAOSOCIAL";
		}
	}
}

#pragma warning restore 1591
#endregion StiReport Designer generated code - do not modify
