/*
 * Builds a report of active products whose current stock is zero and of the company's store code
 * and trade name. At run time, the two handlers set the SQL of the Produtos and Empresa sources
 * just before they are queried. Produtos is filtered by six range boxes (from and to) taken from
 * the report's dialog components. The two nested StiSqlSource classes expose each result column as
 * a typed property, read from the current row.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    public partial class Estoque___Produtos_com_estoque_igual_a_zero : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Doubles every single quote so that a value typed into a dialog box stays inside its
        /// quoted SQL literal; for example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null value is returned as null. String concatenation in the caller then turns it
            // into an empty string, so the condition becomes, for example, codgenero>=''.
            return value == null ? value : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Rebuilds the Produtos query each time it runs, so the current contents of the six dialog
        /// boxes are always used. Each pair of boxes gives an inclusive range on codgenero,
        /// codgrupo or codsubgrupo, and each bound is written as a quoted literal.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // The left outer joins keep a product even when it has no matching row in cdgeneros,
            // cdgrupos or cdsubgrupos; the columns from that table are then null. The group join
            // also requires gr.codgenero = ge.codgenero, so when the genero lookup finds no row,
            // the group and subgroup lookups find none either. The WHERE clause keeps only rows
            // with estoatu = 0 and inativo = 'N'. The ORDER BY puts products of the same genero,
            // grupo and subgrupo next to each other, sorted by description.
            this.Produtos.SqlCommand = ((((((((((((("select \r\n" + 
                        "     prod.codgenero, ge.descricao,\r\n" + 
                        "     prod.codgrupo, gr.grupo,\r\n" + 
                        "     prod.codsubgrupo, sub.descricao as subgrupo,\r\n" + 
                        "\t prod.codbarra, prod.descricao, prod.unidade, prod.precocusto,\r\n" + 
                        "\t prod.precovend, prod.margbrut, prod.estoatu, prod.estomin\r\n" + 
                        "  from\r\n" + 
                        "     cdprodutos prod\r\n" + 
                        "\r\n" + 
                        "left outer join\r\n" + 
                        "     cdgeneros ge on\r\n" + 
                        "     prod.codgenero=ge.codgenero\r\n" + 
                        "\r\n" + 
                        "left outer join\r\n" + 
                        "     cdgrupos gr on\r\n" + 
                        "     prod.codgrupo = gr.codgrupo and\r\n" + 
                        "     gr.codgenero = ge.codgenero\r\n" + 
                        "\r\n" + 
                        "left outer join\r\n" + 
                        "      cdsubgrupos sub on\r\n" + 
                        "      prod.codsubgrupo = sub.codsubgrupo and\r\n" + 
                        "      sub.codgenero = ge.codgenero and\r\n" + 
                        "      sub.codgrupo = gr.codgrupo\r\n" + 
                        "\t  \r\n" + 
                        "where\r\n" + 
                        "   prod.estoatu = 0 and\r\n" + 
                        "   prod.codgenero>=\'")
                        + EscapeSql(this.GeneroDe.Text)) 
                        + "\' and\r\n" + 
                        "   prod.codgenero<=\'") 
                        + EscapeSql(this.GeneroAte.Text)) 
                        + "\' and\r\n" + 
                        "   prod.codgrupo>=\'") 
                        + EscapeSql(this.GrupoDe.Text)) 
                        + "\' and\r\n" + 
                        "   prod.codgrupo<=\'") 
                        + EscapeSql(this.GrupoAte.Text)) 
                        + "\' and\r\n" + 
                        "   prod.codsubgrupo>=\'") 
                        + EscapeSql(this.SubgrupoDe.Text)) 
                        + "\' and\r\n" + 
                        "   prod.codsubgrupo<=\'") 
                        + EscapeSql(this.SubgrupoAte.Text)) 
                        + "\' and\r\n" + 
                        "   prod.inativo = \'N\'\r\n" + 
                        "   \r\n" + 
                        "\r\n" + 
                        "order by\r\n" + 
                        "  prod.codgenero, prod.codgrupo, prod.codsubgrupo, prod.descricao");
        }
        
        /// <summary>
        /// Sets a fixed query with no parameters, so every row of EMPRESA is returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// Typed view of the Produtos query. The SELECT returns descricao twice, first from
        /// cdgeneros and then from cdprodutos, and this class exposes two columns for it, DESCRICAO
        /// and DESCRICAO1.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The name given to the base constructor must match the name the handler sets
            /// SqlCommand on, because the report finds the source by that name.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// Each property reads its column from the current row through the data source indexer.
            /// It then converts the value with StiReport.ChangeType to the property's declared
            /// type.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["DESCRICAO"], typeof(string), true)));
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
            
            /// <summary>
            /// This is the second description column, which is not the same as DESCRICAO.
            /// </summary>
            public virtual string DESCRICAO1
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["DESCRICAO1"], typeof(string), true)));
                }
            }
            
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["UNIDADE"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Price and margin columns are converted to decimal, which avoids the rounding that
            /// float or double would add to money values.
            /// </summary>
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
            
            /// <summary>
            /// For rows loaded by GetProdutos_SqlCommand this is zero, because the WHERE clause
            /// requires prod.estoatu = 0.
            /// </summary>
            public virtual decimal ESTOATU
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["ESTOATU"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Minimum stock level. Because ESTOATU is zero, this is the amount the product is
            /// below its minimum.
            /// </summary>
            public virtual decimal ESTOMIN
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(((Stimulsoft.Report.Dictionary.StiDataSource)(this))["ESTOMIN"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of the Empresa query, giving the store code and trade name for the report.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// CODLOJA is converted to string, unlike the int code columns in ProdutosDataSource.
            /// </summary>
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
    }
}
