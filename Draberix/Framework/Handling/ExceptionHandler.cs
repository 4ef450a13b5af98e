using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Draberix.Framework.Handling
{
    /// <summary>
    /// Handles exceptions by named policy: each policy sends them to the outputs it was given.
    /// Settings.POLICY names the policy that Handle uses.
    /// </summary>
    public class ExceptionHandler
    {
        public class HandlerSettings
        {
            public string POLICY { get; set; }
        }

        private readonly Dictionary<string, HandlerOutput> policies = new Dictionary<string, HandlerOutput>(StringComparer.OrdinalIgnoreCase);

        public HandlerSettings Settings { get; } = new HandlerSettings();

        /// <summary>Text file the policies write to: Log/Exceptions.log under the current folder.</summary>
        public string LogFile { get; set; } = Path.Combine("Log", "Exceptions.log");

        /// <summary>The framework's policies: "Base" (general code) and "Database" (data access).</summary>
        public void AddDraberixHandlerPolicies(HandlerOutput basePolicy, HandlerOutput databasePolicy)
        {
            if (basePolicy != null) policies["Base"] = basePolicy;
            if (databasePolicy != null) policies["Database"] = databasePolicy;
        }

        /// <summary>Writes the exception to the outputs of the current policy.</summary>
        public void Handle(Exception ex)
        {
            HandlerOutput output;
            if (ex == null || Settings.POLICY == null || !policies.TryGetValue(Settings.POLICY, out output)) return;
            string text = string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}", DateTime.Now, Settings.POLICY, ex);
            if (output.WriteInTextFile)
            {
                string dir = Path.GetDirectoryName(LogFile);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                File.AppendAllText(LogFile, text + Environment.NewLine);
            }
            if (output.WriteInWindows)
            {
                try { EventLog.WriteEntry("Draberix", text, EventLogEntryType.Error); }
                catch { Trace.WriteLine(text); }
            }
        }
    }
}
