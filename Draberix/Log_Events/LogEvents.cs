/*
 * Appends one timestamped line per call to a daily file under Folder, which defaults to Log beside
 * the program. The file name is read at each write, so entries after midnight go to the next day's
 * file. One static lock shared by all instances keeps writes from this process from interleaving,
 * and any error is swallowed.
 */
using System;
using System.IO;

namespace Draberix.Log_Events
{
    /// <summary>Appends dated entries to Log/yyyyMMdd.log beside the program.</summary>
    public partial class LogEvents
    {
        private static readonly object Lock = new object();

        public LogEvents()
        {
            Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
        }

        public string Folder { get; set; }

        public string FileName => Path.Combine(Folder, DateTime.Now.ToString("yyyyMMdd") + ".log");

        public void Save(string text)
        {
            try
            {
                lock (Lock)
                {
                    Directory.CreateDirectory(Folder);
                    File.AppendAllText(FileName, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + text + Environment.NewLine);
                }
            }
            catch
            {
                // Logging never stops the program.
            }
        }

        public void Save(Exception e)
        {
            // A null exception still writes a line, holding only the timestamp.
            Save(e?.ToString());
        }

        public void Save(string text, Exception e)
        {
            Save(text + Environment.NewLine + e);
        }
    }
}
