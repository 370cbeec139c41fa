namespace renrera.Forms
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.TaxOut = new DevExpress.XtraBars.BarButtonItem();
            this.btntax = new DevExpress.XtraBars.BarButtonItem();
            this.btndokumentasi = new DevExpress.XtraBars.BarButtonItem();
            this.btnjabatan = new DevExpress.XtraBars.BarButtonItem();
            this.btnuser = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.xml = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.barStaticUser = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticTitle = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticHost = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticDatabase = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticPeriod = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemVersion = new DevExpress.XtraBars.BarStaticItem();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dstax = new renrera.Datasets.dstax();
            this.listMsNofaExhaustBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listMsNofaExhaustTableAdapter = new renrera.Datasets.dstaxTableAdapters.ListMsNofaExhaustTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listMsNofaExhaustBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.barButtonItem1,
            this.TaxOut,
            this.btntax,
            this.btndokumentasi,
            this.btnjabatan,
            this.btnuser,
            this.barButtonItem2,
            this.barUpdate,
            this.xml,
            this.barButtonItem3,
            this.btnToExcel});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 13;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(1259, 179);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Nomor Faktur";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Tag = "NFP";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // TaxOut
            // 
            this.TaxOut.Caption = "Pajak Keluaran";
            this.TaxOut.Id = 2;
            this.TaxOut.Name = "TaxOut";
            this.TaxOut.Tag = "TOUT";
            this.TaxOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.TaxOut_ItemClick);
            // 
            // btntax
            // 
            this.btntax.Caption = "Pajak Keluaran";
            this.btntax.Enabled = false;
            this.btntax.Id = 3;
            this.btntax.Name = "btntax";
            this.btntax.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btntax.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntax_ItemClick);
            // 
            // btndokumentasi
            // 
            this.btndokumentasi.Caption = "Dokumentasi";
            this.btndokumentasi.Id = 4;
            this.btndokumentasi.Name = "btndokumentasi";
            this.btndokumentasi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndokumentasi_ItemClick);
            // 
            // btnjabatan
            // 
            this.btnjabatan.Caption = "Jabatan";
            this.btnjabatan.Id = 5;
            this.btnjabatan.Name = "btnjabatan";
            this.btnjabatan.Tag = "TITLE";
            this.btnjabatan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnjabatan_ItemClick);
            // 
            // btnuser
            // 
            this.btnuser.Caption = "User";
            this.btnuser.Id = 6;
            this.btnuser.Name = "btnuser";
            this.btnuser.Tag = "USER";
            this.btnuser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnuser_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Permintaan NOFA";
            this.barButtonItem2.Id = 7;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = "NOFA";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barUpdate
            // 
            this.barUpdate.Caption = "Perbaharui";
            this.barUpdate.Id = 8;
            this.barUpdate.Name = "barUpdate";
            this.barUpdate.Tag = "REFRESH";
            this.barUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barUpdate_ItemClick);
            // 
            // xml
            // 
            this.xml.Caption = "Create Xml";
            this.xml.Id = 9;
            this.xml.Name = "xml";
            this.xml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.xml_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Xml File";
            this.barButtonItem3.Id = 10;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // btnToExcel
            // 
            this.btnToExcel.Caption = "Excel Template";
            this.btnToExcel.Id = 11;
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToExcel_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Setting";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntax);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Master";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnjabatan);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnuser);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "User";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btndokumentasi);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup5});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Faktur";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.TaxOut);
            this.ribbonPageGroup2.ItemLinks.Add(this.barUpdate);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Keluaran";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.xml);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnToExcel);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "ribbonPageGroup5";
            this.ribbonPageGroup5.Visible = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticUser, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticTitle, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticHost, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticDatabase, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticPeriod, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemVersion, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 545);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1259, 40);
            // 
            // barStaticUser
            // 
            this.barStaticUser.Caption = "User";
            this.barStaticUser.Glyph = global::renrera.Properties.Resources.user_16;
            this.barStaticUser.Id = 0;
            this.barStaticUser.Name = "barStaticUser";
            this.barStaticUser.RightIndent = 10;
            this.barStaticUser.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticTitle
            // 
            this.barStaticTitle.Caption = "Title";
            this.barStaticTitle.Glyph = global::renrera.Properties.Resources.title_16;
            this.barStaticTitle.Id = 2;
            this.barStaticTitle.LeftIndent = 10;
            this.barStaticTitle.Name = "barStaticTitle";
            this.barStaticTitle.RightIndent = 10;
            this.barStaticTitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticHost
            // 
            this.barStaticHost.Caption = "Host";
            this.barStaticHost.Glyph = global::renrera.Properties.Resources.host_16;
            this.barStaticHost.Id = 3;
            this.barStaticHost.LeftIndent = 10;
            this.barStaticHost.Name = "barStaticHost";
            this.barStaticHost.RightIndent = 10;
            this.barStaticHost.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticDatabase
            // 
            this.barStaticDatabase.Caption = "Database";
            this.barStaticDatabase.Glyph = global::renrera.Properties.Resources.database_16;
            this.barStaticDatabase.Id = 51;
            this.barStaticDatabase.LeftIndent = 10;
            this.barStaticDatabase.Name = "barStaticDatabase";
            this.barStaticDatabase.RightIndent = 10;
            this.barStaticDatabase.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticPeriod
            // 
            this.barStaticPeriod.Caption = "Period";
            this.barStaticPeriod.Glyph = global::renrera.Properties.Resources.calendar_16;
            this.barStaticPeriod.Id = 5;
            this.barStaticPeriod.LeftIndent = 10;
            this.barStaticPeriod.Name = "barStaticPeriod";
            this.barStaticPeriod.RightIndent = 10;
            this.barStaticPeriod.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItemVersion
            // 
            this.barStaticItemVersion.Caption = "Ver.";
            this.barStaticItemVersion.Id = 53;
            this.barStaticItemVersion.LeftIndent = 10;
            this.barStaticItemVersion.Name = "barStaticItemVersion";
            this.barStaticItemVersion.RightIndent = 10;
            this.barStaticItemVersion.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dstax
            // 
            this.dstax.DataSetName = "dstax";
            this.dstax.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // listMsNofaExhaustBindingSource
            // 
            this.listMsNofaExhaustBindingSource.DataMember = "ListMsNofaExhaust";
            this.listMsNofaExhaustBindingSource.DataSource = this.dstax;
            // 
            // listMsNofaExhaustTableAdapter
            // 
            this.listMsNofaExhaustTableAdapter.ClearBeforeFill = true;
            // 
            // frmMain
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.False;
            this.AllowMdiBar = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1259, 585);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmMain";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Tax";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMainRibbon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dstax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listMsNofaExhaustBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem barStaticUser;
        private DevExpress.XtraBars.BarStaticItem barStaticTitle;
        private DevExpress.XtraBars.BarStaticItem barStaticHost;
        private DevExpress.XtraBars.BarStaticItem barStaticDatabase;
        private DevExpress.XtraBars.BarStaticItem barStaticPeriod;
        private DevExpress.XtraBars.BarStaticItem barStaticItemVersion;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem TaxOut;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem btntax;
        private System.Windows.Forms.Timer timer1;
        private renrera.Datasets.dstax dstax;
        private System.Windows.Forms.BindingSource listMsNofaExhaustBindingSource;
        private renrera.Datasets.dstaxTableAdapters.ListMsNofaExhaustTableAdapter listMsNofaExhaustTableAdapter;
        private DevExpress.XtraBars.BarButtonItem btndokumentasi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnjabatan;
        private DevExpress.XtraBars.BarButtonItem btnuser;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barUpdate;
        private DevExpress.XtraBars.BarButtonItem xml;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btnToExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
    }
}
