using System.Drawing;

namespace renrera.Properties
{
    /// <summary>
    /// The status-bar glyphs; each is a blank 16x16 placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap user_16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap title_16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap host_16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap database_16 { get { return new Bitmap(16, 16); } }
        internal static Bitmap calendar_16 { get { return new Bitmap(16, 16); } }
    }
}
