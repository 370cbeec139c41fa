// Stand-in for DevExpress, which no registry here serves: shared enums, formats, appearances and collections.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum Locations { Default, Top, Bottom, Left, Right }

    /// <summary>A collection with AddRange that tells its owner when items come and go.</summary>
    public class DXCollection<T> : Collection<T>
    {
        internal Action<T> Added;
        internal Action Changed;
        public void AddRange(IEnumerable<T> items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    /// <summary>Base of option groups: every setter tells the owner that something changed.</summary>
    public abstract class BaseOptions
    {
        internal Action Changed;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        /// <summary>Formats a value as the user sees it: "n0", "dd/MM/yyyy" or a composite "{0:n0}".</summary>
        public string Format(object value, IFormatProvider provider = null)
        {
            if (value == null || value is DBNull) return "";
            provider = provider ?? CultureInfo.CurrentCulture;
            var format = FormatString;
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, provider);
            if (format.Contains("{0")) return string.Format(provider, format, value);
            return value is IFormattable f ? f.ToString(format, provider) : value.ToString();
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Font and colours; assigning one also marks it as used, and owners hear of the change.</summary>
    public class AppearanceObject
    {
        Font font;
        Color foreColor, backColor;
        internal event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Font Font { get => font; set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { None, Sum, Min, Max, Count, Average }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders, InActiveTabPageHeader, InActiveTabPageHeaderAndOnMouseHover }
}
