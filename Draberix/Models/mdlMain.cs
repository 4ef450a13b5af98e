/*
 * Base main window: a content area over a bottom bar showing the logged user, plus hooks a derived
 * main form calls after building its menu and toolbar. The two SetEventHandler methods store the
 * connection and attach RegistraUso to each leaf menu item and each toolbar button. Each such
 * click then inserts one LOG_MENU row with the time, this form's Name, the item and the login. A
 * failed insert goes to the log file and never interrupts the click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Database;

namespace Draberix.Models
{
    /// <summary>
    /// Base main window: a content panel (pnlContext) over a bottom bar (pnlBottom) with the
    /// logos and the logged user; the help menu's utility items; recording of menu and toolbar
    /// use (LOG_MENU) once the user allowed data collection.
    /// </summary>
    public class mdlMain : Form
    {
        public Panel pnlContext;
        public Panel pnlBottom;
        public Panel panelTwitter;
        public PictureBox picLogoSolus;
        public PictureBox picLogoGrupoDRABERIX;
        public Label lblUsuario;
        private DatabaseConnection dbUso;

        public mdlMain()
        {
            pnlContext = new Panel { Name = "pnlContext", Dock = DockStyle.Fill };
            pnlBottom = new Panel { Name = "pnlBottom", Dock = DockStyle.Bottom, Height = 50 };
            panelTwitter = new Panel { Name = "panelTwitter", Dock = DockStyle.Right, Width = 315 };
            picLogoSolus = new PictureBox { Name = "picLogoSolus", Dock = DockStyle.Left, Width = 120, SizeMode = PictureBoxSizeMode.Zoom };
            picLogoGrupoDRABERIX = new PictureBox { Name = "picLogoGrupoDRABERIX", Dock = DockStyle.Right, Width = 120, SizeMode = PictureBoxSizeMode.Zoom };
            lblUsuario = new Label { Name = "lblUsuario", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            // Docking runs from the last control added to the first. So picLogoGrupoDRABERIX takes
            // the right side, then picLogoSolus the left, and lblUsuario fills the middle that
            // remains.
            pnlBottom.Controls.Add(lblUsuario);
            pnlBottom.Controls.Add(picLogoSolus);
            pnlBottom.Controls.Add(picLogoGrupoDRABERIX);
            pnlContext.Controls.Add(panelTwitter);
            // pnlBottom, added last, is docked first, so pnlContext fills the space above it
            // instead of running under it.
            Controls.Add(pnlContext);
            Controls.Add(pnlBottom);
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>Shows the logged user in the bottom bar (empty while nobody is logged).</summary>
        public void UserLogged(string aLogin)
        {
            lblUsuario.Text = string.IsNullOrEmpty(aLogin) ? string.Empty : "Usuário: " + aLogin;
        }

        /// <summary>The utility entries of the help menu: the help index.</summary>
        public ToolStripItem[] GetUtilMenu()
        {
            ToolStripMenuItem ajuda = new ToolStripMenuItem("Conteúdo da ajuda");
            ajuda.ShortcutKeys = Keys.F1;
            ajuda.Click += (s, e) => Draberix.Help.WebHelp.ShowHelp("index.html");
            return new ToolStripItem[] { new ToolStripSeparator(), ajuda };
        }

        public void SetEventHandlerDropDownItems(MenuStrip aMenu, DatabaseConnection adb)
        {
            // Both setters overwrite dbUso, so the last connection passed serves every hooked
            // item.
            dbUso = adb;
            foreach (ToolStripItem item in aMenu.Items) SetHandler(item);
        }

        public void SetEventHandlerToolStripButtons(ToolStrip aToolStrip, DatabaseConnection adb)
        {
            dbUso = adb;
            // Only items that are ToolStripButton are hooked; drop-down and split buttons on the
            // toolbar are left alone.
            foreach (ToolStripItem item in aToolStrip.Items)
                if (item is ToolStripButton) item.Click += RegistraUso;
        }

        private void SetHandler(ToolStripItem item)
        {
            ToolStripMenuItem menu = item as ToolStripMenuItem;
            if (menu == null) return;
            // Only items without children get the handler, so opening a submenu is not recorded;
            // the recursion reaches leaves at any depth. Hooking the same menu twice attaches the
            // handler twice, and each click is then recorded twice.
            if (menu.DropDownItems.Count == 0)
                menu.Click += RegistraUso;
            foreach (ToolStripItem sub in menu.DropDownItems) SetHandler(sub);
        }

        /// <summary>Records which menu item or button was used, by whom and when.</summary>
        private void RegistraUso(object sender, EventArgs e)
        {
            try
            {
                ToolStripItem item = (ToolStripItem)sender;
                IDbCommand cmd = dbUso.CreateCommand("INSERT INTO LOG_MENU (DTUSO, TELA, ITEM, LOGINUSUARIO) VALUES (@dt, @tela, @item, @login)");
                dbUtils.AddParam(cmd, "@dt", DateTime.Now);
                dbUtils.AddParam(cmd, "@tela", Name);
                // Name and caption are stored together, e.g. an item named mnuFamilias with text
                // Famílias is stored as "mnuFamilias Famílias".
                dbUtils.AddParam(cmd, "@item", item.Name + " " + item.Text);
                dbUtils.AddParam(cmd, "@login", Draberix.Solus.Usr.LoginUsuario);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Any failure, including a null connection passed to the setters, only reaches the
                // log file.
                new Draberix.Log_Events.LogEvents().Save(ex);
            }
        }
    }
}
