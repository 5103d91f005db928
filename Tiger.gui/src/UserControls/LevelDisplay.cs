/*
 * Turns a level into a bar height: the value is clamped into the range of the divided points, then
 * mapped piecewise-linearly so each segment between neighbouring points gets an equal share of the
 * height. A bound value arrives through Value_Changed and passes through CurrentValue, which
 * clamps it and repaints only when it changes. OnDraw first takes the scale column off one side,
 * then draws the background, the bar and the scale labels. MinValue and MaxValue write into the
 * same array that DividedPoints holds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Level meter. The bar covers MinValue..CurrentValue from the bottom up, or with IsUpToDown
    /// CurrentValue..MaxValue from the top down, over MeterBackImage, each pair of DividedPoints getting an equal share of the
    /// height; the scale is drawn in a MarkWidth column on the MarkAlign side. The points and a
    /// bound Value are in one unit, whole numbers scaled by 10^ValueDecimalOffset; the scale
    /// labels the points divided back, as LevelMeterTrack does.
    /// </summary>
    public class LevelDisplay : UserControlBase
    {
        /// <summary>
        /// MinValue and MaxValue read the first and last entries, so this array must never be
        /// empty.
        /// </summary>
        private float[] dividedPoints = new float[] { -72, 0 };
        /// <summary>
        /// Starts at the default minimum, so a new meter shows empty.
        /// </summary>
        private float currentValue = -72;
        private bool isUpToDown;
        private Image meterBackImage;
        private Image downToUpImage;
        private Image upToDownImage;
        private MarkAlign markAlign = MarkAlign.None;
        private int markWidth = 20;

        public LevelDisplay()
        {
            Name = "LevelDisplay";
            Size = new Size(12, 150);
        }

        public float[] DividedPoints
        {
            get { return dividedPoints; }
            set
            {
                // Arrays that are null, shorter than two, or not rising from first to last are
                // ignored without error; middle points are not checked for order. The caller's
                // array is stored as given, so later edits to it reach the meter.
                if (value != null && value.Length >= 2 && value[value.Length - 1] > value[0])
                {
                    dividedPoints = value;
                    // Re-assigning the stored value clamps it into the new range, e.g. 5 against a
                    // new range of -40..0 becomes 0.
                    CurrentValue = currentValue;
                    Invalidate();
                }
            }
        }

        public float MaxValue
        {
            get { return dividedPoints[dividedPoints.Length - 1]; }
            // Writes into the shared array without re-clamping currentValue or checking that the
            // maximum stays above the minimum.
            set { dividedPoints[dividedPoints.Length - 1] = value; Invalidate(); }
        }

        public float MinValue
        {
            get { return dividedPoints[0]; }
            set { dividedPoints[0] = value; Invalidate(); }
        }

        /// <summary>
        /// Kept between MinValue and MaxValue.
        /// </summary>
        public float CurrentValue
        {
            get { return currentValue; }
            set
            {
                // With the default -72..0, an input of 3 becomes 0 and -90 becomes -72.
                float v = Math.Min(MaxValue, Math.Max(MinValue, value));
                // An unchanged level skips the repaint.
                if (v != currentValue)
                {
                    currentValue = v;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// With IsLimitMeterValue, levels below MinMeterValue show an empty meter.
        /// </summary>
        public bool IsLimitMeterValue { get; set; }

        public float MinMeterValue { get; set; }

        public int ValueDecimalOffset { get; set; }

        public bool IsUpToDown
        {
            get { return isUpToDown; }
            set { isUpToDown = value; Invalidate(); }
        }

        public Image MeterBackImage
        {
            get { return meterBackImage; }
            set { meterBackImage = value; Invalidate(); }
        }

        public Image DownToUpImage
        {
            get { return downToUpImage; }
            set { downToUpImage = value; Invalidate(); }
        }

        public Image UpToDownImage
        {
            get { return upToDownImage; }
            set { upToDownImage = value; Invalidate(); }
        }

        public MarkAlign MarkAlign
        {
            get { return markAlign; }
            set { markAlign = value; Invalidate(); }
        }

        public int MarkWidth
        {
            get { return markWidth; }
            set { markWidth = value; Invalidate(); }
        }

        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (Value != null && Value.Value != null)
            {
                // Convert.ToSingle throws if the bound value cannot be converted to a number.
                CurrentValue = Convert.ToSingle(Value.Value);
            }
        }

        /// <summary>
        /// Share (0..1) of the meter height that value fills.
        /// </summary>
        private float GetFillRatio(float value)
        {
            int parts = dividedPoints.Length - 1;
            if (value <= dividedPoints[0])
            {
                return 0;
            }
            // With points {-72, -24, 0} and value -12: -12 is above -24, so the loop reaches i =
            // 1; span is 24, inPart is 12/24 = 0.5, and the result is (1 + 0.5) / 2 = 0.75.
            for (int i = 0; i < parts; i++)
            {
                if (value <= dividedPoints[i + 1])
                {
                    float span = dividedPoints[i + 1] - dividedPoints[i];
                    // A zero-width segment counts as its start, which avoids dividing by zero.
                    float inPart = span == 0 ? 0 : (value - dividedPoints[i]) / span;
                    return (i + inPart) / parts;
                }
            }
            // Only values above the last point get here, and they fill the whole height.
            return 1;
        }

        protected override void OnDraw(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = ClientRectangle;
            if (IsExternalPaint)
            {
                rect.Offset(e.ClipRectangle.Location);
            }
            Rectangle markRect = Rectangle.Empty;
            if (markAlign == MarkAlign.Left || markAlign == MarkAlign.Right)
            {
                // The scale column is never wider than the control; the bar gets what remains,
                // shifted right when the scale is on the left.
                int w = Math.Min(markWidth, rect.Width);
                markRect = new Rectangle(markAlign == MarkAlign.Left ? rect.Left : rect.Right - w, rect.Top, w, rect.Height);
                rect.Width -= w;
                if (markAlign == MarkAlign.Left)
                {
                    rect.X += w;
                }
            }

            if (meterBackImage != null)
            {
                g.DrawImage(meterBackImage, rect);
            }

            // The MinMeterValue test uses the clamped currentValue, so a level below MinMeterValue
            // draws as an empty bar.
            float shown = IsLimitMeterValue && currentValue < MinMeterValue ? MinValue : currentValue;
            // Top down (gain reduction) the bar grows from MaxValue downwards.
            float ratio = isUpToDown ? 1 - GetFillRatio(shown) : GetFillRatio(shown);
            // Math.Round rounds halves to even: a height of 150 at ratio 0.75 gives 112.5, which
            // becomes 112.
            int fill = (int)Math.Round(rect.Height * ratio);
            if (fill > 0)
            {
                Rectangle bar = isUpToDown ? new Rectangle(rect.X, rect.Y, rect.Width, fill)
                    : new Rectangle(rect.X, rect.Bottom - fill, rect.Width, fill);
                Image img = isUpToDown ? upToDownImage : downToUpImage;
                if (img != null)
                {
                    // The image spans the whole meter; only the filled part of it shows.
                    Region clip = g.Clip;
                    g.SetClip(bar, System.Drawing.Drawing2D.CombineMode.Intersect);
                    g.DrawImage(img, rect);
                    g.Clip = clip;
                }
                else
                {
                    using (SolidBrush brush = new SolidBrush(ForeColor))
                    {
                        g.FillRectangle(brush, bar);
                    }
                }
            }

            // markRect stays empty unless MarkAlign is Left or Right, so other alignments draw no
            // scale.
            if (markRect != Rectangle.Empty)
            {
                string[] marks = new string[dividedPoints.Length];
                for (int i = 0; i < marks.Length; i++)
                {
                    // Top to bottom: highest point first.
                    marks[i] = (dividedPoints[dividedPoints.Length - 1 - i] / GetMultiple(ValueDecimalOffset)).ToString();
                }
                DrawHelper.DrawMark(g, markRect, marks, markAlign, Font, ForeColor);
            }
        }
    }
}
