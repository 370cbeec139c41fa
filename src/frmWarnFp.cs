/*
 * Lists divisions with their numbering limit, numbers used and numbers left, and keeps the form
 * from closing until every row's OK box is ticked. The OK column is unbound:
 * CustomUnboundColumnData reads a row's tick from the selection list and writes ticks back through
 * SelectRow. Callers load rows with fillData, and Shown empties the selection so each showing
 * starts unticked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;

namespace renrera.Forms
{
    public partial class frmWarnFp : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Underlying row objects whose OK box is ticked; being in this list is what the OK column
        /// shows.
        /// </summary>
        ArrayList selection;
        GridView _view;
        public frmWarnFp()
        {
            InitializeComponent();
            selection = new ArrayList();
            this._view = this.gridView1;
            // Overrides the designer's navigator, footer and new-item row, so users cannot add
            // rows.
            this.gridControl1.UseEmbeddedNavigator = false;
            this.gridView1.OptionsView.ShowFooter = false;          
            this.gridView1.OptionsView.NewItemRowPosition =
                         DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.None;
            // Makes the unbound value a bool, which the casts in CustomUnboundColumnData and
            // FormClosing expect.
            this.riCheckEdit.ValueChecked = true;
            this.riCheckEdit.ValueUnchecked = false;
        }

        public void fillData(DataTable dt)
        {
            // Clearing first leaves only the passed rows in the bound table.
            this.dstax.ListMsNofaExhaust.Clear();
            this.dstax.ListMsNofaExhaust.Merge(dt);
        }

        private void frmWarnFp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Commits a check box still being edited so its tick reaches SelectRow before the
            // scan.
            gridView1.PostEditor();
            bool clear = true;
            // Walks rows by moving focus from the top; the first unticked row cancels the close.
            // With no rows the loop never runs and the form closes.
            gridView1.MoveFirst();
            for (int h = 0; h < gridView1.RowCount; h++)
            {
                if (!(bool)gridView1.GetFocusedRowCellValue(this.colCheck))
                {
                    clear = false;
                    break;
                }
                gridView1.MoveNext();
            }
            if (!clear)
            {
                e.Cancel = true;
                MessageBox.Show("Semua Divisi harus diCheck-List terlebih dahulu!",
                    "Informasi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #region grid
        void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == this.colCheck)
            {
                if (e.IsGetData)
                    e.Value = IsRowSelected(_view.GetRowHandle(e.ListSourceRowIndex));
                else
                    SelectRow(_view.GetRowHandle(e.ListSourceRowIndex), (bool)e.Value);
            }
        }

        public bool IsRowSelected(int rowHandle)
        {
            object row = _view.GetRow(rowHandle);
            return GetSelectedIndex(row) != -1;
        }
        public int GetSelectedIndex(object row)
        {
            return selection.IndexOf(row);
        }
        public void SelectRow(int rowHandle, bool select)
        {
            SelectRow(rowHandle, select, true);
        }
        void SelectRow(int rowHandle, bool select, bool invalidate)
        {
            // Returning early when nothing changes keeps each row in the list at most once.
            if (IsRowSelected(rowHandle) == select) return;
            object row = _view.GetRow(rowHandle);
            if (select) selection.Add(row);
            else selection.Remove(row);
            if (invalidate) Invalidate();
        }
        #endregion

        private void frmWarnFp_Shown(object sender, EventArgs e)
        {
            // Ticks from an earlier showing are dropped, so every row must be confirmed again.
            this.selection.Clear();
            gridView1.MoveFirst();
        }
    }
}
