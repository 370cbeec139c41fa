// Stand-in for DevExpress, which no registry here serves: bar items, a ribbon of tabbed button groups, a status bar and tabbed MDI.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    /// <summary>A command shown by ribbons and status bars; every shown copy follows its caption, glyph, state and visibility.</summary>
    public abstract class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph;
        internal event EventHandler Changed;

        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
        public Image Glyph { get => glyph; set { glyph = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item would; does nothing while the item is disabled.</summary>
        public void PerformClick() { if (Enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        int leftIndent, rightIndent;
        StringAlignment textAlignment;
        public int LeftIndent { get => leftIndent; set { leftIndent = value; OnChanged(); } }
        public int RightIndent { get => rightIndent; set { rightIndent = value; OnChanged(); } }
        public StringAlignment TextAlignment { get => textAlignment; set { textAlignment = value; OnChanged(); } }
    }

    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : DXCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var link = new BarItemLink(item, beginGroup); Add(link); return link; }
    }

    /// <summary>Owns the bar items of a form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        /// <summary>
        /// Form is only kept in this stub, whereas DevExpress's BarManager docks its bars on the
        /// form assigned here.
        /// </summary>
        public Control Form { get; set; }
        public DXCollection<BarItem> Items { get; } = new DXCollection<BarItem>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019 }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; } = DefaultBoolean.Default;
        public bool AllowMdiBar { get; set; }
    }

    public class RibbonPage : Component
    {
        string text = "";
        bool visible = true;
        internal RibbonControl Ribbon;
        public RibbonPage() { Groups.Added = g => g.Page = this; Groups.Changed = () => Ribbon?.RequestRebuild(); }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Ribbon?.RequestRebuild(); } }
        public bool Visible { get => visible; set { visible = value; Ribbon?.RequestRebuild(); } }
        public DXCollection<RibbonPageGroup> Groups { get; } = new DXCollection<RibbonPageGroup>();
    }

    public class RibbonPageGroup : Component
    {
        string text = "";
        bool visible = true;
        internal RibbonPage Page;
        public RibbonPageGroup() { ItemLinks.Changed = () => Page?.Ribbon?.RequestRebuild(); }
        public string Name { get; set; }
        public string Text { get => text; set { text = value; Page?.Ribbon?.RequestRebuild(); } }
        public bool Visible { get => visible; set { visible = value; Page?.Ribbon?.RequestRebuild(); } }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>Pages as tabs; each visible group a captioned box of buttons that follow their items' state.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly List<(BarItem Item, Button Button)> buttons = new List<(BarItem, Button)>();
        readonly HashSet<BarItem> linked = new HashSet<BarItem>();
        bool initializing, built;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
            Pages.Added = p => p.Ribbon = this;
            Pages.Changed = RequestRebuild;
        }

        public DXCollection<BarItem> Items => Manager.Items;
        public BarManager Manager { get; } = new BarManager();
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem { Caption = "Minimize the Ribbon" };
        public DXCollection<RibbonPage> Pages { get; } = new DXCollection<RibbonPage>();
        /// <summary>
        /// RibbonStyle and MaxItemId are only stored here, whereas in DevExpress RibbonStyle
        /// chooses how the ribbon is drawn.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public int MaxItemId { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Height = 120; Rebuild(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (!built) Rebuild(); }
        internal void RequestRebuild() { if (built && !initializing) Rebuild(); }

        void Rebuild()
        {
            built = true;
            int selected = Math.Max(tabs.SelectedIndex, 0);
            foreach (var item in linked) item.Changed -= OnItemChanged;
            linked.Clear();
            buttons.Clear();
            tabs.TabPages.Clear();
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var strip = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    var box = new GroupBox { Text = group.Text, Height = 84, Margin = new Padding(2) };
                    int x = 6;
                    linked.UnionWith(group.ItemLinks.Select(l => l.Item));
                    // Only Never hides a button in this stub, so OnlyInCustomizing items show at
                    // run time, which DevExpress does not do. A link's BeginGroup is also ignored
                    // here, where DevExpress draws a separator before that link.
                    foreach (var item in group.ItemLinks.Select(l => l.Item).Where(i => i.Visibility != BarItemVisibility.Never))
                    {
                        var button = new Button { Bounds = new Rectangle(x, 16, 76, 62), FlatStyle = FlatStyle.Flat, TextImageRelation = TextImageRelation.ImageAboveText };
                        button.FlatAppearance.BorderSize = 0;
                        button.Click += (s, e) => item.PerformClick();
                        box.Controls.Add(button);
                        buttons.Add((item, button));
                        Show(item, button);
                        x += 78;
                    }
                    box.Width = Math.Max(x + 4, TextRenderer.MeasureText(group.Text, Font).Width + 16);
                    strip.Controls.Add(box);
                }
                var tab = new TabPage(page.Text);
                tab.Controls.Add(strip);
                tabs.TabPages.Add(tab);
            }
            foreach (var item in linked) item.Changed += OnItemChanged;
            if (selected < tabs.TabCount) tabs.SelectedIndex = selected;
        }

        static void Show(BarItem item, Button button)
        {
            button.Text = item.Caption;
            button.Image = item.Glyph;
            button.Enabled = item.Enabled;
        }

        void OnItemChanged(object sender, EventArgs e)
        {
            var item = (BarItem)sender;
            if (buttons.Any(b => b.Item == item) == (item.Visibility == BarItemVisibility.Never)) { Rebuild(); return; }
            foreach (var b in buttons.Where(b => b.Item == item)) Show(item, b.Button);
        }
    }

    /// <summary>A status strip showing each linked item as a label that follows its caption and glyph.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar()
        {
            SizingGrip = false;
            // Only added links are followed here. A link removed from ItemLinks, or a cleared
            // collection, leaves its label on the strip, while DevExpress takes it off the bar.
            ItemLinks.Added = AddLabel;
        }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        void AddLabel(BarItemLink link)
        {
            var item = link.Item;
            var label = new ToolStripStatusLabel { BorderSides = link.BeginGroup ? ToolStripStatusLabelBorderSides.Left : ToolStripStatusLabelBorderSides.None, BorderStyle = Border3DStyle.Etched };
            EventHandler show = (s, e) =>
            {
                label.Text = item.Caption;
                label.Image = item.Glyph;
                label.Enabled = item.Enabled;
                // As in the ribbon, only Never hides the label, so OnlyInCustomizing items stay
                // visible here although DevExpress hides them at run time.
                label.Visible = item.Visibility != BarItemVisibility.Never;
                if (!(item is BarStaticItem st)) return;
                label.Padding = new Padding(st.LeftIndent, 0, st.RightIndent, 0);
                label.TextAlign = st.TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft : st.TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleRight;
            };
            item.Changed += show;
            label.Click += (s, e) => item.PerformClick();
            show(null, null);
            Items.Add(label);
        }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Shows the active MDI child of MdiParent maximized, one tab per child; a tab activates its child, its × closes it.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false, DrawMode = TabDrawMode.OwnerDrawFixed, Padding = new Point(14, 3) };
        Form parent;
        MdiClient client;
        Font bold;
        bool syncing;

        public XtraTabbedMdiManager()
        {
            tabs.DrawItem += DrawTab;
            tabs.MouseUp += (s, e) =>
            {
                for (int i = 0; i < tabs.TabCount; i++)
                {
                    var r = tabs.GetTabRect(i);
                    if (r.Contains(e.Location) && (e.Button == MouseButtons.Middle || e.X >= r.Right - 16)) { ((Form)tabs.TabPages[i].Tag).Close(); return; }
                }
            };
            tabs.SelectedIndexChanged += (s, e) => { if (!syncing && tabs.SelectedTab?.Tag is Form f) f.Activate(); };
        }
        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        /// <summary>
        /// ClosePageButtonShowMode is only stored here: every tab draws its × and closes on a click
        /// there, whatever the mode. DevExpress shows the button according to the mode, for example
        /// only on the active tab for InActiveTabPageHeader.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public Form MdiParent
        {
            get => parent;
            set
            {
                if (parent != null) { parent.ControlAdded -= OnParentControlAdded; parent.MdiChildActivate -= OnChildActivate; parent.HandleCreated -= OnParentHandleCreated; }
                parent = value;
                if (parent == null) return;
                parent.ControlAdded += OnParentControlAdded;
                parent.MdiChildActivate += OnChildActivate;
                parent.HandleCreated += OnParentHandleCreated;
                HookClient();
            }
        }
        public void BeginInit() { }
        public void EndInit() => HookClient();

        void OnParentControlAdded(object sender, ControlEventArgs e) { if (e.Control is MdiClient) HookClient(); }
        void OnParentHandleCreated(object sender, EventArgs e) => HookClient();

        void HookClient()
        {
            var found = parent?.Controls.OfType<MdiClient>().FirstOrDefault();
            if (found == null || found == client) return;
            client = found;
            client.ControlAdded += (s, e) => { if (e.Control is Form f) Track(f); };
            client.ControlRemoved += (s, e) => RemoveTab(e.Control);
            if (tabs.Parent != parent) parent.Controls.Add(tabs);
            tabs.BringToFront();
            client.BringToFront();
            foreach (var f in parent.MdiChildren) Track(f);
        }

        void Track(Form child)
        {
            child.WindowState = FormWindowState.Maximized;
            child.VisibleChanged += (s, e) => { if (child.Visible) AddTab(child); };
            child.TextChanged += (s, e) => { var page = PageOf(child); if (page != null) { page.Text = child.Text; tabs.Invalidate(); } };
            child.FormClosed += (s, e) => RemoveTab(child);
            if (child.Visible) AddTab(child);
        }

        TabPage PageOf(Control child) => tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == child);

        void AddTab(Form child)
        {
            if (PageOf(child) != null) return;
            child.WindowState = FormWindowState.Maximized;
            tabs.TabPages.Add(new TabPage(child.Text) { Tag = child });
            tabs.Visible = true;
            OnChildActivate(null, EventArgs.Empty);
        }

        void RemoveTab(Control child)
        {
            var page = PageOf(child);
            if (page == null) return;
            tabs.TabPages.Remove(page);
            tabs.Visible = tabs.TabCount > 0;
        }

        void OnChildActivate(object sender, EventArgs e)
        {
            var active = parent?.ActiveMdiChild;
            if (active != null && active.WindowState != FormWindowState.Maximized) active.WindowState = FormWindowState.Maximized;
            var page = PageOf(active);
            if (page == null || tabs.SelectedTab == page) return;
            syncing = true;
            tabs.SelectedTab = page;
            syncing = false;
        }

        void DrawTab(object sender, DrawItemEventArgs e)
        {
            var r = tabs.GetTabRect(e.Index);
            var font = e.Index == tabs.SelectedIndex ? bold = bold ?? new Font(tabs.Font, FontStyle.Bold) : tabs.Font;
            TextRenderer.DrawText(e.Graphics, tabs.TabPages[e.Index].Text, font, new Rectangle(r.X + 4, r.Y, r.Width - 20, r.Height), SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            TextRenderer.DrawText(e.Graphics, "\u00D7", tabs.Font, new Rectangle(r.Right - 16, r.Y, 14, r.Height), SystemColors.GrayText, TextFormatFlags.VerticalCenter);
        }
    }
}
