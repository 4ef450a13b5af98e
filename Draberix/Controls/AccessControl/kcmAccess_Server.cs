using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Draberix.Controls.AccessControl
{
    public class LoginEventArgs : EventArgs
    {
        public string User { get; set; }
        public string Password { get; set; }
    }

    public delegate void LoginEventHandler(object sender, LoginEventArgs e);

    /// <summary>
    /// Access control of a window's menu: asks the owner for the session's credentials through
    /// Login, checks them against the user table and enables the menu only for a valid user.
    /// </summary>
    public class kcmAccess_Server : Component
    {
        private bool _Logged;

        public event LoginEventHandler Login;

        public kcmAccess_Server() { }

        public kcmAccess_Server(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public MenuStrip Menu { get; set; }
        public Draberix.Database.DatabaseConnection DB { get; set; }

        public bool Logged
        {
            get { return _Logged; }
            set
            {
                _Logged = value;
                ApplyMenu();
            }
        }

        /// <summary>Asks for the credentials again; the menu stays enabled only if they are valid.</summary>
        public bool ShowLogin()
        {
            LoginEventArgs e = new LoginEventArgs();
            if (Login != null) Login(this, e);
            Logged = DB != null && Draberix.Solus.bsLoginSolus.Login.Valida(DB, e.User, e.Password) > 0;
            return Logged;
        }

        private void ApplyMenu()
        {
            if (Menu == null) return;
            foreach (ToolStripItem item in Menu.Items)
                item.Enabled = _Logged;
        }
    }
}
