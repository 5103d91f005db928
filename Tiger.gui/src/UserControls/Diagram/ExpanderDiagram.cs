/*
 * Draws an expander transfer curve on a DynamicDiagram and lets two control points edit the
 * threshold and ratio of a bound Expander. Assigning ExpParam moves the change subscriptions from
 * the old parameter to the new one, so edits to either value redraw the control.
 * UpdateLineAndPoint converts the stored integer values into scaled floats to lay out the line.
 * UpdateParamValueByCtrlPoint does the reverse when a point is dragged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Tiger.bas.DspParams;
using Tiger.gui;

namespace Tiger.gui.UserControls
{
    [Serializable]
    public class ExpanderDiagram : DynamicDiagram
    {
        private Expander expParam;
        /// <summary>
        /// Decimal offsets passed to GetMultiple to convert between stored integer values and the
        /// floats used for drawing; both directions must use the same offset.
        /// </summary>
        public int thresHoldDecimalOffset = 2;
        public int ratioDecimalOffset = 2;
        public ExpanderDiagram()
            : base()
        {
        }

        public Expander ExpParam
        {
            get { return expParam; }
            set
            {
                // Compared by reference, so reassigning the same object neither unsubscribes nor
                // subscribes its handlers again.
                if (!ReferenceEquals(expParam, value))
                {
                    UnBindToParam();

                    expParam = value;

                    BindToParam();

                    this.Invalidate();
                }
            }
        }

        private void UnBindToParam()
        {
            if (expParam != null)
            {

                expParam.EThresHold.PropertyChanged -= Expander_PropertyChanged;
                expParam.ERatio.PropertyChanged -= Expander_PropertyChanged;

            }
        }

        private void BindToParam()
        {
            if (expParam != null)
            {

                expParam.EThresHold.PropertyChanged += Expander_PropertyChanged;
                expParam.ERatio.PropertyChanged += Expander_PropertyChanged;

            }
        }

        private void Expander_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        private void ExpanderStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }
        protected override void UpdateLineAndPoint()
        {
            Rectangle r = GridValueRect;
            float thFloat = (float)expParam.EThresHold.Value / GetMultiple(this.thresHoldDecimalOffset);
            float raFloat = (float)expParam.ERatio.Value / GetMultiple(this.ratioDecimalOffset);
            // The line starts at the top-right corner, and point 1 sits on the diagonal where
            // input equals output at the threshold.
            LinePoints[0] = new Point(r.Right, r.Top);
            LinePoints[1] = GetPointByFreqGain(thFloat, thFloat);
            // Below the threshold the line falls to the bottom edge with a horizontal run of
            // vertical drop divided by ratio. For example, a 120 px drop at ratio 3 ends 40 px
            // left of the threshold point, and a larger ratio gives a steeper line.
            LinePoints[2] = new Point(LinePoints[1].X - Convert.ToInt32(((r.Bottom - LinePoints[1].Y) / raFloat)), r.Bottom);

            // A low ratio can push the end point past the grid, so it is clamped to the left edge.
            if (LinePoints[2].X < r.Left)
            {
                LinePoints[2].X = r.Left;
            }
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2]);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1]);

        }
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
                // Only the pointer's X sets the threshold; its Y is ignored because the threshold
                // point always stays on the diagonal.
                expParam.EThresHold.Value = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) *
                                        GetMultiple(this.thresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                if (point.X < LinePoints[1].X)
                {
                    // The ratio is rebuilt as the threshold point's drop to the bottom over the
                    // pointer's distance to its left, the inverse of UpdateLineAndPoint; the
                    // pointer's Y is not used.
                    expParam.ERatio.Value = Convert.ToInt32((GridValueRect.Bottom - LinePoints[1].Y) / (float)(LinePoints[1].X - point.X) *
                                                                GetMultiple(this.ratioDecimalOffset));
                }
                else
                {
                    // At or right of the threshold point the distance would be zero or negative,
                    // so the ratio is set to its maximum instead.
                    expParam.ERatio.Value = expParam.ERatio.max;
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GridBackImage
            // 
            this.GridBackImage = global::Tiger.gui.Properties.Resources.Chart_Ex;
            this.Name = "ExpanderDiagram";
            this.ResumeLayout(false);

        }
    }
}
