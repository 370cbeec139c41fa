// Stand-in for DevExpress, which no registry here serves: a layout panel placing captioned controls in item rectangles.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Lays out a form's controls: when LayoutControl gets a layout pass outside BeginInit/EndInit,
    /// it walks Root recursively, offsetting each item by its parent's origin plus its own Location
    /// and Padding. A group whose borders and text are visible moves its children down by the font
    /// height plus 4 pixels. Each item's control follows a caption label of TextSize.Width, or the
    /// measured text width, plus a 5-pixel gap, and BaseEdit controls keep their own height.
    /// </summary>
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>A rectangle of the layout (Location and Size in the parent group), less its Padding.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public string CustomizationFormText { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        internal Label Caption;
        public Control Control { get; set; }
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool GroupBordersVisible { get; set; } = true;
        public DXCollection<BaseLayoutItem> Items { get; } = new DXCollection<BaseLayoutItem>();
    }

    /// <summary>Places each item's control in the item's rectangle, after a caption of TextSize.Width when TextVisible.</summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        bool initializing, arranging;
        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; PerformLayout(); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (initializing || arranging || Root == null) return;
            arranging = true;
            try { Arrange(Root, Point.Empty); }
            finally { arranging = false; }
        }

        void Arrange(BaseLayoutItem item, Point origin)
        {
            var r = new Rectangle(origin.X + item.Location.X + item.Padding.Left, origin.Y + item.Location.Y + item.Padding.Top,
                item.Size.Width - item.Padding.Left - item.Padding.Right, item.Size.Height - item.Padding.Top - item.Padding.Bottom);
            if (item is LayoutControlGroup group)
            {
                if (group.GroupBordersVisible && group.TextVisible) r.Y += Font.Height + 4;
                foreach (var child in group.Items) Arrange(child, r.Location);
                return;
            }
            if (!(item is LayoutControlItem li) || li.Control == null) return;
            int height = li.Control is BaseEdit ? li.Control.Height : Math.Max(r.Height, 1);
            bool captioned = li.TextVisible && !string.IsNullOrEmpty(li.Text);
            if (captioned)
            {
                if (li.Caption == null) { li.Caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft }; Controls.Add(li.Caption); }
                int width = li.TextSize.Width > 0 ? li.TextSize.Width : TextRenderer.MeasureText(li.Text, Font).Width;
                li.Caption.Text = li.Text;
                li.Caption.SetBounds(r.X, r.Y, width, height);
                r.X += width + 5;
                r.Width -= width + 5;
            }
            if (li.Caption != null) li.Caption.Visible = captioned;
            li.Control.SetBounds(r.X, r.Y, Math.Max(r.Width, 1), height);
        }
    }
}
