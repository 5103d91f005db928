/*
 * Draws a gate curve with four line points and two control points that edit the threshold and
 * depth of a bound Gate. Setting GateParam moves the change subscriptions to the new object and
 * redraws, and any later change of either value invalidates the control. The curve follows the
 * diagonal down to the threshold and drops straight down by the depth. From there it runs parallel
 * to the diagonal to the bottom of the scale.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Tiger.bas;
using Tiger.bas.DspParams;
using Tiger.gui;

namespace Tiger.gui.UserControls.Diagram
{
    [Serializable]
    public class GateDiagram : DynamicDiagram
    {
        private Gate gateParam;
        private int gThresHoldDecimalOffset = 2;
        private int gDepthDecimalOffset = 2;
        public GateDiagram()
            : base()
        {
        }

        public Gate GateParam
        {
            get { return gateParam; }
            set
            {
                if (!ReferenceEquals(gateParam, value))
                {
                    UnBindToParam();
                    gateParam = value;
                    BindToParam();

                    this.Invalidate();
                }
            }
        }

        private void UnBindToParam()
        {
            if (gateParam != null)
            {
                gateParam.GThresHold.PropertyChanged -= Gate_PropertyChanged;
                gateParam.GDepth.PropertyChanged -= Gate_PropertyChanged;
            }
        }

        private void BindToParam()
        {
            if (gateParam != null)
            {
                gateParam.GThresHold.PropertyChanged += Gate_PropertyChanged;
                gateParam.GDepth.PropertyChanged += Gate_PropertyChanged;
            }
        }

        /// <summary>
        /// The four points are the top-right corner, the threshold point, the depth point below it,
        /// and the end of the lower segment.
        /// </summary>
        protected override int LinePointNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// Left empty; this diagram subscribes to its parameter only through GateParam.
        /// </summary>
        protected override void InitParmEvent()
        {

        }

        private void Gate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        private void GateStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }
        protected override void UpdateLineAndPoint()
        {
            Rectangle r = GridRect;
            float thFloat = (float)gateParam.GThresHold.Value / GetMultiple(this.gThresHoldDecimalOffset);
            float depthFloat = (float)gateParam.GDepth.Value / GetMultiple(this.gDepthDecimalOffset);
            LinePoints[0] = new Point(r.Right, r.Top);
            LinePoints[1] = GetPointByFreqGain(thFloat, thFloat);
            // This point has the same input level with the output lowered by the depth, which
            // gives a vertical step under the threshold point.
            LinePoints[2] = GetPointByFreqGain(thFloat, thFloat - depthFloat);

            if ((MinScale + depthFloat) < thFloat)
            {
                LinePoints[3] = GetPointByFreqGain(MinScale + depthFloat, MinScale);
            }
            else
            {

                LinePoints[3] = LinePoints[2];
            }
            // The depth handle gets a flag that is true only while the depth point stays at or
            // above MinScale.
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], ((thFloat - depthFloat) >= MinScale));
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1]);
        }
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
                gateParam.GThresHold.Value = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) *
                                         GetMultiple(this.gThresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                // Only the pointer's Y matters. The gain under it is scaled like the depth, and
                // the depth becomes the threshold minus that gain; for example, a threshold of -40
                // with the pointer at -70 gives a depth of 30 in scaled units.
                int tempGain = Convert.ToInt32(GetGainByVerticalPoint(point.Y) * GetMultiple(this.gDepthDecimalOffset));
                gateParam.GDepth.Value = gateParam.GThresHold.Value - tempGain;
            }

        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GridBackImage
            // 
            this.GridBackImage = global::Tiger.gui.Properties.Resources.Chart_Ex;
            this.Name = "GateDiagram";
            this.ResumeLayout(false);

        }
    }
}
