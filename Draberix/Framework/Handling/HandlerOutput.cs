namespace Draberix.Framework.Handling
{
    /// <summary>Where a handling policy writes the exceptions it receives.</summary>
    public class HandlerOutput
    {
        /// <summary>Appends each exception to a text file (ExceptionHandler.LogFile).</summary>
        public bool WriteInTextFile { get; set; }

        /// <summary>Writes each exception to the system's event log.</summary>
        public bool WriteInWindows { get; set; }
    }
}
