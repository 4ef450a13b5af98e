using System.Drawing;
using System.Reflection;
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
            AssemblyName a = Assembly.GetExecutingAssembly().GetName();
            lblVersao = new Label { Name = "lblVersao", Location = new Point(12, 12), AutoSize = true,
                Text = a.Name + "  versão " + a.Version + "\nBanco de dados: " + Global.db.Conn.Database };
            Controls.Add(lblVersao);
        }
    }
}
