namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Mouse state of a themed control (IMyThemeControl.MouseState).
    /// </summary>
    public enum MouseState
    {
        HOVER,
        DOWN,
        OUT
    }

    /// <summary>
    /// Skin manager handed out by IMyThemeControl.SkinManager; holds no settings of its own.
    /// </summary>
    public class MyThemeSkinManager
    {
    }
}
