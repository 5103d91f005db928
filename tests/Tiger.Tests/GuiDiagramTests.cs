/*
 * Tests chart controls by subclassing them to reach their protected members. A one-band EQ chart
 * gets a fixed size and band, and its computed line points are read back as dB per pixel column.
 * Biquad charts are painted in edge states, and a limiter chart's threshold point is dragged under
 * different lock and admin flags. Paint renders a control into an off-screen bitmap, so painting
 * code runs without a shown window. The drag helper sets the shared Win32 flags and restores them
 * afterwards, and the "Win32 flags" collection runs these tests one after another with other
 * classes in it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas.DspParams;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.gui.UserControls.Diagram;
using Xunit;

namespace Tiger.Tests
{
    [Collection("Win32 flags")]
    public class GuiDiagramTests
    {
        /// <summary>EQ chart with one band, exposing its summed response in dB per column.</summary>
        private class OneBandEq : EQDiagram
        {
            /// <summary>
            /// The chart is given its size before anything is drawn, so column positions match a
            /// 700-pixel-wide chart. Its only band is at 1000 Hz with Q 1.00, not bypassed. The
            /// base is drawn once on a throwaway bitmap of the chart's size, then UpdateLinePoints
            /// fills the LinePoints that DbAt reads.
            /// </summary>
            public OneBandEq(int gain)
            {
                Size = new Size(700, 260);
                Filter f = new Filter();
                f.Freq.Value = 1000;
                f.Gain.Value = gain;
                f.QValue.Value = 100; // Q 1.00
                f.ByPass.Value = false;
                FilterParamList = new List<Filter> { f };
                using (Bitmap bmp = new Bitmap(Width, Height))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    DrawBase(g);
                }
                UpdateLinePoints();
            }

            /// <summary>
            /// GetX maps the frequency to a pixel column, truncated to int. The first line point in
            /// that column has its Y turned into dB by GetD. If no point lies in that column, the
            /// result is NaN, and no InRange check in these tests accepts it.
            /// </summary>
            public float DbAt(double freq)
            {
                int x = (int)GetX(freq);
                foreach (Point p in LinePoints)
                {
                    if (p.X == x) return GetD(p.Y);
                }
                return float.NaN;
            }
        }

        [Fact]
        public void EqResponseIsFlatAtZeroGainAndPeaksAtBandFrequency()
        {
            OneBandEq flat = new OneBandEq(0);
            // At zero gain the response must stay within 0.3 dB of flat, both far below the band
            // and at its centre.
            Assert.InRange(flat.DbAt(50), -0.3f, 0.3f);
            Assert.InRange(flat.DbAt(1000), -0.3f, 0.3f);

            OneBandEq peak = new OneBandEq(6);
            // A 6 dB band must read 5.4 to 6.4 dB at its centre frequency and stay near 0 dB at 30
            // Hz, well below a Q 1.00 band.
            Assert.InRange(peak.DbAt(1000), 5.4f, 6.4f);
            Assert.InRange(peak.DbAt(30), -0.3f, 0.5f);
        }

        /// <summary>One-band EQ chart with its band points, painted whole as a view paints it.</summary>
        private class PaintedEq : OneBandEq
        {
            /// <summary>
            /// The colour list gets one entry for the single band, so a full paint also draws that
            /// band's point.
            /// </summary>
            public PaintedEq(int gain) : base(gain)
            {
                EQColorList = new List<Color> { Color.Red };
                InitEQCircularPointList();
            }
        }

        /// <summary>
        /// The bitmap is sized to the control and thrown away after DrawToBitmap. Callers check
        /// only that painting completes, plus whatever state it leaves on the chart.
        /// </summary>
        private static void Paint(Control diagram)
        {
            using (Bitmap bmp = new Bitmap(diagram.Width, diagram.Height))
            {
                diagram.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            }
        }

        [Fact]
        public void EqResponseOutlastsRepaintsOfAnotherChart()
        {
            PaintedEq shown = new PaintedEq(6);
            PaintedEq dragged = new PaintedEq(6);
            // One chart is painted 300 times before the other is painted once. The other chart's
            // response must still peak at its band afterwards.
            for (int i = 0; i < 300; i++)
            {
                Paint(dragged);
            }
            Paint(shown);
            Assert.InRange(shown.DbAt(1000), 5.4f, 6.4f);
        }

        /// <summary>Painted one-band EQ chart whose band is a low shelf.</summary>
        private class ShelfEq : PaintedEq
        {
            public ShelfEq() : base(6)
            {
                // The subtype is changed after the base constructors have already computed the
                // line points as a peaking band, so the change takes effect on the later paint.
                FilterParamList[0].SubType.Value = Tiger.bas.Core.Topo_S.EqFilterType.lowShelf;
            }
        }

        [Fact]
        public void EqChartPaintsWhenWiderThan2048Pixels()
        {
            // Both widths exceed 2048 pixels, and the test passes when neither paint throws.
            Paint(new PaintedEq(6) { Size = new Size(2600, 260) });
            Paint(new ShelfEq { Size = new Size(2600, 260) });
        }

        [Fact]
        public void BiquadChartPaintsBeforeItsBandsAreSet()
        {
            Paint(new BiquadsDiagram { Size = new Size(400, 200) });
        }

        [Fact]
        public void BiquadChartPaintsAfterItsBandCountIsLowered()
        {
            // The active band index 4 is set first, then the band count is lowered to 2, which
            // leaves the active index past the last band when the chart paints.
            BiquadsDiagram diagram = new BiquadsDiagram { Size = new Size(400, 200), ActivedFilter = 4 };
            diagram.FilterNum = 2;
            Paint(diagram);
        }

        private class DragLimiter : LimiterDiagram
        {
            public DragLimiter()
            {
                Size = new Size(200, 200);
                // Sets the coordinate range that GetPointByFreqGain uses to turn level pairs into
                // pixels for the drag.
                InitCoordRange(-48, 0, 6, 0, -48, -6);
            }

            /// <summary>Presses on the threshold point and drags it to input level -24 dB.</summary>
            public void DragThresholdTo24()
            {
                // The line and points are brought up to date before the pixel positions of (-12,
                // -12) and (-24, -24) are taken. The press then lands on the threshold point set
                // from LimitParam.
                UpdateLineAndPoint();
                Point from = GetPointByFreqGain(-12, -12);
                Point to = GetPointByFreqGain(-24, -24);
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, from.X, from.Y, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, to.X, to.Y, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, to.X, to.Y, 0));
            }
        }

        private static short DragWith(bool locked, bool admin)
        {
            Limiter limiter = new Limiter();
            // The threshold is held in tenths of a dB, so -120 is -12.0 dB and a drag to -24 dB
            // should leave about -240.
            limiter.LThresHold.Value = -120; // -12.0 dB
            DragLimiter diagram = new DragLimiter { LimitParam = limiter };
            // The current flags are saved so the finally block puts them back even when the drag
            // throws, leaving later tests in the collection unaffected.
            bool oldLock = Win32.LockControl, oldAdmin = Win32.IsAdmin;
            Win32.LockControl = locked;
            Win32.IsAdmin = admin;
            try
            {
                diagram.DragThresholdTo24();
            }
            finally
            {
                Win32.LockControl = oldLock;
                Win32.IsAdmin = oldAdmin;
            }
            return limiter.LThresHold.Value;
        }

        [Fact]
        public void ThresholdDragIsBlockedOnlyByLockOrNonAdmin()
        {
            // An unlocked admin drag must end at -24 dB, allowing half a dB for pixel rounding
            // (-245 to -235 tenths). A locked panel or a non-admin must leave the -120 unchanged.
            Assert.InRange(DragWith(false, true), (short)-245, (short)-235);
            Assert.Equal(-120, DragWith(true, true));
            Assert.Equal(-120, DragWith(false, false));
        }
    }
}
