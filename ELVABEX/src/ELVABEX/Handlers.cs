namespace ELVABEX
{
    // ChangeBarActionEventHandler and ChangeBarEventHandler are declared with ChangeBar (ChangeBar.cs).
    public delegate void FillEventHandler(string status);
}
