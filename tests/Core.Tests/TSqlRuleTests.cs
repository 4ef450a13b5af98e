/*
 * Checks TSql.Rewrite against the exact MariaDB text expected for each T-SQL input, one InlineData
 * pair per rule. Spaces, line breaks and added semicolons must match too.
 */
using SqlServer;
using Xunit;

public class TSqlRuleTests
{
    /// <summary>
    /// Points to know when a case fails. A DECLARE with a value becomes SET; one without a value is
    /// dropped but keeps its line break. A statement run into the next gets ';' before the new
    /// SELECT, but UNION ALL SELECT and a subquery do not. Quoted dd/mm/yyyy dates become
    /// yyyy-mm-dd, while '1/2' is left as it is. UPDATE … FROM moves the join before SET and
    /// prefixes the column with the target's alias P. A table variable becomes tv_temp, and its
    /// INSERT gains the column list (DATA) without the identity ID.
    /// </summary>
    [Theory]
    [InlineData("SELECT [DESCRICAO] FROM CDPRODUTOS", "SELECT `DESCRICAO` FROM CDPRODUTOS")]
    [InlineData("SELECT ISNULL(SUM(QTDE), 0) FROM T", "SELECT IFNULL(SUM(QTDE), 0) FROM T")]
    [InlineData("SELECT GETDATE()", "SELECT NOW()")]
    [InlineData("DECLARE @COD INT = 5;\nSELECT @COD", "SET @COD = 5;\nSELECT @COD")]
    [InlineData("SELECT ROUND(VLR, 2, 1) FROM T", "SELECT TRUNCATE(VLR, 2) FROM T")]
    [InlineData("SELECT CONVERT(VARCHAR(8), HRALTER, 108) FROM T", "SELECT DATE_FORMAT(HRALTER, '%H:%i:%s') FROM T")]
    [InlineData("SELECT CONVERT(varchar(23), DATA, 126) FROM T", "SELECT DATE_FORMAT(DATA, '%Y-%m-%dT%H:%i:%s') FROM T")]
    [InlineData("UPDATE CDPRODUTOS SET ESTOATU = E.QTDE FROM CDPRODUTOS P INNER JOIN CDESTOQUE E ON E.CODBARRA = P.CODBARRA WHERE E.IDCDTIPOESTOQUE = 1",
        "UPDATE CDPRODUTOS P INNER JOIN CDESTOQUE E ON E.CODBARRA = P.CODBARRA SET P.ESTOATU = E.QTDE WHERE E.IDCDTIPOESTOQUE = 1")]
    [InlineData("IF NOT EXISTS (SELECT 1 FROM T WHERE A = 1) BEGIN INSERT INTO T (A) VALUES (1) END",
        "BEGIN NOT ATOMIC IF NOT EXISTS (SELECT 1 FROM T WHERE A = 1) THEN INSERT INTO T (A) VALUES (1); END IF; END")]
    [InlineData("WHERE DTALTER >= '13/12/2026' AND DHALTER < '13/12/2026 10:20:30' AND OBS <> '1/2'",
        "WHERE DTALTER >= '2026-12-13' AND DHALTER < '2026-12-13 10:20:30' AND OBS <> '1/2'")]
    [InlineData("WHERE CAST(CAST(P.DTALTER AS DATE) AS DATETIME) + CAST(CAST(P.HRALTER AS TIME) AS DATETIME) > '13/12/2026 10:20:30'",
        "WHERE TIMESTAMP(DATE(P.DTALTER), TIME(P.HRALTER)) > '2026-12-13 10:20:30'")]
    [InlineData("declare @simples bit, @de int, \r\n@ate int\r\nset @de = '1'\r\nif((select R from EMPRESA) = 1)\r\nset @simples = 1\r\nelse\r\nset @simples = 0\r\nselect @de",
        "\r\nset @de = '1';\r\nSET @simples = CASE WHEN ((select R from EMPRESA) = 1) THEN 1 ELSE 0 END;\r\nselect @de")]
    [InlineData("SELECT LEN(I.SITTRIB),\r\n\t--Valor contábil\r\n\t1", "SELECT CHAR_LENGTH(I.SITTRIB),\r\n\t-- Valor contábil\r\n\t1")]
    [InlineData("select a from T where b = 5 SELECT X.a FROM P X WHERE X.c = 5 UNION ALL SELECT 1 FROM (SELECT 2) Y",
        "select a from T where b = 5 ;SELECT X.a FROM P X WHERE X.c = 5 UNION ALL SELECT 1 FROM (SELECT 2) Y")]
    [InlineData("EXEC EFD_SP_GRAVA_INVENTARIO '31/05/2026 00:00:00'", "CALL EFD_SP_GRAVA_INVENTARIO('2026-05-31 00:00:00')")]
    [InlineData("Declare @temp table ( ID int identity(1,1),DATA datetime) insert into @temp SELECT DISTINCT DATA FROM INVENTARIO SELECT DATA FROM @temp WHERE ID = 2",
        "DROP TEMPORARY TABLE IF EXISTS tv_temp; CREATE TEMPORARY TABLE tv_temp (ID int AUTO_INCREMENT PRIMARY KEY,DATA datetime); INSERT INTO tv_temp (DATA) SELECT DISTINCT DATA FROM INVENTARIO; SELECT DATA FROM tv_temp WHERE ID = 2")]
    [InlineData(" delete MOV_ESTOQUE    where IDTELAS = 1 and CODBARRA = 'EN001'", " DELETE FROM MOV_ESTOQUE    where IDTELAS = 1 and CODBARRA = 'EN001'")]
    public void Rule(string tsql, string mariadb)
    {
        Assert.Equal(mariadb, TSql.Rewrite(tsql));
    }
}
