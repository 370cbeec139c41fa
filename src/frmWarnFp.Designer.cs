namespace renrera.Forms
{
    partial class frmWarnFp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new sybevan.BaseClasses.MWgridB();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldvs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnumber_end = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collast_number = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsisa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colspare = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.listMsNofaExhaustBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dstax = new renrera.Datasets.dstax();
            this.listMsNofaExhaustTableAdapter = new renrera.Datasets.dstaxTableAdapters.ListMsNofaExhaustTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listMsNofaExhaustBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstax)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(530, 33);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(12, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(249, 19);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nomor Faktur yang akan habis";
            // 
            // gridControl1
            // 
            this.gridControl1._gridViewB = this.gridView1;
            this.gridControl1.DataSource = this.listMsNofaExhaustBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 33);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riCheckEdit});
            this.gridControl1.Size = new System.Drawing.Size(530, 131);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldvs,
            this.colnumber_end,
            this.collast_number,
            this.colsisa,
            this.colspare,
            this.colCheck});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 36;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
            // 
            // coldvs
            // 
            this.coldvs.Caption = "Divisi";
            this.coldvs.FieldName = "dvs";
            this.coldvs.Name = "coldvs";
            this.coldvs.OptionsColumn.ReadOnly = true;
            this.coldvs.OptionsFilter.AllowFilter = false;
            this.coldvs.Visible = true;
            this.coldvs.VisibleIndex = 0;
            this.coldvs.Width = 120;
            // 
            // colnumber_end
            // 
            this.colnumber_end.Caption = "Batas Penomoran";
            this.colnumber_end.FieldName = "number_end";
            this.colnumber_end.Name = "colnumber_end";
            this.colnumber_end.OptionsColumn.ReadOnly = true;
            this.colnumber_end.OptionsFilter.AllowFilter = false;
            this.colnumber_end.Visible = true;
            this.colnumber_end.VisibleIndex = 1;
            this.colnumber_end.Width = 115;
            // 
            // collast_number
            // 
            this.collast_number.Caption = "Nomor yang Terpakai";
            this.collast_number.FieldName = "last_number";
            this.collast_number.Name = "collast_number";
            this.collast_number.OptionsColumn.ReadOnly = true;
            this.collast_number.OptionsFilter.AllowFilter = false;
            this.collast_number.Visible = true;
            this.collast_number.VisibleIndex = 2;
            this.collast_number.Width = 115;
            // 
            // colsisa
            // 
            this.colsisa.Caption = "Sisa Nomor";
            this.colsisa.FieldName = "sisa";
            this.colsisa.Name = "colsisa";
            this.colsisa.OptionsColumn.ReadOnly = true;
            this.colsisa.OptionsFilter.AllowFilter = false;
            this.colsisa.Visible = true;
            this.colsisa.VisibleIndex = 3;
            this.colsisa.Width = 96;
            // 
            // colspare
            // 
            this.colspare.FieldName = "spare";
            this.colspare.Name = "colspare";
            // 
            // colCheck
            // 
            this.colCheck.AppearanceCell.Options.UseTextOptions = true;
            this.colCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheck.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCheck.Caption = "OK";
            this.colCheck.ColumnEdit = this.riCheckEdit;
            this.colCheck.FieldName = "check";
            this.colCheck.Name = "colCheck";
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 4;
            this.colCheck.Width = 48;
            // 
            // riCheckEdit
            // 
            this.riCheckEdit.AutoHeight = false;
            this.riCheckEdit.Name = "riCheckEdit";
            // 
            // listMsNofaExhaustBindingSource
            // 
            this.listMsNofaExhaustBindingSource.DataMember = "ListMsNofaExhaust";
            this.listMsNofaExhaustBindingSource.DataSource = this.dstax;
            // 
            // dstax
            // 
            this.dstax.DataSetName = "dstax";
            this.dstax.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // listMsNofaExhaustTableAdapter
            // 
            this.listMsNofaExhaustTableAdapter.ClearBeforeFill = true;
            // 
            // frmWarnFp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 164);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmWarnFp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWarnFp_FormClosing);
            this.Shown += new System.EventHandler(this.frmWarnFp_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listMsNofaExhaustBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstax)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private sybevan.BaseClasses.MWgridB gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private renrera.Datasets.dstax dstax;
        private System.Windows.Forms.BindingSource listMsNofaExhaustBindingSource;
        private renrera.Datasets.dstaxTableAdapters.ListMsNofaExhaustTableAdapter listMsNofaExhaustTableAdapter;
        private DevExpress.XtraGrid.Columns.GridColumn coldvs;
        private DevExpress.XtraGrid.Columns.GridColumn colnumber_end;
        private DevExpress.XtraGrid.Columns.GridColumn collast_number;
        private DevExpress.XtraGrid.Columns.GridColumn colsisa;
        private DevExpress.XtraGrid.Columns.GridColumn colspare;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riCheckEdit;
    }
}
