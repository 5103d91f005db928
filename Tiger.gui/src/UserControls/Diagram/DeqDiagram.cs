/*
 * Provides two WinForms diagram controls that draw and edit the bands of an Equalizer_D dynamic EQ
 * parameter set. DeqDiagram shows each filter band as points on a frequency/gain grid. Dragging a
 * band's centre point writes its gain and frequency, dragging its side points writes its Q, and
 * clicking a centre point selects the band. DEQThresholdDiagram draws the level transfer curve of
 * the band at currentPoint as a four-point line built from its threshold, ratio, level and mode.
 * Assigning a parameter set to either control first unhooks PropertyChanged handlers from the
 * previous set and then hooks them onto the new one, so any value change redraws the control.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using Tiger.bas;
using Tiger.bas.DspParams;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls.Diagram
{
    /// <summary>
    /// Band editor built on DEQBaseDiagram; it forwards the filter list and the selected band to
    /// the base class, which owns the point list and hit-testing.
    /// </summary>
    [Serializable]
    public class DeqDiagram : DEQBaseDiagram
    {
        private Equalizer_D deqParam;
        /// <summary>
        /// Selected band index; -1 means no band is selected, and any other value is used directly
        /// as an index into dEQFilter.
        /// </summary>
        private int currentDEQIndex = 0;

        public event EventHandler CurrentDEQIndexChanged; 

        [Browsable(false)]
        protected override Size DefaultSize
        {
            get
            {
                // The default 650 x 257 size is reduced by the margins, so the outer footprint
                // including margins stays 650 x 257.
                return new Size(650 - this.Margin.Left - this.Margin.Right,
                    257 - Margin.Top - Margin.Bottom);
            }
        }

        public DeqDiagram()
        {
        }

        /// <summary>
        /// 当前EQ的索引
        /// </summary>
        public int CurrentDEQIndex
        {
            get
            {
                return currentDEQIndex;
            }
            set
            {
                // The order matters: the index is stored and mirrored to the base class, listeners
                // are told, and only then, with parameters bound, is the selected band's point
                // refreshed and the control redrawn.
                currentDEQIndex = value;
                GdCurrentEQIndex = value;
                if (CurrentDEQIndexChanged != null)
                    CurrentDEQIndexChanged(this, EventArgs.Empty);
                if (DeqParam != null)
                {
                    // -1 skips ResetCurrentMidEQ because there is no band to index, but
                    // UpdateControl still runs.
                    if (currentDEQIndex != -1)
                        ResetCurrentMidEQ(DeqParam.dEQFilter[currentDEQIndex], currentDEQIndex);
                    UpdateControl();
                }
            }
        }

        /// <summary>
        /// Write-only pass-through to the base class's ChangeAll flag.
        /// </summary>
        public bool IsChangeAll
        {
            set
            {
                ChangeAll = value;
            }
        }

        /// <summary>
        /// EQ的参数
        /// </summary>
        public Equalizer_D DeqParam
        {
            get
            {
                return deqParam;
            }
            set
            {
                // Reference comparison, so assigning the same instance again does not rebind.
                // UnBindToParam must run before the field is overwritten because it reads the old
                // set from the field.
                if (deqParam != value)
                {
                    UnBindToParam();
                    deqParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 解除与参数的绑定
        /// </summary>
        private void UnBindToParam()
        {
            if (deqParam != null)
            {
                // Both base-class links are cleared, so the base class holds no reference to the
                // old set after unbinding.
                FilterParamList = null;
                ParamByPassAll = null;
                // Removes the same six handlers that BindToParam adds, keeping each band's
                // subscriptions balanced across repeated assignments.
                for (int i = 0; i < deqParam.dEQFilter.Count; i++)
                {
                    deqParam.dEQFilter[i].ByPass.PropertyChanged -= DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Freq.PropertyChanged -= DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Max_Effect.PropertyChanged -= DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].QValue.PropertyChanged -= DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Mode.PropertyChanged -= DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Filter.PropertyChanged -= DEQ_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// 与参数绑定
        /// </summary>
        private void BindToParam()
        {
            if (deqParam != null)
            {
                // Only the filter list is handed to the base class here; ParamByPassAll is left as
                // UnBindToParam set it.
                FilterParamList = deqParam.dEQFilter;
                for (int i = 0; i < deqParam.dEQFilter.Count; i++)
                {
                    deqParam.dEQFilter[i].ByPass.PropertyChanged += DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Freq.PropertyChanged += DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Max_Effect.PropertyChanged += DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].QValue.PropertyChanged += DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Mode.PropertyChanged += DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Filter.PropertyChanged += DEQ_PropertyChanged;
                }
                // The point list is rebuilt from the newly bound filters before the control points
                // are updated.
                InitEQCircularPointList();
                UpdateCtrlPoints();
            }
        }

        private void DEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender is Tiger.bas.NetData.INotifyValue)
            {
                Tiger.bas.NetData.INotifyValue tmp = sender as Tiger.bas.NetData.INotifyValue;
                for (int i = 0; i < deqParam.dEQFilter.Count; i++)
                {
                    if (tmp == deqParam.dEQFilter[i].QValue || tmp == deqParam.dEQFilter[i].Max_Effect || tmp == deqParam.dEQFilter[i].Freq || tmp == deqParam.dEQFilter[i].ByPass || tmp == deqParam.dEQFilter[i].Mode || tmp == deqParam.dEQFilter[i].Filter)
                        break;
                }
            }
            // A change to any bound value refreshes the whole control through UpdateControl.
            UpdateControl();
        }

        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            // Returning false means no point is being dragged. Returning true reports that a drag
            // was handled.
            if (MouseEQ == null)
                return false;
            // ismidnumber 0 is a band's centre point, which carries gain and frequency; -1 and 1
            // are its side handles, which carry Q.
            if (MouseEQ.ismidnumber == 0)
            {
                Point point = PointToClient(MousePosition);
                var EQfreq = GetF(e.X);
                var EQGain = GetD(e.Y);
                // For Mode values 1 and 3 the dragged gain is negated before storage, so the
                // stored Max_Effect has the opposite sign to the on-screen height.
                if (DeqParam.dEQFilter[MouseEQ.band].Mode.Value == 0x01 || DeqParam.dEQFilter[MouseEQ.band].Mode.Value == 0x03)
                { EQGain *= -1; }
                // Gain is stored as a fixed-point short. For example, if GetMultiple returned 100,
                // a 3.5 dB drag would be stored as 350. Convert.ToInt16 rounds to the nearest
                // integer and throws OverflowException outside the short range.
                DeqParam.dEQFilter[MouseEQ.band].Max_Effect.Value = Convert.ToInt16(EQGain * GetMultiple(levelDecimalOffset));
                // When Filter is 3 the frequency is left unchanged and only the gain follows the
                // mouse. Otherwise the frequency is capped at 20000, and Convert.ToUInt16 throws
                // on a negative value.
                if (DeqParam.dEQFilter[MouseEQ.band].Filter.Value != 0x03)
                {
                    DeqParam.dEQFilter[MouseEQ.band].Freq.Value = Convert.ToUInt16(EQfreq > 20000 ? 20000 : EQfreq);
                }
            }
            else if ((MouseEQ.ismidnumber == -1 || MouseEQ.ismidnumber == 1) && MouseEQ.band == CurrentDEQIndex)
            {
                // -100 is a sentinel for "centre point not found". It stays negative because a
                // real centre X is taken to be non-negative.
                int pointX = -100;
                foreach (var eQPoint in EQCircularPointList)
                {
                    if (eQPoint.band == MouseEQ.band && eQPoint.ismidnumber == 0)
                    {
                        // The centre X of the band's centre point is its left edge plus half its
                        // diameter.
                        pointX = eQPoint.Location.X + eQPoint.diameter / 2;
                        break;
                    }
                }
                if (pointX < 0) return false;
                // Q grows with the horizontal distance from the centre, after a 20 px dead zone,
                // at 10 px per unit. For example, 45 px away gives (45 - 20) / 10 = 2.5. Anything
                // within 20 px goes negative and is clamped to 0.02.
                int tmpdis = Math.Abs(pointX - e.X) - 20;
                float tmpQ = tmpdis / 10f;
                if (tmpQ > 4) tmpQ = 4;
                if (tmpQ < 0.02f) tmpQ = 0.02f;
                // The (short) cast truncates, unlike the rounding Convert used for gain.
                DeqParam.dEQFilter[MouseEQ.band].QValue.Value = (short)(tmpQ * GetMultiple(qValueDecimalOffset));
            }
            return true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The hit point comes from the current cursor position converted to client
            // coordinates, not from e.Location.
            Point point = PointToClient(MousePosition);
            for (int i = 0; i < EQCircularPointList.Count(); i++)
            {
                var item = EQCircularPointList[i];
                Rectangle rectr = new Rectangle(item.Location, new Size(item.diameter, item.diameter));
                // Each point is hit-tested against its bounding square. There is no break, so if
                // several centre points overlap, the last one in the list wins.
                if (rectr.Contains(point) && item.ismidnumber == 0)
                {
                    // The band is i / 3, which assumes the list holds three points per band in
                    // band order. For example, i = 7 selects band 2.
                    CurrentDEQIndex = i / 3;
                }
            }
        }
    }

    /// <summary>
    /// Transfer-curve view of one band, with input level on X and output level on Y. It is built on
    /// DynamicDiagram, which draws LinePoints and DottedLinePoints.
    /// </summary>
    [Serializable]
    public class DEQThresholdDiagram : DynamicDiagram
    {
        private Equalizer_D deqParam;
        /// <summary>
        /// The curve is laid out over -32..22 dB, wider than the visible -20..20 grid, so that line
        /// ends can run past the grid edges.
        /// </summary>
        const float maxdB = 22;
        const float mindB = -32;
        private int dThresHoldDecimalOffset = 2;//阀值小数点偏移量
        private int dRatioDecimalOffset = 2;//比率小数点偏移量
        /// <summary>
        /// Index of the band drawn; changing it does not redraw or rebind by itself.
        /// </summary>
        public int currentPoint = 0;

        public DEQThresholdDiagram()
        {
            // Both axes span -20..20 dB in 5 dB steps. The Y range is passed from max to min with
            // a negative step.
            MinScale = -20;
            MaxScale = 20;
            ScaleSetp = 5;
            InitCoordRange(MinScale, MaxScale, ScaleSetp, MaxScale, MinScale, -1 * ScaleSetp);
        }

        protected override int LinePointNumber
        {
            get
            {
                // The curve always has four vertices, A, B, C and D.
                return 4;
            }
        }

        /// <summary>
        /// EQ的参数
        /// </summary>
        public Equalizer_D DEQParam
        {
            get
            {
                return deqParam;
            }
            set
            {
                // Same rebind pattern as DeqDiagram.DeqParam, but only Max_Effect, Ratio,
                // Threshold and Mode are watched.
                if (deqParam != value)
                {
                    UnBindToParam();
                    deqParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 解除与参数的绑定
        /// </summary>
        private void UnBindToParam()
        {
            if (deqParam != null)
            {
                for (int i = 0; i < deqParam.dEQFilter.Count; i++)
                {
                    deqParam.dEQFilter[i].Max_Effect.PropertyChanged -= DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Ratio.PropertyChanged -= DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Threshold.PropertyChanged -= DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Mode.PropertyChanged -= DEQ_PropertyChanged;
                }
            }
        }

        /// <summary>
        /// 与参数绑定
        /// </summary>
        private void BindToParam()
        {
            if (deqParam != null)
            {
                for (int i = 0; i < deqParam.dEQFilter.Count; i++)
                {
                    deqParam.dEQFilter[i].Max_Effect.PropertyChanged += DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Ratio.PropertyChanged += DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Threshold.PropertyChanged += DEQ_PropertyChanged;
                    deqParam.dEQFilter[i].Mode.PropertyChanged += DEQ_PropertyChanged;
                }
            }
        }

        protected override void InitParmEvent() 
        {
            
        }
        protected override void UpdateLineAndPoint()
        {
            Point Point_A = Point.Empty, Point_B = Point.Empty, Point_C = Point.Empty, Point_D = Point.Empty;
            // With no parameters bound, LinePoints keep whatever they last held.
            if (deqParam == null)
                return;
            Rectangle rect = GridValueRect;
            short dEQRegulatorLevel = deqParam.dEQFilter[currentPoint].Max_Effect.Value;
            // Threshold is stored in hundredths, and the integer division truncates toward zero.
            // For example, -1250 becomes -12.
            short dTHratio = (short)(deqParam.dEQFilter[currentPoint].Threshold.Value / 100);
            // Ratio is also stored in hundredths; for example, 250 gives 2.5.
            float dEQRegulatorRatio = deqParam.dEQFilter[currentPoint].Ratio.Value / 100f;
            DEQFilter.DEQMode DEQMode_place = (DEQFilter.DEQMode)deqParam.dEQFilter[currentPoint].Mode.Value;
            // dbWidth is the pixel width of one dB on the grid.
            int dbWidth = GetPointByFreqGain(MaxScale, MaxScale).X - GetPointByFreqGain(MaxScale - 1, MaxScale).X;
            Point Point1, Point2, Point3, Point4;
            // Point1 to Point4 are the corners of the extended square: top-left, bottom-left,
            // bottom-right and top-right. The grid edges are pushed out by 12 dB (-20 to -32) at
            // the left and bottom and by 2 dB (20 to 22) at the top and right.
            Point1 = new Point(rect.Left - (int)(System.Math.Abs(mindB - MinScale) * dbWidth), rect.Top - (int)(System.Math.Abs(maxdB - MaxScale) * dbWidth));
            Point2 = new Point(rect.Left - (int)(System.Math.Abs(mindB - MinScale) * dbWidth), rect.Bottom + (int)(System.Math.Abs(mindB - MinScale) * dbWidth));
            Point3 = new Point(rect.Right + (int)(System.Math.Abs(maxdB - MaxScale) * dbWidth), rect.Bottom + (int)(System.Math.Abs(mindB - MinScale) * dbWidth));
            Point4 = new Point(rect.Right + (int)(System.Math.Abs(maxdB - MaxScale) * dbWidth), rect.Top - (int)(System.Math.Abs(maxdB - MaxScale) * dbWidth));
            // The threshold sits on the unity diagonal, where input equals output. Outside the
            // grid it is extrapolated from the nearest grid corner along the diagonal. For
            // example, -25 dB gives a point 5 dbWidth left of and below the bottom-left corner.
            Point thresholdPoint = GetPointByFreqGain(dTHratio, dTHratio);
            if (dTHratio < MinScale)
                thresholdPoint = new Point(rect.Left - System.Math.Abs(dTHratio - MinScale) * dbWidth,
                    rect.Bottom + System.Math.Abs(dTHratio - MinScale) * dbWidth);
            else if (dTHratio > MaxScale)
                thresholdPoint = new Point(rect.Right + System.Math.Abs(dTHratio - MaxScale) * dbWidth,
                    rect.Top - System.Math.Abs(dTHratio - MaxScale) * dbWidth);
            // A mode outside the four cases leaves all four points as Point.Empty.
            switch (DEQMode_place)
            {
                case DEQFilter.DEQMode.CutBelow:
                    // In gate (cut below) mode the level is negated so the floor is drawn below 0 dB.
                    dEQRegulatorLevel *= -1;
                    Point levelPoint = GetPointByFreqGain(0, dEQRegulatorLevel);
                    // The angle is atan(ratio) in degrees minus 45, which is how far the ratio
                    // slope tilts beyond unity. Ratio 1 gives 0, and ratio 2 gives about 18.4.
                    float gateRatioDegree = (float)((180 / System.Math.PI) * System.Math.Atan((double)dEQRegulatorRatio) - 45);
                    // A starts on the bottom edge, on the 45° line through the level point at 0 dB
                    // input.
                    Point_A = new Point(levelPoint.X - (Point2.Y - levelPoint.Y), Point2.Y);
                    Point_C = thresholdPoint;
                    int pointX_A = (int)(Point1.X + (Point2.Y - Point_C.Y - (Point2.Y - Point_C.Y) / dEQRegulatorRatio));
                    // If the ratio line from the threshold reaches the bottom edge at or left of
                    // A, the gain-reduced segment vanishes: A moves there and B coincides with it.
                    if (pointX_A <= Point_A.X)
                    {
                        Point_A = new Point(pointX_A, Point2.Y);
                        Point_B = Point_A;
                    }
                    else
                    {
                        // a, b, c and d use 45° projections to find how far B lies along the unity
                        // line from A. B is that distance up and to the right, so A to B stays at
                        // 45°. A zero angle (ratio 1) sets b to 0 instead of dividing by tan 0.
                        double a = Math.Sin((double)(CommonHelper.ConvertToRadian(45))) * Math.Abs(Point_A.X - Point1.X);
                        double b = gateRatioDegree == 0 ? 0 : a / Math.Tan((double)CommonHelper.ConvertToRadian(gateRatioDegree));
                        double c = Math.Abs(Point_C.Y - Point2.Y) / Math.Sin((double)CommonHelper.ConvertToRadian(45));
                        double d = (c - a - b) * Math.Sin((double)CommonHelper.ConvertToRadian(45));
                        Point_B = new Point((int)(Point_A.X + d), (int)(Point2.Y - d));
                    }
                    // Above the threshold the curve follows unity gain to the top-right corner, at
                    // 22 dB.
                    Point_D = new Point(Point3.X, Point1.Y);
                    break;
                case DEQFilter.DEQMode.BoostBelow:
                    // The 2 * dbWidth shift moves A two dB further along the diagonal.
                    Point_A = new Point(GetPointByFreqGain(20 - dEQRegulatorLevel, 20).X + 2 * dbWidth,
                     GetPointByFreqGain(20 - dEQRegulatorLevel, 20).Y - 2 * dbWidth);
                    Point_C = thresholdPoint;
                    Point_D = new Point(Point1.X, Point2.Y);
                    // This is where the line of slope 1/ratio through the threshold meets the top
                    // edge. If that is at or right of A, A moves onto the top edge and B collapses
                    // onto it.
                    int pointX_D = (int)(Point_C.X + (Point_C.Y - Point1.Y) / dEQRegulatorRatio);
                    if (pointX_D >= Point_A.X)
                    {
                        Point_A = new Point(pointX_D, Point1.Y);
                        Point_B = Point_A;
                    }
                    else
                    {
                        // c and d are the vertical and horizontal offsets from the threshold point
                        // to B. The zero-angle guard avoids dividing by sin 0.
                        double a = (Point3.X - Point_A.X) * Math.Sin((double)(CommonHelper.ConvertToRadian(45)));
                        float compressRatioDegree = (float)((180 / System.Math.PI) * System.Math.Atan((double)dEQRegulatorRatio) - 45);
                        double b = (compressRatioDegree) == 0 ? 0 : a / Math.Sin((double)CommonHelper.ConvertToRadian(compressRatioDegree));
                        double c = b * Math.Sin((double)CommonHelper.ConvertToRadian(compressRatioDegree + 45));
                        double d = b * Math.Cos((double)CommonHelper.ConvertToRadian(compressRatioDegree + 45));
                        Point_B = new Point((int)(Point_C.X + d), (int)(Point_C.Y - c));
                    }
                    break;
                case DEQFilter.DEQMode.CutAbove:
                    // The 12 * dbWidth shift moves A twelve dB further along the diagonal towards the
                    // lower left.
                    Point_A = new Point(GetPointByFreqGain(-20, dEQRegulatorLevel - 20).X - 12 * dbWidth,
                        GetPointByFreqGain(-20, dEQRegulatorLevel - 20).Y + 12 * dbWidth);
                    Point_C = thresholdPoint;
                    // As in CutBelow, the curve runs from the threshold along unity gain to the
                    // top-right corner.
                    Point_D = new Point(Point3.X, Point1.Y);
                    // This is where the ratio line through the threshold meets the left edge. If
                    // that is at or below A, A moves onto the left edge and B coincides with it.
                    int pointY_D = (int)(Point_C.Y + (Point_C.X - Point1.X) / dEQRegulatorRatio);
                    if (pointY_D >= Point_A.Y)
                    {
                        Point_A = new Point(Point1.X, pointY_D);
                        Point_B = Point_A;
                    }
                    else
                    {
                        double a1 = (Point2.Y - Point_A.Y) * Math.Sin((double)(CommonHelper.ConvertToRadian(45)));
                        float compressRatioDegree = (float)((180 / System.Math.PI) * System.Math.Atan((double)dEQRegulatorRatio) - 45);
                        double b1 = (compressRatioDegree) == 0 ? 0 : a1 / Math.Sin((double)CommonHelper.ConvertToRadian(compressRatioDegree));
                        double c1 = b1 * Math.Cos((double)CommonHelper.ConvertToRadian(compressRatioDegree + 45));
                        double d1 = b1 * Math.Sin((double)CommonHelper.ConvertToRadian(compressRatioDegree + 45));
                        // In this mode B is offset down and to the left of the threshold point.
                        Point_B = new Point((int)(Point_C.X - d1), (int)(Point_C.Y + c1));
                    }
                    break;
                case DEQFilter.DEQMode.BoostAbove:
                    Point_A = new Point(GetPointByFreqGain(20, 20 - dEQRegulatorLevel).X + 2 * dbWidth,
                        GetPointByFreqGain(20, 20 - dEQRegulatorLevel).Y - 2 * dbWidth);
                    Point_C = thresholdPoint;
                    Point_D = new Point(Point1.X, Point2.Y);
                    // This is where the ratio line through the threshold meets the right edge. If
                    // that is at or above A, A moves onto the right edge and B coincides with it.
                    int pointY_D1 = (int)(Point_C.Y - (Point3.X - Point_C.X) / dEQRegulatorRatio);
                    if (pointY_D1 <= Point_A.Y)
                    {
                        Point_A = new Point(Point3.X, pointY_D1);
                        Point_B = Point_A;
                    }
                    else
                    {
                        double a1 = (Point_A.Y - Point1.Y) * Math.Sin((double)(CommonHelper.ConvertToRadian(45)));
                        float compressRatioDegree = (float)((180 / System.Math.PI) * System.Math.Atan((double)dEQRegulatorRatio) - 45);
                        double b1 = (compressRatioDegree) == 0 ? 0 : a1 / Math.Sin((double)CommonHelper.ConvertToRadian(compressRatioDegree));
                        double c1 = b1 * Math.Cos((double)CommonHelper.ConvertToRadian(compressRatioDegree + 45));
                        double d1 = b1 * Math.Sin((double)CommonHelper.ConvertToRadian(compressRatioDegree + 45));
                        // In this mode B is offset up and to the right of the threshold point.
                        Point_B = new Point((int)(Point_C.X + d1), (int)(Point_C.Y - c1));
                    }
                    break;
            }
            LinePen.Color = Color.FromArgb(98, Color.GreenYellow);
            LinePen.Width = 2f;
            // The vertices are handed to the base class in A, B, C, D order.
            LinePoints[0] = Point_A;
            LinePoints[1] = Point_B;
            LinePoints[2] = Point_C;
            LinePoints[3] = Point_D;
            DottedLinePen.DashStyle = DashStyle.Dash;
            DottedLinePen.Color = Color.FromArgb(90, Color.LightGray);
            // The dashed reference line is the grid's own unity diagonal, from bottom-left to
            // top-right.
            DottedLinePoints[0] = new Point(rect.Left, rect.Bottom);
            DottedLinePoints[1] = new Point(rect.Right, rect.Top);
        }

        private void DEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any bound value change only repaints; the curve is recomputed from the current
            // values in UpdateLineAndPoint.
            Invalidate();
        }

        private void COMPStyle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Invalidate();
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();

            //DEQThresholdDiagram
            Name = "DEQThresholdDiagram";
            ResumeLayout(false);
        }
    }
}
