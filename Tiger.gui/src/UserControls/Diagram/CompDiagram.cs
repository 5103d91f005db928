/*
 * Draws a compressor's transfer line on the DynamicDiagram base and lets two handles edit it.
 * CompParam subscribes to the threshold and ratio change events so that a parameter change
 * repaints the chart. UpdateLineAndPoint rebuilds the three line points and both handle paths from
 * the stored values, and UpdateParamValueByCtrlPoint turns a dragged handle back into a stored
 * threshold or ratio. Stored values are scaled by 10 to the power of the decimal offsets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Tiger.bas.DspParams;
using Tiger.bas.NetData;
using System.Windows.Forms;
using Tiger.bas;

namespace Tiger.gui.UserControls.Diagram
{
    /// <summary>
    /// Compressor transfer curve: 1:1 up to the threshold, then slope 1/ratio to the right edge.
    /// </summary>
    [Serializable]
    public class CompDiagram : DynamicDiagram
    {
        public CompDiagram()
        {
        }

        private Tiger.bas.DspParams.Compress compParam;

        public Tiger.bas.DspParams.Compress CompParam
        {
            get { return compParam; }
            set
            {
                if (compParam != value)
                {
                    // Unbinding must come before the field is replaced, because UnBindToParam
                    // reads compParam; otherwise the old parameter keeps its handlers and goes on
                    // invalidating this control.
                    UnBindToParam();
                    compParam = value;
                    BindToParam();
                    this.Invalidate();
                }
            }
        }

        // 解绑
        private void UnBindToParam()
        {
            if (compParam != null)
            {
                compParam.CThresHold.PropertyChanged-= COMP_PropertyChanged;
                compParam.CRatio.PropertyChanged -= COMP_PropertyChanged;
            }
        }

        // 绑定
        private void BindToParam()
        {
            if (compParam != null)
            {
                compParam.CThresHold.PropertyChanged += COMP_PropertyChanged;
                compParam.CRatio.PropertyChanged += COMP_PropertyChanged;
            }
        }

        

        protected override void InitParmEvent()
        {
        }

        // 参数更改事件
        private void COMP_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        // 画面样式更改事件
        private void COMPStyle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// 更新线和涉点
        /// </summary>
        protected override void UpdateLineAndPoint()
        {
            // With no parameter bound, LinePoints keep their previous positions.
            if (compParam == null) return;
            Rectangle gridRect = GridValueRect;
            // With offset 1 a stored 40 becomes ratio 4.0, so past the knee the line rises 1 pixel
            // for every 4 pixels to the right.
            float ratio = (float)compParam.CRatio.Value / GetMultiple(cRatioDecimalOffset);// 比率, 存储值为十倍
            float threshold = (float)compParam.CThresHold.Value / GetMultiple(cThresHoldDecimalOffset);
            LinePoints[0] = new Point(gridRect.Left, gridRect.Bottom);
            // Passing the threshold as both coordinates puts the knee where input equals output,
            // e.g. stored -200 gives the point for -20.0 on both axes.
            LinePoints[1] = GetPointByFreqGain(threshold, threshold);
            // At the maximum ratio the line is drawn nearly flat, 4 px above the threshold,
            // instead of dividing by ratio.
            LinePoints[2] = new Point(gridRect.Right, compParam.CRatio.Value == compParam.CRatio.max ? LinePoints[1].Y - 4 : (int)(LinePoints[1].Y - (gridRect.Right - LinePoints[1].X) / ratio));

            // Handle 1 follows the right end of the line and handle 0 follows the knee.
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }
       
        /// <summary>
        ///根据控制点更新对应的参数值
        /// </summary>
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
                // Only the X position sets the threshold; scaling by 10 turns -20.0 into the
                // stored -200.
                compParam.CThresHold.Value = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) * GetMultiple(cThresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                // Only a handle above the threshold point gives a finite ratio; any other
                // position, including equal Y, stores the maximum and avoids division by zero.
                if (point.Y < LinePoints[1].Y)
                    compParam.CRatio.Value = Convert.ToInt32((GridRect.Right - LinePoints[1].X) * GetMultiple(cRatioDecimalOffset) / (LinePoints[1].Y - point.Y));
                else
                    compParam.CRatio.Value = compParam.CRatio.max;
            }
        }


        /// <summary>
        /// One decimal place each, so GetMultiple gives 10 for both values.
        /// </summary>
        int cThresHoldDecimalOffset = 1;
        int cRatioDecimalOffset = 1;
       
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.GridBackImage = Tiger.gui.Properties.Resources.Chart_Ex;
            this.Name = "CompDiagram";
            this.ResumeLayout(false);

        }
    }
}
