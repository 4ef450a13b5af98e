namespace ZENNETOR
{
    /// <summary>Printer errors from the drivers go to the program's log.</summary>
    public static class DLL_Logs
    {
        public static void AddErro(string MSGErro)
        {
            new Draberix.Log_Events.LogEvents().Save(MSGErro);
        }
    }
}
