/*
 * Lists the users in sy_user in a read-only grid and adds new ones from the panel at the right.
 * The constructor lays out the grid and the panel, fills the title drop-down from sy_title and
 * then loads the grid. btnAdd_Click checks the required fields and inserts the user with the
 * password hashed by MySQL's SHA2. Only when the insert succeeds does it clear the inputs and
 * reload the grid. Every query goes through _system.ExecuteSql, which shows a database error in a
 * message box and returns false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace sybevan.Forms
{
    /// <summary>
    /// Users and their titles; a user added here logs in with the password given.
    /// </summary>
    public class frmSyUser : XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        private TextEdit txtUserId = new TextEdit();
        private TextEdit txtUserName = new TextEdit();
        private TextBox txtPassword = new TextBox();
        private ComboBox cbTitle = new ComboBox();
        private SimpleButton btnAdd = new SimpleButton();
        private PanelControl panelRight = new PanelControl();
        private DataTable users = new DataTable();

        public frmSyUser(string modulId)
        {
            Name = "frmSyUser";
            Text = "User";
            ClientSize = new System.Drawing.Size(640, 400);
            gridControl1.Name = "gridControl1";
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            txtUserId.Name = "txtUserId";
            txtUserName.Name = "txtUserName";
            txtPassword.Name = "txtPassword";
            txtPassword.UseSystemPasswordChar = true;
            cbTitle.Name = "cbTitle";
            cbTitle.DropDownStyle = ComboBoxStyle.DropDownList;
            btnAdd.Name = "btnAdd";
            btnAdd.Text = "&Tambah";
            // Each caption sits 26 pixels below the last, so the labels land at y 11, 37, 63 and
            // 89. That is three pixels under the editors placed at 8, 34, 60 and 86 below.
            int y = 8;
            foreach (string caption in new[] { "User ID", "Nama", "Password", "Jabatan" })
            {
                panelRight.Controls.Add(new Label { Text = caption, Location = new System.Drawing.Point(8, y + 3), AutoSize = true });
                y += 26;
            }
            txtUserId.SetBounds(80, 8, 150, 22);
            txtUserName.SetBounds(80, 34, 180, 22);
            txtPassword.SetBounds(80, 60, 150, 22);
            cbTitle.SetBounds(80, 86, 150, 22);
            btnAdd.SetBounds(80, 116, 80, 26);
            panelRight.Controls.AddRange(new Control[] { txtUserId, txtUserName, txtPassword, cbTitle, btnAdd });
            panelRight.Dock = DockStyle.Right;
            panelRight.Width = 270;
            Controls.AddRange(new Control[] { gridControl1, panelRight });
            // The grid's columns, filled by the query's column names.
            foreach (string column in new[] { "User ID", "Nama", "Jabatan" })
            {
                users.Columns.Add(column);
            }
            gridControl1.DataSource = users;
            btnAdd.Click += btnAdd_Click;

            DataTable titles = new DataTable();
            // If this query fails, the drop-down stays empty and every Add is refused for lack of
            // a title.
            _system.ExecuteSql("SELECT tit_id FROM sy_title ORDER BY tit_id", titles);
            foreach (DataRow title in titles.Rows)
            {
                cbTitle.Items.Add(title["tit_id"].ToString());
            }
            LoadUsers();
        }

        private void LoadUsers()
        {
            // Fill appends rows, so without this clear each reload would repeat the list. The
            // aliases must match the three column names added in the constructor, or Fill would
            // add extra columns.
            users.Clear();
            _system.ExecuteSql("SELECT use_id AS `User ID`, use_name AS Nama, tit_id AS Jabatan FROM sy_user ORDER BY use_id", users);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Only the user id is trimmed for this check, so a password of spaces passes and is
            // stored as typed. The name may be left empty.
            if (txtUserId.Text.Trim() == string.Empty || txtPassword.Text == string.Empty || cbTitle.SelectedItem == null)
            {
                MessageBox.Show("User ID, Password dan Jabatan harus diisi!", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            object none;
            // Run puts "@" before each name, so these pairs fill @use_id and the other parameters
            // of the statement below.
            object[][] user = { new object[] { "use_id", txtUserId.Text.Trim() }, new object[] { "use_name", txtUserName.Text.Trim() },
                new object[] { "password", txtPassword.Text }, new object[] { "tit_id", cbTitle.SelectedItem } };
            // MySQL computes the hash with the same SHA2(...,256) that _system.Login compares
            // against. On a database error the inputs stay as typed.
            if (_system.ExecuteSql("INSERT INTO sy_user (use_id, use_name, password, tit_id) VALUES (@use_id, @use_name, SHA2(@password,256), @tit_id)", user, out none))
            {
                txtUserId.Text = txtUserName.Text = txtPassword.Text = string.Empty;
                LoadUsers();
            }
        }
    }
}
