/*
 * Feeds a stock report of active products whose current stock exceeds the ideal stock, plus the
 * company record, from a SQL connection. Two nested data-source classes expose each result column
 * as a typed property read from the current row. Their SqlCommand event handlers write the SQL
 * just before the data is fetched. The product query builds its code-range filters from six dialog
 * text boxes, escaping each value through EscapeSql before it is placed in a quoted literal.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Report :
        Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Typed view over the product query, with one read-only property per column that the SQL
        /// in GetProdutos_SqlCommand selects or aliases, so each property name must match a column
        /// name of that query.
        /// </summary>
        public class ProdutosDataSource :
            Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Starts with an empty SQL command; the real statement is set by
            /// GetProdutos_SqlCommand when its SqlCommand event fires.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
            {
            }

            public virtual int CODGENERO
            {
                get
                {
                    // Every accessor follows this pattern: read the current row's value by column
                    // name through the base indexer, then convert it with StiReport.ChangeType to
                    // the property's type, asking for null conversion so a database null does not
                    // fail the cast.
                    return ((int)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["CODGENERO"], typeof(int), true)));
                }
            }

            public virtual string GENERO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["GENERO"], typeof(string), true)));
                }
            }

            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["CODGRUPO"], typeof(int), true)));
                }
            }

            public virtual string GRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["GRUPO"], typeof(string), true)));
                }
            }

            public virtual int CODSUBGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["CODSUBGRUPO"], typeof(int), true)));
                }
            }

            public virtual string SUBGRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["SUBGRUPO"], typeof(string), true)));
                }
            }

            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["CODBARRA"], typeof(string), true)));
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["DESCRICAO"], typeof(string), true)));
                }
            }

            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["UNIDADE"], typeof(string), true)));
                }
            }

            public virtual decimal PRECOCUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["PRECOCUSTO"], typeof(decimal), true)));
                }
            }

            public virtual decimal PRECOVEND
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["PRECOVEND"], typeof(decimal), true)));
                }
            }

            public virtual decimal MARGBRUT
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["MARGBRUT"], typeof(decimal), true)));
                }
            }

            public virtual decimal ESTOATU
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["ESTOATU"], typeof(decimal), true)));
                }
            }

            public virtual decimal ESTOIDEAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["ESTOIDEAL"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTALCUSTO
            {
                get
                {
                    // Not a stored column but computed by the query as cost price times current
                    // stock, for example 2.50 * 10 = 25.00.
                    return ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["TOTALCUSTO"], typeof(decimal), true)));
                }
            }

            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["TOTALVENDA"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over the single-table company query, exposing the store code and trade name.
        /// </summary>
        public class EmpresaDataSource :
            Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }

            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["CODLOJA"], typeof(string), true)));
                }
            }

            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["FANTASIA"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Makes a value usable inside a single-quoted SQL literal by doubling each apostrophe, so
        /// a'b becomes a''b; a null value becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Method assigned to SqlCommand event of Produtos data source.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Copies the whole statement into the data source each time the event fires, so the
            // filters always reflect the dialog values at that moment.
            Report.ProdutosDataSource dataSource = this.Produtos;
            // Selects products where ESTOATU is greater than ESTOIDEAL, INATIVO is 'N', and
            // gender, group and subgroup codes fall within inclusive ranges taken from the dialog
            // text boxes and compared as quoted literals. Group and subgroup names are joined only
            // when their parent codes also match, so a mismatched hierarchy leaves those names
            // null while the product row is kept. Because the group by lists every selected
            // product column, each group normally holds one product, and the two SUM totals equal
            // price times stock for that row.
            dataSource.SqlCommand = this.ToString(@"select 
	PROD.CODGENERO, GE.DESCRICAO AS GENERO,
	PROD.CODGRUPO, GR.GRUPO,
	PROD.CODSUBGRUPO, SUB.DESCRICAO AS SUBGRUPO,
	PROD.CODBARRA, PROD.DESCRICAO, PROD.UNIDADE, PROD.PRECOCUSTO,
	PROD.PRECOVEND, PROD.MARGBRUT, PROD.ESTOATU, PROD.ESTOIDEAL,
	SUM(PROD.PRECOCUSTO * PROD.ESTOATU) AS TOTALCUSTO,
	SUM(PROD.PRECOVEND * PROD.ESTOATU) AS TOTALVENDA

	from
	cdprodutos prod

left outer join
     cdgeneros ge on
     prod.codgenero=ge.codgenero

left outer join
     cdgrupos gr on
     prod.codgrupo = gr.codgrupo and
     gr.codgenero = ge.codgenero

left outer join
      cdsubgrupos sub on
      prod.codsubgrupo = sub.codsubgrupo and
      sub.codgenero = ge.codgenero and
      sub.codgrupo = gr.codgrupo
	  
where
   prod.estoatu > prod.estoideal and
   prod.codgenero>='" + EscapeSql(this.ToString(this.GeneroDe.Text)) + @"' and
   prod.codgenero<='" + EscapeSql(this.ToString(this.GeneroAte.Text)) + @"' and
   prod.codgrupo>='" + EscapeSql(this.ToString(this.GrupoDe.Text)) + @"' and
   prod.codgrupo<='" + EscapeSql(this.ToString(this.GrupoAte.Text)) + @"' and
   prod.codsubgrupo>='" + EscapeSql(this.ToString(this.SubgrupoDe.Text)) + @"' and
   prod.codsubgrupo<='" + EscapeSql(this.ToString(this.SubgrupoAte.Text)) + @"' and
   prod.inativo = 'N'
   

group by
   prod.codgenero, prod.codgrupo, prod.codsubgrupo, 
   prod.descricao, prod.codbarra, ge.descricao, gr.grupo,
   sub.descricao, prod.unidade, prod.precocusto,
   prod.precovend, prod.margbrut, prod.estoatu, prod.estoideal");
        }
        
        /// <summary>
        /// Method assigned to SqlCommand event of Empresa data source.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            // Fixed query with no filter, so every row of EMPRESA is returned.
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
    }
}
