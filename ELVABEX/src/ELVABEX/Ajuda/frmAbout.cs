using System.Drawing;
using System.Windows.Forms;

namespace ELVABEX
{
    /// <summary>Ajuda > Sobre: the program's name, version and the database it is connected to.</summary>
    public class frmAbout : Draberix.Models.mdlBaseSimpleDialog
    {
        public Label lblVersao;

        public frmAbout()
        {
            Name = "frmAbout";
            Text = "Sobre";
            AssemblyInfo a = new AssemblyInfo();
            lblVersao = new Label { Name = "lblVersao", Location = new Point(12, 12), AutoSize = true,
                Text = a.Product + "\nVersão " + a.Version + "\nBanco de dados: " + Global.db.Conn.Database };
            Controls.Add(lblVersao);
        }
    }
}
