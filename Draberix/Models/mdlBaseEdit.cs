using System.Drawing;
using System.Windows.Forms;

namespace Draberix.Models
{
    /// <summary>
    /// Base edit form: a tab control (tcEdit, first page tbGeneral) above the Confirmar/Cancelar
    /// buttons, the record key in ID and the way it was opened in StatusForm.
    /// </summary>
    public class mdlBaseEdit : mdlBaseDialog
    {
        public TabControl tcEdit;
        public TabPage tbGeneral;
        private Draberix.Class.ConvertValue _ID = new Draberix.Class.ConvertValue();
        private enmStatusForm _StatusForm = enmStatusForm.Insert;

        public mdlBaseEdit()
        {
            tcEdit = new TabControl();
            tbGeneral = new TabPage();
            SuspendLayout();
            tcEdit.SuspendLayout();
            tcEdit.Name = "tcEdit";
            tcEdit.Location = new Point(8, 8);
            tcEdit.Size = new Size(378, 226);
            tcEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tcEdit.TabIndex = 0;
            tcEdit.Controls.Add(tbGeneral);
            tbGeneral.Name = "tbGeneral";
            tbGeneral.Text = "Geral";
            tbGeneral.UseVisualStyleBackColor = true;
            Controls.Add(tcEdit);
            tcEdit.ResumeLayout(false);
            ResumeLayout(false);
        }

        public Draberix.Class.ConvertValue ID
        {
            get { return _ID; }
        }

        public enmStatusForm StatusForm
        {
            get { return _StatusForm; }
            set { _StatusForm = value; }
        }
    }
}
