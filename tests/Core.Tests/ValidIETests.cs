/*
 * Checks Utils.ValidIE state by state: SP check digits, a masked MG number, BA, ISENTO accepted,
 * and the unknown state XX refused.
 */
using Xunit;

public class ValidIETests
{
    [Theory]
    [InlineData("110.042.490.114", "SP", true)]
    [InlineData("110.042.490.115", "SP", false)]
    [InlineData("062.307.904/0081", "MG", true)]
    [InlineData("12345663", "BA", true)]
    [InlineData("ISENTO", "SP", true)]
    [InlineData("110.042.490.114", "XX", false)]
    public void StateRules(string ie, string uf, bool valid)
    {
        Assert.Equal(valid, Draberix.Functions.Utils.ValidIE(ie, uf));
    }
}
