/*
 * Supplies the SQL and typed row access for a stock report of active products with their NCM code.
 * GetProdutos_SqlCommand reads six range text boxes, passes each through EscapeSql and splices it
 * into the WHERE clause, so the boxes must hold their values before the Produtos source is filled.
 * GetEmpresa_SqlCommand sets a fixed query for the store data. The two nested data source classes
 * expose each result column as a typed property, looked up by the column name or alias that the
 * matching query returns.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Rebuilds the whole query text each time it runs, so changes to the range boxes count on
        /// the next fill. Each filter is an inclusive From/To pair, and a bound that comes back
        /// null from ToString becomes '' in the SQL, because C# concatenates a null string as
        /// empty.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // The SUM columns multiply price by current stock, so a cost of 2.50 with 40 in stock
            // gives TOTALCUSTO 100.00. Every other selected column is in GROUP BY, so the sums are
            // taken within each distinct product row. Subgroup and NCM use LEFT JOIN, so products
            // without them still appear with null values, and isnull maps a missing subgroup code
            // to 0 so it falls inside a range that starts at 0. Only rows with inativo = 'N' are
            // kept.
            this.Produtos.SqlCommand = @"SELECT 
     PROD.CODGENERO, GE.DESCRICAO AS GENERO,
     PROD.CODGRUPO, GR.GRUPO,
     PROD.CODSUBGRUPO, SUB.DESCRICAO AS SUBGRUPO,
	 PROD.CODBARRA,PROD.DESCRICAO, PROD.UNIDADE, PROD.PRECOCUSTO,
	 PROD.PRECOVEND, PROD.MARGBRUT, PROD.ESTOATU, PROD.ESTOMIN,
     SUM(PROD.PRECOCUSTO * PROD.ESTOATU) AS TOTALCUSTO,
	 SUM(PROD.PRECOVEND * PROD.ESTOATU) AS TOTALVENDA,
	 NCM.CODNCM

  FROM
     CDPRODUTOS PROD

INNER JOIN
     CDGENEROS GE ON
     PROD.CODGENERO=GE.CODGENERO

INNER JOIN
     CDGRUPOS GR ON
     PROD.CODGRUPO = GR.CODGRUPO AND
     GR.CODGENERO = GE.CODGENERO

LEFT JOIN
      CDSUBGRUPOS SUB ON
      PROD.CODSUBGRUPO = SUB.CODSUBGRUPO AND
      SUB.CODGENERO = GE.CODGENERO AND
      SUB.CODGRUPO = GR.CODGRUPO

LEFT JOIN CDNCM NCM ON PROD.IDNCM = NCM.IDNCM	  
where
   prod.codgenero>='" + EscapeSql(this.ToString(this.GeneroDe.Text)) + @"' and
   prod.codgenero<='" + EscapeSql(this.ToString(this.GeneroAte.Text)) + @"' and
   prod.codgrupo>='" + EscapeSql(this.ToString(this.GrupoDe.Text)) + @"' and
   prod.codgrupo<='" + EscapeSql(this.ToString(this.GrupoAte.Text)) + @"' and
   isnull(prod.codsubgrupo,0)>='" + EscapeSql(this.ToString(this.SubgrupoDe.Text)) + @"' and
   isnull(prod.codsubgrupo,0)<='" + EscapeSql(this.ToString(this.SubgrupoAte.Text)) + @"' and
   prod.inativo = 'N'
   
GROUP BY
   PROD.CODGENERO, PROD.CODGRUPO, PROD.CODSUBGRUPO, 
   PROD.DESCRICAO, PROD.CODBARRA, GE.DESCRICAO, GR.GRUPO,
   SUB.DESCRICAO, PROD.UNIDADE, PROD.PRECOCUSTO,
   PROD.PRECOVEND, PROD.MARGBRUT, PROD.ESTOATU, PROD.ESTOMIN, NCM.CODNCM";
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal, so O'B
        /// becomes O''B. A null input is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Has no filter, so every EMPRESA row is returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        #region DataSources
        /// <summary>
        /// Typed view over the rows of the Produtos query on the LanveNexConnection connection,
        /// whose SQL text GetProdutos_SqlCommand assigns through the Produtos member.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
            {
            }
            #region Properties
            /// <summary>
            /// Each property converts the named column of the current row with
            /// StiReport.ChangeType, so renaming an alias in the query also means changing the key
            /// here.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
                        
            /// <summary>
            /// Reads the GENERO alias set in the query, not a column named NOMEGENERO.
            /// </summary>
            public virtual string NOMEGENERO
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
                        
            public virtual string NOMEGRUPO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }
                        
            /// <summary>
            /// Comes straight from PROD.CODSUBGRUPO, not from the isnull form used in the filter,
            /// so the underlying value can be null.
            /// </summary>
            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["CODSUBGRUPO"], typeof(int), true)));
                }
            }
                        
            /// <summary>
            /// Reads the SUBGRUPO alias, which is null when the LEFT JOIN found no subgroup for the
            /// product.
            /// </summary>
            public virtual string NOMESUBGRUPO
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
            /// Stock value at cost, taken from the SUM computed in the query.
            /// </summary>
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
                }
            }
                        
            /// <summary>
            /// Stock value at sale price, taken from the SUM computed in the query.
            /// </summary>
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }
                        
            /// <summary>
            /// Null when the product has no matching CDNCM row under the LEFT JOIN.
            /// </summary>
            public virtual string CODNCM
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODNCM"], typeof(string), true)));
                }
            }
            #endregion Properties
        }
        #endregion Data

        #region DataSources
        /// <summary>
        /// Typed view over the Empresa query on the same connection, giving the store code and
        /// trade name columns.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            #region Properties
            /// <summary>
            /// Read as a string, whatever type the EMPRESA column has in the database.
            /// </summary>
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
            #endregion Properties
        }
        #endregion Data
    }
}
