/*
 * Drives the title, user and change-log screens of frmMain through their ribbon items, and checks
 * what they show, the messages they give and what they write to the database. Small helpers open a
 * screen, read a grid column, press a button, focus a title row and tick menus. Each test starts
 * with T.Start and arranges rows with T.Sql, and several end by logging in to prove that the saved
 * data takes effect.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using renrera.Forms;
using Xunit;

namespace renrera.Tests
{
    public class CoreFormsTests
    {
        /// <summary>
        /// Clicks the ribbon item twice and returns the one MDI child it opened.
        /// </summary>
        static Form Open(frmMain main, string item, string formName)
        {
            // The item is clicked twice, and Single then requires exactly one child with that
            // name, so the second click must bring back the open screen rather than add another
            // one.
            T.Get<BarItem>(main, item).PerformClick();
            T.Get<BarItem>(main, item).PerformClick();
            T.Pump();
            return main.MdiChildren.Single(f => f.Name == formName);
        }

        static string[] Column(Form form, string field)
        {
            GridView view = T.Get<GridView>(form, "gridView1");
            // Reads rows 0 to RowCount - 1 of gridView1 for the given field and turns each value
            // into a string with ToString.
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, field).ToString()).ToArray();
        }

        static System.Collections.Generic.List<string> Click(Form form, string button)
        {
            // Returns the list T.Answering gives around the click; the tests compare it with the
            // message texts the screen should show, and expect it to be empty when no message is
            // shown.
            return T.Answering(() => T.Get<SimpleButton>(form, button).PerformClick());
        }

        static void FocusTitle(Form form, string titleId)
        {
            // Array.IndexOf gives -1 when the code is not in the Kode column, so a missing title
            // sets FocusedRowHandle to -1 instead of failing here.
            T.Get<GridView>(form, "gridView1").FocusedRowHandle = System.Array.IndexOf(Column(form, "Kode"), titleId);
        }

        static void TickMenus(Form form, params string[] menuIds)
        {
            CheckedListBox list = T.Get<CheckedListBox>(form, "lstMenu");
            // Each entry starts with the menu ID and a space, so only the text before the first
            // space is compared; listed IDs are checked and every other entry is cleared, which
            // makes menuIds the whole ticked set.
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, menuIds.Contains(list.Items[i].ToString().Split(' ')[0]));
        }

        [Fact]
        public void Dokumentasi_lists_the_modules_change_log_newest_first()
        {
            T.Start();
            // The GL row belongs to another module and must not appear; the expected 01/12/2026
            // row with version 1.0.0 is not inserted here, so it must already be in the database
            // after T.Start.
            T.Sql("INSERT INTO sy_change_log (mod_id, log_date, version, description) VALUES " +
                "('TX', '2027-01-15', '1.1.0', 'Excel baru'), ('GL', '2027-02-01', '9.0.0', 'Modul lain'), ('TX', '2026-06-01', '0.9.0', 'Awal')");
            using (var main = T.Main())
            {
                Form log = Open(main, "btndokumentasi", "frmChangeLog");
                // Newest first, dates shown day first: 2027-01-15, then 2026-12-01, then
                // 2026-06-01.
                Assert.Equal(new[] { "15/01/2027", "01/12/2026", "01/06/2026" }, Column(log, "Tanggal"));
                Assert.Equal(new[] { "1.1.0", "1.0.0", "0.9.0" }, Column(log, "Versi"));
            }
        }

        [Fact]
        public void Jabatan_adds_a_title_whose_menus_enable_the_ribbon_at_next_login()
        {
            T.Start();
            using (var main = T.Main())
            {
                Form form = Open(main, "btnjabatan", "frmSyTitle");
                T.Get<TextEdit>(form, "txtTitleId").Text = "GUDANG";
                T.Get<TextEdit>(form, "txtTitleName").Text = "Kepala Gudang";
                Assert.Empty(Click(form, "btnAdd"));
                FocusTitle(form, "GUDANG");
                Assert.Equal("Kepala Gudang", T.Get<GridView>(form, "gridView1").GetFocusedRowCellValue("Jabatan"));
                // A new title starts with no menus ticked.
                Assert.Empty(T.Get<CheckedListBox>(form, "lstMenu").CheckedIndices.Cast<int>());
                TickMenus(form, "NFP", "TOUT");
                Assert.Equal(new[] { "Menu Jabatan tersimpan." }, Click(form, "btnSaveMenu"));
            }
            // The password column holds SHA2 of 'g1' with 256 bits, and Login must accept 'g1' for
            // this user of title GUDANG.
            T.Sql("INSERT INTO sy_user VALUES ('gudang', 'Gudang', SHA2('g1', 256), 'GUDANG')");
            Assert.True(sybevan._system.Login("gudang", "g1"));
            // This frmMain is built after the login, and only barButtonItem1 and TaxOut of these
            // six items may be enabled, following the two menus ticked for GUDANG.
            using (var main = new frmMain())
            {
                var enabled = new[] { "barButtonItem1", "barButtonItem2", "TaxOut", "barUpdate", "btnjabatan", "btnuser" }
                    .Where(item => T.Get<BarItem>(main, item).Enabled);
                Assert.Equal(new[] { "barButtonItem1", "TaxOut" }, enabled);
            }
        }

        [Fact]
        public void Jabatan_refuses_empty_or_taken_codes_and_replaces_only_this_modules_menus()
        {
            T.Start();
            T.Sql("INSERT INTO sy_title VALUES ('SALES', 'Sales')");
            // SALES has two TX menus and one GL menu; only the TX ones are expected in lstMenu,
            // and the GL one must survive the save.
            T.Sql("INSERT INTO sy_title_menu VALUES ('SALES', 'TX', 'NOFA'), ('SALES', 'TX', 'USER'), ('SALES', 'GL', 'JURNAL')");
            using (var main = T.Main())
            {
                Form form = Open(main, "btnjabatan", "frmSyTitle");
                FocusTitle(form, "SALES");
                T.Get<TextEdit>(form, "txtTitleId").Text = "SALES";
                // The name is still empty, so the add is refused with this message before the
                // database is reached.
                Assert.Equal(new[] { "Kode dan Nama Jabatan harus diisi!" }, Click(form, "btnAdd"));
                T.Get<TextEdit>(form, "txtTitleName").Text = "Sales Lagi";
                // A code that is already taken reaches the database and comes back as its
                // duplicate-key error text.
                Assert.Contains("Duplicate entry", Click(form, "btnAdd").Single());
                // Neither refused add creates a row: SALES appears once, beside ADMIN.
                Assert.Equal(new[] { "ADMIN", "SALES" }, Column(form, "Kode").Where(k => k == "ADMIN" || k == "SALES"));
                Assert.Equal(new[] { "NOFA", "USER" }, T.Get<CheckedListBox>(form, "lstMenu").CheckedItems.Cast<string>().Select(m => m.Split(' ')[0]));
                // NOFA stays ticked, USER is cleared and REFRESH is added.
                TickMenus(form, "NOFA", "REFRESH");
                Click(form, "btnSaveMenu");
            }
            // Only the TX rows of SALES are replaced: GL JURNAL remains, which gives these three
            // rows in sorted order.
            Assert.Equal(new[] { "GL JURNAL", "TX NOFA", "TX REFRESH" },
                T.Query("SELECT CONCAT(mod_id, ' ', menu_id) FROM sy_title_menu WHERE tit_id='SALES' ORDER BY 1").Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void User_adds_a_user_who_can_then_log_in()
        {
            T.Start();
            using (var main = T.Main())
            {
                Form form = Open(main, "btnuser", "frmSyUser");
                T.Get<TextEdit>(form, "txtUserId").Text = "budi";
                T.Get<TextEdit>(form, "txtUserName").Text = "Budi Santoso";
                T.Get<TextBox>(form, "txtPassword").Text = "rahasia";
                T.Get<ComboBox>(form, "cbTitle").SelectedItem = "ADMIN";
                Assert.Empty(Click(form, "btnAdd"));
                Assert.Contains("budi", Column(form, "User ID"));
            }
            // A wrong password is refused and the right one logs in, carrying the title chosen in
            // cbTitle.
            Assert.False(sybevan._system.Login("budi", "salah"));
            Assert.True(sybevan._system.Login("budi", "rahasia"));
            Assert.Equal("ADMIN", sybevan._system.UserTitle);
        }

        [Fact]
        public void User_refuses_missing_fields_and_a_taken_user_id()
        {
            T.Start();
            using (var main = T.Main())
            {
                Form form = Open(main, "btnuser", "frmSyUser");
                T.Get<TextEdit>(form, "txtUserId").Text = "admin";
                T.Get<TextBox>(form, "txtPassword").Text = "baru";
                // cbTitle is not chosen yet, so the add is refused with this message.
                Assert.Equal(new[] { "User ID, Password dan Jabatan harus diisi!" }, Click(form, "btnAdd"));
                T.Get<ComboBox>(form, "cbTitle").SelectedItem = "ADMIN";
                // admin already exists, so the second add fails on the duplicate key.
                Assert.Contains("Duplicate entry", Click(form, "btnAdd").Single());
            }
            // admin still logs in with password admin, so the refused add did not change that
            // user.
            Assert.True(sybevan._system.Login("admin", "admin"));
        }
    }
}
