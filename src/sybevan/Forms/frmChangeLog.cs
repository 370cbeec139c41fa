/*
 * Shows a read-only grid of one module's sy_change_log rows, filled once in the constructor. Rows
 * come newest first, with id deciding between rows of the same date, and the date is shown as
 * day/month/year text.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace sybevan.Forms
{
    /// <summary>
    /// The module's change log, newest first.
    /// </summary>
    public class frmChangeLog : XtraForm
    {
        private DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();

        public frmChangeLog(string modulId)
        {
            Name = "frmChangeLog";
            Text = "Dokumentasi";
            gridControl1.Name = "gridControl1";
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.MainView = gridView1;
            gridView1.GridControl = gridControl1;
            gridView1.OptionsBehavior.Editable = false;
            Controls.Add(gridControl1);
            // The aliases Tanggal, Versi and Keterangan name this table's columns, and Keterangan
            // is looked up by that name below.
            DataTable log = new DataTable();
            _system.ExecuteSql("SELECT DATE_FORMAT(log_date, '%d/%m/%Y') AS Tanggal, version AS Versi, description AS Keterangan FROM sy_change_log " +
                "WHERE mod_id=@mod_id ORDER BY log_date DESC, id DESC", new object[][] { new object[] { "mod_id", modulId } }, log);
            gridControl1.DataSource = log;
            gridView1.Columns["Keterangan"].Width = 600;
        }
    }
}
