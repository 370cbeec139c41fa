/*
 * Shows the MsNofa table of the dstax dataset in a grid and lets the form's base class drive
 * loading, saving and discarding edits. InitializeComponent binds the grid and the side editors to
 * one binding source over dstax.MsNofa, and passes that binding source, table and grid view to the
 * base class. The base class then calls actRefresh, MyUpdateParent and MyRejectChanges, and each
 * of these acts only on that table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace renrera.Forms
{
    public class frmmsnofa : sybevan.BaseForms._FrmBase
    {
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private renrera.Datasets.dstax dstax;
        private BindingSource msNofaBindingSource;
        private renrera.Datasets.dstaxTableAdapters.MsNofaTableAdapter msNofaTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn coldvs;
        private DevExpress.XtraGrid.Columns.GridColumn coleffective_date;
        private DevExpress.XtraGrid.Columns.GridColumn colbatch;
        private DevExpress.XtraGrid.Columns.GridColumn colyear;
        private DevExpress.XtraGrid.Columns.GridColumn colnumber_start;
        private DevExpress.XtraGrid.Columns.GridColumn colnumber_end;
        private DevExpress.XtraGrid.Columns.GridColumn colspare;
        private DevExpress.XtraGrid.Columns.GridColumn collast_number;
        private DevExpress.XtraGrid.Columns.GridColumn coldb_alias;
        private DevExpress.XtraGrid.Columns.GridColumn colsisa;
        private DevExpress.XtraEditors.SpinEdit spareSpinEdit;
        private DevExpress.XtraEditors.TextEdit number_endTextEdit;
        private DevExpress.XtraEditors.TextEdit number_startTextEdit;
        private DevExpress.XtraEditors.TextEdit yearTextEdit;
        private DevExpress.XtraEditors.TextEdit batchTextEdit;
        private DevExpress.XtraEditors.DateEdit effective_dateDateEdit;
        private ComboBox dvsComboBox;
        private renrera.Datasets.dstaxTableAdapters.TableAdapterManager tableAdapterManager;
        private System.ComponentModel.IContainer components = null;

        public frmmsnofa()
        {
            InitializeComponent();
        }

        protected override void _frm_Load(object sender, EventArgs e)
        {
            base._frm_Load(sender, e);
        }

        protected override void _frm_Shown(object sender, EventArgs e)
        {
            base._frm_Shown(sender, e);
        }
   
        /// <summary>
        /// Rows are filled before BestFitColumns, so the column widths fit the loaded data. Setting
        /// Panel1 shows only the grid's panel and overrides the Both set during initialization.
        /// </summary>
        private void frmmsnofa_Load(object sender, EventArgs e)
        {
            _frm_Load(sender, e);
            actRefresh();
            splitContainer.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            gridView1.BestFitColumns();
        }

        protected override void MyUpdateParent()
        {
            // The adapter writes every added, modified and deleted row of MsNofa back to the
            // database.
            msNofaTableAdapter.Update(dstax.MsNofa);
        }

        protected override void MyRejectChanges()
        {
            // Modified rows go back to their last accepted values, and added rows are dropped.
            dstax.MsNofa.RejectChanges();
        }

        protected override void actRefresh()
        {
            // ClearBeforeFill is set to true, so each refresh replaces the rows instead of
            // appending duplicates.
            msNofaTableAdapter.Fill(dstax.MsNofa);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            msNofaBindingSource = new BindingSource(components);
            dstax = new renrera.Datasets.dstax();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            coldvs = new DevExpress.XtraGrid.Columns.GridColumn();
            coleffective_date = new DevExpress.XtraGrid.Columns.GridColumn();
            colbatch = new DevExpress.XtraGrid.Columns.GridColumn();
            colyear = new DevExpress.XtraGrid.Columns.GridColumn();
            colnumber_start = new DevExpress.XtraGrid.Columns.GridColumn();
            colnumber_end = new DevExpress.XtraGrid.Columns.GridColumn();
            colspare = new DevExpress.XtraGrid.Columns.GridColumn();
            collast_number = new DevExpress.XtraGrid.Columns.GridColumn();
            coldb_alias = new DevExpress.XtraGrid.Columns.GridColumn();
            colsisa = new DevExpress.XtraGrid.Columns.GridColumn();
            msNofaTableAdapter = new renrera.Datasets.dstaxTableAdapters.MsNofaTableAdapter();
            tableAdapterManager = new renrera.Datasets.dstaxTableAdapters.TableAdapterManager();
            dvsComboBox = new ComboBox();
            effective_dateDateEdit = new DevExpress.XtraEditors.DateEdit();
            batchTextEdit = new DevExpress.XtraEditors.TextEdit();
            yearTextEdit = new DevExpress.XtraEditors.TextEdit();
            number_startTextEdit = new DevExpress.XtraEditors.TextEdit();
            number_endTextEdit = new DevExpress.XtraEditors.TextEdit();
            spareSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            Label dvsLabel = new Label();
            Label effective_dateLabel = new Label();
            Label batchLabel = new Label();
            Label yearLabel = new Label();
            Label number_startLabel = new Label();
            Label number_endLabel = new Label();
            Label spareLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)splitContainer).BeginInit();
            splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sybevanDataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelParent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelChild).BeginInit();
            panelChild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelBottom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelHeader).BeginInit();
            panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)popupMenuPrint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)msNofaBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dstax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)effective_dateDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)effective_dateDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)batchTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)yearTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)number_startTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)number_endTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)spareSpinEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // splitContainer
            // 
            splitContainer.Location = new System.Drawing.Point(0, 82);
            splitContainer.Panel1.Controls.Add(gridControl1);
            splitContainer.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
            splitContainer.Size = new System.Drawing.Size(875, 344);
            splitContainer.SplitterPosition = 661;
            // 
            // controlNavigator
            // 
            controlNavigator.Buttons.Append.Visible = false;
            controlNavigator.Buttons.CancelEdit.Visible = false;
            controlNavigator.Buttons.Edit.Visible = false;
            controlNavigator.Buttons.EndEdit.Visible = false;
            controlNavigator.Buttons.NextPage.Visible = false;
            controlNavigator.Buttons.PrevPage.Visible = false;
            controlNavigator.Buttons.Remove.Visible = false;
            controlNavigator.Location = new System.Drawing.Point(38, 2);
            controlNavigator.NavigatableControl = gridControl1;
            // 
            // panelParent
            // 
            panelParent.Size = new System.Drawing.Size(209, 10);
            // 
            // panelChild
            // 
            panelChild.Controls.Add(spareLabel);
            panelChild.Controls.Add(spareSpinEdit);
            panelChild.Controls.Add(number_endLabel);
            panelChild.Controls.Add(number_endTextEdit);
            panelChild.Controls.Add(number_startLabel);
            panelChild.Controls.Add(number_startTextEdit);
            panelChild.Controls.Add(yearLabel);
            panelChild.Controls.Add(yearTextEdit);
            panelChild.Controls.Add(batchLabel);
            panelChild.Controls.Add(batchTextEdit);
            panelChild.Controls.Add(effective_dateLabel);
            panelChild.Controls.Add(effective_dateDateEdit);
            panelChild.Controls.Add(dvsLabel);
            panelChild.Controls.Add(dvsComboBox);
            panelChild.Location = new System.Drawing.Point(0, 36);
            panelChild.Size = new System.Drawing.Size(209, 261);
            // 
            // panelBottom
            // 
            panelBottom.Location = new System.Drawing.Point(0, 297);
            panelBottom.Size = new System.Drawing.Size(209, 47);
            // 
            // panelHeader
            // 
            panelHeader.Size = new System.Drawing.Size(209, 26);
            // 
            // titleLabelControl
            // 
            titleLabelControl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            titleLabelControl.Appearance.ForeColor = System.Drawing.Color.DimGray;
            // 
            // dvsLabel
            // 
            dvsLabel.AutoSize = true;
            dvsLabel.Location = new System.Drawing.Point(9, 9);
            dvsLabel.Name = "dvsLabel";
            dvsLabel.Size = new System.Drawing.Size(31, 13);
            dvsLabel.TabIndex = 0;
            dvsLabel.Text = "Divisi";
            // 
            // effective_dateLabel
            // 
            effective_dateLabel.AutoSize = true;
            effective_dateLabel.Location = new System.Drawing.Point(9, 37);
            effective_dateLabel.Name = "effective_dateLabel";
            effective_dateLabel.Size = new System.Drawing.Size(59, 13);
            effective_dateLabel.TabIndex = 2;
            effective_dateLabel.Text = "Tgl. Efektif";
            // 
            // batchLabel
            // 
            batchLabel.AutoSize = true;
            batchLabel.Location = new System.Drawing.Point(9, 65);
            batchLabel.Name = "batchLabel";
            batchLabel.Size = new System.Drawing.Size(34, 13);
            batchLabel.TabIndex = 4;
            batchLabel.Text = "Batch";
            // 
            // yearLabel
            // 
            yearLabel.AutoSize = true;
            yearLabel.Location = new System.Drawing.Point(9, 93);
            yearLabel.Name = "yearLabel";
            yearLabel.Size = new System.Drawing.Size(37, 13);
            yearLabel.TabIndex = 6;
            yearLabel.Text = "Tahun";
            // 
            // number_startLabel
            // 
            number_startLabel.AutoSize = true;
            number_startLabel.Location = new System.Drawing.Point(9, 121);
            number_startLabel.Name = "number_startLabel";
            number_startLabel.Size = new System.Drawing.Size(50, 13);
            number_startLabel.TabIndex = 8;
            number_startLabel.Text = "No. Awal";
            // 
            // number_endLabel
            // 
            number_endLabel.AutoSize = true;
            number_endLabel.Location = new System.Drawing.Point(9, 149);
            number_endLabel.Name = "number_endLabel";
            number_endLabel.Size = new System.Drawing.Size(51, 13);
            number_endLabel.TabIndex = 10;
            number_endLabel.Text = "No. Akhir";
            // 
            // spareLabel
            // 
            spareLabel.AutoSize = true;
            spareLabel.Location = new System.Drawing.Point(9, 177);
            spareLabel.Name = "spareLabel";
            spareLabel.Size = new System.Drawing.Size(71, 13);
            spareLabel.TabIndex = 12;
            spareLabel.Text = "Jumlah Spare";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = msNofaBindingSource;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(661, 344);
            gridControl1.TabIndex = 0;
            gridControl1.UseEmbeddedNavigator = true;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // msNofaBindingSource
            // 
            msNofaBindingSource.DataMember = "MsNofa";
            msNofaBindingSource.DataSource = dstax;
            // 
            // dstax
            // 
            dstax.DataSetName = "dstax";
            dstax.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                coldvs,
                coleffective_date,
                colbatch,
                colyear,
                colnumber_start,
                colnumber_end,
                colspare,
                collast_number,
                coldb_alias,
                colsisa});
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            gridView1.OptionsView.ShowAutoFilterRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // coldvs
            // 
            coldvs.Caption = "Divisi";
            coldvs.FieldName = "dvs";
            coldvs.Name = "coldvs";
            coldvs.OptionsColumn.AllowEdit = false;
            coldvs.Visible = true;
            coldvs.VisibleIndex = 1;
            // 
            // coleffective_date
            // 
            coleffective_date.Caption = "Tgl. Efektif";
            coleffective_date.FieldName = "effective_date";
            coleffective_date.Name = "coleffective_date";
            coleffective_date.OptionsColumn.AllowEdit = false;
            coleffective_date.Visible = true;
            coleffective_date.VisibleIndex = 2;
            // 
            // colbatch
            // 
            colbatch.Caption = "Batch";
            colbatch.FieldName = "batch";
            colbatch.Name = "colbatch";
            colbatch.OptionsColumn.AllowEdit = false;
            colbatch.Visible = true;
            colbatch.VisibleIndex = 3;
            // 
            // colyear
            // 
            colyear.Caption = "Tahun";
            colyear.FieldName = "year";
            colyear.Name = "colyear";
            colyear.OptionsColumn.AllowEdit = false;
            colyear.Visible = true;
            colyear.VisibleIndex = 4;
            // 
            // colnumber_start
            // 
            colnumber_start.Caption = "No. Awal";
            colnumber_start.FieldName = "number_start";
            colnumber_start.Name = "colnumber_start";
            colnumber_start.OptionsColumn.AllowEdit = false;
            colnumber_start.Visible = true;
            colnumber_start.VisibleIndex = 5;
            // 
            // colnumber_end
            // 
            colnumber_end.Caption = "No. Akhir";
            colnumber_end.FieldName = "number_end";
            colnumber_end.Name = "colnumber_end";
            colnumber_end.OptionsColumn.AllowEdit = false;
            colnumber_end.Visible = true;
            colnumber_end.VisibleIndex = 6;
            // 
            // colspare
            // 
            colspare.Caption = "Jumlah Spare";
            colspare.FieldName = "spare";
            colspare.Name = "colspare";
            colspare.OptionsColumn.AllowEdit = false;
            colspare.Visible = true;
            colspare.VisibleIndex = 7;
            // 
            // collast_number
            // 
            collast_number.Caption = "Nomor Terpakai";
            collast_number.FieldName = "last_number";
            collast_number.Name = "collast_number";
            collast_number.OptionsColumn.AllowEdit = false;
            collast_number.Visible = true;
            collast_number.VisibleIndex = 8;
            // 
            // coldb_alias
            // 
            coldb_alias.Caption = "Dealer";
            coldb_alias.FieldName = "db_alias";
            coldb_alias.Name = "coldb_alias";
            coldb_alias.OptionsColumn.AllowEdit = false;
            coldb_alias.Visible = true;
            coldb_alias.VisibleIndex = 0;
            // 
            // colsisa
            // 
            colsisa.Caption = "Sisa Nomor";
            colsisa.FieldName = "sisa";
            colsisa.Name = "colsisa";
            colsisa.Visible = true;
            colsisa.VisibleIndex = 9;
            // 
            // msNofaTableAdapter
            // 
            msNofaTableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            tableAdapterManager.BackupDataSetBeforeUpdate = false;
            tableAdapterManager.MsNofaTableAdapter = msNofaTableAdapter;
            tableAdapterManager.TaxOutTableAdapter = null;
            tableAdapterManager.UpdateOrder = renrera.Datasets.dstaxTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // dvsComboBox
            // 
            dvsComboBox.DataBindings.Add(new Binding("Text", msNofaBindingSource, "dvs", true));
            dvsComboBox.FormattingEnabled = true;
            dvsComboBox.Items.AddRange(new object[] {
                "BR",
                "FA",
                "SL",
                "SP",
                "WS"});
            dvsComboBox.Location = new System.Drawing.Point(94, 6);
            dvsComboBox.Name = "dvsComboBox";
            dvsComboBox.Size = new System.Drawing.Size(100, 21);
            dvsComboBox.TabIndex = 1;
            // 
            // effective_dateDateEdit
            // 
            effective_dateDateEdit.DataBindings.Add(new Binding("EditValue", msNofaBindingSource, "effective_date", true));
            effective_dateDateEdit.EditValue = null;
            effective_dateDateEdit.Location = new System.Drawing.Point(94, 35);
            effective_dateDateEdit.MenuManager = barManager;
            effective_dateDateEdit.Name = "effective_dateDateEdit";
            effective_dateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            effective_dateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            effective_dateDateEdit.Size = new System.Drawing.Size(100, 20);
            effective_dateDateEdit.TabIndex = 3;
            // 
            // batchTextEdit
            // 
            batchTextEdit.DataBindings.Add(new Binding("EditValue", msNofaBindingSource, "batch", true));
            batchTextEdit.Location = new System.Drawing.Point(94, 63);
            batchTextEdit.Name = "batchTextEdit";
            batchTextEdit.Size = new System.Drawing.Size(49, 20);
            batchTextEdit.TabIndex = 5;
            // 
            // yearTextEdit
            // 
            yearTextEdit.DataBindings.Add(new Binding("EditValue", msNofaBindingSource, "year", true));
            yearTextEdit.Location = new System.Drawing.Point(94, 91);
            yearTextEdit.Name = "yearTextEdit";
            yearTextEdit.Size = new System.Drawing.Size(37, 20);
            yearTextEdit.TabIndex = 7;
            // 
            // number_startTextEdit
            // 
            number_startTextEdit.DataBindings.Add(new Binding("EditValue", msNofaBindingSource, "number_start", true));
            number_startTextEdit.Location = new System.Drawing.Point(94, 119);
            number_startTextEdit.Name = "number_startTextEdit";
            number_startTextEdit.Size = new System.Drawing.Size(100, 20);
            number_startTextEdit.TabIndex = 9;
            // 
            // number_endTextEdit
            // 
            number_endTextEdit.DataBindings.Add(new Binding("EditValue", msNofaBindingSource, "number_end", true));
            number_endTextEdit.Location = new System.Drawing.Point(94, 147);
            number_endTextEdit.Name = "number_endTextEdit";
            number_endTextEdit.Size = new System.Drawing.Size(100, 20);
            number_endTextEdit.TabIndex = 11;
            // 
            // spareSpinEdit
            // 
            spareSpinEdit.DataBindings.Add(new Binding("EditValue", msNofaBindingSource, "spare", true));
            spareSpinEdit.EditValue = new decimal(new int[] {
                0,
                0,
                0,
                0});
            spareSpinEdit.Location = new System.Drawing.Point(94, 175);
            spareSpinEdit.Name = "spareSpinEdit";
            spareSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            spareSpinEdit.Size = new System.Drawing.Size(100, 20);
            spareSpinEdit.TabIndex = 13;
            // 
            // frmmsnofa
            // 
            _allowDelete = false;
            _allowUpdate = false;
            _bindingSourceParent = msNofaBindingSource;
            _DataTableParent = dstax.MsNofa;
            _gridViewParent = gridView1;
            _Modul_Menu_Table_PkId = "TX;TAX-NOFA;ms_nofa;number_start;0";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(875, 426);
            Name = "frmmsnofa";
            Text = "Nomor Faktur Pajak";
            Load += new EventHandler(frmmsnofa_Load);
            ((System.ComponentModel.ISupportInitialize)splitContainer).EndInit();
            splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sybevanDataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelParent).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelChild).EndInit();
            panelChild.ResumeLayout(false);
            panelChild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelBottom).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelHeader).EndInit();
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)popupMenuPrint).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)msNofaBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)dstax).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)effective_dateDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)effective_dateDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)batchTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)yearTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)number_startTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)number_endTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)spareSpinEdit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
