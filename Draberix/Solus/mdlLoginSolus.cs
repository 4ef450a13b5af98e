/*
 * Serves as splash and login in one form. Exibir fills the title, version and image and may show
 * the window modelessly. AddProgress appends lines and pumps messages so they paint during a busy
 * start. PedirLogin hides the window, swaps the progress list for the login panel and reopens the
 * form modally. The list and the panel share the same place, so only one is visible at a time. The
 * database connection is only stored here through atribuiDB, for callers to read back via DB.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Draberix.Database;

namespace Draberix.Solus
{
    /// <summary>
    /// Start window: a splash with the product's image and a list of progress lines while the
    /// program starts, which turns into the login (user and password) when PedirLogin asks.
    /// </summary>
    public class mdlLoginSolus : Form
    {
        public PictureBox picSplash;
        public Label lblTitulo, lblVersao, lblEmpresa, lblMensagem;
        public ListBox lstProgresso;
        public Panel pnlLogin;
        public TextBox txtUsuario, txtSenha;
        public Button btnEntrar, btnCancelar;
        private DatabaseConnection db;
        /// <summary>
        /// Count of start steps given to Exibir; the form only stores it and returns it through
        /// Passos.
        /// </summary>
        private int passos = 0;

        public mdlLoginSolus()
        {
            picSplash = new PictureBox { Location = new Point(0, 0), Size = new Size(420, 120), SizeMode = PictureBoxSizeMode.StretchImage };
            lblTitulo = new Label { Location = new Point(10, 125), Size = new Size(400, 20), Font = new Font(Font, FontStyle.Bold) };
            lblVersao = new Label { Location = new Point(10, 145), Size = new Size(400, 16) };
            lblEmpresa = new Label { Location = new Point(10, 163), Size = new Size(400, 16) };
            lstProgresso = new ListBox { Location = new Point(10, 184), Size = new Size(400, 96), IntegralHeight = false };
            pnlLogin = new Panel { Location = new Point(10, 184), Size = new Size(400, 96), Visible = false };
            txtUsuario = new TextBox { Location = new Point(80, 4), Size = new Size(150, 20), CharacterCasing = CharacterCasing.Upper, Name = "txtUsuario" };
            txtSenha = new TextBox { Location = new Point(80, 30), Size = new Size(150, 20), UseSystemPasswordChar = true, Name = "txtSenha" };
            lblMensagem = new Label { Location = new Point(0, 56), Size = new Size(400, 16), ForeColor = Color.Red };
            btnEntrar = new Button { Text = "Entrar", Location = new Point(240, 72), Size = new Size(75, 23), Name = "btnEntrar" };
            btnCancelar = new Button { Text = "Cancelar", Location = new Point(320, 72), Size = new Size(75, 23), Name = "btnCancelar" };
            pnlLogin.Controls.AddRange(new Control[] {
                new Label { Text = "Usuário:", Location = new Point(0, 7), Size = new Size(75, 16) }, txtUsuario,
                new Label { Text = "Senha:", Location = new Point(0, 33), Size = new Size(75, 16) }, txtSenha,
                lblMensagem, btnEntrar, btnCancelar });
            Controls.AddRange(new Control[] { picSplash, lblTitulo, lblVersao, lblEmpresa, lstProgresso, pnlLogin });
            ClientSize = new Size(420, 290);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            // Enter and Escape act as the two buttons, whose clicks set DialogResult and so end
            // the modal login.
            AcceptButton = btnEntrar;
            CancelButton = btnCancelar;
            btnEntrar.Click += (s, e) => DialogResult = DialogResult.OK;
            btnCancelar.Click += (s, e) => DialogResult = DialogResult.Cancel;
            // Mono leaves a form disabled when it is shown modally after being shown as the splash.
            VisibleChanged += (s, e) => { if (Visible) Enabled = true; };
        }

        /// <summary>Shows the splash: number of start steps, title, version, product and image.</summary>
        public void Exibir(int aPassos, string aTitulo, string aVersao, string aProduto, Image aSplash, bool aMostrar)
        {
            passos = aPassos;
            Text = aProduto;
            lblTitulo.Text = aTitulo;
            lblVersao.Text = aVersao;
            picSplash.Image = aSplash;
            if (aMostrar)
            {
                Show();
                // DoEvents lets the splash paint before the caller returns to its work on the same
                // thread.
                Application.DoEvents();
            }
        }

        public int Passos
        {
            get { return passos; }
        }

        public void AddProgress(string aTexto)
        {
            lstProgresso.Items.Add(aTexto);
            // Scrolls so that the newest line is in view.
            lstProgresso.TopIndex = lstProgresso.Items.Count - 1;
            // Repainting is skipped while the form is hidden, for example when Exibir was called
            // with aMostrar false.
            if (Visible) { Refresh(); Application.DoEvents(); }
        }

        public void atribuiDB(DatabaseConnection adb)
        {
            db = adb;
        }

        public DatabaseConnection DB
        {
            get { return db; }
        }

        public void Empresa(string aRazaoSocial)
        {
            lblEmpresa.Text = aRazaoSocial;
        }

        public void MensagemErro(string aMensagem)
        {
            lblMensagem.Text = aMensagem;
        }

        /// <summary>Shows the login fields modally; false when the user cancels.</summary>
        public bool PedirLogin(out string aUsuario, out string aSenha)
        {
            // A form that is already visible cannot be shown with ShowDialog, so it is hidden
            // first and shown again after a successful login.
            bool visivel = Visible;
            if (visivel) Hide();
            lstProgresso.Visible = false;
            pnlLogin.Visible = true;
            // The password is always cleared, while a user name from an earlier try is kept and
            // focus goes straight to the password.
            txtSenha.Text = string.Empty;
            ActiveControl = txtUsuario.Text == string.Empty ? (Control)txtUsuario : txtSenha;
            bool ok = ShowDialog() == DialogResult.OK;
            // The values are read after the dialog closes whatever the result, so a cancel still
            // hands back what was typed.
            aUsuario = txtUsuario.Text;
            aSenha = txtSenha.Text;
            pnlLogin.Visible = false;
            lstProgresso.Visible = true;
            // After a cancel, the window stays hidden.
            if (visivel && ok) { Show(); Application.DoEvents(); }
            return ok;
        }

        public void Esconder()
        {
            Hide();
        }
    }
}
