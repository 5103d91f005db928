/*
 * Draws an automatic gain control curve on a DynamicDiagram grid and turns control-point drags
 * back into AGC parameter values. The AGCParam setter moves the PropertyChanged subscriptions on
 * Ratio, Threshold and TargetLevel from the old AGC object to the new one, so a change to any of
 * them invalidates the control. UpdateLineAndPoint converts the scaled integer parameters into
 * four polyline points and three control points. UpdateParamValueByCtrlPoint runs the inverse
 * mapping for the active control point and writes new integers into the AGC object, which repaints
 * through those subscriptions when the parameter raises PropertyChanged.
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
    public class AgcDiagram : DynamicDiagram
    {
        /// <summary>
        /// AGC参数
        /// </summary>
        private AGC agcParam;

        /// <summary>
        /// 门限值小数点偏移
        /// </summary>
        int thresHoldDecimalOffset = 2;
        /// <summary>
        /// 目标值小数点偏移
        /// </summary>
        int targetLevelDecimalOffset = 2;
        /// <summary>
        /// 比率小数点偏移
        /// </summary>
        int ratioDecimalOffset = 2;

        public AgcDiagram()
        {
        }

        public AGC AGCParam
        {
            get { return agcParam; }
            set
            {
                // Assigning the same instance does nothing, so handlers are never attached twice.
                // Otherwise the old object is unhooked before the field changes, and the new one
                // is hooked. The handler is then called directly with null arguments, which it
                // ignores, to force one repaint.
                if (agcParam != value)
                {
                    UnBindToParam();
                    agcParam = value;
                    BindToParam();
                    AGC_PropertyChanged(null, null);
                }
            }
        }
        //解除绑定
        void UnBindToParam()
        {
            // A null parameter, such as on the first assignment, has nothing to unhook.
            if (agcParam != null)
            {
                agcParam.Ratio.PropertyChanged -= AGC_PropertyChanged;
                agcParam.Threshold.PropertyChanged -= AGC_PropertyChanged;
                agcParam.TargetLevel.PropertyChanged -= AGC_PropertyChanged;

            }
        }
        //绑定
        void BindToParam()
        {
            if (agcParam != null)
            {
                agcParam.Ratio.PropertyChanged += AGC_PropertyChanged;
                agcParam.Threshold.PropertyChanged += AGC_PropertyChanged;
                agcParam.TargetLevel.PropertyChanged += AGC_PropertyChanged;
            }
        }

        /// <summary>
        /// 画线点个数
        /// </summary>
        protected override int LinePointNumber
        {
            // UpdateLineAndPoint fills LinePoints[0] through LinePoints[3], matching this count.
            get { return 4; }
        }

        /// <summary>
        /// 控制点个数
        /// </summary>
        protected override int CtrlPointNumber
        {
            // Control point 0 is the threshold knee, 1 the target level point and 2 the ratio
            // handle; both update methods below use this order.
            get { return 3; }
        }

        /// <summary>
        /// 初始化绘图控件参数
        /// </summary>
        protected override void InitParmEvent()
        {
        }

        #region 绘图控件响应

        /// <summary>
        /// AGC参数变化，图表响应
        /// </summary>
        void AGC_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        void AGCStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        #endregion


        #region 更新绘图参数
        /// <summary>
        /// 根据AGC参数更新直线和控制点
        /// </summary>
        protected override void UpdateLineAndPoint()
        {
            Rectangle rect = GridValueRect;
            // Parameters are stored as integers scaled by GetMultiple of each decimal offset; if
            // GetMultiple(2) is 100, a stored 250 becomes 2.5. agcParam is read without a null
            // check, so it must be set before this runs.
            float threshold = (float)agcParam.Threshold.Value / GetMultiple(thresHoldDecimalOffset);
            float targetLevel = (float)agcParam.TargetLevel.Value / GetMultiple(targetLevelDecimalOffset);
            float ratio = (float)agcParam.Ratio.Value / GetMultiple(ratioDecimalOffset);

            LinePoints[0] = new Point(rect.Left, rect.Bottom);
            // The threshold knee sits on the diagonal where the level equals itself, found through
            // GetPointByFreqGain.
            LinePoints[1] = GetPointByFreqGain(threshold, threshold);

            Point agcEndPoint = GetPointByFreqGain(targetLevel, targetLevel);
            // The third point keeps the knee's X and drops below the target point by the
            // knee-to-target width divided by ratio; with a 60-pixel width and ratio 3 it lies 20
            // pixels lower on screen.
            LinePoints[2] = new Point(LinePoints[1].X, agcEndPoint.Y + Convert.ToInt32(((float)(agcEndPoint.X - LinePoints[1].X) / ratio)));

            // From the third point the line rises to the right edge with slope 1/ratio, so 90
            // pixels across at ratio 3 climbs 30 pixels.
            LinePoints[3] = new Point(rect.Right, LinePoints[2].Y - Convert.ToInt32(((float)(rect.Right - LinePoints[2].X) / ratio)));

            // The ratio handle sits on the third line point, while the target handle sits on the
            // diagonal target point rather than on the drawn line.
            UpdateCtrlPointPath(CtrlPointPaths[2], LinePoints[2], true);
            UpdateCtrlPointPath(CtrlPointPaths[1], agcEndPoint, true);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1], true);
        }

        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
           

            // The checks run in order, so only the first control point flagged as active is
            // applied.
            if (IsControlPoints[0])
            {
                // Only the X position matters here, converted back to a level and scaled up; the
                // cast truncates toward zero.
                agcParam.Threshold.Value = (int)(GetFreqByHorizontalPoint(point.X) * GetMultiple(thresHoldDecimalOffset));
            }
            else if (IsControlPoints[1])
            {
                agcParam.TargetLevel.Value = (int)(GetFreqByHorizontalPoint(point.X) * GetMultiple(targetLevelDecimalOffset));
            }
            else if (IsControlPoints[2])
            {
                // This inverts the third-point formula: the knee-to-target width divided by how
                // far below the target the handle is dragged, scaled up. For example, a 60-pixel
                // width and a 20-pixel drop give ratio 3.
                float value = (float)agcParam.TargetLevel.Value / GetMultiple(targetLevelDecimalOffset);
                Point agcEndPoint = GetPointByFreqGain(value, value);
                // A drag at or above the target's height would give a zero or negative divisor, so
                // that case pins Ratio to its maximum instead.
                if (point.Y > agcEndPoint.Y)
                {
                    agcParam.Ratio.Value = Convert.ToInt32((float)(agcEndPoint.X - LinePoints[1].X) / (point.Y - agcEndPoint.Y) * GetMultiple(ratioDecimalOffset));
                }
                else
                {
                    agcParam.Ratio.Value = agcParam.Ratio.max;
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
            // AgcDiagram
            // 
            this.GridBackImage = global::Tiger.gui.Properties.Resources.Chart_Ex;
            this.Name = "AgcDiagram";
            this.ResumeLayout(false);

        }

        #endregion
    }


}
