/*
 * Finishes the report's setup: it places bands and controls into their containers, registers the
 * printed page and the filter dialog, declares the columns of four SQL data sources and binds each
 * source's Connecting event to a method that sets its SQL text. Three sources run fixed queries:
 * one for the store row, one for active products and one for the CDTELAS list. The movement source
 * instead rebuilds its query at connect time from the dialog's date pickers and from/to boxes,
 * with quotes escaped in each text value. Nested typed source classes read each row's columns by
 * name and convert them to the declared types, so the declared columns, the query aliases and the
 * property names must stay in step.
 */
namespace Reports
{
    using System;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Estoque___Movimentação_Cronológica : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Runs after the components it references have been created, because it only wires
        /// existing objects together and adds nothing new besides the data columns and the database
        /// entry.
        /// </summary>
        public void InitializeComponent3()
        {
            // Each container is cleared before AddRange, so running this again replaces the child
            // list instead of appending duplicates; the array order is the order in which the
            // children are kept.
            this.GF2.Components.Clear();
            this.GF2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text25,
            this.Container2,
            this.Text2,
            this.txtGF1Contador,
            this.Text14,
            this.Text11,
            this.Text15,
            this.Text16,
            this.Text17});
            this.GF1.Components.Clear();
            this.GF1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text8,
            this.Container3,
            this.Text3,
            this.txtGF2Contador,
            this.Text28,
            this.Text18,
            this.Text20,
            this.Text21,
            this.Text22});
            this.FooterBand1.Components.Clear();
            this.FooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.Text12,
            this.Text29,
            this.Text30,
            this.Text23,
            this.Text24,
            this.Text31,
            this.Text33});
            // Page1 receives its bands in this order: page footer, report title, the two group
            // headers, the data band, the two group footers and the report footer.
            this.Page1.Components.Clear();
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.PageFooterBand1,
            this.ReportTitleBand1,
            this.GH1,
            this.GH2,
            this.DBProdutos,
            this.GF2,
            this.GF1,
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
            this.rbData,
            this.rbProduto});
            // Form1 holds the inputs that GetProdutos_SqlCommand reads: the two date pickers and
            // the from/to boxes for code, origin, genre, group and subgroup. The sorting list
            // boxes and radio buttons reach the form only through the three group boxes filled
            // above.
            this.Form1.Components.Clear();
            this.Form1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
            this.CodBarraDe,
            this.LkpCodBarraDe,
            this.CodBarraAte,
            this.LkpCodBarraAte,
            this.CodOrigemDe,
            this.LkpCodOrigemDe,
            this.CodGeneroDe,
            this.CodGeneroAte,
            this.CodGrupoDe,
            this.CodGrupoAte,
            this.CodSubGrupoDe,
            this.CodSubGrupoAte,
            this.GroupBoxControl1,
            this.ButtonControl1,
            this.ButtonControl2,
            this.LabelControl1,
            this.LabelControl2,
            this.LabelControl3,
            this.LabelControl4,
            this.LabelControl5,
            this.LabelControl8,
            this.LabelControl10,
            this.LabelControl11,
            this.LabelControl12,
            this.LabelControl13,
            this.LabelControl14,
            this.LabelControl15,
            this.GroupBoxControl2,
            this.CodOrigemAte,
            this.LkpCodOrigemAte,
            this.LabelControl9,
            this.GroupBoxControl3,
            this.DataInicial,
            this.DataFinal});
            // The page list is replaced as a whole, so Page1 and Form1 are its only entries after
            // this call.
            this.Pages.Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
            this.Page1,
            this.Form1});
            // These thirteen columns match the aliases selected by GetProdutos_SqlCommand by name
            // and count, and ProdutosDataSource reads each one under the same name. A rename has
            // to be made in the query, here and in the property together.
            this.Produtos.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("DATA", "DATA", "DATA", typeof(System.DateTime)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("TIPO_MOVIMENTO", "TIPO_MOVIMENTO", "TIPO_MOVIMENTO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODIGO_BARRA", "CODIGO_BARRA", "CODIGO_BARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO_PRODUTO", "DESCRICAO_PRODUTO", "DESCRICAO_PRODUTO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("QTDE_PRODUTO", "QTDE_PRODUTO", "QTDE_PRODUTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ESTOQUE_ANTERIOR", "ESTOQUE_ANTERIOR", "ESTOQUE_ANTERIOR", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("ORIGEM", "ORIGEM", "ORIGEM", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("USUARIO", "USUARIO", "USUARIO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("OBSERVACAO", "OBSERVACAO", "OBSERVACAO", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("UNIDADE", "UNIDADE", "UNIDADE", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("PRECO_CUSTO", "PRECO_CUSTO", "PRECO_CUSTO", typeof(decimal)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDTELAS", "IDTELAS", "IDTELAS", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("HORA", "HORA", "HORA", typeof(string))});
            this.DataSources.Add(this.Produtos);
            this.Empresa.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODLOJA", "CODLOJA", "CODLOJA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("FANTASIA", "FANTASIA", "FANTASIA", typeof(string))});
            this.DataSources.Add(this.Empresa);
            this.LstProd.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("CODBARRA", "CODBARRA", "CODBARRA", typeof(string)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.LstProd);
            this.LstOrigem.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
            new Stimulsoft.Report.Dictionary.StiDataColumn("IDTELAS", "IDTELAS", "IDTELAS", typeof(int)),
            new Stimulsoft.Report.Dictionary.StiDataColumn("DESCRICAO", "DESCRICAO", "DESCRICAO", typeof(string))});
            this.DataSources.Add(this.LstOrigem);
            // Each of the four source constructors passes this database name as its first
            // argument, so the name given here must match it.
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("LanveNexConnection", "LanveNexConnection", "Data Source=localhost;Initial Catalog=LanveNex_NFE;User ID=report_user;Password=YOUR_PASSWORD", false));
            // Each source's constructor passes an empty fourth argument, so the text these
            // handlers write into SqlCommand just before connecting is the query that runs.
            this.Produtos.Connecting += new System.EventHandler(this.GetProdutos_SqlCommand);
            this.Empresa.Connecting += new System.EventHandler(this.GetEmpresa_SqlCommand);
            this.LstProd.Connecting += new System.EventHandler(this.GetLstProd_SqlCommand);
            this.LstOrigem.Connecting += new System.EventHandler(this.GetLstOrigem_SqlCommand);
        }
        
        /// <summary>
        /// Reads the dialog controls directly, so DataInicial and DataFinal must hold values when
        /// the source connects. The result has one column per selected alias: HORA is turned into
        /// hh:mi:ss text by CONVERT style 108, and a null CODSUBGRUPO counts as 0 in the subgroup
        /// range. GROUP BY lists the source of every output column, so movements that match in all
        /// of them come back as a single row.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Builds the movement query each time the Produtos source connects, so the dialog
            // values current at that moment are the ones used. Dates are rendered as ISO 8601
            // "yyyy-MM-ddTHH:mm:ss" text and compared against the date plus the time column cast
            // to DATETIME, a form read the same whatever the server's date format setting.
            // Both ends of every range are inclusive. Code, origin,
            // genre, group and subgroup bounds are compared as quoted literals, so an empty box on
            // either side narrows or empties the result rather than leaving that range open.
            this.Produtos.SqlCommand = this.ToString(@"SELECT
	MOV.DTMOVIMENTO AS DATA, CONVERT(nvarchar(30), MOV.HRMOVIMENTO, 108) AS HORA, MOV.TIPO AS TIPO_MOVIMENTO, 
	MOV.CODBARRA AS CODIGO_BARRA, P.DESCRICAO AS DESCRICAO_PRODUTO, MOV.QTDE AS QTDE_PRODUTO, MOV.ESTOATU AS ESTOQUE_ANTERIOR,
    T.DESCRICAO AS ORIGEM, MOV.LOGINUSUARIO AS USUARIO, MOV.OBS AS OBSERVACAO, 
	P.UNIDADE, P.PRECOCUSTO AS PRECO_CUSTO, MOV.IDTELAS

FROM
	MOV_ESTOQUE MOV
	INNER JOIN CDPRODUTOS P ON MOV.CODBARRA = P.CODBARRA
	LEFT JOIN CDTELAS T ON MOV.IDTELAS = T.IDTELAS

         
WHERE
   (CAST(DTMOVIMENTO AS DATETIME) + CAST(HRMOVIMENTO AS DATETIME)) >= '") + this.ToString(this.DataInicial.Value.ToString("yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + @"' AND
   (CAST(DTMOVIMENTO AS DATETIME) + CAST(HRMOVIMENTO AS DATETIME)) <= '" + this.ToString(this.DataFinal.Value.ToString("yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)) + @"' AND
   MOV.CODBARRA >= '" + EscapeSqlLiteral(this.ToString(this.CodBarraDe.Text)) + @"' AND
   MOV.CODBARRA <= '" + EscapeSqlLiteral(this.ToString(this.CodBarraAte.Text)) + @"' AND
   MOV.IDTELAS >= '" + EscapeSqlLiteral(this.ToString(this.CodOrigemDe.Text)) + @"' AND
   MOV.IDTELAS <= '" + EscapeSqlLiteral(this.ToString(this.CodOrigemAte.Text)) + @"' AND
   P.CODGENERO >= '" + EscapeSqlLiteral(this.ToString(this.CodGeneroDe.Text)) + @"' AND
   P.CODGENERO <= '" + EscapeSqlLiteral(this.ToString(this.CodGeneroAte.Text)) + @"' AND
   P.CODGRUPO >= '" + EscapeSqlLiteral(this.ToString(this.CodGrupoDe.Text)) + @"' AND
   P.CODGRUPO <= '" + EscapeSqlLiteral(this.ToString(this.CodGrupoAte.Text)) + @"' AND
   ISNULL(P.CODSUBGRUPO,0) >= '" + EscapeSqlLiteral(this.ToString(this.CodSubGrupoDe.Text)) + @"' AND
   ISNULL(P.CODSUBGRUPO,0) <= '" + EscapeSqlLiteral(this.ToString(this.CodSubGrupoAte.Text)) + @"'

GROUP BY
   MOV.DTMOVIMENTO, MOV.TIPO, MOV.IDTELAS, MOV.HRMOVIMENTO, MOV.OBS, 
   MOV.ESTOATU, P.DESCRICAO, MOV.CODBARRA, 
   MOV.LOGINUSUARIO, MOV.QTDE, P.UNIDADE, P.PRECOCUSTO, T.DESCRICAO";
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the quoted literal it is pasted
        /// into. For example, A'B becomes A''B, which the server reads back as A'B. A null input
        /// returns null, and string concatenation adds null as nothing, which gives an empty
        /// literal.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fixed query with no WHERE clause, so every EMPRESA row is returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Lists only products whose INATIVO is 'N', sorted by description, with the same CODBARRA
        /// values that the movement query compares in its code range.
        /// </summary>
        public void GetLstProd_SqlCommand(object sender, System.EventArgs e)
        {
            this.LstProd.SqlCommand = @"SELECT
	CODBARRA, DESCRICAO
FROM 
	CDPRODUTOS
WHERE
	INATIVO = 'N'
ORDER BY
	DESCRICAO";
        }

        /// <summary>
        /// Lists every CDTELAS row sorted by description; IDTELAS here is the same key the movement
        /// query joins on and filters by.
        /// </summary>
        public void GetLstOrigem_SqlCommand(object sender, System.EventArgs e)
        {
            this.LstOrigem.SqlCommand = @"SELECT
	IDTELAS, DESCRICAO
FROM
	CDTELAS
ORDER BY
	DESCRICAO";
        }

        /// <summary>
        /// Typed view of the movement rows. Each property takes the current row's value by column
        /// name and converts it with StiReport.ChangeType to the type declared for that column in
        /// InitializeComponent3.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            /// <summary>
            /// Differs from the other three source constructors only in its fifth argument, false
            /// instead of true, besides its own names.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            /// <summary>
            /// Carries only MOV.DTMOVIMENTO; the time of day arrives separately in HORA.
            /// </summary>
            public virtual System.DateTime DATA
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["DATA"], typeof(System.DateTime), true)));
                }
            }
            public virtual string TIPO_MOVIMENTO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["TIPO_MOVIMENTO"], typeof(string), true)));
                }
            }
            public virtual string CODIGO_BARRA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CODIGO_BARRA"], typeof(string), true)));
                }
            }
            public virtual string DESCRICAO_PRODUTO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO_PRODUTO"], typeof(string), true)));
                }
            }
            public virtual decimal QTDE_PRODUTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["QTDE_PRODUTO"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Holds MOV.ESTOATU under this alias, as selected by the movement query.
            /// </summary>
            public virtual decimal ESTOQUE_ANTERIOR
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["ESTOQUE_ANTERIOR"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Comes from a LEFT JOIN, so a movement with no matching CDTELAS row is still
            /// returned, but without a description in this column.
            /// </summary>
            public virtual string ORIGEM
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ORIGEM"], typeof(string), true)));
                }
            }
            public virtual string USUARIO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["USUARIO"], typeof(string), true)));
                }
            }
            public virtual string OBSERVACAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["OBSERVACAO"], typeof(string), true)));
                }
            }
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            public virtual decimal PRECO_CUSTO
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PRECO_CUSTO"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Read from the movement row itself rather than the joined table, so it is present
            /// even when ORIGEM has no description.
            /// </summary>
            public virtual int IDTELAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDTELAS"], typeof(int), true)));
                }
            }
            /// <summary>
            /// The query already formats the time as text, so this property does no time
            /// conversion.
            /// </summary>
            public virtual string HORA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["HORA"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Store row source; its two columns match the SELECT in GetEmpresa_SqlCommand.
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
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FANTASIA"], typeof(string), true)));
                }
            }
        }
        
        /// <summary>
        /// Product lookup source; its CODBARRA and DESCRICAO match the SELECT in
        /// GetLstProd_SqlCommand.
        /// </summary>
        public class LstProdDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public LstProdDataSource() : 
                    base("LanveNexConnection", "LstProd", "LstProd", "", true, false, 30)
            {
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
        }
        
        /// <summary>
        /// Origin lookup source; its columns match the SELECT in GetLstOrigem_SqlCommand.
        /// </summary>
        public class LstOrigemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            
            public LstOrigemDataSource() : 
                    base("LanveNexConnection", "LstOrigem", "LstOrigem", "", true, false, 30)
            {
            }
            /// <summary>
            /// Declared as int, the same type as the IDTELAS column of the movement source.
            /// </summary>
            public virtual int IDTELAS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["IDTELAS"], typeof(int), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
        }
    }
}
