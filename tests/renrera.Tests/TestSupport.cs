using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace renrera.Tests
{
    /// <summary>
    /// Shared helpers: the database loaded afresh from db/sybevan_sys.sql, SQL on the program's
    /// connection, private members of the forms, and answers to modal dialogs.
    /// </summary>
    public static class T
    {
        public static readonly string ConnString = (string)((System.Configuration.SettingsBase)typeof(sybevan._system).Assembly
            .GetType("renrera.Properties.Settings").GetProperty("Default").GetValue(null))["connString"];
        static bool loaded;

        /// <summary>
        /// Loads the database once per run and logs in as admin.
        /// </summary>
        public static void Start()
        {
            if (!loaded)
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "db", "sybevan_sys.sql"))) dir = Path.GetDirectoryName(dir);
                using (var con = new MySqlConnection(ConnString))
                    new MySqlScript(con, File.ReadAllText(Path.Combine(dir, "db", "sybevan_sys.sql"))).Execute();
                MySqlConnection.ClearAllPools();
                loaded = true;
            }
            Assert.True(sybevan._system.Login("admin", "admin"));
        }

        /// <summary>
        /// The main window, shown, with its tax-number warning timer stopped.
        /// </summary>
        public static renrera.Forms.frmMain Main()
        {
            var main = new renrera.Forms.frmMain();
            Get<Timer>(main, "timer1").Stop();
            main.Show();
            return main;
        }

        public static void Sql(string sql, params object[] args)
        {
            using (var con = new MySqlConnection(ConnString))
            {
                con.Open();
                var cmd = new MySqlCommand(sql, con);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                cmd.ExecuteNonQuery();
            }
        }

        public static DataTable Query(string sql, params object[] args)
        {
            var table = new DataTable();
            using (var con = new MySqlConnection(ConnString))
            {
                var cmd = new MySqlCommand(sql, con);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                new MySqlDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        public static TField Get<TField>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (TField)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, method);
        }

        /// <summary>
        /// Runs the action while a timer answers each modal dialog it opens with the next answer,
        /// and returns the text of each dialog (a message box's message, else the form's title).
        /// </summary>
        public static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            var seen = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !before.Contains(f));
                if (dialog == null) return;
                before.Add(dialog);
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                seen.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                Action<Form> answer = seen.Count <= answers.Length ? answers[seen.Count - 1] : Ok;
                answer(dialog);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Closes a dialog as its OK (or first) button would.
        /// </summary>
        public static void Ok(Form dialog)
        {
            dialog.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Types the text into the dialog's text box and presses OK.
        /// </summary>
        public static Action<Form> Type(string text)
        {
            return dialog =>
            {
                All(dialog).OfType<TextBox>().First().Text = text;
                dialog.DialogResult = DialogResult.OK;
            };
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c)) yield return child;
            }
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }
    }
}
