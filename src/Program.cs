/*
 * Starts the application only after a successful login: the login dialog must close with OK before
 * the main window runs.
 */
using System;
using System.Windows.Forms;

namespace renrera
{
    static class Program
    {
        /// <summary>
        /// Logs the user in, then opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (sybevan.Forms.frmLogin login = new sybevan.Forms.frmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    // Any other dialog result ends Main here, so Application.Run is never reached.
                    return;
                }
            }
            Application.Run(new Forms.frmMain());
        }
    }
}
