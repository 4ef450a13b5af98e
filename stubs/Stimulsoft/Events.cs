// Stand-in for Stimulsoft.Report.Events (Stimulsoft Reports, outside code): the event arguments and
// handlers the generated reports attach to texts, bands and barcodes.
using System;

namespace Stimulsoft.Report.Events
{
    public partial class StiValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void StiValueEventHandler(object sender, StiValueEventArgs e);

    public partial class StiGetValueEventArgs : EventArgs
    {
        public string Value { get; set; }
        /// <summary>Keeps the text as given on the rendered page until SetText gives its final value.</summary>
        public bool StoreToPrinted { get; set; }
    }

    public delegate void StiGetValueEventHandler(object sender, StiGetValueEventArgs e);
}
