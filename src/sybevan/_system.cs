using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace sybevan
{
    /// <summary>
    /// The session of the logged-in user: the shared connection, the captions of the main window
    /// and the menu lists, held as "|TAG|" entries, that enable the ribbon items.
    /// </summary>
    public static class _system
    {
        public const string version = "1.0.0";
        public static readonly string Version = typeof(_system).Assembly.GetName().Version.ToString(3);
        public static string ModulId = "TX";

        public static MySqlConnection MyCon = new MySqlConnection(global::renrera.Properties.Settings.Default.connString);

        public static string UserId = string.Empty;
        public static string UserTitle = string.Empty;
        public static string userMenuCollection = "||";
        public static string menuCollection = "||";
        public static string cCorporateName = string.Empty;
        public static string cUnitName = string.Empty;
        public static string cDbAlias = string.Empty;
        public static string cDbName = string.Empty;
        public static string serverIP = string.Empty;
        public static DateTime dPeriodCurrent;

        /// <summary>
        /// Checks the user id and password against sy_user and, when they match, fills the session
        /// from the user's title, the module's menus and sy_const.
        /// </summary>
        public static bool Login(string userId, string password)
        {
            object titleId;
            object[][] user = { new object[] { "use_id", userId }, new object[] { "password", password } };
            if (!ExecuteSql("SELECT tit_id FROM sy_user WHERE use_id=@use_id AND password=SHA2(@password,256)", user, out titleId)
                || titleId == null || titleId == DBNull.Value)
            {
                return false;
            }
            object menus, userMenus;
            object[][] title = { new object[] { "tit_id", titleId }, new object[] { "mod_id", ModulId } };
            ExecuteSql("SELECT CONCAT('|', IFNULL(GROUP_CONCAT(menu_id SEPARATOR '|'), ''), '|') FROM sy_title_menu WHERE tit_id=@tit_id AND mod_id=@mod_id", title, out userMenus);
            ExecuteSql("SELECT CONCAT('|', IFNULL(GROUP_CONCAT(menu_id SEPARATOR '|'), ''), '|') FROM sy_modul_menu WHERE mod_id=@mod_id", title, out menus);
            DataTable company = new DataTable();
            ExecuteSql("SELECT cor_name, uni_name, db_alias, period_current FROM sy_const LIMIT 1", company);

            UserId = userId;
            UserTitle = titleId.ToString();
            userMenuCollection = userMenus.ToString();
            menuCollection = menus.ToString();
            cCorporateName = company.Rows[0]["cor_name"].ToString();
            cUnitName = company.Rows[0]["uni_name"].ToString();
            cDbAlias = company.Rows[0]["db_alias"].ToString();
            dPeriodCurrent = Convert.ToDateTime(company.Rows[0]["period_current"]);
            cDbName = MyCon.Database;
            serverIP = MyCon.DataSource;
            return true;
        }

        public static bool ExecuteSql(string sql)
        {
            return Run(sql, null, cmd => cmd.ExecuteNonQuery());
        }

        /// <summary>
        /// Adds the rows of the query to the table, as DataAdapter.Fill does.
        /// </summary>
        public static bool ExecuteSql(string sql, DataTable table)
        {
            return Run(sql, null, cmd => new MySqlDataAdapter(cmd).Fill(table));
        }

        /// <summary>
        /// Adds the rows of the query, with each inner array a parameter name and its value.
        /// </summary>
        public static bool ExecuteSql(string sql, object[][] nameValuePairs, DataTable table)
        {
            return Run(sql, nameValuePairs, cmd => new MySqlDataAdapter(cmd).Fill(table));
        }

        /// <summary>
        /// Runs the statement with each inner array a parameter name and its value, and gives the
        /// first column of the first row back.
        /// </summary>
        public static bool ExecuteSql(string sql, object[][] nameValuePairs, out object value)
        {
            object result = null;
            bool ok = Run(sql, nameValuePairs, cmd => result = cmd.ExecuteScalar());
            value = result;
            return ok;
        }

        /// <summary>
        /// Opens the shared connection for one command and closes it again; a database error is
        /// shown to the user and gives false.
        /// </summary>
        private static bool Run(string sql, object[][] nameValuePairs, Action<MySqlCommand> action)
        {
            try
            {
                MyCon.Open();
                MySqlCommand cmd = new MySqlCommand(sql, MyCon);
                if (nameValuePairs != null)
                {
                    foreach (object[] pair in nameValuePairs)
                    {
                        cmd.Parameters.AddWithValue("@" + pair[0], pair[1]);
                    }
                }
                action(cmd);
                return true;
            }
            catch (MySqlException ex)
            {
                MessageBox.Show(ex.Message, "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                MyCon.Close();
            }
        }
    }
}
