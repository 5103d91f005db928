using System;

namespace Tiger.gui.UserControls.Paint
{
    /// <summary>
    /// Data of an ImageListPanelEventHandler event.
    /// </summary>
    public class ImageListPanelEventArgs : EventArgs
    {
    }
}
