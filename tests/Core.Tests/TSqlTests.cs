/*
 * Single-case checks of TSql.Rewrite where nesting or token edges matter: TOP in a subquery, '+'
 * between literals, dash-only comment lines, date-plus-time casts and a number run into a keyword.
 */
using SqlServer;
using Xunit;

public class TSqlTests
{
    [Fact]
    public void TopBecomesLimitInsideSubquery()
    {
        // Each TOP becomes a LIMIT at the end of its own SELECT; for the subquery that is inside
        // the parentheses.
        Assert.Equal("SELECT A, (SELECT B FROM T2 ORDER BY B LIMIT 1) FROM T LIMIT 5",
            TSql.Rewrite("SELECT TOP 5 A, (SELECT TOP 1 B FROM T2 ORDER BY B) FROM T"));
    }

    [Fact]
    public void LiteralsJoinedByPlusBecomeConcat()
    {
        Assert.Equal("WHERE OBS LIKE CONCAT('%', 'Atribuição', '%')", TSql.Rewrite("WHERE OBS LIKE '%'+'Atribuição'+'%'"));
    }

    [Fact]
    public void DashRuleLineBecomesComment()
    {
        Assert.Equal("A\n-- ------\n-- Feito\nB", TSql.Rewrite("A\n--------\n--Feito\nB"));
    }

    [Fact]
    public void DatePlusTimeCastsBecomeOneTimestamp()
    {
        Assert.Equal("WHERE (TIMESTAMP(DATE(DTMOVIMENTO), TIME(HRMOVIMENTO))) >= '2026-03-01 00:00:00'",
            TSql.Rewrite("WHERE (CAST(DTMOVIMENTO AS DATETIME) + CAST(HRMOVIMENTO AS DATETIME)) >= '01/03/2026 00:00:00'"));
    }

    [Fact]
    public void NumberRunIntoWhereGetsASpace()
    {
        // The space goes in only outside quotes: the literal '10WHERE' is kept as it is.
        Assert.Equal("UPDATE T SET M = 0 WHERE C = '10WHERE'", TSql.Rewrite("UPDATE T SET M = 0WHERE C = '10WHERE'"));
    }
}
