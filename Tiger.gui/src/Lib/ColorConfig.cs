using System.Drawing;

namespace Tiger.gui.Lib
{
    /// <summary>
    /// Palette of a menu strip drawn by MyMenuRender.
    /// </summary>
    public class ColorConfig
    {
        public Color FontColor { get; set; } = Color.White;
        public Color MainMenuBackColor { get; set; } = Color.FromArgb(51, 51, 51);
        public Color MainMenuStartColor { get; set; } = Color.FromArgb(51, 51, 51);
        public Color MainMenuEndColor { get; set; } = Color.FromArgb(51, 51, 51);
        /// <summary>Gradient of a selected top-level item.</summary>
        public Color MenuItemStartColor { get; set; } = Color.FromArgb(51, 79, 91);
        public Color MenuItemEndColor { get; set; } = Color.FromArgb(51, 79, 91);
        public Color DropDownBorder { get; set; } = Color.Black;
        public Color DropDownItemBackColor { get; set; } = Color.FromArgb(51, 51, 51);
        /// <summary>Gradient of a selected drop-down item.</summary>
        public Color DropDownItemStartColor { get; set; } = Color.FromArgb(51, 79, 91);
        public Color DropDownItemEndColor { get; set; } = Color.FromArgb(51, 79, 91);
        public Color SeparatorColor { get; set; } = Color.Black;
        /// <summary>Back colour of an opened (pressed) top-level item.</summary>
        public Color MenuItemSColor { get; set; } = Color.FromArgb(51, 51, 51);
    }
}
