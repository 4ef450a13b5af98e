/*
 * Builds the SQL for the report's four data sources and exposes each result column as a typed
 * property. The main handler splices the report's date, barcode, CODGENERO, CODGRUPO and
 * CODSUBGRUPO bounds into one query. That query selects movements whose OBS starts with
 * 'Atribuição de Estoque', joined to per-date sums of each product's opening and closing stock and
 * to grand totals of those sums. The other handlers set fixed queries for EMPRESA, CDPRODUTOS and
 * CDTELAS. Each nested source class reads the current row by column name through ChangeType, so
 * its property names must match the query aliases exactly.
 */
namespace Reports
{
    using System;
    using System.Drawing.Printing;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    public partial class Estoque___Movimentação_Cronológica : Stimulsoft.Report.StiReport
    {
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, e.g. O'NEIL
        /// becomes O''NEIL. A null input returns null, and concatenating null in C# adds nothing,
        /// so the literal then ends up as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        
        /// <summary>
        /// Rebuilds the Produtos query from the current parameter values on each call. The same
        /// WHERE block appears in the base set and in both summary subqueries, so all three read
        /// the same movements, and any filter change must be repeated three times. Dates go in as
        /// yyyyMMdd with the invariant culture, a form SQL Server reads the same under any language
        /// setting. Every range is inclusive at both ends, the first control of each pair being the
        /// lower bound. CUSTO_TOTAL is QTDE times PRECOCUSTO: positive for TIPO 'E', negative for
        /// 'S', 0 otherwise, so 3 units at 2.50 give 7.50 or -7.50.
        /// </summary>
        public void GetProdutos_SqlCommand(object sender, System.EventArgs e)
        {
            // Local alias for the report's Produtos source, whose SqlCommand the assignment below
            // replaces.
            Estoque___Movimentação_Cronológica.ProdutosDataSource _sqlSource = Produtos;
            
            // Per date and barcode, FirstValue is the ESTOATU of the earliest HRMOVIMENTO and
            // LastValue is the ESTOQUE_APOS_MOVIMENTO of the latest, on every row of that pair.
            // Example: product X moves at 08:00 (10 to 15) and at 14:00 (15 to 12), so both rows
            // carry 10 and 12. The summary subquery keeps one row per date and barcode and sums
            // per date; adding product Y at 5 to 0 gives 15 and 12. The total subquery sums these
            // per-date figures, and ON 1=1 repeats them on every row. Rows sort by the HORA text
            // only, so several dates interleave by clock time.
            _sqlSource.SqlCommand = @"
SELECT
	TabelaRaiz.DATA, HORA, TIPO_MOVIMENTO, 
	CODIGO_BARRA, DESCRICAO_PRODUTO, QTDE_PRODUTO, ESTOQUE_ANTERIOR, ESTOQUE_APOS_MOVIMENTO ,
	ORIGEM, USUARIO, OBSERVACAO, 
	UNIDADE, PRECO_CUSTO, IDTELAS, CUSTO_TOTAL,	
	TabelaRaiz.FirstValue,
	TabelaRaiz.LastValue,
	TabelaSomaAgrupada.FirstValue as SumFirstValueByDate,
	TabelaSomaAgrupada.LastValue as SumLastValueByDate,
	TabelaSomaTotal.TotalFirstValue as TotalFirstValue,
	TabelaSomaTotal.TotalLastValue as TotalLastValue
	
	From 
	(
SELECT
	MOV.DTMOVIMENTO AS DATA, CONVERT(nvarchar(30), MOV.HRMOVIMENTO, 108) AS HORA, MOV.TIPO AS TIPO_MOVIMENTO, 
	MOV.CODBARRA AS CODIGO_BARRA, P.DESCRICAO AS DESCRICAO_PRODUTO, MOV.QTDE AS QTDE_PRODUTO, MOV.ESTOATU AS ESTOQUE_ANTERIOR, MOV.ESTOQUE_APOS_MOVIMENTO ,
	(CASE WHEN MOV.OBS LIKE '%'+'Atribuição de Estoque'+'%' THEN 'ATRIBUIÇÃO DE ESTOQUE' ELSE T.DESCRICAO END) AS  ORIGEM, 
	MOV.LOGINUSUARIO AS USUARIO, MOV.OBS AS OBSERVACAO, 
	P.UNIDADE, P.PRECOCUSTO AS PRECO_CUSTO, MOV.IDTELAS,
	(case when MOV.TIPO = 'E' then MOV.QTDE * P.PRECOCUSTO else 0 end) - (case when MOV.TIPO = 'S' then MOV.QTDE * P.PRECOCUSTO else 0 end) as CUSTO_TOTAL,
	FIRST_VALUE(MOV.ESTOATU) OVER (PARTITION BY MOV.DTMOVIMENTO, MOV.CODBARRA ORDER BY MOV.HRMOVIMENTO ASC ROWS UNBOUNDED PRECEDING) AS FirstValue,
	LAST_VALUE(MOV.ESTOQUE_APOS_MOVIMENTO) OVER (PARTITION BY MOV.DTMOVIMENTO, MOV.CODBARRA ORDER BY MOV.HRMOVIMENTO ASC RANGE BETWEEN CURRENT ROW AND UNBOUNDED FOLLOWING) AS LastValue
FROM
	MOV_ESTOQUE MOV
	INNER JOIN CDPRODUTOS P ON MOV.CODBARRA = P.CODBARRA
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
   MOV.OBS IS NOT NULL AND MOV.OBS LIKE 'Atribuição de Estoque%'

GROUP BY
   MOV.DTMOVIMENTO, MOV.TIPO, MOV.IDTELAS, MOV.HRMOVIMENTO, MOV.OBS, 
   MOV.ESTOATU, MOV.ESTOQUE_APOS_MOVIMENTO, P.DESCRICAO, MOV.CODBARRA, 
   MOV.LOGINUSUARIO, MOV.QTDE, P.UNIDADE, P.PRECOCUSTO, T.DESCRICAO

) as TabelaRaiz
----------------------------------------------------------------------------------------------
INNER JOIN
(

	--Feito para descobrir a soma de FirstValue e LastValue agrupada por DATA e CODIGO_BARRA
SELECT DATA, Sum(FirstValue) as FirstValue, Sum(LastValue) as LastValue From (

SELECT DATA, CODIGO_BARRA, FirstValue, LastValue From (
	
SELECT
	MOV.DTMOVIMENTO AS DATA, CONVERT(nvarchar(30), MOV.HRMOVIMENTO, 108) AS HORA, 
	MOV.CODBARRA AS CODIGO_BARRA, MOV.QTDE AS QTDE_PRODUTO, MOV.ESTOATU AS ESTOQUE_ANTERIOR, MOV.ESTOQUE_APOS_MOVIMENTO , 
	FIRST_VALUE(MOV.ESTOATU) OVER (PARTITION BY MOV.DTMOVIMENTO, MOV.CODBARRA ORDER BY MOV.HRMOVIMENTO ASC ROWS UNBOUNDED PRECEDING) AS FirstValue,
	LAST_VALUE(MOV.ESTOQUE_APOS_MOVIMENTO) OVER (PARTITION BY MOV.DTMOVIMENTO, MOV.CODBARRA ORDER BY MOV.HRMOVIMENTO ASC RANGE BETWEEN CURRENT ROW AND UNBOUNDED FOLLOWING) AS LastValue

FROM
	MOV_ESTOQUE MOV
	INNER JOIN CDPRODUTOS P ON MOV.CODBARRA = P.CODBARRA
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
   MOV.OBS IS NOT NULL AND MOV.OBS LIKE 'Atribuição de Estoque%'

GROUP BY
   MOV.DTMOVIMENTO,  MOV.HRMOVIMENTO, 
   MOV.ESTOATU, MOV.ESTOQUE_APOS_MOVIMENTO, MOV.CODBARRA, MOV.QTDE
   )
   as TabelaAgrupada
   Group by DATA, CODIGO_BARRA, FirstValue, LastValue)

   as TabelaSomada
   
   Group by DATA

) AS TabelaSomaAgrupada ON TabelaSomaAgrupada.DATA = TabelaRaiz.DATA 

----------------------------------------------------------------------------------
INNER JOIN (

	--Feito para descobrir a soma total
SELECT Sum(TabelaTotal.FirstValue) as TotalFirstValue, Sum(TabelaTotal.LastValue) as TotalLastValue from (

SELECT DATA, Sum(FirstValue) as FirstValue, Sum(LastValue) as LastValue From (

SELECT DATA, CODIGO_BARRA, FirstValue, LastValue From (
	
SELECT
	MOV.DTMOVIMENTO AS DATA, CONVERT(nvarchar(30), MOV.HRMOVIMENTO, 108) AS HORA, 
	MOV.CODBARRA AS CODIGO_BARRA, MOV.QTDE AS QTDE_PRODUTO, MOV.ESTOATU AS ESTOQUE_ANTERIOR, MOV.ESTOQUE_APOS_MOVIMENTO , 
	
	FIRST_VALUE(MOV.ESTOATU) OVER (PARTITION BY MOV.DTMOVIMENTO, MOV.CODBARRA ORDER BY MOV.HRMOVIMENTO ASC ROWS UNBOUNDED PRECEDING) AS FirstValue,
	LAST_VALUE(MOV.ESTOQUE_APOS_MOVIMENTO) OVER (PARTITION BY MOV.DTMOVIMENTO, MOV.CODBARRA ORDER BY MOV.HRMOVIMENTO ASC RANGE BETWEEN CURRENT ROW AND UNBOUNDED FOLLOWING) AS LastValue

FROM
	MOV_ESTOQUE MOV
	INNER JOIN CDPRODUTOS P ON MOV.CODBARRA = P.CODBARRA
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
   MOV.OBS IS NOT NULL AND MOV.OBS LIKE 'Atribuição de Estoque%'

GROUP BY
   MOV.DTMOVIMENTO,  MOV.HRMOVIMENTO, 
   MOV.ESTOATU, MOV.ESTOQUE_APOS_MOVIMENTO, MOV.CODBARRA, MOV.QTDE
   )
   as TabelaAgrupada
   Group by DATA, CODIGO_BARRA, FirstValue, LastValue)

   as TabelaSomada

   Group by DATA) as TabelaTotal

)AS TabelaSomaTotal ON 1=1 


ORDER BY TabelaRaiz.HORA ASC";
        }
        
        /// <summary>
        /// Reads every EMPRESA row, keeping only CODLOJA and FANTASIA.
        /// </summary>
        public void GetEmpresa_SqlCommand(object sender, System.EventArgs e)
        {
            Empresa.SqlCommand = "SELECT CODLOJA, FANTASIA FROM EMPRESA";
        }
        
        /// <summary>
        /// Lists products whose INATIVO equals 'N', sorted by DESCRICAO; rows with any other value,
        /// NULL included, are left out.
        /// </summary>
        public void GetLstProd_SqlCommand(object sender, System.EventArgs e)
        {
            LstProd.SqlCommand = @"SELECT
	CODBARRA, DESCRICAO
FROM 
	CDPRODUTOS
WHERE
	INATIVO = 'N'
ORDER BY
	DESCRICAO";
        }
        
        /// <summary>
        /// Lists all CDTELAS rows sorted by DESCRICAO; the CRLF and tab escapes are only whitespace
        /// to SQL Server.
        /// </summary>
        public void GetLstOrigem_SqlCommand(object sender, System.EventArgs e)
        {
            LstOrigem.SqlCommand = "SELECT\r\n\tIDTELAS, DESCRICAO\r\nFROM\r\n\tCDTELAS\r\nORDER BY\r\n\tDESCRICAO";
        }
        
        /// <summary>
        /// Typed view of the Produtos query; each property converts the current row's column of the
        /// same name, so renaming an alias in the SQL needs the matching property renamed too.
        /// </summary>
        public class ProdutosDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public ProdutosDataSource() : 
                    base("LanveNexConnection", "Produtos", "Produtos", "", false, false, 30)
            {
            }
            /// <summary>
            /// Movement date from DTMOVIMENTO; also the key that joins each row to its per-date
            /// sums.
            /// </summary>
            public virtual System.DateTime DATA
            {
                get
                {
                    return ((System.DateTime)(StiReport.ChangeType(this["DATA"], typeof(System.DateTime), true)));
                }
            }
            /// <summary>
            /// Raw TIPO value; only 'E' and 'S' affect the sign of CUSTO_TOTAL.
            /// </summary>
            public virtual string TIPO_MOVIMENTO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["TIPO_MOVIMENTO"], typeof(string), true)));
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
            /// Moved quantity from QTDE, the factor used with PRECO_CUSTO in CUSTO_TOTAL.
            /// </summary>
            public virtual decimal QTDE_PRODUTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["QTDE_PRODUTO"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Stock before the movement, read from ESTOATU; the earliest one per date and barcode
            /// becomes FirstValue.
            /// </summary>
            public virtual decimal ESTOQUE_ANTERIOR
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["ESTOQUE_ANTERIOR"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Set by the CASE: OBS containing 'Atribuição de Estoque' gives the fixed upper-case
            /// label, otherwise the CDTELAS description, which is NULL when the LEFT JOIN finds no
            /// CDTELAS row.
            /// </summary>
            public virtual string ORIGEM
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["ORIGEM"], typeof(string), true)));
                }
            }
            public virtual string USUARIO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["USUARIO"], typeof(string), true)));
                }
            }
            public virtual string OBSERVACAO
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["OBSERVACAO"], typeof(string), true)));
                }
            }
            public virtual string UNIDADE
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["UNIDADE"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Current PRECOCUSTO from CDPRODUTOS, not a cost stored with the movement.
            /// </summary>
            public virtual decimal PRECO_CUSTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["PRECO_CUSTO"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// CDTELAS key of the movement; it also takes part in the base query's GROUP BY.
            /// </summary>
            public virtual int IDTELAS
            {
                get
                {
                    return ((int)(StiReport.ChangeType(this["IDTELAS"], typeof(int), true)));
                }
            }
            /// <summary>
            /// Text, because CONVERT style 108 renders HRMOVIMENTO as hh:mi:ss; the final ORDER BY
            /// sorts on this text.
            /// </summary>
            public virtual string HORA
            {
                get
                {
                    return ((string)(StiReport.ChangeType(this["HORA"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Stock after the movement; the latest one per date and barcode becomes LastValue.
            /// </summary>
            public virtual decimal ESTOQUE_APOS_MOVIMENTO
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["ESTOQUE_APOS_MOVIMENTO"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Opening stock of this row's product on this row's date, identical on all that pair's
            /// rows.
            /// </summary>
            public virtual decimal FirstValue
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["FirstValue"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Closing stock of this row's product on this row's date, identical on all that pair's
            /// rows.
            /// </summary>
            public virtual decimal LastValue
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["LastValue"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Sum of FirstValue over the distinct date and barcode pairs of this row's date, the
            /// same on every row of that date.
            /// </summary>
            public virtual decimal SumFirstValueByDate
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["SumFirstValueByDate"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Sum of LastValue over the distinct date and barcode pairs of this row's date; in the
            /// example above it is 12.
            /// </summary>
            public virtual decimal SumLastValueByDate
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["SumLastValueByDate"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Sum of SumFirstValueByDate over all dates in the range, identical on every row; with
            /// one date in the example above it is 15.
            /// </summary>
            public virtual decimal TotalFirstValue
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TotalFirstValue"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Sum of SumLastValueByDate over all dates in the range, identical on every row.
            /// </summary>
            public virtual decimal TotalLastValue
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["TotalLastValue"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Signed cost of this movement, worked out in the SQL rather than here.
            /// </summary>
            public virtual decimal CUSTO_TOTAL
            {
                get
                {
                    return ((decimal)(StiReport.ChangeType(this["CUSTO_TOTAL"], typeof(decimal), true)));
                }
            }
        }
        
        /// <summary>
        /// Typed view of the EMPRESA query, exposing CODLOJA and FANTASIA of the current row.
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
        /// Typed view of the product list, one row per product with INATIVO equal to 'N'.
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
        /// Typed view of the CDTELAS list, pairing each IDTELAS with its DESCRICAO.
        /// </summary>
        public class LstOrigemDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            public LstOrigemDataSource() : 
                    base("LanveNexConnection", "LstOrigem", "LstOrigem", "", true, false, 30)
            {
            }
            /// <summary>
            /// Integer key, the same column the Produtos query joins on through MOV.IDTELAS.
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
