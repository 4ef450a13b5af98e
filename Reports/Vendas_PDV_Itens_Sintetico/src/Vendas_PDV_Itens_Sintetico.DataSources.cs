/*
 * Builds the SQL for four report data sources and gives each one typed access to its result
 * columns. Only the Produtos query changes per run: it is assembled from the report's date,
 * barcode, genre, group and subgroup filter controls, while Empresa, LstProd and LstOrigem use
 * fixed text. Each GetX_SqlCommand handler sets the SqlCommand of its matching data source, so it
 * has to run before that source is queried. The nested StiSqlSource classes then read each column
 * by name from the current row and convert it with StiReport.ChangeType.
 */
using System;
using System.Windows.Forms;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dialogs;

namespace Reports
{
    public partial class Vendas_PDV___Itens_Sintético : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Doubles every single quote so a typed filter value stays inside its quoted SQL literal;
        /// for example O'B becomes O''B. A null input is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the whole Produtos query from the current filter values, so it must run after
        /// those controls are filled. Every range is inclusive at both ends, and codes are compared
        /// as quoted strings.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Per product, quantity is exits ('S') minus entries ('E'), and cost is each sum times
            // PRECOCUSTO; for example 10 out, 3 in and a cost of 2.50 give QTDE_PRODUTO 7 and
            // TOTALCUSTO 17.50. The outer WHERE drops any product whose net is zero or below.
            // Dates are formatted as yyyyMMdd with the invariant culture, so the text does not
            // depend on the machine's culture. T.DESCRICAO = 'PDV' keeps only movements joined to
            // that screen, which also removes rows the LEFT JOIN found no CDTELAS match for.
            this.Produtos.SqlCommand = @"SELECT CODGENERO, CODGRUPO, GENERO, GRUPO, CODIGO_BARRA, DESCRICAO_PRODUTO, QTDE_PRODUTO, TOTALCUSTO, UNIDADE
	FROM
(
SELECT
	--MOV.TIPO AS TIPO_MOVIMENTO, 
	P.CODGENERO, P.CODGRUPO, ge.DESCRICAO AS GENERO, gr.GRUPO,
	MOV.CODBARRA AS CODIGO_BARRA, 
	P.DESCRICAO AS DESCRICAO_PRODUTO, 
	--SUM(MOV.QTDE) AS QTDE_PRODUTO, 
	(Sum(CASE  WHEN (MOV.TIPO = 'S') THEN MOV.QTDE ELSE 0 END  ) - Sum(CASE  WHEN (MOV.TIPO = 'E') THEN MOV.QTDE ELSE 0 END  )) as QTDE_PRODUTO,

	--(Sum(MOV.QTDE) * P.PRECOCUSTO) AS TOTALCUSTO,
	--(Sum(CASE  WHEN (MOV.TIPO = 'S') THEN MOV.QTDE ELSE 0 END  ) * P.PRECOCUSTO) AS TOTALCUSTO_S,
	--(Sum(CASE  WHEN (MOV.TIPO = 'E') THEN MOV.QTDE ELSE 0 END  ) * P.PRECOCUSTO) AS TOTALCUSTO_E,

	
	((Sum(CASE  WHEN (MOV.TIPO = 'S') THEN MOV.QTDE ELSE 0 END  ) * P.PRECOCUSTO) - 
	(Sum(CASE  WHEN (MOV.TIPO = 'E') THEN MOV.QTDE ELSE 0 END  ) * P.PRECOCUSTO)) AS TOTALCUSTO ,
	   
   --CASE  WHEN (MOV.TIPO = 'S') THEN MOV.QTDE ELSE 0 END  
   --   WHEN MAX(1/value) >= 100 THEN 1   
   --END  


	--/*MOV.ESTOATU*/(SELECT MOV.ESTOATU FROM MOV_ESTOQUE WHERE MOV.CODBARRA = '') AS ESTOQUE_ANTERIOR,
     
	P.UNIDADE 
	--SUM(P.PRECOCUSTO) AS PRECO_CUSTO --CALCULAR O VALOR DE CUSTO * QTDE E VER UM VALOR CUSTO REAL.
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

   T.DESCRICAO = 'PDV'

GROUP BY P.CODGENERO, P.CODGRUPO,  ge.DESCRICAO, gr.GRUPO, MOV.CODBARRA, P.DESCRICAO, P.PRECOCUSTO, P.UNIDADE
) AS T
WHERE QTDE_PRODUTO > 0";
        }
        /// <summary>
        /// Fixed query returning the company's store code and trade name.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            this.Empresa.SqlCommand = @"SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        /// <summary>
        /// Fixed query listing products with INATIVO = 'N', sorted by description.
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
        /// Returns the ID and description of CDTELAS rows whose description matches one of six
        /// fixed names. Each name must equal the stored text exactly, accents included.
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

        /// <summary>
        /// Typed rows for the Produtos query; its SqlCommand comes from GetProdutos_SqlCommand.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }

            /// <summary>
            /// Each property reads its column from the current row by the alias used in the SQL, so
            /// renaming an alias there breaks the matching property here.
            /// </summary>
            public virtual int CODGENERO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGENERO"], typeof(int), true)));
                }
            }

            public virtual int CODGRUPO
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["CODGRUPO"], typeof(int), true)));
                }
            }

            public virtual string GENERO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GENERO"], typeof(string), true)));
                }
            }

            public virtual string GRUPO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["GRUPO"], typeof(string), true)));
                }
            }

            public virtual string CODIGO_BARRA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["CODIGO_BARRA"], typeof(string), true)));
                }
            }

            public virtual string DESCRICAO_PRODUTO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO_PRODUTO"], typeof(string), true)));
                }
            }

            /// <summary>
            /// Net of exits minus entries; the outer query's filter keeps it above zero.
            /// </summary>
            public virtual decimal QTDE_PRODUTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDE_PRODUTO"], typeof(decimal), true)));
                }
            }

            /// <summary>
            /// Exit cost minus entry cost, both priced at the product's single PRECOCUSTO.
            /// </summary>
            public virtual decimal TOTALCUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TOTALCUSTO"], typeof(decimal), true)));
                }
            }

            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Typed rows for the Empresa query: store code and trade name as strings.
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

        /// <summary>
        /// Typed rows for the LstProd query: barcode and description of active products.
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
        }

        /// <summary>
        /// Typed rows for the LstOrigem query built in GetLstOrigem_SqlCommand.
        /// </summary>
        public class LstOrigemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstOrigemDataSource() : 
                    base("LanveNexConnection", "LstOrigem", "LstOrigem", "", true, false, 30)
            {
            }

            /// <summary>
            /// Same key that the Produtos query joins on as MOV.IDTELAS = T.IDTELAS.
            /// </summary>
            public virtual int IDTELAS
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDTELAS"], typeof(int), true)));
                }
            }

            public virtual string DESCRICAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["DESCRICAO"], typeof(string), true)));
                }
            }
        }
    }
}
