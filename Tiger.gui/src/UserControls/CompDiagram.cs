/*
 * Draws a compressor curve on a DynamicDiagram grid from a Compress object's CThresHold and
 * CRatio, and writes control-point drags back into them. The CompParam setter moves the
 * PropertyChanged subscriptions from the old object to the new one and repaints, so later changes
 * to either parameter redraw the chart. UpdateLineAndPoint builds a three-point polyline with two
 * control points. UpdateParamValueByCtrlPoint maps a dragged point back to threshold or ratio,
 * using the knee position from the last update.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Tiger.bas.DspParams;
using Tiger.bas;
using Tiger.gui.Lib;
using Tiger.gui.Properties;
using System.Windows.Forms;


namespace Tiger.gui.UserControls
{
    [Serializable]
    public class CompDiagram : DynamicDiagram
    {
        /// <summary>
        /// COMP参数
        /// </summary>
        private Compress compParam;

        /// <summary>
        /// 门限值小数点偏移
        /// </summary>
        int cThresHoldDecimalOffset = 1;
        /// <summary>
        /// 比率小数点偏移
        /// </summary>
        int cRatioDecimalOffset = 1;

        public CompDiagram()
        {
        }

        public Compress CompParam
        {
            get { return compParam; }
            set
            {
                // Reassigning the same object is skipped, which keeps the handlers from being
                // attached twice; the old object is unhooked before the field is replaced.
                if (compParam != value)
                {
                    UnBindToParam();
                    compParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }
        //解除绑定
        void UnBindToParam()
        {
            if (compParam != null)
            {
                compParam.CThresHold.PropertyChanged -= COMP_PropertyChanged;
                compParam.CRatio.PropertyChanged -= COMP_PropertyChanged;
            }
        }

        //绑定
        void BindToParam()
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


        #region 绘图控件响应

        void COMP_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        void COMPStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        #endregion


        #region 更新绘图参数
        protected override void UpdateLineAndPoint()
        {
            Rectangle rect = GridValueRect;
            // Both values are integers scaled by GetMultiple of their decimal offset. compParam is
            // read without a null check, so it must be set before drawing.
            float ratio = (float)compParam.CRatio.Value / GetMultiple(cRatioDecimalOffset);
            float threshold = (float)compParam.CThresHold.Value / GetMultiple(cThresHoldDecimalOffset);

            LinePoints[0] = new Point(rect.Left, rect.Bottom);
            // The knee lies on the diagonal where input equals output.
            LinePoints[1] = GetPointByFreqGain(threshold, threshold);
            // Past the knee the line rises by the remaining width divided by ratio: with the knee
            // at x 200, right edge 300 and ratio 4, it ends 25 pixels higher. At the maximum ratio
            // a fixed 4-pixel rise is drawn instead.
            LinePoints[2] = new Point(rect.Right, compParam.CRatio.Value == compParam.CRatio.max ? LinePoints[1].Y - 4 :
                (int)(LinePoints[1].Y - (float)(rect.Right - LinePoints[1].X) / ratio));

            // Control point 1 rides the right-edge end of the line, and control point 0 rides the
            // knee.
            UpdateCtrlPointPath(CtrlPointPaths[1], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            
            if (IsControlPoints[0])
            {
                compParam.CThresHold.Value = Convert.ToInt32(GetFreqByHorizontalPoint(point.X) * GetMultiple(cThresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                // A drag level with or below the knee would make the divisor zero or negative, so
                // those positions pin CRatio to its maximum.
                if (point.Y >= LinePoints[1].Y)
                {
                    compParam.CRatio.Value = compParam.CRatio.max;
                }
                else
                {
                    // This is integer arithmetic throughout, so the result is truncated before
                    // Convert; for example 100 pixels across times 10, divided by a 25-pixel
                    // rise, gives 40, which is ratio 4.0.
                    compParam.CRatio.Value = Convert.ToInt32((GridRect.Right - LinePoints[1].X) * GetMultiple(cRatioDecimalOffset) / (LinePoints[1].Y - point.Y));
                }
            }
           
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CompDiagram
            // 
            this.GridBackImage = global::Tiger.gui.Properties.Resources.Chart_Ex;
            this.Name = "CompDiagram";
            this.ResumeLayout(false);

        }

        #endregion
    }


}
