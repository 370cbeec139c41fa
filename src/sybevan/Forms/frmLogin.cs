/*
 * Login dialog: _system.Login checks the user id and password, and only a match sets DialogResult
 * to OK, which closes the modal form. Enter presses Login through AcceptButton; Esc or Keluar
 * close with Cancel through CancelButton. A blank user id or password is refused before any check,
 * and a wrong pair clears the password field while the form stays open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace sybevan.Forms
{
    /// <summary>
    /// Asks for the user id and password and fills the session through _system.Login; it closes
    /// with OK only on a match.
    /// </summary>
    public class frmLogin : XtraForm
    {
        private TextBox txtUserId = new TextBox();
        private TextBox txtPassword = new TextBox();
        private SimpleButton btnLogin = new SimpleButton();
        private SimpleButton btnClose = new SimpleButton();

        public frmLogin()
        {
            Name = "frmLogin";
            Text = "Login";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 130);
            txtUserId.Name = "txtUserId";
            txtPassword.Name = "txtPassword";
            // Hides the typed password behind the system's password character.
            txtPassword.UseSystemPasswordChar = true;
            btnLogin.Name = "btnLogin";
            btnLogin.Text = "&Login";
            btnClose.Text = "&Keluar";
            // Setting DialogResult on the button closes the dialog with Cancel without any click
            // handler.
            btnClose.DialogResult = DialogResult.Cancel;
            Controls.Add(new Label { Text = "User ID", Location = new System.Drawing.Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Password", Location = new System.Drawing.Point(12, 47), AutoSize = true });
            txtUserId.SetBounds(100, 12, 180, 22);
            txtPassword.SetBounds(100, 44, 180, 22);
            btnLogin.SetBounds(100, 85, 85, 28);
            btnClose.SetBounds(195, 85, 85, 28);
            Controls.AddRange(new Control[] { txtUserId, txtPassword, btnLogin, btnClose });
            AcceptButton = btnLogin;
            CancelButton = btnClose;
            btnLogin.Click += btnLogin_Click;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The user id is trimmed here and when passed to Login, but the password is used
            // exactly as typed, so spaces in it count.
            if (txtUserId.Text.Trim() == string.Empty || txtPassword.Text == string.Empty)
            {
                MessageBox.Show("User ID dan Password harus diisi!", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!_system.Login(txtUserId.Text.Trim(), txtPassword.Text))
            {
                MessageBox.Show("User ID atau Password salah!", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtPassword.Text = string.Empty;
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
