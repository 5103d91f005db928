/*
 * Draws a limiter curve with one control point at a bound Limiter's threshold and redraws whenever
 * that threshold changes. Setting LimitParam moves the subscription to the new object. The curve
 * follows the diagonal from the bottom-left corner up to the threshold and then stays flat at that
 * level.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Tiger.bas;
using Tiger.bas.DspParams;

namespace Tiger.gui.UserControls.Diagram
{
    [Serializable]
    public class LimiterDiagram:DynamicDiagram
    {
        private Limiter limitParam;
        /// <summary>
        /// Decimal offset passed to GetMultiple to turn the stored threshold into the float used
        /// for drawing.
        /// </summary>
        private int lThresHoldDecimalOffset = 2;
        public LimiterDiagram()
            : base()
        {
            // Sets the background image and the control name.
            InitializeComponent();
        }

        /// <summary>
        /// Only the threshold handle is shown.
        /// </summary>
        protected override int CtrlPointNumber
        {
            get { return 1; }
        }

        public Limiter LimitParam
        {
            get { return limitParam; }
            set
            {
                if (!ReferenceEquals(limitParam, value))
                {
                    UnBindToParam();

                    limitParam = value;

                    BindToParam();

                    this.Invalidate();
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

        private void Limiter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.Invalidate();
        }
        protected override void UpdateLineAndPoint()
        {
            Rectangle r = GridValueRect;
            // The threshold point sits on the diagonal where input equals output.
            float thFloat = (float)limitParam.LThresHold.Value / GetMultiple(this.lThresHoldDecimalOffset);
            LinePoints[0] = new Point(r.Left, r.Bottom);
            LinePoints[1] = GetPointByFreqGain(thFloat, thFloat);
            // The line runs flat to the right edge, because above the threshold the output stays
            // at the threshold level.
            LinePoints[2] = new Point(r.Right, LinePoints[1].Y);
            UpdateCtrlPointPath(CtrlPointPaths[0], LinePoints[1]);
        }
        protected override void UpdateParamValueByCtrlPoint(Point point)
        {
            if (IsControlPoints[0])
            {
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GridBackImage
            // 
            this.GridBackImage = global::Tiger.gui.Properties.Resources.Chart_Ex;
            this.Name = "LimiterDiagram";
            this.ResumeLayout(false);

        }
    }
}
