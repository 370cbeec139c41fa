/*
 * Base for master-data forms. It builds the toolbar with the navigator and the Baru, Ubah, Hapus
 * and Refresh buttons, the save and cancel panel and the split container, and wires each button to
 * a virtual act method. A derived form must set _bindingSourceParent and _gridViewParent before
 * the buttons are used, because the act methods read them. It also fills in actRefresh,
 * MyUpdateParent and MyRejectChanges, which are empty here. The editor panel shows only while a
 * row is added or edited: actNew and actEdit show both split panels, and a successful save or a
 * cancel goes back to Panel1 alone.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace sybevan.BaseForms
{
    /// <summary>
    /// The master-data form: the grid on the left, the editor panel on the right. New opens the
    /// panel on a new row, Simpan ends the edit and saves through MyUpdateParent, Batal drops the
    /// changes through MyRejectChanges; Ubah and Hapus follow _allowUpdate and _allowDelete.
    /// </summary>
    public class _FrmBase : XtraForm
    {
        protected SplitContainerControl splitContainer = new SplitContainerControl();
        protected PanelControl panelHeader = new PanelControl();
        protected PanelControl panelParent = new PanelControl();
        protected PanelControl panelChild = new PanelControl();
        protected PanelControl panelBottom = new PanelControl();
        protected PanelControl panelTools = new PanelControl();
        protected LabelControl titleLabelControl = new LabelControl();
        protected ControlNavigator controlNavigator = new ControlNavigator();
        protected DevExpress.XtraBars.BarManager barManager = new DevExpress.XtraBars.BarManager();
        protected DevExpress.XtraBars.PopupMenu popupMenuPrint = new DevExpress.XtraBars.PopupMenu();
        protected DataSets.sybevanDataSet sybevanDataSet = new DataSets.sybevanDataSet();
        protected SimpleButton btnNew = new SimpleButton();
        protected SimpleButton btnEdit = new SimpleButton();
        protected SimpleButton btnDelete = new SimpleButton();
        protected SimpleButton btnRefresh = new SimpleButton();
        protected SimpleButton btnSave = new SimpleButton();
        protected SimpleButton btnCancel = new SimpleButton();

        /// <summary>
        /// _frm_Load copies both flags to the buttons and the grid, so a derived form sets them
        /// before that runs.
        /// </summary>
        protected bool _allowDelete = true;
        protected bool _allowUpdate = true;
        protected BindingSource _bindingSourceParent;
        protected DataTable _DataTableParent;
        protected DevExpress.XtraGrid.Views.Grid.GridView _gridViewParent;
        /// <summary>
        /// Module, menu, table, key column and key index of the form's table, separated by ';'.
        /// </summary>
        protected string _Modul_Menu_Table_PkId;

        public _FrmBase()
        {
            barManager.Form = this;
            panelTools.Dock = DockStyle.Top;
            panelTools.Height = 34;
            controlNavigator.Location = new System.Drawing.Point(2, 2);
            panelTools.Controls.Add(controlNavigator);
            // Buttons start at x = 300, right of the navigator, and step 80 pixels: Baru at 300,
            // Ubah at 380, Hapus at 460 and Refresh at 540. Each is 75 wide, which leaves a
            // 5-pixel gap.
            int x = 300;
            foreach (SimpleButton button in new[] { btnNew, btnEdit, btnDelete, btnRefresh })
            {
                button.Location = new System.Drawing.Point(x, 4);
                button.Size = new System.Drawing.Size(75, 26);
                panelTools.Controls.Add(button);
                x += 80;
            }
            btnNew.Text = "&Baru";
            btnEdit.Text = "&Ubah";
            btnDelete.Text = "&Hapus";
            btnRefresh.Text = "&Refresh";
            btnSave.Text = "&Simpan";
            btnCancel.Text = "Ba&tal";
            btnSave.Location = new System.Drawing.Point(8, 10);
            btnCancel.Location = new System.Drawing.Point(90, 10);
            panelBottom.Controls.Add(btnSave);
            panelBottom.Controls.Add(btnCancel);
            titleLabelControl.Location = new System.Drawing.Point(6, 4);
            panelHeader.Controls.Add(titleLabelControl);
            panelHeader.Dock = DockStyle.Top;
            panelParent.Dock = DockStyle.Top;
            panelChild.Dock = DockStyle.Fill;
            panelBottom.Dock = DockStyle.Bottom;
            // Docking is applied from the last added control back to the first. panelHeader takes
            // the top edge first, with panelParent under it and panelBottom at the bottom, and
            // panelChild, added first, fills what is left.
            splitContainer.Panel2.Controls.Add(panelChild);
            splitContainer.Panel2.Controls.Add(panelBottom);
            splitContainer.Panel2.Controls.Add(panelParent);
            splitContainer.Panel2.Controls.Add(panelHeader);
            splitContainer.Dock = DockStyle.Fill;
            Controls.Add(splitContainer);
            Controls.Add(panelTools);

            btnNew.Click += (s, e) => actNew();
            btnEdit.Click += (s, e) => actEdit();
            btnDelete.Click += (s, e) => actDelete();
            btnRefresh.Click += (s, e) => actRefresh();
            btnSave.Click += (s, e) => actSave();
            btnCancel.Click += (s, e) => actCancel();
            // Only Shown is attached here; this constructor does not attach _frm_Load to Load.
            Shown += (s, e) => _frm_Shown(s, e);
        }

        protected virtual void _frm_Load(object sender, EventArgs e)
        {
            titleLabelControl.Text = Text;
            // With _allowUpdate off, Ubah is disabled and the grid's cells become read-only as
            // well.
            btnEdit.Enabled = _allowUpdate;
            btnDelete.Enabled = _allowDelete;
            if (_gridViewParent != null)
            {
                _gridViewParent.OptionsBehavior.Editable = _allowUpdate;
            }
        }

        protected virtual void _frm_Shown(object sender, EventArgs e)
        {
        }

        protected virtual void actRefresh()
        {
        }

        protected virtual void MyUpdateParent()
        {
        }

        protected virtual void MyRejectChanges()
        {
        }

        protected virtual void actNew()
        {
            // Mono's BindingSource.AddNew leaves Position on the old row, so the editors are moved
            // to the new one here.
            _bindingSourceParent.Position = _bindingSourceParent.IndexOf(_bindingSourceParent.AddNew());
            splitContainer.PanelVisibility = SplitPanelVisibility.Both;
        }

        protected virtual void actEdit()
        {
            // Without a current row nothing happens, so Ubah on an empty grid opens no panel.
            if (_allowUpdate && _bindingSourceParent.Current != null)
            {
                splitContainer.PanelVisibility = SplitPanelVisibility.Both;
            }
        }

        protected virtual void actDelete()
        {
            if (!_allowDelete || _bindingSourceParent.Current == null
                || MessageBox.Show("Hapus data ini?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // actSave right after makes the removal reach the database through MyUpdateParent; if
            // that save fails, its error message is shown.
            _bindingSourceParent.RemoveCurrent();
            actSave();
        }

        /// <summary>
        /// Ends the edit and saves; on an error the message shows and the panel stays open.
        /// </summary>
        protected virtual bool actSave()
        {
            try
            {
                // EndEdit commits the pending editor values to the row before saving; an exception
                // from it or from MyUpdateParent is caught below.
                _bindingSourceParent.EndEdit();
                // Mono's DataView announces a committed new row a second time, and the grid shows
                // a blank row for it until its rows are read again.
                _gridViewParent.GridControl.RefreshDataSource();
                MyUpdateParent();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Simpan Gagal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Reached only on success, so a failed save keeps the editors open for correction.
            splitContainer.PanelVisibility = SplitPanelVisibility.Panel1;
            return true;
        }

        protected virtual void actCancel()
        {
            // CancelEdit drops only the uncommitted current edit; MyRejectChanges is the hook a
            // derived form uses for changes already committed to the table.
            _bindingSourceParent.CancelEdit();
            MyRejectChanges();
            splitContainer.PanelVisibility = SplitPanelVisibility.Panel1;
        }
    }
}
