/*
 * Draws an AGC transfer curve on the grid and lets three drag handles edit the threshold, target
 * level and ratio of the bound AGC parameter object. UpdateLineAndPoint maps the stored integers
 * onto the grid to build the curve, and UpdateParamValueByCtrlPoint maps a dragged handle back to
 * the integer it controls. Each change to any of the three values raises a PropertyChanged event
 * that repaints the control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Tiger.bas.DspParams;

namespace Tiger.gui.UserControls.Diagram
{
    [Serializable]
    public class AgcDiagram : DynamicDiagram
    {
        public AgcDiagram()
        {
        }
        /// <summary>
        /// Bound parameter object; while it is null UpdateLineAndPoint draws nothing.
        /// </summary>
        private Tiger.bas.DspParams.AGC agcParam;

        public Tiger.bas.DspParams.AGC AGCParam
        {
            get { return agcParam; }
            set
            {
                // Handlers move only when a different object is assigned. Unbinding the old object
                // first stops it from repainting this control, and the direct handler call
                // repaints once for the new values.
                if (agcParam != value)
                {
                    UnBindToParam();
                    agcParam = value;
                    BindToParam();
                    AGC_PropertyChanged(null, null);
                }
            }
        }

        /// <summary>
        /// Same as AGCParam (the simple views use this spelling).
        /// </summary>
        public Tiger.bas.DspParams.AGC AgcParam
        {
            get { return AGCParam; }
            set { AGCParam = value; }
        }

        // 解绑
        private void UnBindToParam()
        {
            if (agcParam != null)
            {
                agcParam.Ratio.PropertyChanged -= AGC_PropertyChanged;
                agcParam.Threshold.PropertyChanged -= AGC_PropertyChanged;
                agcParam.TargetLevel.PropertyChanged -= AGC_PropertyChanged;
            }
        }

        // 绑定
        private void BindToParam()
        {
            if (agcParam != null)
            {
                agcParam.Ratio.PropertyChanged += AGC_PropertyChanged;
                agcParam.Threshold.PropertyChanged += AGC_PropertyChanged;
                agcParam.TargetLevel.PropertyChanged += AGC_PropertyChanged;
            }
        }

        /// <summary>
        /// Four curve points: bottom-left corner, threshold point, knee below the target, and the
        /// right edge.
        /// </summary>
        protected override int LinePointNumber
        {
            get { return 4; }
        }

        /// <summary>
        /// Three handles. Index 0 is the threshold, 1 is the target level and 2 is the ratio knee,
        /// the same order UpdateParamValueByCtrlPoint tests.
        /// </summary>
        protected override int CtrlPointNumber
        {
            get
            {
                return 3;
            }
        }

        protected override void InitParmEvent()
        {
        }

        // 参数更改事件
        private void AGC_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        // 画面样式更改事件
        private void AGCStyle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// 更新线和涉点
        /// </summary>
        protected override void UpdateLineAndPoint()
        {
            if (agcParam == null)
            {
                return;
            }
            Rectangle gridRect = GridValueRect;
            // Each raw integer is divided by the multiple for its decimal offset before it is
            // placed on the grid; the same multiple is applied in reverse when a handle is
            // dragged.
            float threshold = (float)(agcParam.Threshold.Value) / GetMultiple(thresHoldDecimalOffset); // 换算到0--1的范围
            float targetLevel = (float)(agcParam.TargetLevel.Value) / GetMultiple(targetLevelDecimalOffset); // 换算到0--1的范围
            float ratio = (float)(agcParam.Ratio.Value) / GetMultiple(ratioDecimalOffset);// 换算到0--1的范围
                LinePoints[0] = new Point(gridRect.Left, gridRect.Bottom);
                LinePoints[1] = GetPointByFreqGain(threshold, threshold);
                Point point = GetPointByFreqGain(targetLevel, targetLevel);
                // The knee sits below the threshold at the target's height plus the horizontal gap
                // divided by ratio. With threshold X 100, target at (200, 50) and ratio 2, the
                // knee is (100, 100). Ratio must be nonzero, or the infinite quotient makes
                // Convert.ToInt32 throw.
                LinePoints[2] = new Point(LinePoints[1].X, point.Y + Convert.ToInt32((point.X - LinePoints[1].X) / ratio));
                // Continuing the example with a right edge of 300, the end point is (300, 100 -
                // 200 / 2) = (300, 0).
                LinePoints[3] = new Point(gridRect.Right, LinePoints[2].Y - Convert.ToInt32((gridRect.Right - LinePoints[2].X) / ratio));
            UpdateCtrlPointPath(CtrlPointPaths[2], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[1], point, true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }

        /// <summary>
        ///根据控制点更新对应的参数值
        /// </summary>
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
                // Only the handle's X matters for threshold and target; it is mapped back to a
                // value and scaled up to the stored integer.
                agcParam.Threshold.Value = (int)(GetFreqByHorizontalPoint(point.X) * GetMultiple(thresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                agcParam.TargetLevel.Value = (int)(GetFreqByHorizontalPoint(point.X) * GetMultiple(targetLevelDecimalOffset));
            }
            else if (IsControlPoints[2])
            {
                float targetLevel = (float)(agcParam.TargetLevel.Value)/ GetMultiple(targetLevelDecimalOffset); // 换算到0--1的范围
                Point targetPoint = GetPointByFreqGain(targetLevel, targetLevel);
                // The ratio is only computed when the handle is below the target point, which
                // keeps the divisor positive; otherwise the ratio goes to its maximum.
                if (point.Y > targetPoint.Y)
                {
                    // This inverts the knee formula. With target X 200, threshold X 100, handle Y
                    // 100 and target Y 50, the ratio is 100 / 50 = 2 before scaling.
                    agcParam.Ratio.Value = Convert.ToInt32(((float)(targetPoint.X - LinePoints[1].X) / (float)(point.Y - targetPoint.Y)) * GetMultiple(ratioDecimalOffset));
                }
                else
                {
                    agcParam.Ratio.Value = agcParam.Ratio.max;
                }
            }
        }


        /// <summary>
        /// Decimal places used with GetMultiple for the threshold, target level and ratio integers.
        /// </summary>
        int thresHoldDecimalOffset = 2;
        int targetLevelDecimalOffset = 2;
        int ratioDecimalOffset = 1;

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.GridBackImage = Tiger.gui.Properties.Resources.Chart_Ex;
            this.Name = "AgcDiagram";
            this.ResumeLayout(false);

        }
    }
}
