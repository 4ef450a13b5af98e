using System;
using System.IO;

namespace Draberix.Framework.Log
{
    /// <summary>One entry written by a part's LogWriter.</summary>
    public class AssemblyLogEntry
    {
        public string Message { get; set; }

        public DateTime Date { get; set; }
    }

    /// <summary>Where and how a LogWriter writes.</summary>
    public class LogWriterSettings
    {
        /// <summary>Folder of the text log (created when missing).</summary>
        public string LOG_EVENT_FILE_DIRECTORY { get; set; } = Directory.GetCurrentDirectory();

        /// <summary>One file per day (Log_yyyyMMdd.txt) instead of one Log.txt.</summary>
        public bool CREATE_LOG_BY_DATE { get; set; }

        /// <summary>Entries go to a database table as well (no part turns it on; this writer has no connection).</summary>
        public bool USE_DATABASE_TRACE { get; set; }

        /// <summary>Informative entries are written too, not only errors.</summary>
        public bool WRITE_LOG_ON_INFO_ENTRY { get; set; }

        /// <summary>Entries are appended to the text log.</summary>
        public bool USE_TEXT_FILE_TRACE { get; set; }
    }

    /// <summary>Writes a part's log entries to a text file.</summary>
    public class LogWriter
    {
        private static readonly object Lock = new object();

        public LogWriterSettings Settings { get; } = new LogWriterSettings();

        public string FileName => Path.Combine(Settings.LOG_EVENT_FILE_DIRECTORY ?? "",
            Settings.CREATE_LOG_BY_DATE ? "Log_" + DateTime.Now.ToString("yyyyMMdd") + ".txt" : "Log.txt");

        public void Write(AssemblyLogEntry entry)
        {
            if (!Settings.USE_TEXT_FILE_TRACE || entry == null)
                return;
            try
            {
                lock (Lock)
                {
                    if (!string.IsNullOrEmpty(Settings.LOG_EVENT_FILE_DIRECTORY))
                        Directory.CreateDirectory(Settings.LOG_EVENT_FILE_DIRECTORY);
                    File.AppendAllText(FileName, entry.Date.ToString() + " " + entry.Message + Environment.NewLine);
                }
            }
            catch
            {
                // Logging never stops the part.
            }
        }
    }
}
