/*
 * Defines two SQL data sources for a stock report of products with positive stock, plus the
 * handlers that build their query text. ProdutosDataSource exposes one typed property per column
 * of the product query. EmpresaDataSource exposes the store code and company name.
 * GetProdutos_SqlCommand builds the product query from six range fields on the report. Before
 * building it, each field's text goes through EscapeSqlLiteral. GetEmpresa_SqlCommand assigns a
 * fixed query to the company source.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Typed view over the rows returned by the product query. The column names read by its
        /// properties match the aliases in the SELECT built by GetProdutos_SqlCommand, so renaming
        /// a column in one place requires renaming it in the other.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The SQL command passed to the base constructor is empty. GetProdutos_SqlCommand sets
            /// the actual text on the Produtos source later.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// Each property reads the named column of the current row through the indexer. It then
            /// converts that value to the property's type with StiReport.ChangeType, so the report
            /// sees typed values.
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
            
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true)));
                }
            }
            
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
            
            public virtual decimal PRECOCUSTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PRECOVEND
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECOVEND"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal MARGBRUT
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["MARGBRUT"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal ESTOATU
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ESTOATU"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal ESTOMIN
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ESTOMIN"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Computed by the query as the sum of PRECOCUSTO times ESTOATU over each group. For
            /// example, a cost of 2.50 and a stock of 4 give 10.00.
            /// </summary>
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual int CODPROD
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODPROD"], typeof(int), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over the company query, which reads only the store code and company name.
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
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODLOJA"], typeof(string), true)));
                }
            }
            
            public virtual string RAZAOSOCIAL
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["RAZAOSOCIAL"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Doubles each single quote so the text fits inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. A null input returns null, which the string concatenation in
        /// GetProdutos_SqlCommand turns into an empty literal.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }
        
        /// <summary>
        /// Builds the product query text and stores it on the Produtos source. Each From/To pair is
        /// inserted as a quoted literal, and both bounds are inclusive.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Groups must match on both group code and genre. Subgroups must match on code, genre
            // and group. The subgroup join is a LEFT OUTER JOIN, so SUBGRUPO is NULL when no
            // subgroup matches. However, a product whose codsubgrupo is NULL fails the range
            // comparisons and is dropped. Only active products (inativo = 'N') with stock above
            // zero are kept. Every selected column apart from the two sums appears in GROUP BY.
            // This lets TOTALCUSTO and TOTALVENDA be computed per distinct combination of those
            // columns.
            this.Produtos.SqlCommand = @"SELECT 
     PROD.CODGENERO, GE.DESCRICAO AS GENERO,
     PROD.CODGRUPO, GR.GRUPO,
     PROD.CODSUBGRUPO, SUB.DESCRICAO AS SUBGRUPO,
	 PROD.CODPROD, PROD.CODBARRA, PROD.DESCRICAO, PROD.UNIDADE, PROD.PRECOCUSTO,
	PROD.PRECOVEND, PROD.MARGBRUT, PROD.ESTOATU, PROD.ESTOMIN,
	SUM(PROD.PRECOCUSTO * PROD.ESTOATU) AS TOTALCUSTO,
	SUM(PROD.PRECOVEND * PROD.ESTOATU) AS TOTALVENDA
  FROM
     CDPRODUTOS PROD

INNER JOIN
     CDGENEROS GE ON
     PROD.CODGENERO = GE.CODGENERO

INNER JOIN
     CDGRUPOS GR ON
     PROD.CODGRUPO = GR.CODGRUPO AND
     GR.CODGENERO = GE.CODGENERO

LEFT OUTER JOIN
      CDSUBGRUPOS SUB ON
      PROD.CODSUBGRUPO = SUB.CODSUBGRUPO AND
      SUB.CODGENERO = GE.CODGENERO AND
      SUB.CODGRUPO = GR.CODGRUPO	
  
WHERE
   PROD.ESTOATU > 0 AND
   prod.codgenero>='" + EscapeSqlLiteral(GeneroDe.Text) + @"' and
   prod.codgenero<='" + EscapeSqlLiteral(GeneroAte.Text) + @"' and
   prod.codgrupo>='" + EscapeSqlLiteral(GrupoDe.Text) + @"' and
   prod.codgrupo<='" + EscapeSqlLiteral(GrupoAte.Text) + @"' and
   prod.codsubgrupo>='" + EscapeSqlLiteral(SubgrupoDe.Text) + @"' and
   prod.codsubgrupo<='" + EscapeSqlLiteral(SubgrupoAte.Text) + @"' and
   prod.inativo = 'N'

GROUP BY

     PROD.CODGENERO, GE.DESCRICAO, PROD.CODGRUPO, GR.GRUPO,
     PROD.CODSUBGRUPO, SUB.DESCRICAO, PROD.DESCRICAO, 
	 PROD.CODPROD, PROD.CODBARRA, PROD.UNIDADE, PROD.PRECOCUSTO,
	 PROD.PRECOVEND, PROD.MARGBRUT, PROD.ESTOATU, PROD.ESTOMIN";
        }
        
        /// <summary>
        /// Reads every row of EMPRESA with no filter.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, RAZAOSOCIAL FROM EMPRESA";
        }
    }
}
