using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Tiger.gui.Lib
{
    /// <summary>
    /// Menu strip renderer painting with the colours of a ColorConfig.
    /// </summary>
    public class MyMenuRender : ToolStripProfessionalRenderer
    {
        private readonly ColorConfig colorConfig;

        public MyMenuRender(ColorConfig colorConfig)
        {
            this.colorConfig = colorConfig;
        }

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {
                using (SolidBrush brush = new SolidBrush(colorConfig.DropDownItemBackColor))
                {
                    e.Graphics.FillRectangle(brush, e.AffectedBounds);
                }
            }
            else if (e.AffectedBounds.Width > 0 && e.AffectedBounds.Height > 0)
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(e.AffectedBounds,
                    colorConfig.MainMenuStartColor, colorConfig.MainMenuEndColor, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, e.AffectedBounds);
                }
            }
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
            {
                using (Pen pen = new Pen(colorConfig.DropDownBorder))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, e.ToolStrip.Width - 1, e.ToolStrip.Height - 1);
                }
            }
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(colorConfig.DropDownItemBackColor))
            {
                e.Graphics.FillRectangle(brush, e.AffectedBounds);
            }
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            Rectangle rect = new Rectangle(Point.Empty, e.Item.Size);
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            bool topLevel = e.Item.IsOnDropDown == false;
            if (topLevel && e.Item.Pressed)
            {
                using (SolidBrush brush = new SolidBrush(colorConfig.MenuItemSColor))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
            else if (e.Item.Selected && e.Item.Enabled)
            {
                Color start = topLevel ? colorConfig.MenuItemStartColor : colorConfig.DropDownItemStartColor;
                Color end = topLevel ? colorConfig.MenuItemEndColor : colorConfig.DropDownItemEndColor;
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, start, end, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(topLevel ? colorConfig.MainMenuBackColor : colorConfig.DropDownItemBackColor))
                {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            using (Pen pen = new Pen(colorConfig.SeparatorColor))
            {
                int y = e.Item.Height / 2;
                e.Graphics.DrawLine(pen, 0, y, e.Item.Width, y);
            }
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            e.TextColor = colorConfig.FontColor;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = colorConfig.FontColor;
            base.OnRenderArrow(e);
        }
    }
}
