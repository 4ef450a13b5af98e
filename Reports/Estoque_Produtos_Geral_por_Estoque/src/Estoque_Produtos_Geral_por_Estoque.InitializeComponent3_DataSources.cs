/*
 * Sets up a stock report's two dialog forms, its three SQL-backed data sources and their shared
 * database connection, and builds each source's query when that source connects.
 * InitializeComponent3 fills the forms with their controls, orders the report pages, declares each
 * source's columns, adds the sources to the report and hooks each source's Connecting event to a
 * method that sets its SqlCommand. The product query reads the range, operator and threshold
 * values held by Form1's controls at connect time. Those values pass through three static helpers
 * that quote text, whitelist the comparison operator and normalize the number. The nested data
 * source classes expose each column of the current row as a typed property.
 */
namespace Reports
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Windows.Forms;
    using System.Drawing.Printing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    public partial class Estoque___Produtos_Geral_por_Estoque : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Only links objects held in fields: the controls, pages and data source instances must
        /// already exist, and the only new objects created here are the column definitions and the
        /// database entry.
        /// </summary>
        public void InitializeComponent3()
        {
            // Clearing first makes the form's component list exactly the controls below, so
            // calling this again does not add them twice.
            this.Form1.Components.Clear();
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
                        this.CodTipoEstDe,
                        this.CodTipoEstAte,
                        this.Label1,
                        this.Label2,
                        this.LkpTipoEstDe,
                        this.LkpTipoEstAte,
                        this.Label3,
                        this.Condicao,
                        this.Label4,
                        this.Operador});

            // The seven checkboxes go into GroupBoxControl3, and the group box is then placed on
            // Form2, so the checkboxes reach Form2 only through it.
            this.GroupBoxControl3.Components.Clear();
            this.GroupBoxControl3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.cbCodBarra,
                        this.cbDescricao,
                        this.cbUnidade,
                        this.cbEstoAtu,
                        this.cbValorCusto,
                        this.cbValorVenda,
                        this.cbMargBruta});

            this.Form2.Components.Clear();
            this.Form2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.GroupBoxControl3,
                        this.btOk,
                        this.btCancel});

            // The printed page comes first in the page list, followed by the two dialog forms.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1,
                        this.Form1,
                        this.Form2});

            // Each of the 17 columns uses one string for its name, alias and field name, plus the
            // .NET type that the matching typed property in ProdutosDataSource converts to.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODGENERO", "CODGENERO", "CODGENERO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODGRUPO", "CODGRUPO", "CODGRUPO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("GRUPO", "GRUPO", "GRUPO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODSUBGRUPO", "CODSUBGRUPO", "CODSUBGRUPO", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SUBGRUPO", "SUBGRUPO", "SUBGRUPO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO1", "DESCRICAO1", "DESCRICAO1", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("MARGBRUT", "MARGBRUT", "MARGBRUT", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOATU", "ESTOATU", "ESTOATU", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOMIN", "ESTOMIN", "ESTOMIN", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALCUSTO", "TOTALCUSTO", "TOTALCUSTO", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TOTALVENDA", "TOTALVENDA", "TOTALVENDA", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE", "QTDE", "QTDE", typeof(decimal)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IDCDTIPOESTOQUE", "IDCDTIPOESTOQUE", "IDCDTIPOESTOQUE", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TIPOESTOQ", "TIPOESTOQ", "TIPOESTOQ", typeof(string))});
            // The source joins the report's data sources only after its columns are declared, so
            // it is registered with its full schema.
            this.DataSources.Add(this.Produtos);
            this.LstTipoEstoque.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("IDCDTIPOESTOQUE", "IDCDTIPOESTOQUE", "IDCDTIPOESTOQUE", typeof(int)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("INATIVO", "INATIVO", "INATIVO", typeof(string))});
            this.DataSources.Add(this.LstTipoEstoque);
            // Empresa gets two string columns, which match the two fields its fixed query selects.
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            // The connection name given here must match the first argument each nested source
            // class passes to its base constructor, or the sources cannot reach this database.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "", "Data Source=(LOCAL)\\SQLEXPRESS;Initial Catalog=LanveNex_Demo;User ID=<user>;Passwor" +
                        "d=<password>", false));
            // SQL is set from handlers rather than fixed here, so each query is built from
            // whatever the dialog controls hold at the moment its source connects.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.LstTipoEstoque.Connecting += new System.EventHandler(this.GetLstTipoEstoque_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
        }
        
        /// <summary>
        /// Doubles every single quote so that the value stays inside the quotes the product query
        /// wraps around it, e.g. O'Neil becomes O''Neil. Null is returned unchanged, and
        /// concatenating null yields nothing, so the literal becomes ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Returns the trimmed operator only if it is one of the nine listed SQL comparisons, e.g.
        /// " &lt;= " returns "&lt;=". The operator is placed in the query unquoted, so anything
        /// outside the list is rejected.
        /// </summary>
        private static string SqlComparisonOperator(string value)
        {
            // Null is treated as empty text, which matches no case and so reaches the throw.
            string op = value == null ? "" : value.Trim();
            switch (op)
            {
                case "=": case "<>": case "!=": case "<": case ">": case "<=": case ">=": case "!<": case "!>":
                    return op;
            }
            // The message carries the trimmed text, so an empty operator shows nothing after the
            // colon.
            throw new ArgumentException("Invalid comparison operator: " + op);
        }
        
        /// <summary>
        /// Turns the threshold text into an unquoted SQL number. NumberStyles.Float with the
        /// invariant culture accepts a sign, a dot decimal point and an exponent, so "12.50" gives
        /// "12.50" and "1e3" gives "1000". Text such as "12,50", or blank or null text, throws
        /// FormatException.
        /// </summary>
        private static string SqlDecimalLiteral(string value)
        {
            decimal number = decimal.Parse(value == null ? "" : value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
            return number.ToString(CultureInfo.InvariantCulture);
        }
        
        /// <summary>
        /// Each code pair forms an inclusive range, e.g. CodTipoEstDe "1" and CodTipoEstAte "3"
        /// keep stock types 1 to 3, and each bound goes in as a quoted literal. Operador "&gt;"
        /// with Condicao "0" adds prod.estoatu &gt; 0. The whole string is built before the
        /// assignment, so if either helper throws, Produtos.SqlCommand keeps its previous value.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Products must match a genre, a group of that genre, a stock row and its stock type.
            // The subgroup join is outer, so a product without a matching subgroup still appears.
            // Totals multiply unit cost and sale price by est.qtde, e.g. precocusto 2.50 and qtde
            // 4 give totalcusto 10.00. Because est.qtde and the stock type are part of the group
            // key, each sum covers only rows that share both. Only products with inativo 'N' are
            // kept.
            this.Produtos.SqlCommand = this.ToString(@"select 
     prod.codgenero, ge.descricao,
     prod.codgrupo, gr.grupo,
     prod.codsubgrupo, sub.descricao as subgrupo,
	 prod.codbarra, prod.descricao, prod.unidade,
     prod.margbrut, prod.estoatu, prod.estomin,
     sum(prod.precocusto * est.qtde) as totalcusto,
	 sum(prod.precovend * est.qtde) as totalvenda,
	 est.qtde, tipoest.idcdtipoestoque, tipoest.descricao as tipoestoq
/*	, sum((((prod.precovend * prod.estoatu) / 
	       (prod.precocusto * prod.estoatu))-1)*100) as margbruta */

  from
     cdprodutos prod

inner join cdgeneros ge on
           prod.codgenero=ge.codgenero

inner join cdgrupos gr on
	 prod.codgrupo = gr.codgrupo and
	 gr.codgenero = ge.codgenero

left outer join cdsubgrupos sub on
      prod.codsubgrupo = sub.codsubgrupo and
      sub.codgenero = ge.codgenero and
      sub.codgrupo = gr.codgrupo


inner join cdestoque est on
           est.codbarra = prod.codbarra

inner join cdtipoestoque tipoest on
           tipoest.idcdtipoestoque = est.idcdtipoestoque
		              

	  
where
   est.idcdtipoestoque >= '")
                + EscapeSqlLiteral(this.ToString(CodTipoEstDe.Text)) + @"' and
   est.idcdtipoestoque <= '"
                + EscapeSqlLiteral(this.ToString(CodTipoEstAte.Text)) + @"' and
   prod.codgenero >= '"
                + EscapeSqlLiteral(this.ToString(GeneroDe.Text)) + @"' and
   prod.codgenero <= '"
                + EscapeSqlLiteral(this.ToString(GeneroAte.Text)) + @"' and
   prod.codgrupo >= '"
                + EscapeSqlLiteral(this.ToString(GrupoDe.Text)) + @"' and
   prod.codgrupo <= '"
                + EscapeSqlLiteral(this.ToString(GrupoAte.Text)) + @"' and
   prod.codsubgrupo >= '"
                + EscapeSqlLiteral(this.ToString(SubgrupoDe.Text)) + @"' and
   prod.codsubgrupo <= '"
                + EscapeSqlLiteral(this.ToString(SubgrupoAte.Text)) + @"' and
   prod.estoatu "
                + SqlComparisonOperator(this.ToString(Operador.Text)) + " "
                + SqlDecimalLiteral(this.ToString(Condicao.Text))
                + this.ToString(@" and
   prod.inativo = 'N'
   
group by
   tipoest.idcdtipoestoque, prod.codgenero, prod.codgrupo,
   prod.codsubgrupo, 
   prod.descricao, prod.codbarra, tipoest.descricao,  
   ge.descricao, gr.grupo,
   sub.descricao, prod.unidade, 
   prod.margbrut, est.qtde, prod.estoatu, prod.estomin");
        }
        
        /// <summary>
        /// Takes no dialog input, so the query text is the same on every connect. It returns only
        /// stock types whose inativo is 'N', with their id and description.
        /// </summary>
        public void GetLstTipoEstoque_SqlCommand(object sender, System.EventArgs e)
        {
            this.LstTipoEstoque.SqlCommand = @"select idcdtipoestoque, descricao
   from cdtipoestoque

where
   inativo = 'N'";
        }
        
        /// <summary>
        /// Has no filter, so every row of EMPRESA is returned with its store code and FANTASIA
        /// value.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// Typed view over the product query. Each property reads the current row's column by its
        /// declared name and converts it with StiReport.ChangeType to the type given in
        /// InitializeComponent3.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Binds to LanveNexConnection under the name Produtos. The SQL text is empty here
            /// because GetProdutos_SqlCommand supplies it on Connecting.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// The lookup string must match the column name declared in InitializeComponent3. The
            /// result of ChangeType is cast to int, so the two must agree on type.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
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
            
            /// <summary>
            /// Reads the column declared as DESCRICAO1, which is separate from the DESCRICAO
            /// property above.
            /// </summary>
            public virtual string DESCRICAO1
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO1"], typeof(string), true)));
                }
            }
            
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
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
            /// Holds the query's totalcusto sum, unit cost times quantity, for the current row.
            /// </summary>
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Holds the query's totalvenda sum, sale price times quantity, for the current row.
            /// </summary>
            public virtual decimal TOTALVENDA
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALVENDA"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal QTDE
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDE"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Stock type id of the current row, the same value the query filters by range.
            /// </summary>
            public virtual int IDCDTIPOESTOQUE
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDCDTIPOESTOQUE"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Reads the stock type description, which the query renames from tipoest.descricao to
            /// tipoestoq.
            /// </summary>
            public virtual string TIPOESTOQ
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["TIPOESTOQ"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over the stock type list that GetLstTipoEstoque_SqlCommand fills. It uses the
        /// same named-column lookup and ChangeType conversion as ProdutosDataSource.
        /// </summary>
        public class LstTipoEstoqueDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// The SQL text is empty here because GetLstTipoEstoque_SqlCommand supplies it on
            /// Connecting. The connection name must match the one registered in
            /// InitializeComponent3.
            /// </summary>
            public LstTipoEstoqueDataSource() : 
                    base("LanveNexConnection", "LstTipoEstoque", "LstTipoEstoque", "", true, false, 30)
            {
            }
            
            public virtual int IDCDTIPOESTOQUE
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDCDTIPOESTOQUE"], typeof(int), true)));
                }
            }
            
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Declared with the column list in InitializeComponent3 and read by the same name.
            /// </summary>
            public virtual string INATIVO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["INATIVO"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view over the EMPRESA rows that GetEmpresa_SqlCommand selects, with one string
        /// property per selected column.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Binds to LanveNexConnection under the name Empresa. The empty SQL text is replaced
            /// by GetEmpresa_SqlCommand when the source connects.
            /// </summary>
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            
            /// <summary>
            /// CODLOJA is declared as a string column, so the value is converted to string whatever
            /// type the database returns.
            /// </summary>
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
