/*
 * Builds the SQL text for the report's data sources and gives each source typed accessors for its
 * columns. Four handlers, for Estoque, ENTRADA, totEntrada and totSaida, read the same six input
 * controls and paste them into their WHERE clauses. The text bounds go through EscapeSql first.
 * Estoque yields one detail row per movement, ENTRADA sums entry quantities per day and product,
 * and totEntrada and totSaida each return one cost total, for entries and for exits. The LstProd,
 * LstOrigem and Empresa queries read no input. An Estoque row reaches an ENTRADA-shaped row
 * through its ENTRA property.
 */
using System;
using System.Windows.Forms;
using System.IO; //For Streaming
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Reports
{                      
    /// <summary>
    /// Summary for Estoque___Análise_Diária_de_Estoque.
    /// </summary>
    public partial class Estoque___Análise_Diária_de_Estoque : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Doubles every single quote so the text stays inside the quoted literal it is pasted
        /// into. For example, AB'C becomes AB''C, which the server reads back as AB'C. A null value
        /// is returned as null rather than converted.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Takes each bound from its control at the moment the handler runs, so the detail rows and
        /// the three other filtered queries match only when all four handlers run against the same
        /// input values.
        /// </summary>
        public void GetEstoque_SqlCommand(object sender, System.EventArgs e)
        {            
            // Grouping by IDMOV_ESTOQUEDIARIO keeps one row per movement, so the SUM covers a
            // single row and TOTCUSTO is just QTDE times PRECOCUSTO. For example, QTDE 3 at
            // PRECOCUSTO 2.5 gives 7.5. Both values are cast to DECIMAL(15,4) before multiplying.
            // The INNER JOINs drop any movement whose product or origin has no matching row.
            // CDTELAS.DESCRICAO repeats the DESCRICAO column name and is read back as DESCRICAO1.
            // Dates are written as yyyyMMdd text, which the server reads the same under any date
            // setting. All four range bounds are inclusive. CODBARRA is compared as text,
            // so "10" sorts before "9". If this filter changes, ENTRADA, totEntrada and totSaida
            // must change with it, or the totals will not match the detail rows.
            Estoque.SqlCommand = @"SELECT MOV_ESTOQUEDIARIO.CODBARRA, MOV_ESTOQUEDIARIO.DTMOVIMENTO,
       MOV_ESTOQUEDIARIO.TIPO, MOV_ESTOQUEDIARIO.QTDE, CDPRODUTOS.DESCRICAO,
	   CDPRODUTOS.UNIDADE, CDPRODUTOS.ESTOATU, CDPRODUTOS.PRECOCUSTO, 
	   CDTELAS.DESCRICAO,MOV_ESTOQUEDIARIO.IDMOV_ESTOQUEDIARIO,
		   SUM(CAST(MOV_ESTOQUEDIARIO.QTDE AS DECIMAL(15,4))*CAST(CDPRODUTOS.PRECOCUSTO AS DECIMAL(15,4))) AS TOTCUSTO

   	   From MOV_ESTOQUEDIARIO

	   INNER JOIN CDPRODUTOS ON (CDPRODUTOS.CODBARRA = MOV_ESTOQUEDIARIO.CODBARRA)

       INNER JOIN CDTELAS ON (CDTELAS.IDTELAS = MOV_ESTOQUEDIARIO.IDTELAS)
where
   MOV_ESTOQUEDIARIO.dtmovimento >= '" + DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
 + @"' and
   MOV_ESTOQUEDIARIO.dtmovimento <= '" + DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
 + @"' and
   MOV_ESTOQUEDIARIO.codbarra >= '" + EscapeSql(CodBarraDe.Text) + @"' and
   MOV_ESTOQUEDIARIO.codbarra <= '" + EscapeSql(CodBarraAte.Text) + @"' and
   MOV_ESTOQUEDIARIO.idtelas >= '" + EscapeSql(CodOrigemDe.Text) + @"' and
   MOV_ESTOQUEDIARIO.idtelas <= '" + EscapeSql(CodOrigemAte.Text) + @"' 



GROUP BY
MOV_ESTOQUEDIARIO.DTMOVIMENTO, MOV_ESTOQUEDIARIO.CODBARRA, MOV_ESTOQUEDIARIO.TIPO,MOV_ESTOQUEDIARIO.QTDE, 
CDPRODUTOS.DESCRICAO,CDPRODUTOS.UNIDADE, CDPRODUTOS.ESTOATU, CDPRODUTOS.PRECOCUSTO,MOV_ESTOQUEDIARIO.IDMOV_ESTOQUEDIARIO, 
CDTELAS.DESCRICAO

" ;
        }

        public void GetLstProd_SqlCommand(object sender, System.EventArgs e)
        {            
            // Lists only products whose inativo flag is exactly 'N', sorted by description. It
            // takes no input values, so it returns the same rows whatever range the other queries
            // use.
            LstProd.SqlCommand = @"select codbarra, descricao, unidade, precocusto
	from 
	cdprodutos
	
	where inativo = 'N'
	
	order by
	descricao";
        }

        public void GetLstOrigem_SqlCommand(object sender, System.EventArgs e)
        {
            // Returns every row of cdtelas with no filter and no ORDER BY, so the order of the
            // rows is left to the database server.
            LstOrigem.SqlCommand = @"select idtelas, descricao
	from cdtelas";
        }

        public void GetENTRADA_SqlCommand(object sender, System.EventArgs e)
        {            
            // Repeats the Estoque filter plus TIPO = 'E', and sums QTDE per date, barcode and
            // type. Several entries of one product on one day therefore collapse into one row:
            // entries of 4 and 6 give TOTQTDE 10. The joins add no columns, but they drop
            // movements without a matching product or origin, which keeps these sums over the same
            // movements as Estoque.
            ENTRADA.SqlCommand = @"SELECT  MOV_ESTOQUEDIARIO.CODBARRA,MOV_ESTOQUEDIARIO.TIPO,MOV_ESTOQUEDIARIO.DTMOVIMENTO,
	Sum(MOV_ESTOQUEDIARIO.QTDE) as TOTQTDE


	From MOV_ESTOQUEDIARIO
	INNER JOIN CDPRODUTOS ON (CDPRODUTOS.CODBARRA = MOV_ESTOQUEDIARIO.CODBARRA)

    INNER JOIN CDTELAS ON (CDTELAS.IDTELAS = MOV_ESTOQUEDIARIO.IDTELAS)

	where
	MOV_ESTOQUEDIARIO.TIPO = 'E' AND
	MOV_ESTOQUEDIARIO.dtmovimento >= '" + DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
 + @"' and
	MOV_ESTOQUEDIARIO.dtmovimento <= '" + DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
 + @"' and
	MOV_ESTOQUEDIARIO.codbarra >= '" + EscapeSql(CodBarraDe.Text) + @"' and
	MOV_ESTOQUEDIARIO.codbarra <= '" + EscapeSql(CodBarraAte.Text) + @"' and
	MOV_ESTOQUEDIARIO.idtelas >= '" + EscapeSql(CodOrigemDe.Text) + @"' and
	MOV_ESTOQUEDIARIO.idtelas <= '" + EscapeSql(CodOrigemAte.Text) + @"' 

	Group by

	MOV_ESTOQUEDIARIO.DTMOVIMENTO,MOV_ESTOQUEDIARIO.CODBARRA,MOV_ESTOQUEDIARIO.TIPO

";
        }

        public void GettotEntrada_SqlCommand(object sender, System.EventArgs e)
        {            
            // Returns a single row with no GROUP BY: the cost of all entry movements in the range,
            // each valued at the product's current PRECOCUSTO. Entries of 3 at 2.5 and 2 at 10
            // give 7.5 + 20 = 27.5, the same as adding TOTCUSTO over Estoque's 'E' rows. With no
            // matching movement, SUM returns NULL rather than zero.
            totEntrada.SqlCommand = @"SELECT  sum(cast(MOV_ESTOQUEDIARIO.QTDE as decimal(15,4)) * cast(CDPRODUTOS.PRECOCUSTO as decimal(15,4))) AS TOTENTRADA

	From MOV_ESTOQUEDIARIO

	INNER JOIN CDPRODUTOS ON (CDPRODUTOS.CODBARRA = MOV_ESTOQUEDIARIO.CODBARRA)

       INNER JOIN CDTELAS ON (CDTELAS.IDTELAS = MOV_ESTOQUEDIARIO.IDTELAS)
where
   MOV_ESTOQUEDIARIO.dtmovimento >= '" + DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
 + @"' and
   MOV_ESTOQUEDIARIO.dtmovimento <= '" + DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
 + @"' and
   MOV_ESTOQUEDIARIO.codbarra >= '" + EscapeSql(CodBarraDe.Text) + @"' and
   MOV_ESTOQUEDIARIO.codbarra <= '" + EscapeSql(CodBarraAte.Text) + @"' and
   MOV_ESTOQUEDIARIO.idtelas >= '" + EscapeSql(CodOrigemDe.Text) + @"' and
   MOV_ESTOQUEDIARIO.idtelas <= '" + EscapeSql(CodOrigemAte.Text) + @"' AND
   MOV_ESTOQUEDIARIO.TIPO = 'E'";
        }

        public void GettotSaida_SqlCommand(object sender, System.EventArgs e)
        {            
            // Mirrors totEntrada but keeps only TIPO = 'S', so the two totals split the same
            // filtered movements by type. Movements of any other type fall in neither total.
            totSaida.SqlCommand = @"SELECT  sum(cast(MOV_ESTOQUEDIARIO.QTDE as decimal(15,4)) * cast(CDPRODUTOS.PRECOCUSTO as decimal(15,4))) AS TOTSAIDA	

	From MOV_ESTOQUEDIARIO

	INNER JOIN CDPRODUTOS ON (CDPRODUTOS.CODBARRA = MOV_ESTOQUEDIARIO.CODBARRA)

       INNER JOIN CDTELAS ON (CDTELAS.IDTELAS = MOV_ESTOQUEDIARIO.IDTELAS)
where
   MOV_ESTOQUEDIARIO.dtmovimento >= '" + DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
 + @"' and
   MOV_ESTOQUEDIARIO.dtmovimento <= '" + DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture)
 + @"' and
   MOV_ESTOQUEDIARIO.codbarra >= '" + EscapeSql(CodBarraDe.Text) + @"' and
   MOV_ESTOQUEDIARIO.codbarra <= '" + EscapeSql(CodBarraAte.Text) + @"' and
   MOV_ESTOQUEDIARIO.idtelas >= '" + EscapeSql(CodOrigemDe.Text) + @"' and
   MOV_ESTOQUEDIARIO.idtelas <= '" + EscapeSql(CodOrigemAte.Text) + @"' AND
   MOV_ESTOQUEDIARIO.TIPO = 'S'";
        }

        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {            
            // Reads every row of EMPRESA with no filter, so if the table holds several rows the
            // report sees all of them.
            Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }

        /// <summary>
        /// Wraps a parent data row and exposes the four columns that the ENTRADA query returns,
        /// each read by column name from that row.
        /// </summary>
        public class ParentENTRARelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            public ParentENTRARelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : base(dataRow)
            {
            }
            
            public virtual string CODBARRA
            {
                get
                {
                    // Each getter here and in the sources below reads its column by name from the
                    // current row and converts it with StiReport.ChangeType to the declared type.
                    // A column renamed in the SQL must therefore be renamed in its getter too.
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }
            
            public virtual string TIPO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["TIPO"], typeof(string), true);
                }
            }
            
            public virtual System.DateTime DTMOVIMENTO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTMOVIMENTO"], typeof(System.DateTime), true);
                }
            }
            
            public virtual decimal TOTQTDE
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTQTDE"], typeof(decimal), true);
                }
            }
        }

        /// <summary>
        /// Typed view of the Estoque detail query. Its properties match that query's select list
        /// one for one, in the same order.
        /// </summary>
        public class EstoqueDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The SQL text passed here is empty; the handlers above assign the query text through
            /// SqlCommand before the source is filled.
            /// </summary>
            public EstoqueDataSource() : 
                    base("LanveNexConnection", "Estoque", "Estoque", "", true, false, 30)
            {
            }
                
            public virtual string CODBARRA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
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
                
            public virtual decimal QTDE
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["QTDE"], typeof(decimal), true);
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
                
            public virtual decimal ESTOATU
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["ESTOATU"], typeof(decimal), true);
                }
            }
                
            public virtual decimal PRECOCUSTO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PRECOCUSTO"], typeof(decimal), true);
                }
            }
                
            public virtual string DESCRICAO1
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["DESCRICAO1"], typeof(string), true);
                }
            }
                
            public virtual int IDMOV_ESTOQUEDIARIO
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["IDMOV_ESTOQUEDIARIO"], typeof(int), true);
                }
            }
                
            /// <summary>
            /// Computed by the server rather than from the QTDE and PRECOCUSTO getters, so it
            /// carries the DECIMAL(15,4) casts of the query.
            /// </summary>
            public virtual decimal TOTCUSTO
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTCUSTO"], typeof(decimal), true);
                }
            }
                
            /// <summary>
            /// Builds a new ParentENTRARelation on every read, wrapping the parent row found
            /// through the relation named Relação. The columns of that row match the ENTRADA
            /// query's output.
            /// </summary>
            public virtual Estoque___Análise_Diária_de_Estoque.ParentENTRARelation ENTRA
            {
                get
                {
                    return new Estoque___Análise_Diária_de_Estoque.ParentENTRARelation(this.GetParentData("Relação"));
                }
            }
        }

        /// <summary>
        /// Typed view of the product list: barcode, description, unit and cost, for active products
        /// only.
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

        public class LstOrigemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstOrigemDataSource() : 
                    base("LanveNexConnection", "LstOrigem", "LstOrigem", "", true, false, 30)
            {
            }
                
            /// <summary>
            /// Read as int, while the filters in the handlers above compare idtelas against quoted
            /// text bounds.
            /// </summary>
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

        /// <summary>
        /// Typed view of the daily entry sums. TIPO is always 'E' here because the query filters on
        /// it.
        /// </summary>
        public class ENTRADADataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ENTRADADataSource() : 
                    base("LanveNexConnection", "ENTRADA", "ENTRADA", "", true, false, 30)
            {
            }
                
            public virtual string CODBARRA
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CODBARRA"], typeof(string), true);
                }
            }
                
            public virtual string TIPO
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["TIPO"], typeof(string), true);
                }
            }
                
            public virtual System.DateTime DTMOVIMENTO
            {
                get
                {
                    return (System.DateTime)Stimulsoft.Report.StiReport.ChangeType(this["DTMOVIMENTO"], typeof(System.DateTime), true);
                }
            }
                
            /// <summary>
            /// Sum of the entry quantities for one product on one day, not a per-movement value
            /// like QTDE in Estoque.
            /// </summary>
            public virtual decimal TOTQTDE
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTQTDE"], typeof(decimal), true);
                }
            }
        }

        /// <summary>
        /// Holds the single entry cost total. Its one column, TOTENTRADA, comes from a query with
        /// no GROUP BY, so there is only one row to read.
        /// </summary>
        public class totEntradaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public totEntradaDataSource() : 
                    base("LanveNexConnection", "totEntrada", "totEntrada", "", true, false, 30)
            {
            }
                
            public virtual decimal TOTENTRADA
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTENTRADA"], typeof(decimal), true);
                }
            }
        }

        /// <summary>
        /// Single-row exit cost total, built the same way as totEntradaDataSource but over TIPO =
        /// 'S' movements.
        /// </summary>
        public class totSaidaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public totSaidaDataSource() : 
                    base("LanveNexConnection", "totSaida", "totSaida", "", true, false, 30)
            {
            }
                
            public virtual decimal TOTSAIDA
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TOTSAIDA"], typeof(decimal), true);
                }
            }
        }

        /// <summary>
        /// Typed view of the EMPRESA query, exposing CODLOJA and FANTASIA as strings.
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
    }
}
