namespace renrera.Forms
{
    partial class frmPajak
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label fp_idLabel;
            System.Windows.Forms.Label cust_typeLabel;
            System.Windows.Forms.Label cus_nameLabel;
            System.Windows.Forms.Label npwp_idLabel;
            System.Windows.Forms.Label cus_addressLabel;
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colstatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colis_cancel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtFaktur = new DevExpress.XtraEditors.TextEdit();
            this.txtNama = new DevExpress.XtraEditors.TextEdit();
            this.dtAkhir = new DevExpress.XtraEditors.DateEdit();
            this.dtAwal = new DevExpress.XtraEditors.DateEdit();
            this.cbdivisi = new DevExpress.XtraEditors.GridLookUpEdit();
            this.listMsDeptBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dstax = new renrera.Datasets.dstax();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnShow = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.gc_temp = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnRevisi = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPembetulan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPerbaharui = new System.Windows.Forms.ToolStripMenuItem();
            this.batalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxOutBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcor_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluni_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmod_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinv_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcust_type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrevise_no = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfp_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colinv_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnpwp_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcus_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcus_address = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamt_dpp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamt_ppn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamt_ppnbm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldp_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamt_dp_dpp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamt_dp_ppn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colamt_dp_ppnbm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate_ins = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldate_upd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcancel_use_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcancel_date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcancel_remark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.taxOutTableAdapter = new renrera.Datasets.dstaxTableAdapters.TaxOutTableAdapter();
            this.listMsDeptTableAdapter = new renrera.Datasets.dstaxTableAdapters.ListMsDeptTableAdapter();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.btnSimpan = new DevExpress.XtraEditors.SimpleButton();
            this.cus_addressMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.npwp_idTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cus_nameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cust_typeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.fp_idTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.tableAdapterManager = new renrera.Datasets.dstaxTableAdapters.TableAdapterManager();
            this.dstaxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            fp_idLabel = new System.Windows.Forms.Label();
            cust_typeLabel = new System.Windows.Forms.Label();
            cus_nameLabel = new System.Windows.Forms.Label();
            npwp_idLabel = new System.Windows.Forms.Label();
            cus_addressLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaktur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAkhir.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAkhir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAwal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAwal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbdivisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listMsDeptBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_temp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.taxOutBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cus_addressMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.npwp_idTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cus_nameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cust_typeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_idTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstaxBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // fp_idLabel
            // 
            fp_idLabel.AutoSize = true;
            fp_idLabel.Location = new System.Drawing.Point(21, 18);
            fp_idLabel.Name = "fp_idLabel";
            fp_idLabel.Size = new System.Drawing.Size(77, 14);
            fp_idLabel.TabIndex = 0;
            fp_idLabel.Text = "Nomor Faktur";
            // 
            // cust_typeLabel
            // 
            cust_typeLabel.AutoSize = true;
            cust_typeLabel.Location = new System.Drawing.Point(20, 44);
            cust_typeLabel.Name = "cust_typeLabel";
            cust_typeLabel.Size = new System.Drawing.Size(85, 14);
            cust_typeLabel.TabIndex = 2;
            cust_typeLabel.Text = "Kode Transaksi";
            // 
            // cus_nameLabel
            // 
            cus_nameLabel.AutoSize = true;
            cus_nameLabel.Location = new System.Drawing.Point(22, 72);
            cus_nameLabel.Name = "cus_nameLabel";
            cus_nameLabel.Size = new System.Drawing.Size(92, 14);
            cus_nameLabel.TabIndex = 4;
            cus_nameLabel.Text = "Nama Konsumen";
            // 
            // npwp_idLabel
            // 
            npwp_idLabel.AutoSize = true;
            npwp_idLabel.Location = new System.Drawing.Point(22, 195);
            npwp_idLabel.Name = "npwp_idLabel";
            npwp_idLabel.Size = new System.Drawing.Size(39, 14);
            npwp_idLabel.TabIndex = 8;
            npwp_idLabel.Text = "NPWP";
            // 
            // cus_addressLabel
            // 
            cus_addressLabel.AutoSize = true;
            cus_addressLabel.Location = new System.Drawing.Point(22, 98);
            cus_addressLabel.Name = "cus_addressLabel";
            cus_addressLabel.Size = new System.Drawing.Size(40, 14);
            cus_addressLabel.TabIndex = 9;
            cus_addressLabel.Text = "Alamat";
            // 
            // colstatus
            // 
            this.colstatus.FieldName = "status";
            this.colstatus.Name = "colstatus";
            this.colstatus.Visible = true;
            this.colstatus.VisibleIndex = 12;
            this.colstatus.Width = 100;
            // 
            // colis_cancel
            // 
            this.colis_cancel.FieldName = "is_cancel";
            this.colis_cancel.Name = "colis_cancel";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainer1.Panel1MinSize = 40;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gc_temp);
            this.splitContainer1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainer1.Panel2MinSize = 100;
            this.splitContainer1.Size = new System.Drawing.Size(1152, 546);
            this.splitContainer1.SplitterDistance = 57;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtFaktur);
            this.layoutControl1.Controls.Add(this.txtNama);
            this.layoutControl1.Controls.Add(this.dtAkhir);
            this.layoutControl1.Controls.Add(this.dtAwal);
            this.layoutControl1.Controls.Add(this.cbdivisi);
            this.layoutControl1.Controls.Add(this.btnExport);
            this.layoutControl1.Controls.Add(this.btnShow);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(404, 307, 312, 437);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1152, 57);
            this.layoutControl1.TabIndex = 3;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtFaktur
            // 
            this.txtFaktur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtFaktur.Location = new System.Drawing.Point(769, 11);
            this.txtFaktur.Name = "txtFaktur";
            this.txtFaktur.Size = new System.Drawing.Size(69, 22);
            this.txtFaktur.StyleController = this.layoutControl1;
            this.txtFaktur.TabIndex = 12;
            // 
            // txtNama
            // 
            this.txtNama.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtNama.Location = new System.Drawing.Point(597, 11);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(68, 22);
            this.txtNama.StyleController = this.layoutControl1;
            this.txtNama.TabIndex = 11;
            this.txtNama.ToolTip = "Ketik nama tanpa %";
            // 
            // dtAkhir
            // 
            this.dtAkhir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dtAkhir.EditValue = null;
            this.dtAkhir.Location = new System.Drawing.Point(433, 11);
            this.dtAkhir.Name = "dtAkhir";
            this.dtAkhir.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAkhir.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAkhir.Properties.CalendarTimeProperties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtAkhir.Properties.CalendarTimeProperties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtAkhir.Properties.CalendarTimeProperties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtAkhir.Properties.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtAkhir.Properties.CalendarTimeProperties.Mask.EditMask = "dd/MM/yyyy";
            this.dtAkhir.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtAkhir.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtAkhir.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtAkhir.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtAkhir.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtAkhir.Size = new System.Drawing.Size(73, 22);
            this.dtAkhir.StyleController = this.layoutControl1;
            this.dtAkhir.TabIndex = 10;
            // 
            // dtAwal
            // 
            this.dtAwal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.dtAwal.EditValue = null;
            this.dtAwal.Location = new System.Drawing.Point(258, 11);
            this.dtAwal.Name = "dtAwal";
            this.dtAwal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAwal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtAwal.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.dtAwal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtAwal.Properties.EditFormat.FormatString = "dd/MM/yyyy";
            this.dtAwal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtAwal.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtAwal.Size = new System.Drawing.Size(89, 22);
            this.dtAwal.StyleController = this.layoutControl1;
            this.dtAwal.TabIndex = 9;
            // 
            // cbdivisi
            // 
            this.cbdivisi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.cbdivisi.EditValue = "";
            this.cbdivisi.Location = new System.Drawing.Point(101, 11);
            this.cbdivisi.Name = "cbdivisi";
            this.cbdivisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbdivisi.Properties.DataSource = this.listMsDeptBindingSource;
            this.cbdivisi.Properties.DisplayMember = "dep_id_name";
            this.cbdivisi.Properties.NullText = "";
            this.cbdivisi.Properties.ValueMember = "dep_id";
            this.cbdivisi.Properties.View = this.gridLookUpEdit1View;
            this.cbdivisi.Size = new System.Drawing.Size(56, 22);
            this.cbdivisi.StyleController = this.layoutControl1;
            this.cbdivisi.TabIndex = 8;
            // 
            // listMsDeptBindingSource
            // 
            this.listMsDeptBindingSource.DataMember = "ListMsDept";
            this.listMsDeptBindingSource.DataSource = this.dstax;
            // 
            // dstax
            // 
            this.dstax.DataSetName = "dstax";
            this.dstax.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnExport.Location = new System.Drawing.Point(1026, 11);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(77, 36);
            this.btnExport.StyleController = this.layoutControl1;
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.btnShow.Location = new System.Drawing.Point(937, 11);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(85, 36);
            this.btnShow.StyleController = this.layoutControl1;
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "&Tampilkan";
            this.btnShow.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.emptySpaceItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1131, 60);
            this.layoutControlGroup1.TextLocation = DevExpress.Utils.Locations.Default;
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnShow;
            this.layoutControlItem3.Location = new System.Drawing.Point(923, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(91, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(91, 50);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnExport;
            this.layoutControlItem4.Location = new System.Drawing.Point(1014, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 50);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(77, 50);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem4.Size = new System.Drawing.Size(87, 50);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbdivisi;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(157, 50);
            this.layoutControlItem2.Text = "Divisi";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(85, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dtAwal;
            this.layoutControlItem6.Location = new System.Drawing.Point(157, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem6.Size = new System.Drawing.Size(184, 50);
            this.layoutControlItem6.Text = "Tgl. Awal";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(85, 14);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dtAkhir;
            this.layoutControlItem1.Location = new System.Drawing.Point(341, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(165, 50);
            this.layoutControlItem1.Text = "Tgl. Akhir";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(85, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtNama;
            this.layoutControlItem5.CustomizationFormText = "Nama Konsumen";
            this.layoutControlItem5.Location = new System.Drawing.Point(506, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem5.Size = new System.Drawing.Size(168, 50);
            this.layoutControlItem5.Text = "Nama Konsumen";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(85, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtFaktur;
            this.layoutControlItem7.Location = new System.Drawing.Point(674, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.Size = new System.Drawing.Size(165, 50);
            this.layoutControlItem7.Text = "No. Faktur";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(85, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(839, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(84, 50);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // gc_temp
            // 
            this.gc_temp.Cursor = System.Windows.Forms.Cursors.Default;
            this.gc_temp.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gc_temp.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gc_temp.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gc_temp.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gc_temp.Location = new System.Drawing.Point(0, 457);
            this.gc_temp.MainView = this.gridView2;
            this.gc_temp.Name = "gc_temp";
            this.gc_temp.Size = new System.Drawing.Size(207, 30);
            this.gc_temp.TabIndex = 1;
            this.gc_temp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gc_temp.Visible = false;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gc_temp;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.DataSource = this.taxOutBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControl1.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControl1.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControl1.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControl1.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 11, true, true, "Export", "Export")});
            this.gridControl1.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.gridControl1_EmbeddedNavigator_ButtonClick);
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1152, 484);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnRevisi,
            this.mnPembetulan,
            this.mnPerbaharui,
            this.batalToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(157, 100);
            // 
            // mnRevisi
            // 
            this.mnRevisi.Name = "mnRevisi";
            this.mnRevisi.Size = new System.Drawing.Size(156, 24);
            this.mnRevisi.Text = "&Revisi";
            this.mnRevisi.Click += new System.EventHandler(this.mnRevisi_Click);
            // 
            // mnPembetulan
            // 
            this.mnPembetulan.Name = "mnPembetulan";
            this.mnPembetulan.Size = new System.Drawing.Size(156, 24);
            this.mnPembetulan.Text = "&Pembetulan";
            // 
            // mnPerbaharui
            // 
            this.mnPerbaharui.Name = "mnPerbaharui";
            this.mnPerbaharui.Size = new System.Drawing.Size(156, 24);
            this.mnPerbaharui.Text = "Per&baharui";
            this.mnPerbaharui.Click += new System.EventHandler(this.mnPerbaharui_Click);
            // 
            // batalToolStripMenuItem
            // 
            this.batalToolStripMenuItem.Name = "batalToolStripMenuItem";
            this.batalToolStripMenuItem.Size = new System.Drawing.Size(156, 24);
            this.batalToolStripMenuItem.Text = "Ba&tal";
            this.batalToolStripMenuItem.Click += new System.EventHandler(this.batalToolStripMenuItem_Click);
            // 
            // taxOutBindingSource
            // 
            this.taxOutBindingSource.DataMember = "TaxOut";
            this.taxOutBindingSource.DataSource = this.dstax;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcor_id,
            this.coluni_id,
            this.colmod_id,
            this.colinv_id,
            this.colcust_type,
            this.colrevise_no,
            this.colfp_id,
            this.colinv_date,
            this.colnpwp_id,
            this.colcus_name,
            this.colcus_address,
            this.colamt_dpp,
            this.colamt_ppn,
            this.colamt_ppnbm,
            this.colremark,
            this.coldp_code,
            this.colamt_dp_dpp,
            this.colamt_dp_ppn,
            this.colamt_dp_ppnbm,
            this.colref,
            this.colstatus,
            this.coldate_ins,
            this.coldate_upd,
            this.colis_cancel,
            this.colcancel_use_id,
            this.colcancel_date,
            this.colcancel_remark});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colstatus;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = "BATAL";
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colis_cancel;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.Transparent;
            formatConditionRuleValue2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Value1 = "1";
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.gridView1.FormatRules.Add(gridFormatRule1);
            this.gridView1.FormatRules.Add(gridFormatRule2);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView1_FocusedRowObjectChanged);
            // 
            // colcor_id
            // 
            this.colcor_id.FieldName = "cor_id";
            this.colcor_id.Name = "colcor_id";
            // 
            // coluni_id
            // 
            this.coluni_id.FieldName = "uni_id";
            this.coluni_id.Name = "coluni_id";
            // 
            // colmod_id
            // 
            this.colmod_id.Caption = "Dept.";
            this.colmod_id.FieldName = "mod_id";
            this.colmod_id.Name = "colmod_id";
            this.colmod_id.Visible = true;
            this.colmod_id.VisibleIndex = 0;
            this.colmod_id.Width = 51;
            // 
            // colinv_id
            // 
            this.colinv_id.Caption = "Faktur";
            this.colinv_id.FieldName = "inv_id";
            this.colinv_id.Name = "colinv_id";
            this.colinv_id.Visible = true;
            this.colinv_id.VisibleIndex = 1;
            this.colinv_id.Width = 110;
            // 
            // colcust_type
            // 
            this.colcust_type.Caption = "Kode Transaksi";
            this.colcust_type.FieldName = "cust_type";
            this.colcust_type.Name = "colcust_type";
            this.colcust_type.Visible = true;
            this.colcust_type.VisibleIndex = 2;
            this.colcust_type.Width = 80;
            // 
            // colrevise_no
            // 
            this.colrevise_no.Caption = "Kode Status";
            this.colrevise_no.FieldName = "revise_no";
            this.colrevise_no.Name = "colrevise_no";
            this.colrevise_no.Visible = true;
            this.colrevise_no.VisibleIndex = 3;
            this.colrevise_no.Width = 73;
            // 
            // colfp_id
            // 
            this.colfp_id.Caption = "Nomor Seri";
            this.colfp_id.FieldName = "fp_id";
            this.colfp_id.Name = "colfp_id";
            this.colfp_id.Visible = true;
            this.colfp_id.VisibleIndex = 4;
            this.colfp_id.Width = 118;
            // 
            // colinv_date
            // 
            this.colinv_date.Caption = "Tgl. Faktur";
            this.colinv_date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colinv_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colinv_date.FieldName = "inv_date";
            this.colinv_date.GroupFormat.FormatString = "dd/MM/yyyy";
            this.colinv_date.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colinv_date.Name = "colinv_date";
            this.colinv_date.Visible = true;
            this.colinv_date.VisibleIndex = 5;
            this.colinv_date.Width = 68;
            // 
            // colnpwp_id
            // 
            this.colnpwp_id.Caption = "NPWP";
            this.colnpwp_id.FieldName = "npwp_id";
            this.colnpwp_id.Name = "colnpwp_id";
            this.colnpwp_id.Visible = true;
            this.colnpwp_id.VisibleIndex = 6;
            this.colnpwp_id.Width = 123;
            // 
            // colcus_name
            // 
            this.colcus_name.Caption = "Nama Konsumen";
            this.colcus_name.FieldName = "cus_name";
            this.colcus_name.Name = "colcus_name";
            this.colcus_name.Visible = true;
            this.colcus_name.VisibleIndex = 7;
            this.colcus_name.Width = 155;
            // 
            // colcus_address
            // 
            this.colcus_address.Caption = "Alamat";
            this.colcus_address.FieldName = "cus_address";
            this.colcus_address.Name = "colcus_address";
            this.colcus_address.Width = 150;
            // 
            // colamt_dpp
            // 
            this.colamt_dpp.Caption = "DPP";
            this.colamt_dpp.DisplayFormat.FormatString = "n0";
            this.colamt_dpp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_dpp.FieldName = "amt_dpp";
            this.colamt_dpp.GroupFormat.FormatString = "n0";
            this.colamt_dpp.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_dpp.Name = "colamt_dpp";
            this.colamt_dpp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amt_dpp", "{0:n0}")});
            this.colamt_dpp.Visible = true;
            this.colamt_dpp.VisibleIndex = 8;
            this.colamt_dpp.Width = 100;
            // 
            // colamt_ppn
            // 
            this.colamt_ppn.Caption = "PPN";
            this.colamt_ppn.DisplayFormat.FormatString = "n0";
            this.colamt_ppn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_ppn.FieldName = "amt_ppn";
            this.colamt_ppn.GroupFormat.FormatString = "n0";
            this.colamt_ppn.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_ppn.Name = "colamt_ppn";
            this.colamt_ppn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amt_ppn", "{0:n0}")});
            this.colamt_ppn.Visible = true;
            this.colamt_ppn.VisibleIndex = 9;
            this.colamt_ppn.Width = 100;
            // 
            // colamt_ppnbm
            // 
            this.colamt_ppnbm.Caption = "PPnBM";
            this.colamt_ppnbm.DisplayFormat.FormatString = "n0";
            this.colamt_ppnbm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_ppnbm.FieldName = "amt_ppnbm";
            this.colamt_ppnbm.GroupFormat.FormatString = "n0";
            this.colamt_ppnbm.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_ppnbm.Name = "colamt_ppnbm";
            this.colamt_ppnbm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amt_ppnbm", "{0:n0}")});
            this.colamt_ppnbm.Width = 100;
            // 
            // colremark
            // 
            this.colremark.Caption = "Keterangan";
            this.colremark.FieldName = "remark";
            this.colremark.Name = "colremark";
            // 
            // coldp_code
            // 
            this.coldp_code.FieldName = "dp_code";
            this.coldp_code.Name = "coldp_code";
            // 
            // colamt_dp_dpp
            // 
            this.colamt_dp_dpp.DisplayFormat.FormatString = "n0";
            this.colamt_dp_dpp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_dp_dpp.FieldName = "amt_dp_dpp";
            this.colamt_dp_dpp.GroupFormat.FormatString = "n0";
            this.colamt_dp_dpp.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_dp_dpp.Name = "colamt_dp_dpp";
            this.colamt_dp_dpp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amt_dp_dpp", "{0:n0}")});
            // 
            // colamt_dp_ppn
            // 
            this.colamt_dp_ppn.Caption = "PPN DP";
            this.colamt_dp_ppn.DisplayFormat.FormatString = "n0";
            this.colamt_dp_ppn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_dp_ppn.FieldName = "amt_dp_ppn";
            this.colamt_dp_ppn.GroupFormat.FormatString = "n0";
            this.colamt_dp_ppn.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_dp_ppn.Name = "colamt_dp_ppn";
            this.colamt_dp_ppn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "amt_dp_ppn", "{0:n0}")});
            this.colamt_dp_ppn.Visible = true;
            this.colamt_dp_ppn.VisibleIndex = 10;
            this.colamt_dp_ppn.Width = 100;
            // 
            // colamt_dp_ppnbm
            // 
            this.colamt_dp_ppnbm.DisplayFormat.FormatString = "n0";
            this.colamt_dp_ppnbm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_dp_ppnbm.FieldName = "amt_dp_ppnbm";
            this.colamt_dp_ppnbm.GroupFormat.FormatString = "n0";
            this.colamt_dp_ppnbm.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colamt_dp_ppnbm.Name = "colamt_dp_ppnbm";
            // 
            // colref
            // 
            this.colref.FieldName = "ref";
            this.colref.Name = "colref";
            this.colref.Visible = true;
            this.colref.VisibleIndex = 11;
            this.colref.Width = 200;
            // 
            // coldate_ins
            // 
            this.coldate_ins.FieldName = "date_ins";
            this.coldate_ins.Name = "coldate_ins";
            // 
            // coldate_upd
            // 
            this.coldate_upd.FieldName = "date_upd";
            this.coldate_upd.Name = "coldate_upd";
            // 
            // colcancel_use_id
            // 
            this.colcancel_use_id.Caption = "Dibatalkan oleh";
            this.colcancel_use_id.FieldName = "cancel_use_id";
            this.colcancel_use_id.Name = "colcancel_use_id";
            this.colcancel_use_id.Visible = true;
            this.colcancel_use_id.VisibleIndex = 13;
            this.colcancel_use_id.Width = 81;
            // 
            // colcancel_date
            // 
            this.colcancel_date.Caption = "Tgl. Batal";
            this.colcancel_date.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colcancel_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colcancel_date.FieldName = "cancel_date";
            this.colcancel_date.GroupFormat.FormatString = "dd/MM/yyyy";
            this.colcancel_date.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colcancel_date.Name = "colcancel_date";
            this.colcancel_date.Visible = true;
            this.colcancel_date.VisibleIndex = 14;
            this.colcancel_date.Width = 68;
            // 
            // colcancel_remark
            // 
            this.colcancel_remark.Caption = "Alasan Batal";
            this.colcancel_remark.FieldName = "cancel_remark";
            this.colcancel_remark.Name = "colcancel_remark";
            this.colcancel_remark.Visible = true;
            this.colcancel_remark.VisibleIndex = 15;
            this.colcancel_remark.Width = 125;
            // 
            // taxOutTableAdapter
            // 
            this.taxOutTableAdapter.ClearBeforeFill = true;
            // 
            // listMsDeptTableAdapter
            // 
            this.listMsDeptTableAdapter.ClearBeforeFill = true;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.btnSimpan);
            this.splitContainerControl1.Panel2.Controls.Add(this.cus_addressMemoEdit);
            this.splitContainerControl1.Panel2.Controls.Add(cus_addressLabel);
            this.splitContainerControl1.Panel2.Controls.Add(npwp_idLabel);
            this.splitContainerControl1.Panel2.Controls.Add(this.npwp_idTextEdit);
            this.splitContainerControl1.Panel2.Controls.Add(cus_nameLabel);
            this.splitContainerControl1.Panel2.Controls.Add(this.cus_nameTextEdit);
            this.splitContainerControl1.Panel2.Controls.Add(cust_typeLabel);
            this.splitContainerControl1.Panel2.Controls.Add(this.cust_typeTextEdit);
            this.splitContainerControl1.Panel2.Controls.Add(fp_idLabel);
            this.splitContainerControl1.Panel2.Controls.Add(this.fp_idTextEdit);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            this.splitContainerControl1.Size = new System.Drawing.Size(1152, 546);
            this.splitContainerControl1.SplitterPosition = 566;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Location = new System.Drawing.Point(25, 294);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(378, 26);
            this.btnSimpan.TabIndex = 11;
            this.btnSimpan.Text = "Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // cus_addressMemoEdit
            // 
            this.cus_addressMemoEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.taxOutBindingSource, "cus_address", true));
            this.cus_addressMemoEdit.Location = new System.Drawing.Point(139, 99);
            this.cus_addressMemoEdit.Name = "cus_addressMemoEdit";
            this.cus_addressMemoEdit.Size = new System.Drawing.Size(264, 88);
            this.cus_addressMemoEdit.TabIndex = 10;
            // 
            // npwp_idTextEdit
            // 
            this.npwp_idTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.taxOutBindingSource, "npwp_id", true));
            this.npwp_idTextEdit.Location = new System.Drawing.Point(139, 192);
            this.npwp_idTextEdit.Name = "npwp_idTextEdit";
            this.npwp_idTextEdit.Size = new System.Drawing.Size(156, 22);
            this.npwp_idTextEdit.TabIndex = 9;
            // 
            // cus_nameTextEdit
            // 
            this.cus_nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.taxOutBindingSource, "cus_name", true));
            this.cus_nameTextEdit.Location = new System.Drawing.Point(139, 69);
            this.cus_nameTextEdit.Name = "cus_nameTextEdit";
            this.cus_nameTextEdit.Size = new System.Drawing.Size(264, 22);
            this.cus_nameTextEdit.TabIndex = 5;
            // 
            // cust_typeTextEdit
            // 
            this.cust_typeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.taxOutBindingSource, "cust_type", true));
            this.cust_typeTextEdit.Location = new System.Drawing.Point(139, 39);
            this.cust_typeTextEdit.Name = "cust_typeTextEdit";
            this.cust_typeTextEdit.Size = new System.Drawing.Size(264, 22);
            this.cust_typeTextEdit.TabIndex = 3;
            // 
            // fp_idTextEdit
            // 
            this.fp_idTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.taxOutBindingSource, "fp_id", true));
            this.fp_idTextEdit.Location = new System.Drawing.Point(139, 11);
            this.fp_idTextEdit.Name = "fp_idTextEdit";
            this.fp_idTextEdit.Size = new System.Drawing.Size(156, 22);
            this.fp_idTextEdit.TabIndex = 1;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.cms_nofa_dealerTableAdapter = null;
            this.tableAdapterManager.MsNofaDvsTableAdapter = null;
            this.tableAdapterManager.MsNofaMainTableAdapter = null;
            this.tableAdapterManager.MsNofaTableAdapter = null;
            this.tableAdapterManager.TaxOutTableAdapter = this.taxOutTableAdapter;
            this.tableAdapterManager.UpdateOrder = renrera.Datasets.dstaxTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // dstaxBindingSource
            // 
            this.dstaxBindingSource.DataSource = this.dstax;
            this.dstaxBindingSource.Position = 0;
            // 
            // frmPajak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1152, 546);
            this.Controls.Add(this.splitContainerControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmPajak";
            this.Text = "Pajak Keluaran";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFaktur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAkhir.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAkhir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAwal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAwal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbdivisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listMsDeptBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_temp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.taxOutBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cus_addressMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.npwp_idTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cus_nameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cust_typeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_idTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstaxBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.BindingSource taxOutBindingSource;
        private Datasets.dstax dstax;
        private DevExpress.XtraGrid.Columns.GridColumn colcor_id;
        private DevExpress.XtraGrid.Columns.GridColumn coluni_id;
        private DevExpress.XtraGrid.Columns.GridColumn colmod_id;
        private DevExpress.XtraGrid.Columns.GridColumn colinv_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcust_type;
        private DevExpress.XtraGrid.Columns.GridColumn colrevise_no;
        private DevExpress.XtraGrid.Columns.GridColumn colfp_id;
        private DevExpress.XtraGrid.Columns.GridColumn colinv_date;
        private DevExpress.XtraGrid.Columns.GridColumn colnpwp_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcus_name;
        private DevExpress.XtraGrid.Columns.GridColumn colcus_address;
        private DevExpress.XtraGrid.Columns.GridColumn colamt_dpp;
        private DevExpress.XtraGrid.Columns.GridColumn colamt_ppn;
        private DevExpress.XtraGrid.Columns.GridColumn colamt_ppnbm;
        private DevExpress.XtraGrid.Columns.GridColumn colremark;
        private DevExpress.XtraGrid.Columns.GridColumn coldp_code;
        private DevExpress.XtraGrid.Columns.GridColumn colamt_dp_dpp;
        private DevExpress.XtraGrid.Columns.GridColumn colamt_dp_ppn;
        private DevExpress.XtraGrid.Columns.GridColumn colamt_dp_ppnbm;
        private DevExpress.XtraGrid.Columns.GridColumn colref;
        private DevExpress.XtraGrid.Columns.GridColumn colstatus;
        private DevExpress.XtraGrid.Columns.GridColumn coldate_ins;
        private DevExpress.XtraGrid.Columns.GridColumn coldate_upd;
        private Datasets.dstaxTableAdapters.TaxOutTableAdapter taxOutTableAdapter;
        private Datasets.dstaxTableAdapters.ListMsDeptTableAdapter listMsDeptTableAdapter;
        private DevExpress.XtraEditors.GridLookUpEdit cbdivisi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource listMsDeptBindingSource;
        private DevExpress.XtraEditors.DateEdit dtAkhir;
        private DevExpress.XtraEditors.DateEdit dtAwal;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gc_temp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnRevisi;
        private System.Windows.Forms.ToolStripMenuItem mnPembetulan;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.TextEdit cust_typeTextEdit;
        private DevExpress.XtraEditors.TextEdit fp_idTextEdit;
        private Datasets.dstaxTableAdapters.TableAdapterManager tableAdapterManager;
        private DevExpress.XtraEditors.SimpleButton btnSimpan;
        private DevExpress.XtraEditors.MemoEdit cus_addressMemoEdit;
        private DevExpress.XtraEditors.TextEdit npwp_idTextEdit;
        private DevExpress.XtraEditors.TextEdit cus_nameTextEdit;
        private DevExpress.XtraEditors.TextEdit txtNama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtFaktur;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.ToolStripMenuItem mnPerbaharui;
        private System.Windows.Forms.ToolStripMenuItem batalToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colis_cancel;
        private DevExpress.XtraGrid.Columns.GridColumn colcancel_use_id;
        private DevExpress.XtraGrid.Columns.GridColumn colcancel_date;
        private DevExpress.XtraGrid.Columns.GridColumn colcancel_remark;
        private System.Windows.Forms.BindingSource dstaxBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
