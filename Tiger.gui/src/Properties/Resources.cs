using System.Drawing;

namespace Tiger.gui.Properties
{
    /// <summary>
    /// Images of the controls. The original image resources are not in the tree: each member is
    /// a blank (transparent) placeholder bitmap of a plausible size, made when it is read.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        internal static Bitmap Button_On { get { return Blank(60, 24); } }
        internal static Bitmap Button_Off { get { return Blank(60, 24); } }
        internal static Bitmap Chart_8EQ { get { return Blank(600, 250); } }
        internal static Bitmap Chart_Ex { get { return Blank(256, 256); } }
        internal static Bitmap Track_VerticalBtn { get { return Blank(24, 12); } }
        internal static Bitmap Track_HorizontalBtn { get { return Blank(12, 24); } }
        internal static Bitmap Knob_Big_BG { get { return Blank(60, 60); } }
        internal static Bitmap Knob_big_unable { get { return Blank(60, 60); } }
        internal static Bitmap turn_bg_01 { get { return Blank(48, 48); } }
        internal static Bitmap turn_dot_01 { get { return Blank(48, 48); } }
        internal static Bitmap turn_much_01 { get { return Blank(48, 48); } }
        internal static Bitmap Progress_BackImage { get { return Blank(100, 12); } }
        internal static Bitmap Progress_ForeImage { get { return Blank(100, 12); } }
    }
}
