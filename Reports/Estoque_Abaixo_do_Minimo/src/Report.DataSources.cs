/*
 * Builds the SQL text for two report data sources and exposes their result columns as typed
 * properties. GetProdutos_SqlCommand reads six range fields (genero, grupo and subgrupo, each with
 * a lower and upper bound), escapes them through EscapeSql and splices them as quoted literals
 * into a query. That query keeps rows whose current stock is below the minimum and whose INATIVO
 * is 'N'. GetEmpresa_SqlCommand assigns a fixed query. The nested data source classes read columns
 * from the current row by name and convert each value to its declared type with
 * StiReport.ChangeType.
 */
#region Using references

using System;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;

#endregion

namespace Reports
{
	public partial class Report : Stimulsoft.Report.StiReport
	{
		/// <summary>
		/// Sets the Produtos query. The INNER JOINs drop products with no matching genero, or with
		/// no grupo under that same genero. The LEFT JOINs keep products that lack a subgrupo or a
		/// supplier link. A product linked to several supplier rows can appear once per distinct
		/// CODPRODFORN and RAZAOSOCIAL pair.
		/// </summary>
		public void GetProdutos_SqlCommand(object sender, EventArgs e)
		{
		    Report.ProdutosDataSource dataSource = this.Produtos;
		    // Each range is inclusive at both ends, so giving GrupoDe and GrupoAte the same value
		    // selects that single grupo. The GROUP BY lists every non-aggregated column, so each
		    // SUM covers only the rows that collapse into one output row.
		    dataSource.SqlCommand = "SELECT \n\tPROD.CODGENERO, GE.DESCRICAO AS GENERO,\n\tPROD.CODGRUPO, GR.GRUPO,\n\tPROD.CODSUBGRUPO, SUB.DESCRICAO AS SUBGRUPO,\n\tPROD.CODBARRA, PROD.DESCRICAO, PROD.UNIDADE, PROD.PRECOCUSTO,\n\tPROD.PRECOVEND, PROD.MARGBRUT, PROD.ESTOATU, PROD.ESTOMIN, \n\tPF.CODPRODFORN,\tF.RAZAOSOCIAL,\n\tSUM(PROD.PRECOCUSTO * PROD.ESTOATU) AS TOTALCUSTO,\n\tSUM(PROD.PRECOVEND * PROD.ESTOATU) AS TOTALVENDA\n\n\tFROM\n\tCDPRODUTOS PROD\n\nLEFT JOIN\n\t PRODFORN PF ON\n\t PROD.CODBARRA=PF.CODBARRA\n\nINNER JOIN\n     CDGENEROS GE ON\n     PROD.CODGENERO=GE.CODGENERO\n\nINNER JOIN\n     CDGRUPOS GR ON\n     PROD.CODGRUPO = GR.CODGRUPO AND\n     GR.CODGENERO = GE.CODGENERO\n\nLEFT JOIN\n      CDSUBGRUPOS SUB ON\n      PROD.CODSUBGRUPO = SUB.CODSUBGRUPO AND\n      SUB.CODGENERO = GE.CODGENERO AND\n      SUB.CODGRUPO = GR.CODGRUPO\n\nLEFT JOIN\n\t CDFORNECEDOR F ON\n\t F.CODFORN = PF.CODFORN\n\t  \nWHERE\n\tPROD.ESTOATU < PROD.ESTOMIN and\n\tPROD.CODGENERO>='" + EscapeSql(this.ToString(GeneroDe.Text)) + "' and\n    PROD.CODGENERO<='" + EscapeSql(this.ToString(GeneroAte.Text)) + "' and\n    PROD.CODGRUPO>='" + EscapeSql(this.ToString(GrupoDe.Text)) + "' and\n    PROD.CODGRUPO<='" + EscapeSql(this.ToString(GrupoAte.Text)) + "' and\n    PROD.CODSUBGRUPO>='" + EscapeSql(this.ToString(SubgrupoDe.Text)) + "' and\n    PROD.CODSUBGRUPO<='" + EscapeSql(this.ToString(SubgrupoAte.Text)) + "' and\n    PROD.INATIVO = 'N'\n   \nGROUP BY\n   PROD.CODGENERO, PROD.CODGRUPO, PROD.CODSUBGRUPO, \n   PROD.DESCRICAO, PROD.CODBARRA, GE.DESCRICAO, GR.GRUPO,\n   SUB.DESCRICAO, PROD.UNIDADE, PROD.PRECOCUSTO, F.RAZAOSOCIAL,\n   PROD.PRECOVEND, PROD.MARGBRUT, PROD.ESTOATU, PROD.ESTOMIN, PF.CODPRODFORN";
		}
		
		/// <summary>
		/// Doubles every single quote so the text cannot close the surrounding SQL literal early,
		/// e.g. O'X becomes O''X. A null value becomes an empty string, which yields '' in the
		/// query.
		/// </summary>
		private static string EscapeSql(string value)
		{
		    return value == null ? string.Empty : value.Replace("'", "''");
		}
		
		/// <summary>
		/// The Empresa query takes no input from the form, so every run selects all of its rows.
		/// </summary>
		public void GetEmpresa_SqlCommand(object sender, EventArgs e)
		{
		    Report.EmpresaDataSource dataSource = this.Empresa;
		    dataSource.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
		}
		
		/// <summary>
		/// Typed view over the Produtos query. The empty SQL text passed to the base constructor is
		/// replaced when GetProdutos_SqlCommand assigns SqlCommand.
		/// </summary>
		public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
		    public ProdutosDataSource() : 
		            base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
		    {
		    }
		    
		    /// <summary>
		    /// Each property looks up its column by the exact name or alias used in the SELECT. For
		    /// example, GENERO reads the GE.DESCRICAO alias, so renaming an alias in the query
		    /// requires changing the matching string here.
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
		    
		    public virtual string UNIDADE
		    {
		        get
		        {
		            return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
		        }
		    }
		    
		    public virtual decimal PRECOCUSTO
		    {
		        get
		        {
		            return ((decimal)(StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true)));
		        }
		    }
		    
		    public virtual decimal PRECOVEND
		    {
		        get
		        {
		            return ((decimal)(StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true)));
		        }
		    }
		    
		    public virtual decimal MARGBRUT
		    {
		        get
		        {
		            return ((decimal)(StiReport.ChangeType(this["MARGBRUT"], typeof(decimal), true)));
		        }
		    }
		    
		    public virtual decimal ESTOATU
		    {
		        get
		        {
		            return ((decimal)(StiReport.ChangeType(this["ESTOATU"], typeof(decimal), true)));
		        }
		    }
		    
		    public virtual decimal ESTOMIN
		    {
		        get
		        {
		            return ((decimal)(StiReport.ChangeType(this["ESTOMIN"], typeof(decimal), true)));
		        }
		    }
		    
		    /// <summary>
		    /// Holds the summed PRECOCUSTO * ESTOATU for the row's group. For example, a cost of
		    /// 2.50 with a stock of 4 in a single joined row gives 10.00. If two joined rows
		    /// collapse into one group, their products are added together.
		    /// </summary>
		    public virtual decimal TOTALCUSTO
		    {
		        get
		        {
		            return ((decimal)(StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
		        }
		    }
		    
		    public virtual decimal TOTALVENDA
		    {
		        get
		        {
		            return ((decimal)(StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
		        }
		    }
		    
		    /// <summary>
		    /// This column comes from the PRODFORN left join. RAZAOSOCIAL comes from the
		    /// CDFORNECEDOR left join, so products without a supplier link still produce rows with
		    /// these columns empty in the result.
		    /// </summary>
		    public virtual string CODPRODFORN
		    {
		        get
		        {
		            return ((string)(StiReport.ChangeType(this["CODPRODFORN"], typeof(string), true)));
		        }
		    }
		    
		    public virtual string RAZAOSOCIAL
		    {
		        get
		        {
		            return ((string)(StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
		        }
		    }
		}
		
		/// <summary>
		/// Typed view over the Empresa query. It uses the same connection name as
		/// ProdutosDataSource, and GetEmpresa_SqlCommand replaces its empty SQL text.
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
		            return ((string)(StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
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
	}
}
