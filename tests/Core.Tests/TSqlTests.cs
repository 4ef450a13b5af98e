using SqlServer;
using Xunit;

public class TSqlTests
{
    [Fact]
    public void TopBecomesLimitInsideSubquery()
    {
        Assert.Equal("SELECT A, (SELECT B FROM T2 ORDER BY B LIMIT 1) FROM T LIMIT 5",
            TSql.Rewrite("SELECT TOP 5 A, (SELECT TOP 1 B FROM T2 ORDER BY B) FROM T"));
    }
}
