/*
 * Declares the handler type for ImageListPanel events, which carry an ImageListPanelEventArgs.
 */
using Tiger.gui.Lib;
using Tiger.gui.UserControls.Paint;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Tiger.gui.UserControls
{
    public delegate void ImageListPanelEventHandler(object sender, ImageListPanelEventArgs ilpea);
}
