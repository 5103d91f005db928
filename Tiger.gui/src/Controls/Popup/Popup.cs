using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tiger.gui.Controls.Popup
{
    /// <summary>
    /// Direction in which a Popup unfolds when shown or hidden.
    /// </summary>
    [Flags]
    public enum PopupAnimations
    {
        None = 0,
        LeftToRight = 1,
        RightToLeft = 2,
        TopToBottom = 4,
        BottomToTop = 8,
        Center = 16,
        Slide = 0x40000,
        Blend = 0x80000,
        SystemDefault = 0x100000
    }

    /// <summary>
    /// Drop-down window holding one content control (sized to it); Show(control, point) opens it
    /// at that point of the control and a click outside closes it. ShowingAnimation names
    /// the unfold direction (shown without animation here). ClickSender is the control whose
    /// click opened it.
    /// </summary>
    public class Popup : ToolStripDropDown
    {
        private readonly Control content;
        private readonly ToolStripControlHost host;

        public Popup(Control content)
        {
            this.content = content;
            AutoSize = false;
            DoubleBuffered = true;
            ResizeRedraw = true;
            Padding = Margin = Padding.Empty;
            host = new ToolStripControlHost(content);
            host.Padding = host.Margin = Padding.Empty;
            host.AutoSize = false;
            Size = content.Size;
            host.Size = content.Size;
            Items.Add(host);
            // Under Mono a host finalized after the display is gone disposes its control and
            // crashes the exiting program; the host goes with this drop-down instead.
            GC.SuppressFinalize(host);
            content.Disposed += (s, e) => Close();
        }

        public object ClickSender { get; set; }

        public PopupAnimations ShowingAnimation { get; set; } = PopupAnimations.SystemDefault;

        protected override void OnOpened(EventArgs e)
        {
            content.Focus();
            base.OnOpened(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (host != null)
            {
                content.Size = Size;
                host.Size = Size;
            }
        }
    }

    /// <summary>
    /// Combo box base of MyDropDownList.
    /// </summary>
    public class ComboBox : System.Windows.Forms.ComboBox
    {
    }
}
