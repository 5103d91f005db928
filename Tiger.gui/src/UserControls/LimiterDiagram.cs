/*
 * Draws a limiter's transfer curve with a single draggable threshold point and writes a dragged
 * position back to the threshold. Setting LimitParam moves the change handler from the old limiter
 * to the new one and invalidates. UpdateLineAndPoint builds the three-point line from the stored
 * threshold. UpdateParamValueByCtrlPoint reads only the horizontal position of a drag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tiger.bas;
using Tiger.bas.DspParams;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls
{
    [Serializable]
    public class LimiterDiagram : DynamicDiagram
    {
        public LimiterDiagram()
        {
            InitializeComponent();
        }

        protected override int CtrlPointNumber
        {
            get
            {
                // Only the threshold point can be dragged.
                return 1;
            }
        }

        Limiter limitParam;
        public Limiter LimitParam
        {
            get
            {
                return limitParam;
            }
            set
            {
                // Unbinding runs before the field changes, so the handler is taken off the old
                // limiter.
                if (limitParam != value)
                {
                    UnBindToParam();
                    limitParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        private void UnBindToParam()
        {
            if (limitParam != null)
            {
                limitParam.LThresHold.PropertyChanged -= Limiter_PropertyChanged;
            }
        }

        private void BindToParam()
        {
            if (limitParam != null)
            {
                limitParam.LThresHold.PropertyChanged += Limiter_PropertyChanged;
            }
        }

        protected override void InitParmEvent()
        {
        }

        void Limiter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// The threshold is stored in tenths of a dB (Limiter.LThresHold, shown by the views with
        /// DecimalOffset 1); a stored value of -120 is drawn at -12.
        /// </summary>
        int lThresHoldDecimalOffset = 1;
        protected override void UpdateLineAndPoint()
        {
            Rectangle rect = GridValueRect;

            // Needs limitParam to be set; the stored tenths are scaled down to dB.
            float lThresHold = (float)limitParam.LThresHold.Value / GetMultiple(lThresHoldDecimalOffset);

            LinePoints[0] = new Point(rect.Left, rect.Bottom);
            // The threshold is passed as both x and y, so the corner sits on the
            // input-equals-output diagonal: -12 dB lands at (-12, -12). The line rises from the
            // bottom-left corner to that point.
            LinePoints[1] = GetPointByFreqGain(lThresHold, lThresHold);
            // Keeping the corner's Y makes the output flat from the threshold to the right edge.
            LinePoints[2] = new Point(rect.Right, LinePoints[1].Y);

            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
                // The horizontal position is turned back into dB and tenths; vertical movement is
                // ignored. Convert.ToInt16 rounds the value and throws outside the short range.
                limitParam.LThresHold.Value = Convert.ToInt16(
                    GetFreqByHorizontalPoint(point.X) * GetMultiple(lThresHoldDecimalOffset));
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // LimiterDiagram
            // 
            this.GridBackImage = Properties.Resources.Chart_Ex;
            this.Name = "LimiterDiagram";
            this.ResumeLayout(false);

        }

    }

}
