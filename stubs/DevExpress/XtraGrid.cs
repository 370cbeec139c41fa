// Stand-in for DevExpress, which no registry here serves: a grid that shows, formats, sums, prints and exports its rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Only three conditions exist in this stub, while the DevExpress FormatCondition enum also has
    /// comparisons such as Less, Greater and Between, plus Expression.
    /// </summary>
    public enum FormatCondition { None, Equal, NotEqual }

    /// <summary>Matches when the cell value equals (or differs from) Value1, compared as text; None never matches.</summary>
    public class FormatConditionRuleValue
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        internal bool Matches(object value) => Condition != FormatCondition.None && (Text(value) == Text(Value1)) == (Condition == FormatCondition.Equal);
        static string Text(object v) => v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
    }
}

namespace DevExpress.XtraGrid
{
    public class GridFormatRule
    {
        public GridColumn Column { get; set; }
        public bool ApplyToRow { get; set; }
        public string Name { get; set; }
        public FormatConditionRuleValue Rule { get; set; }
    }

    public class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        internal GridColumn Column;

        /// <summary>The summary over the view's current rows, computed when asked (a decimal, or an int for Count).</summary>
        public object SummaryValue
        {
            get
            {
                var view = Column?.View;
                if (view == null) return null;
                var name = string.IsNullOrEmpty(FieldName) ? Column.FieldName : FieldName;
                var values = Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, name)).Where(v => v != null && !(v is DBNull)).ToList();
                var numbers = values.Select(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture)).DefaultIfEmpty(0m);
                // A SummaryType other than the five handled here, such as Custom or None, gives
                // null in this stub. DevExpress computes a Custom summary through the view's
                // CustomSummaryCalculate event.
                return SummaryType == SummaryItemType.Sum ? numbers.Sum() : SummaryType == SummaryItemType.Min ? numbers.Min() : SummaryType == SummaryItemType.Max ? numbers.Max()
                    : SummaryType == SummaryItemType.Average ? numbers.Average() : SummaryType == SummaryItemType.Count ? values.Count : (object)null;
            }
        }
        internal string DisplayText => string.Format(CultureInfo.CurrentCulture, string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat, SummaryValue);
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
    }

    public class GridControlNavigator : NavigatorBase
    {
        readonly GridControl owner;
        internal GridControlNavigator(GridControl owner) { this.owner = owner; Dock = DockStyle.Bottom; Visible = false; }
        internal override GridControl Target => owner;
    }

    /// <summary>Shows its MainView's columns over the data source in an inner DataGridView, with a footer and a navigator.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window
        };
        readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        object dataSource;
        CurrencyManager manager;
        BindingContext ownContext;
        GridView mainView;
        bool initializing, building, useNavigator;
        internal event EventHandler StateChanged;

        public GridControl()
        {
            EmbeddedNavigator = new GridControlNavigator(this);
            Controls.AddRange(new Control[] { Grid, footer, EmbeddedNavigator });
            footer.Paint += PaintFooter;
            Grid.CellValueNeeded += (s, e) => { var c = ColumnAt(e.ColumnIndex); if (e.RowIndex < MainView.RowCount && c != null) e.Value = MainView.GetGridValue(e.RowIndex, c); };
            Grid.CellValuePushed += (s, e) => { var c = ColumnAt(e.ColumnIndex); if (e.RowIndex < MainView.RowCount && c != null) MainView.SetGridValue(e.RowIndex, c, e.Value); };
            Grid.CellFormatting += OnCellFormatting;
            if (Type.GetType("Mono.Runtime") != null) Grid.CellPainting += StrikeOut;
            Grid.CurrentCellDirtyStateChanged += (s, e) => CommitCheck();
            Grid.CellContentClick += (s, e) => CommitCheck();
            Grid.CellMouseDown += (s, e) => { if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.RowIndex < MainView.RowCount) MainView.FocusedRowHandle = e.RowIndex; };
            Grid.ColumnWidthChanged += (s, e) => { if (ColumnAt(e.Column.Index) is GridColumn c && Grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.None) c.width = e.Column.Width; footer.Invalidate(); };
            Grid.Scroll += (s, e) => footer.Invalidate();
            Grid.DataError += (s, e) => e.ThrowException = false;
            MainView = new GridView();
        }

        public object DataSource { get => dataSource; set { dataSource = value; Rebuild(); } }
        public GridView MainView { get => mainView; set { mainView = value; if (value != null) value.GridControl = this; Rebuild(); } }
        public DXCollection<BaseView> ViewCollection { get; } = new DXCollection<BaseView>();
        public DXCollection<RepositoryItem> RepositoryItems { get; } = new DXCollection<RepositoryItem>();
        public GridControlNavigator EmbeddedNavigator { get; }
        public bool UseEmbeddedNavigator { get => useNavigator; set => EmbeddedNavigator.Visible = useNavigator = value; }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }

        /// <summary>The currency manager of the data source, taken from the same binding context the inner grid uses.</summary>
        internal CurrencyManager Manager
        {
            get
            {
                var context = BindingContext ?? (ownContext = ownContext ?? new BindingContext());
                var current = dataSource == null ? null : context[dataSource] as CurrencyManager;
                if (current != manager)
                {
                    if (manager != null) { manager.CurrentChanged -= OnCurrentChanged; if (manager.List is IBindingList old) old.ListChanged -= OnListChanged; }
                    manager = current;
                    if (manager != null) { manager.CurrentChanged += OnCurrentChanged; if (manager.List is IBindingList now) now.ListChanged += OnListChanged; }
                }
                return manager;
            }
        }

        void OnCurrentChanged(object sender, EventArgs e) { mainView?.RaiseFocusedRowChanged(); OnStateChanged(); }
        void OnListChanged(object sender, ListChangedEventArgs e) => OnStateChanged();
        void OnStateChanged() { footer.Invalidate(); EmbeddedNavigator.UpdateState(); StateChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); if (Manager != null) OnStateChanged(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Grid.ContextMenuStrip = ContextMenuStrip; }

        GridColumn ColumnAt(int index) => index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;

        void CommitCheck() { if (Grid.CurrentCell is DataGridViewCheckBoxCell && (Grid.IsCurrentCellDirty || Grid.IsCurrentCellInEditMode)) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); }

        /// <summary>Recreates auto columns when the source changes, then the inner grid's columns, options and binding.</summary>
        internal void Rebuild()
        {
            var view = mainView;
            if (initializing || building || view == null || view.Initializing) return;
            building = true;
            try
            {
                var props = Manager?.GetItemProperties();
                bool sourceChanged = !Equals(Grid.DataSource, dataSource);
                if (props != null && (view.Columns.Count == 0 || (view.AutoColumnsFor != null && view.AutoColumnsFor != dataSource)))
                {
                    view.Columns.Clear();
                    int i = 0;
                    foreach (PropertyDescriptor p in props)
                        view.Columns.Add(new GridColumn { FieldName = p.Name, Name = "col" + p.Name, VisibleIndex = i++ });
                    view.AutoColumnsFor = dataSource;
                }
                if (sourceChanged) Grid.DataSource = null;
                Grid.Columns.Clear();
                bool editable = view.OptionsBehavior.Editable && !view.OptionsBehavior.ReadOnly;
                foreach (var c in view.VisibleColumns)
                {
                    bool check = c.ColumnEdit is RepositoryItemCheckEdit, bound = props == null || props.Find(c.FieldName, true) != null;
                    var column = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    column.Tag = c;
                    column.Name = c.Name ?? c.FieldName;
                    column.HeaderText = c.GetCaption();
                    column.Width = Math.Max(c.Width, 5);
                    column.FillWeight = Math.Max(c.Width, 1);
                    column.DataPropertyName = bound && !check ? c.FieldName : "";
                    column.ReadOnly = c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit || (!check && !editable);
                    column.SortMode = bound && !check ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                    Grid.Columns.Add(column);
                }
                Grid.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                // NewItemRowPosition.Top and Bottom act the same in this stub, because the
                // DataGridView's new row is always last. DevExpress shows a Top new item row above
                // the data rows.
                Grid.AllowUserToAddRows = editable && view.OptionsView.NewItemRowPosition != NewItemRowPosition.None;
                Grid.RowHeadersWidth = Math.Max(view.IndicatorWidth, 20);
                Grid.BorderStyle = view.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
                footer.Visible = view.OptionsView.ShowFooter;
                if (sourceChanged) Grid.DataSource = dataSource;
                foreach (DataGridViewColumn column in Grid.Columns) column.Width = Math.Max(((GridColumn)column.Tag).Width, 5);
            }
            finally { building = false; }
            OnStateChanged();
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || e.RowIndex < 0 || e.RowIndex >= MainView.RowCount) return;
            if (!(c.ColumnEdit is RepositoryItemCheckEdit)) { e.Value = c.DisplayFormat.Format(e.Value); e.FormattingApplied = true; }
            var style = MainView.GetRowCellStyle(e.RowIndex, c);
            if (style.Font != null) e.CellStyle.Font = style.Font;
            if (!style.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = style.ForeColor;
            if (!style.BackColor.IsEmpty && style.BackColor.A == 255) e.CellStyle.BackColor = style.BackColor;
            if (style.Alignment != DataGridViewContentAlignment.NotSet) e.CellStyle.Alignment = style.Alignment;
        }

        /// <summary>Mono's GDI+ draws no strikeout, so the line is drawn over the cell text here.</summary>
        void StrikeOut(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var text = e.FormattedValue as string;
            if (e.RowIndex < 0 || e.CellStyle.Font == null || !e.CellStyle.Font.Strikeout || string.IsNullOrEmpty(text)) return;
            e.Paint(e.ClipBounds, e.PaintParts);
            var b = e.CellBounds;
            int width = Math.Min(TextRenderer.MeasureText(text, e.CellStyle.Font).Width, b.Width - 4), align = (int)e.CellStyle.Alignment;
            int x = (align & 0x444) != 0 ? b.Right - width - 2 : (align & 0x222) != 0 ? b.X + (b.Width - width) / 2 : b.X + 2;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (var pen = new Pen(selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor))
                e.Graphics.DrawLine(pen, x, b.Y + b.Height / 2, x + width, b.Y + b.Height / 2);
            e.Handled = true;
        }

        void PaintFooter(object sender, PaintEventArgs e)
        {
            foreach (DataGridViewColumn column in Grid.Columns)
            {
                var c = column.Tag as GridColumn;
                var r = Grid.GetColumnDisplayRectangle(column.Index, false);
                if (c == null || c.Summary.Count == 0 || r.Width <= 0) continue;
                var text = string.Join(" ", c.Summary.Select(s => s.DisplayText));
                TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(r.X, 0, r.Width - 3, footer.Height), ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        public void RefreshDataSource() { Manager?.Refresh(); Grid.Invalidate(); OnStateChanged(); }

        /// <summary>Writes the visible columns' display text, comma separated, with a caption line when PrintHeader is on.</summary>
        public void ExportToCsv(string filePath)
        {
            var view = MainView;
            var columns = view.VisibleColumns.ToList();
            var sb = new StringBuilder();
            Func<string, string> quote = s => s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
            if (view.OptionsPrint.PrintHeader) sb.Append(string.Join(",", columns.Select(c => quote(c.GetCaption())))).Append("\r\n");
            for (int h = 0; h < view.RowCount; h++)
                sb.Append(string.Join(",", columns.Select(c => quote(c.DisplayFormat.Format(view.GetRowCellValue(h, c)))))).Append("\r\n");
            File.WriteAllText(filePath, sb.ToString(), new UTF8Encoding(false));
        }

        /// <summary>Opens a non-modal print preview of the visible columns and rows.</summary>
        public void ShowPrintPreview()
        {
            var title = FindForm()?.Text ?? Name;
            var dialog = new PrintPreviewDialog { Text = title, Width = 1000, Height = 700 };
            bool landscape = MainView.VisibleColumns.Sum(c => c.Width) > 730;
            int next = 0;
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                var doc = new PrintDocument { DocumentName = title };
                doc.DefaultPageSettings.Landscape = landscape;
                doc.BeginPrint += (s, e) => next = 0;
                doc.PrintPage += (s, e) => { next = PrintPage(e.Graphics, e.MarginBounds, title, next); e.HasMorePages = next < MainView.RowCount; };
                dialog.Document = doc;
            }
            else
            {
                // Without a printer the preview control cannot lay out pages (Mono throws), so they are drawn here.
                var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
                var size = landscape ? new Size(1169, 827) : new Size(827, 1169);
                do
                {
                    var page = new Bitmap(size.Width, size.Height);
                    using (var g = Graphics.FromImage(page)) { g.Clear(Color.White); next = PrintPage(g, new Rectangle(50, 50, size.Width - 100, size.Height - 100), title, next); }
                    pages.Controls.Add(new PictureBox { Image = page, Size = size, Margin = new Padding(10) });
                } while (next < MainView.RowCount);
                dialog.PrintPreviewControl.Visible = false;
                dialog.Controls.Add(pages);
                pages.BringToFront();
            }
            dialog.Show();
        }

        /// <summary>Draws the title, the captions and the rows from <paramref name="first"/> that fit; returns the next row.</summary>
        int PrintPage(Graphics g, Rectangle bounds, string title, int first)
        {
            var columns = MainView.VisibleColumns.ToList();
            float scale = Math.Min(1f, bounds.Width / (float)Math.Max(1, columns.Sum(c => c.Width))), y = bounds.Top;
            using (var font = new Font(Font.FontFamily, 8f))
            using (var bold = new Font(Font.FontFamily, 8f, FontStyle.Bold))
            using (var big = new Font(Font.FontFamily, 11f, FontStyle.Bold))
            {
                float height = font.GetHeight(g) + 4;
                var format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter };
                g.DrawString(title, big, Brushes.Black, bounds.Left, y);
                y += height * 2;
                Action<Func<GridColumn, string>, Font> line = (text, f) =>
                {
                    float x = bounds.Left;
                    foreach (var c in columns) { g.DrawString(text(c), f, Brushes.Black, new RectangleF(x, y, c.Width * scale, height), format); x += c.Width * scale; }
                    y += height;
                    g.DrawLine(Pens.LightGray, bounds.Left, y - 1, bounds.Right, y - 1);
                };
                line(c => c.GetCaption(), bold);
                int h = first;
                for (; h < MainView.RowCount && y + height <= bounds.Bottom; h++) line(c => c.DisplayFormat.Format(MainView.GetRowCellValue(h, c)), font);
                return h;
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn : BaseOptions
    {
        bool readOnly, allowEdit = true;
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        public bool AllowEdit { get => allowEdit; set => Set(ref allowEdit, value); }
    }

    public class OptionsColumnFilter
    {
        /// <summary>
        /// AllowFilter is stored, but nothing in this stub reads it, because the stub has no
        /// filtering. In DevExpress it controls whether the column can be filtered.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A column of a view: the field it shows, its caption, place, width, format, editor and summaries.</summary>
    public class GridColumn : Component
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1;
        internal int width = 75;
        RepositoryItem columnEdit;
        internal GridView View;

        public GridColumn()
        {
            OptionsColumn.Changed = Notify;
            Summary.Added = s => s.Column = this;
        }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Notify(); } }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Notify(); } }
        public bool Visible { get => visible; set { visible = value; if (!value) visibleIndex = -1; Notify(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Notify(); } }
        public int Width { get => width; set { width = value; Notify(); } }
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Notify(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        /// <summary>
        /// GroupFormat is never read, because this stub does no grouping. DevExpress applies it to
        /// group row text.
        /// </summary>
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public DXCollection<GridSummaryItem> Summary { get; } = new DXCollection<GridSummaryItem>();

        internal string GetCaption() => !string.IsNullOrEmpty(caption) ? caption : CultureInfo.CurrentCulture.TextInfo.ToTitleCase(fieldName.Replace('_', ' '));
        void Notify() => View?.OnChanged();
    }

    public class GridColumnCollection : DXCollection<GridColumn>
    {
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        internal bool Initializing;
        public void BeginInit() => Initializing = true;
        public void EndInit() { Initializing = false; OnChanged(); }
        internal void OnChanged() { if (!Initializing && GridControl?.MainView == this) GridControl.Rebuild(); }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; IsGetData = isGetData;
        }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
    }

    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);

    public class FocusedRowObjectChangedEventArgs : EventArgs
    {
        public FocusedRowObjectChangedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsView : BaseOptions
    {
        bool showFooter, showGroupPanel = true, showAutoFilterRow, showDetailButtons = true, columnAutoWidth = true;
        NewItemRowPosition newItemRowPosition;
        public bool ShowFooter { get => showFooter; set => Set(ref showFooter, value); }
        /// <summary>
        /// ShowGroupPanel, ShowAutoFilterRow and ShowDetailButtons are only stored, and Rebuild
        /// ignores them, so no group panel, auto filter row or detail buttons are drawn. DevExpress
        /// shows each of them when its option is on.
        /// </summary>
        public bool ShowGroupPanel { get => showGroupPanel; set => Set(ref showGroupPanel, value); }
        public bool ShowAutoFilterRow { get => showAutoFilterRow; set => Set(ref showAutoFilterRow, value); }
        public bool ShowDetailButtons { get => showDetailButtons; set => Set(ref showDetailButtons, value); }
        public bool ColumnAutoWidth { get => columnAutoWidth; set => Set(ref columnAutoWidth, value); }
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set => Set(ref newItemRowPosition, value); }
    }

    public class GridOptionsBehavior : BaseOptions
    {
        bool editable = true, readOnly;
        public bool Editable { get => editable; set => Set(ref editable, value); }
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
    }

    /// <summary>
    /// EnableAppearanceFocusedCell is only stored, and nothing in this stub reads it. In DevExpress
    /// it decides whether the focused cell gets its own appearance.
    /// </summary>
    public class GridOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }
    public class GridOptionsPrint { public bool PrintHeader { get; set; } = true; }

    /// <summary>Columns, options, format rules and row access over the list rows of its GridControl's data source.</summary>
    public class GridView : BaseView
    {
        internal object AutoColumnsFor;
        int indicatorWidth = -1;
        BorderStyles borderStyle;

        public GridView()
        {
            Columns.Added = c => c.View = this;
            Columns.Changed = OnChanged;
            OptionsView.Changed = OptionsBehavior.Changed = OnChanged;
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public List<GridFormatRule> FormatRules { get; } = new List<GridFormatRule>();
        public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnChanged(); } }
        public int IndicatorWidth { get => indicatorWidth; set { indicatorWidth = value; OnChanged(); } }
        /// <summary>
        /// FocusRectStyle is only stored, and the inner grid draws its own focus. In DevExpress it
        /// chooses how the focus rectangle is drawn.
        /// </summary>
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;

        internal IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);
        CurrencyManager Manager => GridControl?.Manager;
        PropertyDescriptor Field(string name) => Manager?.GetItemProperties().Find(name, true);

        public int RowCount => Manager?.Count ?? 0;
        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? Manager.List[rowHandle] : null;
        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;
        /// <summary>Sorting reorders the bound list itself, so a list source index is already the row handle.</summary>
        public int GetRowHandle(int listSourceRowIndex) => listSourceRowIndex;

        /// <summary>0-based index of the focused list row; int.MinValue when there are no rows.</summary>
        public int FocusedRowHandle
        {
            get { var m = Manager; return m == null || m.Count == 0 ? int.MinValue : m.Position; }
            set { var m = Manager; if (m != null && m.Count > 0) m.Position = Math.Max(0, Math.Min(value, m.Count - 1)); }
        }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveNext() => FocusedRowHandle = FocusedRowHandle + 1;

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns[fieldName];
            if (column != null) return GetRowCellValue(rowHandle, column);
            var row = GetRow(rowHandle);
            return row == null ? null : Field(fieldName)?.GetValue(row);
        }

        /// <summary>A bound column reads its field; an unbound one asks CustomUnboundColumnData.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return null;
            var field = Field(column.FieldName);
            if (field != null) return field.GetValue(row);
            var e = new CustomColumnDataEventArgs(column, rowHandle, null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var field = Field(column.FieldName);
            if (field != null) field.SetValue(row, value ?? DBNull.Value);
            else CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, value, false));
        }

        /// <summary>Values of the inner grid's virtual cells: unbound columns and check boxes (mapped to ValueChecked/ValueUnchecked).</summary>
        internal object GetGridValue(int rowHandle, GridColumn column)
        {
            var value = GetRowCellValue(rowHandle, column);
            if (!(column.ColumnEdit is RepositoryItemCheckEdit check)) return value;
            return value != null && Convert.ToString(value) == Convert.ToString(check.ValueChecked);
        }
        internal void SetGridValue(int rowHandle, GridColumn column, object value)
        {
            if (column.ColumnEdit is RepositoryItemCheckEdit check) value = value is bool b && b ? check.ValueChecked : check.ValueUnchecked;
            SetRowCellValue(rowHandle, column, value);
        }

        /// <summary>Commits the cell being edited.</summary>
        public void PostEditor()
        {
            var grid = GridControl?.Grid;
            if (grid != null && grid.IsCurrentCellInEditMode && grid.CommitEdit(DataGridViewDataErrorContexts.Commit)) grid.EndEdit();
        }

        public void BestFitColumns()
        {
            var grid = GridControl?.Grid;
            if (grid == null || grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill) return;
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewColumn c in grid.Columns) if (c.Tag is GridColumn column) column.width = c.Width;
        }

        /// <summary>The cell's effective style: the column's alignment and appearance, then every matching format rule.</summary>
        public DataGridViewCellStyle GetRowCellStyle(int rowHandle, GridColumn column)
        {
            var style = new DataGridViewCellStyle();
            var cell = column.AppearanceCell;
            if (cell.Options.UseTextOptions || column.DisplayFormat.FormatType == FormatType.Numeric) style.Alignment = Align(cell.TextOptions, column.DisplayFormat.FormatType);
            Apply(style, cell);
            foreach (var rule in FormatRules)
                if (rule.Column != null && rule.Rule != null && (rule.ApplyToRow || rule.Column == column) && rule.Rule.Matches(GetRowCellValue(rowHandle, rule.Column)))
                    Apply(style, rule.Rule.Appearance);
            return style;
        }

        static void Apply(DataGridViewCellStyle style, AppearanceObject appearance)
        {
            if (appearance.Options.UseFont && appearance.Font != null) style.Font = appearance.Font;
            if (appearance.Options.UseForeColor) style.ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor) style.BackColor = appearance.BackColor;
        }

        static DataGridViewContentAlignment Align(TextOptions o, FormatType type)
        {
            var h = o.HAlignment == HorzAlignment.Default ? (type == FormatType.Numeric ? HorzAlignment.Far : HorzAlignment.Near) : o.HAlignment;
            int v = o.VAlignment == VertAlignment.Top ? 0 : o.VAlignment == VertAlignment.Bottom ? 2 : 1;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            return (DataGridViewContentAlignment)(1 << (v * 4 + col));
        }

        internal void RaiseFocusedRowChanged() => FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(FocusedRowHandle, GetRow(FocusedRowHandle)));
    }
}
