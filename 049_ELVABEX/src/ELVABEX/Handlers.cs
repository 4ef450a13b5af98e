namespace ELVABEX
{
    public delegate void ChangeBarActionEventHandler();
    /// <summary>
    /// Subscribers receive the ChangeBar instance that raised the change.
    /// </summary>
    public delegate void ChangeBarEventHandler(ChangeBar changebar);
    public delegate void FillEventHandler(string status);
}
