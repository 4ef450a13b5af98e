namespace Draberix.Controls
{
    /// <summary>What a kcmTextBox accepts and how it shows its value.</summary>
    public enum enmAutoTypeValue
    {
        NoAuto = 0,
        Integer = 1,
        Decimal = 2,
        Currency = 3,
        DateTimeBR = 4
    }
}
