// Stand-in for DevExpress, which no registry here serves: forms, buttons, labels, panels, editors and navigators.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, Close, OK, Plus, Minus, SpinUp, SpinDown }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, Style3D }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Editor settings; EndInit (and any data change) tells the owning editor to show them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal event EventHandler Changed;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() => OnChanged();
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class MaskProperties { public string EditMask { get; set; } = ""; }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public DXCollection<Controls.EditorButton> Buttons { get; } = new DXCollection<Controls.EditorButton>();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// EditMask does not limit typing in this stub; only DateEdit reads it, as its date
        /// pattern. DevExpress uses the mask to restrict what the user can enter.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get; set; } = "";
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTextEdit CalendarTimeProperties { get; } = new RepositoryItemTextEdit();
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemTextEdit
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value; OnChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; OnChanged(); } }
        /// <summary>
        /// View is only stored here. GridLookUpEdit lists the DisplayMember values in a plain combo
        /// box instead of DevExpress's drop-down grid built from the view's columns.
        /// </summary>
        public XtraGrid.Views.Grid.GridView View { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class SimpleButton : Button { public object StyleController { get; set; } }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A label that sizes to its text and takes its font and colours from Appearance.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                // Only Font and ForeColor reach the label here, and an Appearance.BackColor is
                // ignored, though DevExpress paints it behind the text.
                if (Appearance.Font != null) Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>Two panels side by side (Panel1 keeps its width); PanelVisibility shows one alone, filling the control.</summary>
    public class SplitContainerControl : SplitContainer
    {
        SplitPanelVisibility visibility;
        public SplitContainerControl() { FixedPanel = FixedPanel.Panel1; }
        public SplitPanelVisibility PanelVisibility
        {
            get => visibility;
            set
            {
                visibility = value;
                Panel1Collapsed = Panel2Collapsed = false;
                Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }
        public int SplitterPosition
        {
            get => SplitterDistance;
            set { try { SplitterDistance = Math.Max(Panel1MinSize, Math.Min(value, Width - Panel2MinSize - SplitterWidth)); } catch (ArgumentException) { } }
        }
    }

    /// <summary>Holds EditValue, shows it in an inner box and turns what the user types back into a value.</summary>
    public abstract class BaseEdit : Control
    {
        static readonly System.Windows.Forms.ToolTip tips = new System.Windows.Forms.ToolTip();
        readonly HashSet<BindingManagerBase> hooked = new HashSet<BindingManagerBase>();
        protected readonly Control Box;
        protected bool Showing;
        object editValue;
        bool dirty;
        string toolTip;
        public event EventHandler EditValueChanged;

        protected BaseEdit(Control box)
        {
            Box = box;
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            box.TextChanged += (s, e) => { if (!Showing) { dirty = true; SetValue(ParseText(box.Text), false); } OnTextChanged(e); };
            box.Leave += (s, e) => { if (dirty) WriteBindings(); ShowValue(); };
            DataBindings.CollectionChanged += (s, e) => HookBindings();
            Size = new Size(100, 20);
        }

        [Bindable(true)]
        public object EditValue { get => editValue; set { dirty = false; SetValue(value, true); } }
        public override string Text { get => Box?.Text ?? ""; set { if (Box != null) Box.Text = value; } }
        public object StyleController { get; set; }
        public object MenuManager { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; tips.SetToolTip(Box, value); } }

        /// <summary>Sets a value the user chose and writes it to the bound source at once.</summary>
        protected void SetByUser(object value) { dirty = true; SetValue(value, true); WriteBindings(); }
        protected void ShowValue() { Showing = true; try { ShowText(FormatValue(editValue)); } finally { Showing = false; } }
        protected virtual void ShowText(string text) { if (Box.Text != text) Box.Text = text; }
        protected virtual string FormatValue(object value) => value == null || value is DBNull ? "" : Convert.ToString(value);
        protected virtual object ParseText(string text) => text;
        protected virtual object CoerceValue(object value) => value;
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }
        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); HookBindings(); }

        void SetValue(object value, bool show)
        {
            value = CoerceValue(value);
            bool changed = !Equals(value, editValue);
            editValue = value;
            if (show) ShowValue();
            if (changed) EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        void WriteBindings()
        {
            dirty = false;
            foreach (Binding b in DataBindings)
                if (b.PropertyName == "EditValue" && b.IsBinding && b.DataSourceUpdateMode != DataSourceUpdateMode.Never) b.WriteValue();
        }

        /// <summary>Re-reads the value when the bound row itself changes, which Mono's bindings do not do.</summary>
        void HookBindings()
        {
            foreach (Binding b in DataBindings)
                if (b.BindingManagerBase is CurrencyManager m && hooked.Add(m) && m.List is IBindingList list)
                    list.ListChanged += (s, e) =>
                    {
                        if (dirty || e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex != m.Position) return;
                        foreach (Binding x in DataBindings) if (x.BindingManagerBase == m && x.PropertyName == "EditValue") x.ReadValue();
                    };
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox(), false) { }
        protected TextEdit(RepositoryItemTextEdit properties, Control box, bool dropDown) : base(box)
        {
            Properties = properties;
            properties.Changed += (s, e) => ShowValue();
            if (!dropDown) return;
            var button = new Button { Dock = DockStyle.Right, Width = 20, TabStop = false };
            button.Click += (s, e) => ShowPopup();
            button.Paint += (s, e) =>
            {
                int x = button.Width / 2, y = button.Height / 2;
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            };
            Controls.Add(button);
        }
        public RepositoryItemTextEdit Properties { get; }
        protected virtual void ShowPopup() { }
        /// <summary>
        /// The display format is used here even while the box has focus, where DevExpress switches
        /// to EditFormat. A null or DBNull value shows an empty box rather than
        /// Properties.NullText, which DevExpress shows for a null value.
        /// </summary>
        protected override string FormatValue(object value) => Properties.DisplayFormat.Format(value);
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemTextEdit(), new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }, false) { }
    }

    /// <summary>EditValue is a DateTime or null, shown and typed in the mask's pattern whatever the culture; the button drops a calendar.</summary>
    public class DateEdit : TextEdit
    {
        public DateEdit() : base(new RepositoryItemDateEdit(), new TextBox(), true) { }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        string Pattern => new[] { Properties.Mask.EditMask, Properties.EditFormat.FormatString, Properties.DisplayFormat.FormatString }
            .FirstOrDefault(p => !string.IsNullOrEmpty(p)) ?? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        protected override object CoerceValue(object value) => value is DBNull ? null : value;
        protected override string FormatValue(object value) => value is DateTime d ? d.ToString(Pattern, CultureInfo.InvariantCulture) : "";
        protected override object ParseText(string text) => string.IsNullOrWhiteSpace(text) ? null
            : DateTime.TryParseExact(text.Trim(), new[] { Pattern, Pattern.Replace("dd", "d").Replace("MM", "M") }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : EditValue;
        protected override void ShowPopup()
        {
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d) calendar.SetDate(d);
            var popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(calendar) { Margin = Padding.Empty });
            calendar.DateSelected += (s, e) => { SetByUser(e.Start.Date); popup.Close(); };
            popup.Show(this, new Point(0, Height));
        }
    }

    /// <summary>A numeric editor whose EditValue is a decimal; Up and Down step it by one.</summary>
    public class SpinEdit : TextEdit
    {
        /// <summary>
        /// No spin buttons are drawn here, unlike DevExpress's SpinEdit; only the Up and Down keys
        /// step the value.
        /// </summary>
        public SpinEdit() : base(new RepositoryItemTextEdit(), new TextBox { TextAlign = HorizontalAlignment.Right }, false)
        {
            Box.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) return;
                SetByUser((EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue)) + (e.KeyCode == Keys.Up ? 1 : -1));
                e.Handled = true;
            };
        }
        protected override object ParseText(string text) =>
            string.IsNullOrWhiteSpace(text) ? null : decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? d : EditValue;
    }

    /// <summary>A drop-down of the source's DisplayMember values; EditValue is the chosen row's ValueMember value, "" when cleared.</summary>
    public class GridLookUpEdit : TextEdit
    {
        readonly List<object> values = new List<object>();
        IList list;

        public GridLookUpEdit() : base(new RepositoryItemGridLookUpEdit(), new ComboBox(), false)
        {
            Properties.Changed += (s, e) => Reload();
            Combo.SelectionChangeCommitted += (s, e) => { if (Combo.SelectedIndex >= 0) SetByUser(values[Combo.SelectedIndex]); };
        }
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
        ComboBox Combo => (ComboBox)Box;

        void Reload()
        {
            var source = Properties.DataSource is IListSource ls ? ls.GetList() : Properties.DataSource as IList;
            if (source != list)
            {
                if (list is IBindingList old) old.ListChanged -= OnListChanged;
                if ((list = source) is IBindingList now) now.ListChanged += OnListChanged;
            }
            Showing = true;
            Combo.Items.Clear();
            values.Clear();
            foreach (var row in list ?? new object[0])
            {
                Combo.Items.Add(Convert.ToString(Field(row, Properties.DisplayMember)));
                values.Add(Field(row, Properties.ValueMember));
            }
            ShowValue();
        }

        void OnListChanged(object sender, ListChangedEventArgs e) => Reload();
        static object Field(object row, string name) => string.IsNullOrEmpty(name) ? row : TypeDescriptor.GetProperties(row).Find(name, true)?.GetValue(row);
        int IndexOf(object value) => value == null ? -1 : values.FindIndex(v => Equals(v, value) || v?.ToString() == value.ToString());

        protected override string FormatValue(object value)
        {
            int i = IndexOf(value);
            return i >= 0 ? (string)Combo.Items[i] : value == null || value is DBNull || "".Equals(value) ? Properties.NullText : value.ToString();
        }
        protected override void ShowText(string text)
        {
            int i = IndexOf(EditValue);
            if (Combo.SelectedIndex != i) Combo.SelectedIndex = i;
            if (Combo.Text != text) Combo.Text = text;
        }
        protected override object ParseText(string text) => text == "" ? "" : Combo.Items.IndexOf(text) is int i && i >= 0 ? values[i] : EditValue;
    }

    public class NavigatorButtonBase
    {
        bool visible = true, enabled = true;
        internal Action Sync;
        public bool Visible { get => visible; set { visible = value; Sync?.Invoke(); } }
        public bool Enabled { get => enabled; set { enabled = value; Sync?.Invoke(); } }
        public string Hint { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>A built-in navigator button; its Tag is its name ("First", "Next", ...).</summary>
    public class NavigatorButton : NavigatorButtonBase
    {
        internal NavigatorButton(string name) { Tag = name; }
    }

    public class NavigatorCustomButton : NavigatorButtonBase
    {
        public NavigatorCustomButton(int imageIndex, int index, bool enabled, bool visible, string hint, object tag)
        {
            ImageIndex = imageIndex; Index = index; Enabled = enabled; Visible = visible; Hint = hint; Tag = tag;
        }
        /// <summary>
        /// ImageIndex is only stored here, and the button shows its Hint as text, where DevExpress
        /// draws the image at this index.
        /// </summary>
        public int ImageIndex { get; set; }
        public int Index { get; set; }
    }

    /// <summary>The built-in buttons; the strip shows First, Prev, Next and Last, the others only hold their state.</summary>
    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton("First");
        public NavigatorButton Prev { get; } = new NavigatorButton("Prev");
        public NavigatorButton Next { get; } = new NavigatorButton("Next");
        public NavigatorButton Last { get; } = new NavigatorButton("Last");
        public NavigatorButton PrevPage { get; } = new NavigatorButton("PrevPage");
        public NavigatorButton NextPage { get; } = new NavigatorButton("NextPage");
        public NavigatorButton Append { get; } = new NavigatorButton("Append");
        public NavigatorButton Remove { get; } = new NavigatorButton("Remove");
        public NavigatorButton Edit { get; } = new NavigatorButton("Edit");
        public NavigatorButton EndEdit { get; } = new NavigatorButton("EndEdit");
        public NavigatorButton CancelEdit { get; } = new NavigatorButton("CancelEdit");
    }

    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButtonBase button) { Button = button; }
        public NavigatorButtonBase Button { get; }
        public bool Handled { get; set; }
    }

    /// <summary>First/Prev/Next/Last buttons moving a grid's focused row, the custom buttons (text = hint) and a record counter.</summary>
    public abstract class NavigatorBase : ToolStrip
    {
        readonly List<(NavigatorButtonBase Button, ToolStripButton View, int Step)> views = new List<(NavigatorButtonBase, ToolStripButton, int)>();
        readonly ToolStripLabel counter = new ToolStripLabel();
        public event NavigatorButtonClickEventHandler ButtonClick;

        protected NavigatorBase()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Items.Add(counter);
            Add(Buttons.First, "|\u25C0", int.MinValue);
            Add(Buttons.Prev, "\u25C0", -1);
            Add(Buttons.Next, "\u25B6", 1);
            Add(Buttons.Last, "\u25B6|", int.MaxValue);
            CustomButtons.Added = b => Add(b, b.Hint, 0);
        }

        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public DXCollection<NavigatorCustomButton> CustomButtons { get; } = new DXCollection<NavigatorCustomButton>();
        internal abstract GridControl Target { get; }

        void Add(NavigatorButtonBase button, string text, int step)
        {
            var view = new ToolStripButton(text);
            view.Click += (s, e) =>
            {
                var args = new NavigatorButtonClickEventArgs(button);
                ButtonClick?.Invoke(this, args);
                if (!args.Handled && step != 0 && Target != null) Target.MainView.FocusedRowHandle = (int)Math.Max(0, Math.Min(int.MaxValue, (long)Target.MainView.FocusedRowHandle + step));
                UpdateState();
            };
            button.Sync = UpdateState;
            views.Add((button, view, step));
            Items.Insert(Items.IndexOf(counter), view);
            UpdateState();
        }

        internal void UpdateState()
        {
            int count = Target?.MainView.RowCount ?? 0, pos = count > 0 ? Target.MainView.FocusedRowHandle : -1;
            foreach (var (button, view, step) in views)
            {
                view.Visible = button.Visible;
                view.Enabled = button.Enabled && (step == 0 || (step < 0 ? pos > 0 : pos < count - 1));
                view.ToolTipText = button.Hint ?? button.Tag?.ToString();
                if (step == 0) view.Text = button.Hint;
            }
            counter.Text = count > 0 ? $"Record {pos + 1} of {count}" : "";
        }
    }

    /// <summary>A stand-alone navigator that moves the focused row of NavigatableControl.</summary>
    public class ControlNavigator : NavigatorBase
    {
        GridControl grid;
        public ControlNavigator() { Dock = DockStyle.None; }
        public GridControl NavigatableControl
        {
            get => grid;
            set
            {
                if (grid != null) grid.StateChanged -= OnGridChanged;
                if ((grid = value) != null) grid.StateChanged += OnGridChanged;
                UpdateState();
            }
        }
        internal override GridControl Target => grid;
        void OnGridChanged(object sender, EventArgs e) => UpdateState();
    }
}
