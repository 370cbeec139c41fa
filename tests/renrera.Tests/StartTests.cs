/*
 * Tests for the login form and for the main window's startup state, both against the seeded
 * database loaded by T.Start. LogIn drives the real login form and returns its result along with
 * the messages it showed. The second test gives a new title a single menu grant and checks which
 * ribbon items frmMain enables for a user with that title.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using renrera.Forms;
using sybevan.Forms;
using Xunit;

namespace renrera.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Shows a fresh login form, fills both boxes and clicks the login button while T.Answering
        /// records each message box; the form's DialogResult is read before the form is disposed.
        /// </summary>
        static DialogResult LogIn(string user, string password, out System.Collections.Generic.List<string> messages)
        {
            using (var login = new frmLogin())
            {
                login.Show();
                T.Get<TextBox>(login, "txtUserId").Text = user;
                T.Get<TextBox>(login, "txtPassword").Text = password;
                messages = T.Answering(() => T.Get<DevExpress.XtraEditors.SimpleButton>(login, "btnLogin").PerformClick());
                return login.DialogResult;
            }
        }

        [Fact]
        public void Login_refuses_wrong_or_empty_input_and_opens_main_window()
        {
            T.Start();
            Assert.NotEqual(DialogResult.OK, LogIn("admin", "salah", out var wrong));
            Assert.Equal(new[] { "User ID atau Password salah!" }, wrong);
            Assert.NotEqual(DialogResult.OK, LogIn("", "admin", out var empty));
            Assert.Equal(new[] { "User ID dan Password harus diisi!" }, empty);
            Assert.Equal(DialogResult.OK, LogIn("admin", "admin", out var none));
            // A successful login shows no message at all.
            Assert.Empty(none);

            using (var main = new frmMain())
            {
                main.Show();
                // Pumping the message queue lets the window's startup handlers fill the status bar
                // and open the change log before the asserts.
                T.Pump();
                Assert.StartsWith("PT Contoh Sejahtera - Kantor Pusat", main.Text);
                Assert.Equal("admin", T.Get<BarStaticItem>(main, "barStaticUser").Caption);
                Assert.Equal("ADMIN", T.Get<BarStaticItem>(main, "barStaticTitle").Caption);
                Assert.Equal("127.0.0.1", T.Get<BarStaticItem>(main, "barStaticHost").Caption);
                Assert.Equal("Pusat [sybevan_sys]", T.Get<BarStaticItem>(main, "barStaticDatabase").Caption);
                Assert.Equal("Desember 2026", T.Get<BarStaticItem>(main, "barStaticPeriod").Caption);
                Assert.Equal("IBS TAX Ver.1.0.0\t Core Ver.1.0.0", T.Get<BarStaticItem>(main, "barStaticItemVersion").Caption);
                Assert.Contains(main.MdiChildren, f => f.Name == "frmChangeLog");
                Assert.True(T.Get<BarItem>(main, "TaxOut").Enabled);
            }
        }

        [Fact]
        public void Ribbon_items_follow_the_titles_menus()
        {
            T.Start();
            // INSERT IGNORE keeps a repeated run from failing on rows left by an earlier run,
            // since T.Start reloads the database only once per run.
            T.Sql("INSERT IGNORE INTO sy_title VALUES ('KASIR', 'Kasir')");
            T.Sql("INSERT IGNORE INTO sy_title_menu VALUES ('KASIR', 'TX', 'TOUT')");
            T.Sql("INSERT IGNORE INTO sy_user VALUES ('kasir', 'Kasir', SHA2('k1', 256), 'KASIR')");
            // Logging in through _system directly skips the login form.
            Assert.True(sybevan._system.Login("kasir", "k1"));
            using (var main = new frmMain())
            {
                // Only the granted TaxOut item is enabled among the gated items, while
                // btndokumentasi stays enabled without any grant.
                Assert.True(T.Get<BarItem>(main, "TaxOut").Enabled);
                Assert.False(T.Get<BarItem>(main, "barButtonItem1").Enabled);
                Assert.False(T.Get<BarItem>(main, "btnuser").Enabled);
                Assert.True(T.Get<BarItem>(main, "btndokumentasi").Enabled);
            }
        }
    }
}
