/*
 * Lets an operation ask for a second login and record who authorised it. A subclass's Show calls
 * Pedir in a loop to get a user and password from a modal form, validates them, and on success
 * sets CodUsuario. Until then CodUsuario falls back to the logged user. LoginAdm repeats the
 * prompt after each rejected pair, warning each time, and returns false only when the dialog is
 * cancelled.
 */
using System.Drawing;
using System.Windows.Forms;
using Draberix.Database;

namespace Draberix.Solus
{
    /// <summary>
    /// A login that authorises one operation: CodUsuario is the user who authorised it (the
    /// logged user until Show succeeds).
    /// </summary>
    public abstract class CustomLogin
    {
        protected readonly DatabaseConnection db;
        protected readonly dbUtils dbu;
        /// <summary>
        /// Zero means no one has authorised yet, and the getter then returns Usr.Codigo. A
        /// successful LoginAdm.Show sets it to the positive code that Valida returned.
        /// </summary>
        private int codUsuario = 0;

        protected CustomLogin(DatabaseConnection adb, dbUtils adbu)
        {
            db = adb;
            dbu = adbu;
        }

        public int CodUsuario
        {
            get { return codUsuario != 0 ? codUsuario : Usr.Codigo; }
            protected set { codUsuario = value; }
        }

        /// <summary>Asks for user and password; true when they are accepted.</summary>
        public abstract bool Show();

        /// <summary>Login dialog used by Show; returns false on cancel.</summary>
        protected static bool Pedir(string aTitulo, out string aUsuario, out string aSenha)
        {
            using (Form f = new Form())
            {
                // Upper character casing means the user name comes back in capitals whatever is
                // typed.
                TextBox txtUsuario = new TextBox { Location = new Point(80, 10), Size = new Size(150, 20), CharacterCasing = CharacterCasing.Upper, Name = "txtUsuario" };
                TextBox txtSenha = new TextBox { Location = new Point(80, 36), Size = new Size(150, 20), UseSystemPasswordChar = true, Name = "txtSenha" };
                Button ok = new Button { Text = "Confirmar", Location = new Point(74, 66), DialogResult = DialogResult.OK, Name = "btnConfirmar" };
                Button cancel = new Button { Text = "Cancelar", Location = new Point(155, 66), DialogResult = DialogResult.Cancel, Name = "btnCancelar" };
                f.Controls.AddRange(new Control[] {
                    new Label { Text = "Usuário:", Location = new Point(10, 13), Size = new Size(65, 16) }, txtUsuario,
                    new Label { Text = "Senha:", Location = new Point(10, 39), Size = new Size(65, 16) }, txtSenha, ok, cancel });
                f.Text = aTitulo;
                f.ClientSize = new Size(240, 98);
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterScreen;
                // Enter confirms and Esc cancels through AcceptButton and CancelButton, whose
                // DialogResult closes the modal form.
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                bool r = f.ShowDialog() == DialogResult.OK;
                // The fields are read after ShowDialog returns but before the using block disposes
                // the form, so both out values are set even on cancel.
                aUsuario = txtUsuario.Text;
                aSenha = txtSenha.Text;
                return r;
            }
        }
    }

    /// <summary>Authorisation by an administrator (CDUSUARIO.ADMINISTRADOR = 'S').</summary>
    public class LoginAdm : CustomLogin
    {
        public LoginAdm(DatabaseConnection adb, dbUtils adbu) : base(adb, adbu) { }

        public override bool Show()
        {
            string user, password;
            // The loop ends only on cancel (Pedir false) or on a code above zero. A rejected pair
            // shows the warning and opens a new dialog with empty fields.
            while (Pedir("Autorização do administrador", out user, out password))
            {
                int cod = bsLoginSolus.Login.Valida(db, user, password, true);
                if (cod > 0)
                {
                    CodUsuario = cod;
                    return true;
                }
                Draberix.Dialog.Msg.Warning("Usuário sem permissão ou senha inválida!");
            }
            return false;
        }
    }
}
