/*
 * Manages job titles and which of one module's menus each title holds. The constructor loads that
 * module's menus from sy_modul_menu into menus and lstMenu in the same order, so list item i is
 * table row i, and then loads the titles. Moving the focus in the grid re-ticks the list for the
 * focused title through ShowMenus. Tambah inserts a title and reloads; Simpan Menu deletes the
 * title's sy_title_menu rows for this module and inserts one per ticked item.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace sybevan.Forms
{
    /// <summary>
    /// Titles and the module's menus that each title holds; a user's ribbon items follow these
    /// menus at the next login.
    /// </summary>
    public class frmSyTitle : XtraForm
    {
        /// <summary>
        /// Every menu query and write is limited to this module; rows that other modules hold in
        /// sy_title_menu are left alone.
        /// </summary>
        private readonly string modulId;
        private DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        private TextEdit txtTitleId = new TextEdit();
        private TextEdit txtTitleName = new TextEdit();
        private SimpleButton btnAdd = new SimpleButton();
        private CheckedListBox lstMenu = new CheckedListBox();
        private SimpleButton btnSaveMenu = new SimpleButton();
        private PanelControl panelRight = new PanelControl();
        private PanelControl panelAdd = new PanelControl();
        private DataTable titles = new DataTable();
        /// <summary>
        /// Rows stay in menu_id order and must match lstMenu's items one to one, because ShowMenus
        /// and btnSaveMenu_Click map list indices to rows.
        /// </summary>
        private DataTable menus = new DataTable();

        public frmSyTitle(string modulId)
        {
            this.modulId = modulId;
            Name = "frmSyTitle";
            Text = "Jabatan";
            ClientSize = new System.Drawing.Size(640, 400);
            gridControl1.Name = "gridControl1";
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.FocusedRowObjectChanged += (s, e) => ShowMenus();
            txtTitleId.Name = "txtTitleId";
            txtTitleName.Name = "txtTitleName";
            btnAdd.Name = "btnAdd";
            btnAdd.Text = "&Tambah";
            lstMenu.Name = "lstMenu";
            lstMenu.CheckOnClick = true;
            lstMenu.Dock = DockStyle.Fill;
            btnSaveMenu.Name = "btnSaveMenu";
            btnSaveMenu.Text = "&Simpan Menu";
            btnSaveMenu.Dock = DockStyle.Bottom;
            btnSaveMenu.Height = 28;
            panelAdd.Dock = DockStyle.Top;
            panelAdd.Height = 108;
            panelAdd.Controls.Add(new Label { Text = "Kode", Location = new System.Drawing.Point(4, 7), AutoSize = true });
            panelAdd.Controls.Add(new Label { Text = "Nama", Location = new System.Drawing.Point(4, 33), AutoSize = true });
            panelAdd.Controls.Add(new Label { Text = "Menu Jabatan", Location = new System.Drawing.Point(4, 90), AutoSize = true });
            txtTitleId.SetBounds(60, 4, 100, 22);
            txtTitleName.SetBounds(60, 30, 200, 22);
            btnAdd.SetBounds(60, 56, 80, 26);
            panelAdd.Controls.AddRange(new Control[] { txtTitleId, txtTitleName, btnAdd });
            panelRight.Dock = DockStyle.Right;
            panelRight.Width = 270;
            panelRight.Padding = new Padding(4);
            panelRight.Controls.AddRange(new Control[] { lstMenu, btnSaveMenu, panelAdd });
            Controls.AddRange(new Control[] { gridControl1, panelRight });
            // The grid's columns, filled by the query's column names.
            foreach (string column in new[] { "Kode", "Jabatan" })
            {
                // Added without a type, so both columns hold strings.
                titles.Columns.Add(column);
            }
            gridControl1.DataSource = titles;
            btnAdd.Click += btnAdd_Click;
            btnSaveMenu.Click += btnSaveMenu_Click;

            _system.ExecuteSql("SELECT menu_id, menu_name FROM sy_modul_menu WHERE mod_id=@mod_id ORDER BY menu_id",
                new object[][] { new object[] { "mod_id", modulId } }, menus);
            foreach (DataRow menu in menus.Rows)
            {
                lstMenu.Items.Add(menu["menu_id"] + " - " + menu["menu_name"]);
            }
            LoadTitles();
        }

        private void LoadTitles()
        {
            // Cleared first so that a reload does not append the titles a second time.
            titles.Clear();
            _system.ExecuteSql("SELECT tit_id AS Kode, tit_name AS Jabatan FROM sy_title ORDER BY tit_id", titles);
            gridControl1.RefreshDataSource();
            // The focused row may change after a reload, so the ticks are refreshed; with no rows
            // every item ends up unticked.
            ShowMenus();
        }

        private string FocusedTitle()
        {
            DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            // Null when no row has focus, for example on an empty grid; callers treat that as no
            // title.
            return row == null ? null : row["Kode"].ToString();
        }

        /// <summary>
        /// Ticks the menus that the focused title holds.
        /// </summary>
        private void ShowMenus()
        {
            // With no focused title, held stays empty and every item is unticked.
            DataTable held = new DataTable();
            string titleId = FocusedTitle();
            if (titleId != null)
            {
                _system.ExecuteSql("SELECT menu_id FROM sy_title_menu WHERE tit_id=@tit_id AND mod_id=@mod_id",
                    new object[][] { new object[] { "tit_id", titleId }, new object[] { "mod_id", modulId } }, held);
            }
            for (int i = 0; i < menus.Rows.Count; i++)
            {
                // Row i of menus and item i of the list are the same menu, so the item is ticked
                // when held contains that row's menu_id.
                lstMenu.SetItemChecked(i, held.Select("menu_id='" + menus.Rows[i]["menu_id"] + "'").Length > 0);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (txtTitleId.Text.Trim() == string.Empty || txtTitleName.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Kode dan Nama Jabatan harus diisi!", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            object none;
            // The fields are cleared and the titles reloaded only when ExecuteSql returns true;
            // otherwise the typed values stay for another try.
            if (_system.ExecuteSql("INSERT INTO sy_title (tit_id, tit_name) VALUES (@tit_id, @tit_name)",
                new object[][] { new object[] { "tit_id", txtTitleId.Text.Trim() }, new object[] { "tit_name", txtTitleName.Text.Trim() } }, out none))
            {
                txtTitleId.Text = txtTitleName.Text = string.Empty;
                LoadTitles();
            }
        }

        /// <summary>
        /// Replaces the focused title's menus of this module with the ticked ones.
        /// </summary>
        private void btnSaveMenu_Click(object sender, EventArgs e)
        {
            string titleId = FocusedTitle();
            if (titleId == null)
            {
                return;
            }
            object none;
            // The same tit_id and mod_id pair is reused by the delete and by each insert.
            object[][] title = { new object[] { "tit_id", titleId }, new object[] { "mod_id", modulId } };
            // Deleting first and then inserting the ticked items makes the stored set equal the
            // ticks: unticked menus are gone, and ticked ones appear once.
            _system.ExecuteSql("DELETE FROM sy_title_menu WHERE tit_id=@tit_id AND mod_id=@mod_id", title, out none);
            foreach (int i in lstMenu.CheckedIndices)
            {
                // CheckedIndices index both lstMenu and menus, so ticking item 2 inserts the
                // menu_id of menus.Rows[2].
                _system.ExecuteSql("INSERT INTO sy_title_menu (tit_id, mod_id, menu_id) VALUES (@tit_id, @mod_id, @menu_id)",
                    new object[][] { title[0], title[1], new object[] { "menu_id", menus.Rows[i]["menu_id"] } }, out none);
            }
            MessageBox.Show("Menu Jabatan tersimpan.", "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
