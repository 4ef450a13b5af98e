using System.Drawing;
using System.Windows.Forms;
using Draberix.Database;

namespace ELVABEX
{
    /// <summary>
    /// Ajuda > Autorização de coleta (and at start while PARAM_ADMIN.INFORMADO_TERMOS is not set): the
    /// user authorizes or refuses the collection of usage data; either answer marks the terms as informed.
    /// </summary>
    public class frmAutorizacao : Draberix.Models.mdlBaseDialog
    {
        private readonly DatabaseConnection db;
        public CheckBox chkAutorizo;

        public frmAutorizacao(DatabaseConnection adb)
        {
            db = adb;
            Name = "frmAutorizacao";
            Text = "Autorização de coleta de dados";
            chkAutorizo = new CheckBox { Name = "chkAutorizo", Location = new Point(12, 12), AutoSize = true,
                Text = "Autorizo a coleta de dados de uso do sistema",
                Checked = db.SQL("SELECT COLETA_DADOS FROM PARAM_ADMIN").ToBool() };
            Controls.Add(chkAutorizo);
        }

        public override void ToConfirm()
        {
            Draberix.Sql_Assistant.SqlAssistant sa = new Draberix.Sql_Assistant.SqlAssistant(db, "PARAM_ADMIN");
            sa.AddField("COLETA_DADOS", chkAutorizo.Checked);
            sa.AddField("INFORMADO_TERMOS", true);
            if (sa.Update(""))
                base.ToConfirm();
        }
    }
}
