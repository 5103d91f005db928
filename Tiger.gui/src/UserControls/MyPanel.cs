/*
 * Declares EMouseState's five pointer states and the internal IMyThemeControl contract, which
 * exposes a depth, a skin manager and a MouseState.
 */
using Tiger.gui.Lib;
using System.Windows.Forms;

namespace Tiger.gui.UserControls
{
    #region MouseState and IMyThemeControl interface

    public enum EMouseState
    {
        Normal, Move, Down, Up, Leave
    }

    internal interface IMyThemeControl
    {
        int Depth { get; set; }
        MyThemeSkinManager SkinManager { get; }
        MouseState MouseState { get; set; }
    }

    #endregion
}
