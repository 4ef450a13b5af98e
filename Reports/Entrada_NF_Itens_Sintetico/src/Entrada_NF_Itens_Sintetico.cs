/*
 * Builds the SQL for a report that totals stock entries per product over a date range, along with
 * three lookup queries, and exposes each result set through typed column properties. Each
 * Get..._SqlCommand handler assigns the SqlCommand of its matching data source. The product query
 * is assembled from the report's date values and from/to code inputs, so those inputs must be set
 * before that handler runs. Text inputs go through EscapeSql before being placed inside quoted SQL
 * literals. Each nested source class reads named columns from its current row and converts them to
 * the property's type.
 */
#region Using
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Dictionary;
#endregion

namespace Reports
{
    public partial class Entrada_NF___Itens_Sintético : StiReport
    {
        #region StiReport Designer generated code - do not modify
        #region Component Designer generated code

        /// <summary>
        /// Doubles every single quote so that text placed between quotes stays one SQL string
        /// literal; for example, a'b becomes a''b.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A null input comes back as null, and C# concatenation turns null into an empty
            // string, so that bound is written as ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the product query from the current filter inputs, so the SQL always reflects
        /// their values at the moment the handler is called.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // An inner subquery sums quantity times cost per barcode over invoices whose status is
            // not 'CA' and whose entry date falls in the range, e.g. two lines of 2 × 5.00 and 3 ×
            // 4.00 give a TOTALCUSTO of 22.00. The inner join drops any product with no such
            // invoice. Dates are formatted as yyyyMMdd with the invariant culture, so the output
            // does not depend on the machine's locale. Rows with no matching CDTELAS entry fail
            // the T.DESCRICAO test and are excluded despite the left join. Every range bound is
            // inclusive.
            this.Produtos.SqlCommand = base.ToString(@"SELECT
	--MOV.TIPO AS TIPO_MOVIMENTO, 
	P.CODGENERO, P.CODGRUPO, ge.DESCRICAO AS GENERO, gr.GRUPO,
	MOV.CODBARRA AS CODIGO_BARRA, 
	P.DESCRICAO AS DESCRICAO_PRODUTO, 
	SUM(MOV.QTDE) AS QTDE_PRODUTO, 

	--/*MOV.ESTOATU*/(SELECT MOV.ESTOATU FROM MOV_ESTOQUE WHERE MOV.CODBARRA = '') AS ESTOQUE_ANTERIOR,
     
	P.UNIDADE, 
	--SUM(P.PRECOCUSTO) AS PRECO_CUSTO --CALCULAR O VALOR DE CUSTO * QTDE E VER UM VALOR CUSTO REAL.
	NFI.TOTALCUSTO
	
	FROM
	MOV_ESTOQUE MOV
	INNER JOIN CDPRODUTOS P ON MOV.CODBARRA = P.CODBARRA

inner join
     cdgeneros ge on
     P.codgenero=ge.codgenero

inner join
     cdgrupos gr on
     P.codgrupo = gr.codgrupo and
     gr.codgenero = ge.codgenero

	LEFT JOIN CDTELAS T ON MOV.IDTELAS = T.IDTELAS

	inner JOIN (
select I.CODBARRA, /*QTDETOTAL, PRECOCUSTO, PRECOVENDA,*/ SUM(QTDETOTAL * PRECOCUSTO) TOTALCUSTO from NFENTRADAITEM I
INNER JOIN NFENTRADA N ON I.IDENF = N.IDENF
where /*I.CODBARRA = '10' AND*/ N.STATUS_NF <> 'CA' AND 
   N.DTENTRADA >= '") + this.DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' AND
   N.DTENTRADA <= '" + this.DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' 
GROUP BY I.CODBARRA
	) AS NFI ON P.CODBARRA = NFI.CODBARRA
    
WHERE
   MOV.DTMOVIMENTO >= '" + this.DataInicial.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' AND
   MOV.DTMOVIMENTO <= '" + this.DataFinal.Value.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + @"' AND
   MOV.CODBARRA >= '" + EscapeSql(this.CodBarraDe.Text) + @"' AND
   MOV.CODBARRA <= '" + EscapeSql(this.CodBarraAte.Text) + @"' AND
   P.CODGENERO >= '" + EscapeSql(this.CodGeneroDe.Text) + @"' AND
   P.CODGENERO <= '" + EscapeSql(this.CodGeneroAte.Text) + @"' AND
   P.CODGRUPO >= '" + EscapeSql(this.CodGrupoDe.Text) + @"' AND
   P.CODGRUPO <= '" + EscapeSql(this.CodGrupoAte.Text) + @"' AND
   P.CODSUBGRUPO >= '" + EscapeSql(this.CodSubGrupoDe.Text) + @"' AND
   P.CODSUBGRUPO <= '" + EscapeSql(this.CodSubGrupoAte.Text) + @"' AND
   MOV.TIPO = 'E' AND T.DESCRICAO = 'ENTRADA DE NOTAS'

GROUP BY P.CODGENERO, P.CODGRUPO,  ge.DESCRICAO, gr.GRUPO, MOV.CODBARRA, P.DESCRICAO, P.UNIDADE, NFI.TOTALCUSTO
ORDER BY P.DESCRICAO ASC
";
        }
        /// <summary>
        /// Loads the store code and trade name with no filter, so every EMPRESA row is returned.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        /// <summary>
        /// Lists only products whose INATIVO flag is 'N', sorted by description, for use as a
        /// lookup.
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
        /// Returns only the CDTELAS rows whose descriptions match the fixed list, sorted by
        /// description.
        /// </summary>
        public void GetLstOrigem_SqlCommand(object sender, System.EventArgs e)
        {
            this.LstOrigem.SqlCommand = @"SELECT
	IDTELAS, DESCRICAO
	FROM
	CDTELAS
	WHERE
	DESCRICAO IN ('ENTRADA DE NOTAS','TROCA DE MERCADORIAS','CADASTRO DE PRODUTOS','MOVIMENTAÇÃO MANUAL DE ESTOQUE','BONIFICAÇÕES','CANCELAMENTO DE NOTA FISCAL')
ORDER BY
	DESCRICAO";
        }
        #region DataSources
        /// <summary>
        /// Typed view of the rows returned by the product query; each property reads the column of
        /// the same name from the current row.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Uses the same connection name as the other sources, but passes false as its fifth
            /// argument where the three lookup sources pass true.
            /// </summary>
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            #region Columns
            /// <summary>
            /// Converts the raw column value with ChangeType and then casts it to int.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    // The column name must match the alias used in the SQL, or this lookup will
                    // not find the value.
                    return ((int)(StiReport.ChangeType(base["CODGENERO"], typeof(int), true)));
                }
            }
            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(base["CODGRUPO"], typeof(int), true)));
                }
            }
            public virtual string GENERO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["GENERO"], typeof(string), true)));
                }
            }
            public virtual string GRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["GRUPO"], typeof(string), true)));
                }
            }
            public virtual string CODIGO_BARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["CODIGO_BARRA"], typeof(string), true)));
                }
            }
            public virtual string DESCRICAO_PRODUTO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["DESCRICAO_PRODUTO"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Holds SUM(MOV.QTDE) for the product; for example, two entry movements of 2 and 3
            /// give 5.
            /// </summary>
            public virtual decimal QTDE_PRODUTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(base["QTDE_PRODUTO"], typeof(decimal), true)));
                }
            }
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["UNIDADE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Holds the invoice cost total from the subquery. It is one value per barcode, which
            /// is why the SQL also lists it in GROUP BY.
            /// </summary>
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(base["TOTALCUSTO"], typeof(decimal), true)));
                }
            }
            #endregion Columns
        }

        /// <summary>
        /// Exposes the CODLOJA and FANTASIA columns of the company query.
        /// </summary>
        public class EmpresaDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public EmpresaDataSource() : 
                    base("LanveNexConnection", "Empresa", "Empresa", "", true, false, 30)
            {
            }
            #region Columns
            public virtual string CODLOJA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["CODLOJA"], typeof(string), true)));
                }
            }
            public virtual string FANTASIA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["FANTASIA"], typeof(string), true)));
                }
            }
            #endregion Columns
        }

        /// <summary>
        /// Exposes the barcode and description of each active product returned by the LstProd
        /// query.
        /// </summary>
        public class LstProdDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstProdDataSource() : 
                    base("LanveNexConnection", "LstProd", "LstProd", "", true, false, 30)
            {
            }
            #region Columns
            public virtual string CODBARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["CODBARRA"], typeof(string), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["DESCRICAO"], typeof(string), true)));
                }
            }
            #endregion Columns
        }

        /// <summary>
        /// Exposes the id and description of each CDTELAS row returned by the origin lookup.
        /// </summary>
        public class LstOrigemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstOrigemDataSource() : 
                    base("LanveNexConnection", "LstOrigem", "LstOrigem", "", true, false, 30)
            {
            }
            #region Columns
            /// <summary>
            /// Read as int, unlike the string code columns in the other sources.
            /// </summary>
            public virtual int IDTELAS
            {
                get
                {
                    return ((int)(StiReport.ChangeType(base["IDTELAS"], typeof(int), true)));
                }
            }
            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(base["DESCRICAO"], typeof(string), true)));
                }
            }
            #endregion Columns
        }
        #endregion DataSources
        #endregion Component Designer generated code
        #endregion StiReport Designer generated code

    }
}
