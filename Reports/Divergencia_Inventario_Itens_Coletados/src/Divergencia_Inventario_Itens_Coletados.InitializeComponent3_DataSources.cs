/*
 * Wires the report's components, event handlers and data sources together, and builds the SQL that
 * feeds the data sources. InitializeComponent3 attaches dialog controls to Form1, hooks the render
 * events, fills each band and page with its components, declares the columns of the Produtos,
 * Empresa and Parametros sources and subscribes to their Connecting events. When a source
 * connects, its handler writes the source's SQL command. For Produtos, the query is built from the
 * filter values typed on Form1, passed through helpers that escape text, restrict the comparison
 * operator and normalise the number. The typed source classes expose each column of the current
 * row as a property. The two calculated Produtos columns call back into the report for the
 * quantity gap and its cost.
 */
namespace Reports
{
	using System;
	using System.Drawing.Printing;
	using System.Windows.Forms;
	using System.Globalization;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Base;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Components;
	
	public partial class Divergência___Inventário_Itens_Coletados : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Every statement dereferences component fields, so those objects must already exist when
		/// this runs. Each container is cleared before AddRange, so running this again leaves a
		/// single copy of each child instead of duplicates.
		/// </summary>
		public void InitializeComponent3()
		{
			this.Condicao.Page = this.Form1;
			this.Condicao.Parent = this.Form1;
			this.LabelControl8.Page = this.Form1;
			this.LabelControl8.Parent = this.Form1;
			this.Operador.Page = this.Form1;
			this.Operador.Parent = this.Form1;
			this.GroupBoxControl3.Page = this.Form1;
			this.GroupBoxControl3.Parent = this.Form1;
			// Both radio buttons belong to page Form1 but are parented to GroupBoxControl3. The
			// group box's own Components list, filled below, must name the same two controls to
			// match.
			this.rbColeta.Page = this.Form1;
			this.rbColeta.Parent = this.GroupBoxControl3;
			this.rbCadProd.Page = this.Form1;
			this.rbCadProd.Parent = this.GroupBoxControl3;
			// Each group header band and the data band get BeginRender, EndRender and Rendering
			// handlers. The last subscription is on the report itself, so it fires when the whole
			// report finishes rendering.
			this.GHBSubGrupo.BeginRender += new System.EventHandler(this.GHBSubGrupo__BeginRender);
			this.GHBSubGrupo.EndRender += new System.EventHandler(this.GHBSubGrupo__EndRender);
			this.GHBGrupo.BeginRender += new System.EventHandler(this.GHBGrupo__BeginRender);
			this.GHBGrupo.EndRender += new System.EventHandler(this.GHBGrupo__EndRender);
			this.GHBGenero.BeginRender += new System.EventHandler(this.GHBGenero__BeginRender);
			this.GHBGenero.EndRender += new System.EventHandler(this.GHBGenero__EndRender);
			this.DBProduto.BeginRender += new System.EventHandler(this.DBProduto__BeginRender);
			this.DBProduto.EndRender += new System.EventHandler(this.DBProduto__EndRender);
			this.DBProduto.Rendering += new System.EventHandler(this.DBProduto__Rendering);
			this.GHBSubGrupo.Rendering += new System.EventHandler(this.GHBSubGrupo__Rendering);
			this.GHBGrupo.Rendering += new System.EventHandler(this.GHBGrupo__Rendering);
			this.GHBGenero.Rendering += new System.EventHandler(this.GHBGenero__Rendering);
			this.EndRender += new System.EventHandler(this.Divergência___Inventário_Itens_ColetadosWordsToEnd__EndRender);
			// Registers the aggregate objects behind the footer totals with the report. A total
			// whose object is left out of this array is not among the report's aggregates. The
			// names pair with footer texts added below, e.g. Text36_Sum with Text36 in
			// GFBSubGrupo.
			this.AggregateFunctions = new object[] {
	this.Text36_Sum,
	this.Text37_Sum,
	this.Text38_Sum,
	this.Text39_Sum,
	this.Text34_Sum,
	this.Text58_Sum,
	this.Text59_Sum,
	this.Text60_Sum,
	this.Text61_Count,
	this.Text50_Count,
	this.Text41_Sum,
	this.Text42_Sum,
	this.Text43_Sum,
	this.Text44_Sum,
	this.Text51_Count,
	this.Text46_Sum,
	this.Text47_Sum,
	this.Text48_Sum,
	this.Text49_Sum,
	this.Text52_Count};
			// Each band is cleared and refilled. The array order is the order of the band's
			// Components collection.
			this.PageFooterBand1.Components.Clear();
			this.PageFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.Text6,
	this.Text7,
	this.Text35});
			this.ReportTitleBand1.Components.Clear();
			this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.Text13,
	this.Text5,
	this.Text53,
	this.Text55,
	this.Text56,
	this.Text57,
	this.Text54});
			this.GHBGenero.Components.Clear();
			this.GHBGenero.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.Text3,
	this.Text4,
	this.Text9});
			this.GHBGrupo.Components.Clear();
			this.GHBGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.Text8,
	this.Text14,
	this.Text15});
			this.GHBSubGrupo.Components.Clear();
			this.GHBSubGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.Text16,
	this.Text18,
	this.Text21,
	this.Text20,
	this.Text26,
	this.Text27,
	this.Text28,
	this.Text31,
	this.Text22,
	this.Text30,
	this.Text25,
	this.Text33});
			this.DBProduto.Components.Clear();
			this.DBProduto.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.Text2,
	this.Text10,
	this.Text17,
	this.Text11,
	this.Text23,
	this.Text19,
	this.Text29,
	this.Text24,
	this.Text32});
			// The three group footers and FooterBand1 each hold a label plus four sums and one
			// count. They give totals per subgroup, per group, per GroupFooterBand1 group and for
			// the whole report.
			this.GFBSubGrupo.Components.Clear();
			this.GFBSubGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.Text1,
	this.Text36,
	this.Text37,
	this.Text38,
	this.Text39,
	this.Text50});
			this.GFBGrupo.Components.Clear();
			this.GFBGrupo.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.Text40,
	this.Text41,
	this.Text42,
	this.Text43,
	this.Text44,
	this.Text51});
			this.GroupFooterBand1.Components.Clear();
			this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.Text45,
	this.Text46,
	this.Text47,
	this.Text48,
	this.Text49,
	this.Text52});
			this.FooterBand1.Components.Clear();
			this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.Text12,
	this.Text34,
	this.Text58,
	this.Text59,
	this.Text60,
	this.Text61});
			// The bands are listed from page footer and title, through the three nested group
			// headers and the data band, to the group footers in reverse nesting order.
			this.Page1.Components.Clear();
			this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.PageFooterBand1,
	this.ReportTitleBand1,
	this.GHBGenero,
	this.GHBGrupo,
	this.GHBSubGrupo,
	this.DBProduto,
	this.GFBSubGrupo,
	this.GFBGrupo,
	this.GroupFooterBand1,
	this.FooterBand1});
			this.GroupBoxControl1.Components.Clear();
			this.GroupBoxControl1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.lbSortingColumns,
	this.lbAvailableColumns,
	this.btLeftAll,
	this.btLeft,
	this.btRight,
	this.btRightAll});
			this.GroupBoxControl2.Components.Clear();
			this.GroupBoxControl2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.rbAscending,
	this.rbDescending});
			this.GroupBoxControl3.Components.Clear();
			this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.rbColeta,
	this.rbCadProd});
			this.Form1.Components.Clear();
			this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
	this.GeneroDe,
	this.GeneroAte,
	this.GrupoDe,
	this.GrupoAte,
	this.SubgrupoDe,
	this.SubgrupoAte,
	this.GroupBoxControl1,
	this.GroupBoxControl2,
	this.ButtonControl1,
	this.ButtonControl2,
	this.LabelControl1,
	this.LabelControl2,
	this.LabelControl3,
	this.LabelControl4,
	this.LabelControl5,
	this.LabelControl6,
	this.LabelControl7,
	this.LabelControl9,
	this.Condicao,
	this.LabelControl8,
	this.Operador,
	this.GroupBoxControl3});
			// The report holds exactly two pages: Page1 with the printed bands and Form1 with the
			// filter dialog.
			this.Pages.Clear();
			this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
	this.Page1,
	this.Form1});
			// These column types must match what the Produtos typed properties cast to. The two
			// StiCalcDataColumn entries have no SQL column behind them; their values come from the
			// QTDE_DIVERGENCIA and CUSTOTOTAL_DIVERGENCIA properties.
			this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
	new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALQTDE", "TOTALQTDE", "TOTALQTDE", typeof(decimal)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("CODFABRIC", "CODFABRIC", "CODFABRIC", typeof(string)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("PRECOCUSTO", "PRECOCUSTO", "PRECOCUSTO", typeof(decimal)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(decimal)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("GENERO", "GENERO", "GENERO", typeof(string)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
	new Stimulsoft.Report.Dictionary.StiCalcDataColumn("QTDE_DIVERGENCIA", "QTDE_DIVERGENCIA", typeof(decimal)),
	new Stimulsoft.Report.Dictionary.StiCalcDataColumn("CUSTOTOTAL_DIVERGENCIA", "CUSTOTOTAL_DIVERGENCIA", typeof(decimal))});
			this.DataSources.Add(this.Produtos);
			this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
	new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
			this.DataSources.Add(this.Empresa);
			this.Parametros.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
	new Stimulsoft.Report.Dictionary.StiDataColumn("DIGITS_CUSTO", "DIGITS_CUSTO", "DIGITS_CUSTO", typeof(int)),
	new Stimulsoft.Report.Dictionary.StiDataColumn("DIGITS_QTDE", "DIGITS_QTDE", "DIGITS_QTDE", typeof(int))});
			this.DataSources.Add(this.Parametros);
			// The database name given here is the same one passed as the first argument to each
			// data source constructor.
			this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex_BRIRATOR;User ID=<user>;Password=<password>", false));
			// The SQL is assigned in Connecting handlers instead of at design time. Each query is
			// built just before its source connects, so the Produtos query picks up whatever the
			// dialog fields hold at that moment.
			this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
			this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
			this.Parametros.Connecting += new System.EventHandler(this.GetParametros_SqlCommand);
		}
		#region Fields
		#endregion
		#region Variables
		#endregion
		#region Properties

		#endregion
		#region Methods
		/// <summary>
		/// Collected quantity minus stock on hand for the current Produtos row. For example, 12
		/// collected against 15 in stock gives -3, meaning the count came up short.
		/// </summary>
		public decimal GetProdutos_QTDE_DIVERGENCIA()
		{
			return (decimal)(this.Produtos.TOTALQTDE - this.Produtos.ESTOATU);
		}
		
		/// <summary>
		/// Same gap times unit cost. For example, (12 - 15) * 2.50 gives -7.50, so a shortage
		/// yields a negative value.
		/// </summary>
		public decimal GetProdutos_CUSTOTOTAL_DIVERGENCIA()
		{
			return (decimal)((this.Produtos.TOTALQTDE - this.Produtos.ESTOATU) * this.Produtos.PRECOCUSTO);
		}
		
		/// <summary>
		/// Converts the value with the report's ToString and doubles each single quote, so O'Neil
		/// becomes O''Neil inside a quoted SQL literal. A null result is returned unchanged.
		/// </summary>
		private string SqlTexto(object valor)
		{
			string texto = this.ToString(valor);
			return texto == null ? texto : texto.Replace("'", "''");
		}
		
		/// <summary>
		/// Passes through only the listed comparison operators, after trimming, so " &gt;= "
		/// becomes "&gt;=". Any other text, empty input or null yields "&lt;&gt;".
		/// </summary>
		private static string SqlOperador(string operador)
		{
			string texto = operador == null ? "" : operador.Trim();
			switch (texto)
			{
				case "=":
				case "<>":
				case "!=":
				case "<":
				case ">":
				case "<=":
				case ">=":
					return texto;
				default:
					return "<>";
			}
		}
		
		/// <summary>
		/// Parses with the invariant culture first, then the current culture, and falls back to 0
		/// if both fail. The result is always written with the invariant culture. "1.5" stays 1.5,
		/// and "abc" becomes 0. Under a culture that uses a comma decimal separator, "1,5" fails
		/// the invariant parse (Float does not allow thousands separators) and becomes 1.5.
		/// </summary>
		private static string SqlNumero(string numero)
		{
			decimal valor;
			if (!decimal.TryParse(numero, NumberStyles.Float, CultureInfo.InvariantCulture, out valor) &&
				!decimal.TryParse(numero, NumberStyles.Float, CultureInfo.CurrentCulture, out valor))
				valor = 0;
			return valor.ToString(CultureInfo.InvariantCulture);
		}
		
		/// <summary>
		/// Builds the Produtos query from Form1. The text in Tipo_Join goes in front of JOIN, so it
		/// decides how collection rows are linked to products. The six range bounds are compared as
		/// quoted literals and escaped through SqlTexto, and only products whose INATIVO is 'N' are
		/// kept. HAVING keeps a product when SUM(QTDE) minus ESTOATU satisfies the chosen operator
		/// against the typed number. The second branch treats a null sum as 0, which covers
		/// products the join brings in without any collection rows. For example, with operator
		/// "&lt;&gt;" and condition 0, a product with stock 5 and nothing collected passes, because
		/// 0 - 5 &lt;&gt; 0.
		/// </summary>
		public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
		{
			((Divergência___Inventário_Itens_Coletados.ProdutosDataSource)(this.Produtos)).SqlCommand = (string)("SELECT \r\n" +
			"     PROD.CODGENERO, PROD.CODGRUPO, PROD.CODSUBGRUPO, PROD.DESCRICAO, \r\n\t" +
			" PROD.CODBARRA, SUM(COL.QTDE) AS TOTALQTDE, PROD.CODFABRIC, PROD.PRECOCUSTO,\r\n\t" +
			" PROD.ESTOATU, GE.DESCRICAO AS GENERO, GR.GRUPO AS GRUPO,\r\n\t" +
			" SUB.DESCRICAO AS SUBGRUPO, PROD.UNIDADE\r\n" +
			"FROM\r\n" +
			"     COLETOR_IMPORT COL       \r\n" + 
			this.Tipo_Join + 
			" JOIN\r\n" +
			"      CDPRODUTOS PROD ON\r\n\t" +
			"  PROD.CODBARRA = COL.CODBARRA\t  \t \r\n" +
			"INNER JOIN\r\n" +
			"     CDGENEROS GE ON\r\n" +
			"     PROD.CODGENERO = GE.CODGENERO\r\n" +
			"INNER JOIN\r\n" +
			"     CDGRUPOS GR ON\r\n\t" +
			" PROD.CODGRUPO = GR.CODGRUPO AND\r\n\t" +
			" GR.CODGENERO = GE.CODGENERO\r\n" +
			"LEFT OUTER JOIN\r\n" +
			"      CDSUBGRUPOS SUB ON\r\n" +
			"      PROD.CODSUBGRUPO = SUB.CODSUBGRUPO AND\r\n" +
			"      SUB.CODGENERO = GE.CODGENERO AND\r\n" +
			"      SUB.CODGRUPO = GR.CODGRUPO\t  \r\n" +
			"WHERE\r\n" +
			"  PROD.CODGENERO >= \'" + 
			this.SqlTexto(this.GeneroDe.Text) + 
			"\' and\r\n" +
			"  PROD.CODGENERO <= \'" + 
			this.SqlTexto(this.GeneroAte.Text) + 
			"\' and\r\n" +
			"  PROD.CODGRUPO >= \'" + 
			this.SqlTexto(this.GrupoDe.Text) + 
			"\' and\r\n" +
			"  PROD.CODGRUPO <= \'" + 
			this.SqlTexto(this.GrupoAte.Text) + 
			"\' and\r\n" +
			"  PROD.CODSUBGRUPO >= \'" + 
			this.SqlTexto(this.SubgrupoDe.Text) + 
			"\' and\r\n" +
			"  PROD.CODSUBGRUPO <= \'" + 
			this.SqlTexto(this.SubgrupoAte.Text) + 
			"\' and\r\n" +
			"  PROD.INATIVO = \'N\' \r\n" +
			"GROUP BY\r\n" +
			"  PROD.CODGENERO, PROD.CODGRUPO, PROD.CODSUBGRUPO, PROD.DESCRICAO, \r\n" +
			"  PROD.CODBARRA, PROD.CODFABRIC, PROD.PRECOCUSTO, \r\n" +
			"  PROD.ESTOATU, GE.DESCRICAO, GR.GRUPO, SUB.DESCRICAO, PROD.UNIDADE  \r\n" +
			"HAVING\r\n" +
			"  (SUM(COL.QTDE) - PROD.ESTOATU " + 
			SqlOperador(this.Operador.Text) + 
			" " + 
			SqlNumero(this.Condicao.Text) + 
			") OR (SUM(COL.QTDE) IS NULL AND 0 - PROD.ESTOATU " + 
			SqlOperador(this.Operador.Text) + 
			" " + 
			SqlNumero(this.Condicao.Text) + 
			")");
		}
		
		/// <summary>
		/// Fixed query with no filter, so every EMPRESA row is returned.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
		{
			((Divergência___Inventário_Itens_Coletados.EmpresaDataSource)(this.Empresa)).SqlCommand = (string)("SELECT CODLOJA, FANTASIA FROM EMPRESA\r\n");
		}
		
		/// <summary>
		/// Fixed query reading the digit settings. Like Empresa, it takes no input from the dialog.
		/// </summary>
		public void GetParametros_SqlCommand(object sender, System.EventArgs e)
		{
			((Divergência___Inventário_Itens_Coletados.ParametrosDataSource)(this.Parametros)).SqlCommand = (string)("SELECT DIGITS_CUSTO, DIGITS_QTDE FROM PARAM_GERAL");
		}
		#endregion
/// <summary>
/// A typed SQL source whose SQL command starts empty and is set by GetProdutos_SqlCommand when the
/// source connects. Each property reads the current row by column name.
/// </summary>
public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
{
	public ProdutosDataSource() : 
			base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
	{
	}

	#region Properties
	#region Columns
	/// <summary>
	/// Each column property converts the raw row value to the declared type through ChangeType. The
	/// target type must agree with the column declared in InitializeComponent3.
	/// </summary>
	public virtual int CODGENERO
	{
		get
		{
			return (int)ChangeType(this["CODGENERO"], typeof(int), true);
		}
	}
	
	public virtual int CODGRUPO
	{
		get
		{
			return (int)ChangeType(this["CODGRUPO"], typeof(int), true);
		}
	}
	
	public virtual int CODSUBGRUPO
	{
		get
		{
			return (int)ChangeType(this["CODSUBGRUPO"], typeof(int), true);
		}
	}
	
	public virtual string DESCRICAO
	{
		get
		{
			return (string)ChangeType(this["DESCRICAO"], typeof(string), true);
		}
	}
	
	public virtual string CODBARRA
	{
		get
		{
			return (string)ChangeType(this["CODBARRA"], typeof(string), true);
		}
	}
	
	public virtual decimal TOTALQTDE
	{
		get
		{
			return (decimal)ChangeType(this["TOTALQTDE"], typeof(decimal), true);
		}
	}
	
	public virtual string CODFABRIC
	{
		get
		{
			return (string)ChangeType(this["CODFABRIC"], typeof(string), true);
		}
	}
	
	public virtual decimal PRECOCUSTO
	{
		get
		{
			return (decimal)ChangeType(this["PRECOCUSTO"], typeof(decimal), true);
		}
	}
	
	public virtual decimal ESTOATU
	{
		get
		{
			return (decimal)ChangeType(this["ESTOATU"], typeof(decimal), true);
		}
	}
	
	public virtual string GENERO
	{
		get
		{
			return (string)ChangeType(this["GENERO"], typeof(string), true);
		}
	}
	
	public virtual string GRUPO
	{
		get
		{
			return (string)ChangeType(this["GRUPO"], typeof(string), true);
		}
	}
	
	public virtual string SUBGRUPO
	{
		get
		{
			return (string)ChangeType(this["SUBGRUPO"], typeof(string), true);
		}
	}
	
	public virtual string UNIDADE
	{
		get
		{
			return (string)ChangeType(this["UNIDADE"], typeof(string), true);
		}
	}
	
	/// <summary>
	/// Has no backing SQL column. It casts the owning report and calls
	/// GetProdutos_QTDE_DIVERGENCIA, which reads TOTALQTDE and ESTOATU from this same source's
	/// current row.
	/// </summary>
	public virtual decimal QTDE_DIVERGENCIA
	{
		get
		{
			return ((Divergência___Inventário_Itens_Coletados)(this.Dictionary.Report)).GetProdutos_QTDE_DIVERGENCIA();
		}
	}
	
	/// <summary>
	/// Like QTDE_DIVERGENCIA, this is computed through the report and also uses PRECOCUSTO of the
	/// current row.
	/// </summary>
	public virtual decimal CUSTOTOTAL_DIVERGENCIA
	{
		get
		{
			return ((Divergência___Inventário_Itens_Coletados)(this.Dictionary.Report)).GetProdutos_CUSTOTOTAL_DIVERGENCIA();
		}
	}
	#endregion
	#endregion
}

		
/// <summary>
/// Typed source for the EMPRESA query. Its SQL comes from GetEmpresa_SqlCommand at connect time,
/// and it exposes the store code and trade name.
/// </summary>
public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
{
	public EmpresaDataSource() : 
			base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
	{
	}

	#region Properties
	#region Columns
	public virtual string CODLOJA
	{
		get
		{
			return (string)ChangeType(this["CODLOJA"], typeof(string), true);
		}
	}
	
	public virtual string FANTASIA
	{
		get
		{
			return (string)ChangeType(this["FANTASIA"], typeof(string), true);
		}
	}
	#endregion
	#endregion
}

		
/// <summary>
/// Typed source for the PARAM_GERAL query. Its SQL comes from GetParametros_SqlCommand at connect
/// time.
/// </summary>
public class ParametrosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
{
	public ParametrosDataSource() : 
			base("LanveNexConnection", "Parametros", "Parametros", "", true, false, 30)
	{
	}

	#region Properties
	#region Columns
	/// <summary>
	/// Both digit settings are read as int through ChangeType, matching the int columns declared
	/// for Parametros.
	/// </summary>
	public virtual int DIGITS_CUSTO
	{
		get
		{
			return (int)ChangeType(this["DIGITS_CUSTO"], typeof(int), true);
		}
	}
	
	public virtual int DIGITS_QTDE
	{
		get
		{
			return (int)ChangeType(this["DIGITS_QTDE"], typeof(int), true);
		}
	}
	#endregion
	#endregion
}

	}
	
}
