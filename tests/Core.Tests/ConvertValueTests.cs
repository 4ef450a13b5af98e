/*
 * Pins ConvertValue's lenient conversions: null, DBNull, empty and unparsable text give 0, an
 * empty string or DateTime.MinValue instead of throwing, and text is padded or cut to a fixed
 * width.
 */
using System;
using Draberix.Class;
using Xunit;

public class ConvertValueTests
{
    [Fact]
    public void NullEmptyAndTextGiveDefaults()
    {
        Assert.Equal(0, ConvertValue.ToInt(null));
        Assert.Equal(0, ConvertValue.ToInt(DBNull.Value));
        Assert.Equal(0M, ConvertValue.ToDecimal(""));
        Assert.Equal(0, ConvertValue.ToInt("abc"));
        Assert.Equal("", ConvertValue.ToString(null));
        Assert.Equal(DateTime.MinValue, ConvertValue.ToDateTime(""));
        Assert.Equal(12, ConvertValue.ToInt(" 12 "));
        Assert.True(ConvertValue.ToBool("S"));
        Assert.False(ConvertValue.ToBool("N"));
        // Dates in text are read day first: 13/12/2026 is 13 December.
        Assert.Equal(new DateTime(2026, 12, 13), ConvertValue.ToDateTime("13/12/2026"));
        Assert.Equal(7, new ConvertValue(new ConvertValue("7")).ToInt());
        // Asking an empty DataSet for column X is expected to give 0, not to throw.
        Assert.Equal(0, ConvertValue.ToInt("X", new System.Data.DataSet()));
    }

    [Fact]
    public void PaddingAndTruncation()
    {
        Assert.Equal("ab  ", ConvertValue.ToString("ab", 4));
        Assert.Equal("00ab", ConvertValue.ToString("ab", 4, '0', System.Windows.Forms.HorizontalAlignment.Right));
        Assert.Equal(" ab ", ConvertValue.ToString("ab", 4, System.Windows.Forms.HorizontalAlignment.Center));
        Assert.Equal("abc", ConvertValue.ToString("abcdef", 3));
        Assert.Equal(1.99M, ConvertValue.Trunc(1.999M, 2));
        Assert.Equal(2.00M, ConvertValue.ToDecimal(1.999M, enmCalcType.Arredondar, 2));
    }

    [Theory]
    [InlineData("400638133393", "1")]
    [InlineData("9638507", "4")]
    [InlineData("78A", "")]
    public void BarcodeCheckDigit(string code, string digit)
    {
        // The expected digits follow the EAN rule, weights 3 and 1 from the rightmost digit: for
        // 9638507 the sum is 7·3+0+5·3+8+3·3+6+9·3 = 86, so the digit is 4. Text with a letter
        // gives an empty string.
        Assert.Equal(digit, Draberix.Functions.Utils.CodBarra.getDigitoVerificador(code));
    }
}
