using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Tiger.gui.Controls
{
    /// <summary>
    /// Status-strip label that doubles as a progress bar behind its text MyText: at MinValue it
    /// is filled with DisBackColor, at MaxValue with FdisColor, in between BackImage (or
    /// DisBackColor) with the MinValue..Value part covered by ProcessImage (or a ProBackColor to
    /// ProBackColor1 gradient).
    /// </summary>
    public class MyToolStripLabel : ToolStripLabel
    {
        private float value;
        private float maxValue = 100;
        private float minValue;
        private string myText = "";

        public string MyText
        {
            get { return myText; }
            set { myText = value ?? ""; Text = myText; Invalidate(); }
        }

        /// <summary>
        /// Kept between MinValue and MaxValue.
        /// </summary>
        public float Value
        {
            get { return value; }
            set
            {
                float v = Math.Min(maxValue, Math.Max(minValue, value));
                if (v != this.value)
                {
                    this.value = v;
                    Invalidate();
                }
            }
        }

        public float MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; Invalidate(); }
        }

        public float MinValue
        {
            get { return minValue; }
            set { minValue = value; Invalidate(); }
        }

        public Image BackImage { get; set; }

        public Image ProcessImage { get; set; }

        public Color DisBackColor { get; set; } = Color.Red;

        public Color FdisColor { get; set; } = Color.Green;

        public Color ProBackColor { get; set; } = Color.Green;

        public Color ProBackColor1 { get; set; } = Color.Green;

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = new Rectangle(Point.Empty, Size);
            if (rect.Width <= 0 || rect.Height <= 0)
            {
                return;
            }
            if (value >= maxValue)
            {
                using (SolidBrush brush = new SolidBrush(FdisColor))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            else if (value <= minValue || maxValue <= minValue)
            {
                using (SolidBrush brush = new SolidBrush(DisBackColor))
                {
                    g.FillRectangle(brush, rect);
                }
            }
            else
            {
                if (BackImage != null)
                {
                    g.DrawImage(BackImage, rect);
                }
                else
                {
                    using (SolidBrush brush = new SolidBrush(DisBackColor))
                    {
                        g.FillRectangle(brush, rect);
                    }
                }
                int pos = (int)(rect.Width * (value - minValue) / (maxValue - minValue));
                if (pos > 0)
                {
                    Rectangle done = new Rectangle(rect.X, rect.Y, pos, rect.Height);
                    if (ProcessImage != null)
                    {
                        g.DrawImage(ProcessImage, done);
                    }
                    else
                    {
                        using (LinearGradientBrush brush = new LinearGradientBrush(rect, ProBackColor, ProBackColor1, LinearGradientMode.Horizontal))
                        {
                            g.FillRectangle(brush, done);
                        }
                    }
                }
            }
            TextRenderer.DrawText(g, myText, Font, rect, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
