/*
 * Supplies the SQL text and typed row readers for a detailed stock-movement report. Event handlers
 * assign each query: a main one that joins stock movements with the product table and is filtered
 * by form values, plus lookup queries for active products, active suppliers, origins and the
 * company. The nested classes read the result columns by name and convert each one to a fixed .NET
 * type. Movement rows reach their matching origin row through the relation named
 * "ProdutosLstOrigem".
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Estoque___Movimentação_Detalhada : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Doubles each single quote so that form text stays inside the quoted literal it is pasted
        /// into. For example, O'Brien becomes O''Brien. A null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// The query groups by all twelve selected columns and has no aggregates, so two movement
        /// rows with identical values in every column come back as a single row. Only the six pairs
        /// of bounds change between runs. The select list and the join stay fixed, and they must
        /// keep matching the properties of ProdutosDataSource.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, EventArgs e)
        {
            // Every filter is an inclusive range, with both bounds taken from the form. The date
            // bounds are written as yyyyMMdd text, which the database reads the same under any
            // date setting when it compares against dtmovimento.
            Produtos.SqlCommand = @"select mov.dtmovimento, mov.tipo, p.descricao, mov.codbarra, mov.qtde,
       mov.estoatu, mov.idtelas, mov.loginusuario, mov.obs, mov.hrmovimento,
	   p.unidade, p.precocusto
     from
     mov_estoque mov

inner join cdprodutos p on
           mov.codbarra = p.codbarra
         
where
   mov.dtmovimento >= '" + DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' and
   mov.dtmovimento <= '" + DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' and
   mov.codbarra >= '" + EscapeSql(CodBarraDe.Text) + @"' and
   mov.codbarra <= '" + EscapeSql(CodBarraAte.Text) + @"' and
   mov.idtelas >= '" + EscapeSql(CodOrigemDe.Text) + @"' and
   mov.idtelas <= '" + EscapeSql(CodOrigemAte.Text) + @"' and
   p.codgenero >= '" + EscapeSql(CodGeneroDe.Text) + @"' and
   p.codgenero <= '" + EscapeSql(CodGeneroAte.Text) + @"' and
   p.codgrupo >= '" + EscapeSql(CodGrupoDe.Text) + @"' and
   p.codgrupo <= '" + EscapeSql(CodGrupoAte.Text) + @"' and
   p.codsubgrupo >= '" + EscapeSql(CodSubGrupoDe.Text) + @"' and
   p.codsubgrupo <= '" + EscapeSql(CodSubGrupoAte.Text) + @"'

group by
   mov.dtmovimento, mov.tipo, mov.idtelas, mov.hrmovimento, mov.obs, 
   mov.estoatu, p.descricao, mov.codbarra, 
   mov.loginusuario, mov.qtde, p.unidade, p.precocusto";
        }

        /// <summary>
        /// Fixed query with no form input. It lists only products whose inativo flag is 'N',
        /// ordered by description.
        /// </summary>
        public void GetLstProd_SqlCommand(object sender, EventArgs e)
        {
            LstProd.SqlCommand = @"select codbarra, descricao, unidade, precocusto
   from 
      cdprodutos
	
where inativo = 'N'
	
order by
   descricao";
        }
        
        /// <summary>
        /// Fixed query for suppliers whose inativo flag is 'N', ordered by trade name rather than
        /// by code.
        /// </summary>
        public void GetLstForn_SqlCommand(object sender, EventArgs e)
        {
            LstForn.SqlCommand = @"select codforn, razaosocial, fantasia
	from cdfornecedor
where
   inativo = 'N'
order by
   fantasia";
        }

        /// <summary>
        /// Lists every origin row with no filter and no ordering. Its idtelas column is the key
        /// that the Origem relation of the movement rows points to.
        /// </summary>
        public void GetLstOrigem_SqlCommand(object sender, EventArgs e)
        {
            LstOrigem.SqlCommand = @"select idtelas, descricao
from cdtelas";
        }

        /// <summary>
        /// Reads the store code and trade name of every company row. The query adds no filter, so
        /// every row in the table is returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, EventArgs e)
        {
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        #region Parent's Data Structure
		/// <summary>
		/// Wraps the parent row that a movement row finds through its relation. It exposes the same
		/// two columns that the origin list selects.
		/// </summary>
		public class ParentOrigemRelation : Stimulsoft.Report.Dictionary.StiDataRow
		{
			public ParentOrigemRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow):base(dataRow)
			{
			}

			public virtual int IDTELAS
			{
				get 
				{
					// Each getter looks up the column by its upper-case name in the wrapped row
					// and converts the value through ChangeType before the cast. The column name
					// must match the query's column, or the lookup finds nothing.
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDTELAS"], typeof(int), true);
				}
			}

			public virtual string DESCRICAO
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}

		}
		#endregion Parent's Data Structure

        #region DataSource
		/// <summary>
		/// Typed view of the main movement query, with one property per selected column plus the
		/// Origem link to the parent origin row.
		/// </summary>
		public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			/// <summary>
			/// Unlike the four lookup sources, this one passes false as the fifth constructor
			/// argument. Every source here names the same connection and passes 30 as the last
			/// argument.
			/// </summary>
			public ProdutosDataSource():base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
			{
			}
	
			public virtual System.DateTime DTMOVIMENTO
			{
				get 
				{
					return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTMOVIMENTO"], typeof(System.DateTime), true);
				}
			}
	
			public virtual string TIPO
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["TIPO"], typeof(string), true);
				}
			}
	
			public virtual string DESCRICAO
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
	
			public virtual string CODBARRA
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
				}
			}
	
			public virtual decimal QTDE
			{
				get 
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true);
				}
			}
	
			public virtual decimal ESTOATU
			{
				get 
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["ESTOATU"], typeof(decimal), true);
				}
			}
	
			public virtual int IDTELAS
			{
				get 
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDTELAS"], typeof(int), true);
				}
			}
	
			public virtual string LOGINUSUARIO
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["LOGINUSUARIO"], typeof(string), true);
				}
			}
	
			public virtual string OBS
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["OBS"], typeof(string), true);
				}
			}
	
			/// <summary>
			/// HRMOVIMENTO is read as a DateTime just like DTMOVIMENTO, so any time-of-day value
			/// lives in its own column, separate from the date column.
			/// </summary>
			public virtual System.DateTime HRMOVIMENTO
			{
				get 
				{
					return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["HRMOVIMENTO"], typeof(System.DateTime), true);
				}
			}
	
			public virtual string UNIDADE
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
				}
			}
	
			public virtual decimal PRECOCUSTO
			{
				get 
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true);
				}
			}
			
			public virtual Reports.Estoque___Movimentação_Detalhada.ParentOrigemRelation Origem
			{
				get
				{
					// Each read builds a new wrapper around the parent row returned for the
					// relation "ProdutosLstOrigem". Code that reads the origin many times per row
					// therefore creates a new wrapper object on each read.
					return new Reports.Estoque___Movimentação_Detalhada.ParentOrigemRelation(GetParentData("ProdutosLstOrigem"));
				}
			}

		}

        #endregion DataSource

        #region DataSource
		/// <summary>
		/// Exposes the four columns of the active-product list query. The column names must match
		/// that query's select list.
		/// </summary>
		public class LstProdDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public LstProdDataSource():base("LanveNexConnection", "LstProd", "LstProd", "", true, false, 30)
			{
			}
	
			public virtual string CODBARRA
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
				}
			}
	
			public virtual string DESCRICAO
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
	
			public virtual string UNIDADE
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true);
				}
			}
	
			public virtual decimal PRECOCUSTO
			{
				get 
				{
					return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true);
				}
			}
		}

        #endregion DataSource

        #region DataSource
		/// <summary>
		/// Exposes the supplier code, company name and trade name from the active-supplier query.
		/// CODFORN is converted to int.
		/// </summary>
		public class LstFornDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public LstFornDataSource():base("LanveNexConnection", "LstForn", "LstForn", "", true, false, 30)
			{
			}
	
			public virtual int CODFORN
			{
				get 
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["CODFORN"], typeof(int), true);
				}
			}
	
			public virtual string RAZAOSOCIAL
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true);
				}
			}
	
			public virtual string FANTASIA
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
				}
			}
		}

        #endregion DataSource

        #region DataSource
		/// <summary>
		/// Exposes the origin list. Its IDTELAS is converted to int, the same type that the
		/// movement rows and the parent wrapper use for the key.
		/// </summary>
		public class LstOrigemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public LstOrigemDataSource():base("LanveNexConnection", "LstOrigem", "LstOrigem", "", true, false, 30)
			{
			}
	
			public virtual int IDTELAS
			{
				get 
				{
					return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDTELAS"], typeof(int), true);
				}
			}
	
			public virtual string DESCRICAO
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true);
				}
			}
		}

        #endregion DataSource

        #region DataSource
		/// <summary>
		/// Exposes the company query. CODLOJA is read as a string, not a number.
		/// </summary>
		public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
		{
			public EmpresaDataSource():base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
			{
			}
	
			public virtual string CODLOJA
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true);
				}
			}
	
			public virtual string FANTASIA
			{
				get 
				{
					return (string)Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true);
				}
			}
		}
        #endregion DataSource
    }
}
