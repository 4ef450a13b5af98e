// Stand-in for Stimulsoft.Report.Dialogs (Stimulsoft Reports, outside code): the reading order that the
// stock reports' dialogs (Reports/Estoque_Analise_Diaria_de_Estoque) set on their controls, kept on the wrapped WinForms control.
using System.Windows.Forms;

namespace Stimulsoft.Report.Dialogs
{
    public partial class StiReportControl
    {
        public RightToLeft RightToLeft { get => Control.RightToLeft; set => Control.RightToLeft = value; }
    }
}
