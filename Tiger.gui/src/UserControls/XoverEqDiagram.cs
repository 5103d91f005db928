/*
 * Draws a crossover's two corner filters on top of the parametric-equalizer curve inherited from
 * PeqDiagram. Assigning XoverParam moves change handlers from the old crossover's bypass,
 * frequency, gain and type values to the new one's, so an edit to any of them redraws the control.
 * When the base class rebuilds LinePoints, UpdateLinePoints lets it finish and then reshapes that
 * same array in place. Each corner that is not bypassed shifts every point by its gain and then
 * pushes the points on one side of a start column down along a parabola, whose steepness and
 * offset depend on the filter type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tiger.bas;
using Tiger.bas.DspParams;
using Topo_S = Tiger.bas.Core.Topo_S;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// 参数均衡
    /// </summary>
    [Serializable]
    public class XoverEqDiagram : PeqDiagram
    {
        /// <summary>
        /// Adds the crossover's cut curves over the parametric line; these handlers sit beside the
        /// base class's private ones without replacing them.
        /// </summary>
        XOVER xoverParam;

        /// <summary>
        /// A crossover must be set before the chart draws, since UpdateXoverLinePoints has no null
        /// check.
        /// </summary>
        public XOVER XoverParam
        {
            get
            {
                return xoverParam;
            }
            set
            {
                // This is a reference comparison, so assigning the same object does nothing and
                // its handlers are never subscribed twice.
                if (xoverParam != value)
                {
                    // Unsubscribing before the field changes is what detaches the old crossover;
                    // without it, edits to the old object would still redraw this control.
                    UnBindToParam();
                    xoverParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// This must remove exactly the eight subscriptions BindToParam adds. Removing a handler
        /// that was never added has no effect in C#, so the first assignment passes through here
        /// without harm.
        /// </summary>
        void UnBindToParam()
        {
            if (xoverParam != null)
            {
                xoverParam.LowCorner.ByPass.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.LowCorner.Freq.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.LowCorner.Gain.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.LowCorner.SubType.PropertyChanged -= this.PEQ_PropertyChanged;

                xoverParam.HighCorner.ByPass.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.HighCorner.Freq.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.HighCorner.Gain.PropertyChanged -= this.PEQ_PropertyChanged;
                xoverParam.HighCorner.SubType.PropertyChanged -= this.PEQ_PropertyChanged;
            }
        }

        /// <summary>
        /// Only each corner's bypass, frequency, gain and subtype values trigger a redraw.
        /// </summary>
        void BindToParam()
        {
            if (xoverParam != null)
            {
                xoverParam.LowCorner.ByPass.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.LowCorner.Freq.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.LowCorner.Gain.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.LowCorner.SubType.PropertyChanged += this.PEQ_PropertyChanged;

                xoverParam.HighCorner.ByPass.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.HighCorner.Freq.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.HighCorner.Gain.PropertyChanged += this.PEQ_PropertyChanged;
                xoverParam.HighCorner.SubType.PropertyChanged += this.PEQ_PropertyChanged;

            }
        }

        /// <summary>
        /// Any crossover change only redraws; no band is selected.
        /// </summary>
        private void PEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateControl();
        }


        /// <summary>
        /// The base must fill LinePoints first, because the crossover step only adds offsets to the
        /// points the base produced.
        /// </summary>
        protected override void UpdateLinePoints()
        {
            base.UpdateLinePoints();
            UpdateXoverLinePoints();
        }

        /// <summary>
        /// The high corner takes the false branch, which bends points left of its start column. The
        /// low corner takes the true branch, which bends points to the right. Both calls shift the
        /// whole array by their gain, so two active corners add their offsets.
        /// </summary>
        void UpdateXoverLinePoints()
        {
            GetFilterPoints(LinePoints, xoverParam.HighCorner, false);
            GetFilterPoints(LinePoints, xoverParam.LowCorner, true);
        }

        /// <summary>
        /// A is the bend steepness and B the pixel distance from the corner frequency to the start
        /// of the bend. Unlisted types use A = 0.01 and B = 20.
        /// </summary>
        void GetXoverABParam(Topo_S.FilterType_e filterType, out float A, out int B)
        {
            A = 0.01f;
            B = 20;
            // The BW_ types raise A by 0.02 per step from BW_6 to BW_24, all with B = 20. HPn and
            // LPn give A = 0.01 × n with B = 40; for example, HP3 yields A = 0.03 and B = 40.
            switch (filterType)
            {
                case Topo_S.FilterType_e.BW_6:
                    A = 0.02f;
                    B = 20;
                    break;

                case Topo_S.FilterType_e.BW_12:
                    A = 0.04f;
                    B = 20;
                    break;

                case Topo_S.FilterType_e.BW_18:
                    A = 0.06f;
                    B = 20;
                    break;

                case Topo_S.FilterType_e.BW_24:
                    A = 0.08f;
                    B = 20;
                    break;

                case Topo_S.FilterType_e.HP1:
                case Topo_S.FilterType_e.LP1:
                    A = 0.01f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP2:
                case Topo_S.FilterType_e.LP2:
                    A = 0.02f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP3:
                case Topo_S.FilterType_e.LP3:
                    A = 0.03f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP4:
                case Topo_S.FilterType_e.LP4:
                    A = 0.04f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP5:
                case Topo_S.FilterType_e.LP5:
                    A = 0.05f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP6:
                case Topo_S.FilterType_e.LP6:
                    A = 0.06f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP7:
                case Topo_S.FilterType_e.LP7:
                    A = 0.07f;
                    B = 40;
                    break;

                case Topo_S.FilterType_e.HP8:
                case Topo_S.FilterType_e.LP8:
                    A = 0.08f;
                    B = 40;
                    break;
            }
        }

        /// <summary>
        /// Shifts every point by the filter's gain relative to 0 at 1000 Hz, then bends them as a
        /// parabola; with no clamp, the points may leave the grid.
        /// </summary>
        void GetFilterPoints(Point[] points, MonoFilter filter, bool isHighPass)
        {
            // A bypassed corner leaves the points untouched, with no gain shift and no bend.
            if (filter.ByPass.Value)
            {
                return;
            }

            float A = 0.01f;
            int B = 20;
            GetXoverABParam(filter.SubType.Value, out A, out B);

            Point originalPoint = new Point((int)GetX(1000), (int)GetY(0));
            Point tempPoint = new Point((int)GetX(filter.Freq.Value),
                (int)GetY(filter.Gain.Value / GetMultiple(levelDecimalOffset)));
          
            // If GetY places the corner's gain 12 px above the 0 level, yOffset is -12 and every
            // point rises 12 px.
            int yOffset = tempPoint.Y - originalPoint.Y;
            // The shift covers the whole array, so it also moves the inherited parametric shape.
            for (int i = 0; i < points.Length; i++)
            {
                points[i].Y += yOffset;
            }
           
            if (isHighPass)
            {
                // Turns the corner's screen X into the index space of points, where index i is the
                // column i pixels right of the grid's left edge.
                tempPoint.X -= GridValueRect.Left;

                // The bend begins B pixels left of the corner, so a larger B starts the cut
                // further from it.
                tempPoint.X -= B;

                // With A = 0.02 and the bend starting at 60, the point at 80 drops by
                // 0.02*20*20*0.5 = 4 px.
                for (int i = tempPoint.X > 0 ? tempPoint.X : 0; i < points.Length; i++)
                {
                    // The loop start is clamped to 0 when the bend start lies left of the grid; if
                    // the start is past the last index, nothing is bent. Each point sinks by half
                    // of A times its squared distance from the start, truncated to whole pixels.
                    float y = A * (float)Math.Pow((i - tempPoint.X), 2) * 0.5f;
                    points[i].Y += (int)y;
                }
            }
            else
            {

                // With the corner at screen X 300, grid left 50 and B = 40, the bend starts at
                // index 290, B pixels right of the corner.
                tempPoint.X += (B - GridValueRect.Left);

                for (int i = tempPoint.X < points.Length - 1 ? tempPoint.X : points.Length - 1; i >= 0; i--)
                {
                    // The loop walks leftward to 0 from that start, clamped to the last index. At
                    // index 280 with A = 0.04, the drop is 0.04·100·0.5 = 2 px. A negative start
                    // bends nothing.
                    float y = A * (float)Math.Pow((tempPoint.X - i), 2) * 0.5f;
                    points[i].Y += (int)y;
                }
            }
        }

        /// <summary>
        /// Sets only the control's Name. ResumeLayout(false) ends the suspended layout without
        /// forcing an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // XoverEqDiagram
            // 
            this.Name = "XoverEqDiagram";
            this.ResumeLayout(false);

        }
    }

}
