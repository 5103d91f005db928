/*
 * Draws a graphic equalizer (SegmentNumber is set to 31) together with a crossover response curve,
 * and lets the user drag band gains. Assigning GeqParam or XoverParam removes the handlers from
 * the old parameter object and adds them to the new one, so a gain, bandwidth, bypass or corner
 * change ends in UpdateControl. UpdateLinePoints lets the base EQ compute its line and then
 * replaces LinePoints with the curve from UpdateXCurve. That curve samples one frequency per grid
 * pixel and adds the dB response of each enabled high and low corner. A mouse press selects the
 * current band from the circle it hits, and a left drag writes that band's gain back into the
 * parameter object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using Tiger.bas.DspParams;
using Topo_S = Tiger.bas.Core.Topo_S;
using Tiger.bas.Core;
using System.Windows.Forms;
using Tiger.bas.NetData;

namespace Tiger.gui.UserControls.Diagram
{

    [ToolboxItem(true)]
    public class XrGeqDiagram : EQDiagram
    {
        /// <summary>
        /// Raised on every assignment to CurrentEQIndex, even when the value does not change.
        /// </summary>
        public event EventHandler CurrentEQIndexChanged;
        private int currentEQIndex = 0;
        public int CurrentEQIndex
        {
            get { return currentEQIndex; }
            set
            {
                currentEQIndex = value;
                GdCurrentEQIndex = value;
                if (CurrentEQIndexChanged != null)
                {
                    CurrentEQIndexChanged(this, EventArgs.Empty);
                }
                // The index is not range-checked. When qegFilter has items, the value must be a
                // valid index into it or this lookup throws.
                if (qegFilter != null && qegFilter.Count > 0)
                {
                    ResetCurrentMidEQ(qegFilter[currentEQIndex], currentEQIndex);
                    UpdateControl();
                }
            }
        }
        /// <summary>
        /// Write-only switch: assigning true or false both set ChangeAll to true.
        /// </summary>
        public bool IsChangeAll
        {
            set { this.ChangeAll = true; }
        }

        /// <summary>
        /// Filter list handed to the base as FilterParamList on bind; a filter's position here is
        /// its band index for CurrentEQIndex and GEQ_PropertyChanged.
        /// </summary>
        public List<Filter> qegFilter = new List<Filter>();
        /// <summary>
        /// Bessel coefficient tables, bln for the low corner and bhn for the high corner. Nine
        /// slots fit orders 0 to 8, since order n fills indexes 0..n.
        /// </summary>
        private int[] bln = new int[9];
        private int[] bhn = new int[9];
        /// <summary>
        /// Extra samples added past the grid width in UpdateXCurve; they are clamped to the right
        /// edge.
        /// </summary>
        private int m_filterNum = 5;

        private Tiger.bas.DspParams.XOVER xoverParam;

        public XrGeqDiagram()
            : base()
        {
            // Both corner curves start disabled, with frequency 0, order 1 and Linkwitz-Riley
            // type, so UpdateXCurve yields a flat 0 dB line until they are set.
            this.IsShowSubCtrlPoint = false;
            this.qValueDecimalOffset = 0;
            this.SegmentNumber = 31;
            this.AllBypass = false;
            this.highFrep = 0.0;
            this.highOct = 1;
            this.hBypass = false;
            this.hFilterType = FilterType.Linkwitz_Riley;
            this.lowFrep = 0.0;
            this.lowOct = 1;
            this.lBypass = false;
            this.lFilterType = FilterType.Linkwitz_Riley;
        }

        /// <summary>
        /// Xover参数
        /// </summary>
        public Tiger.bas.DspParams.XOVER XoverParam
        {
            get
            {
                return xoverParam;
            }
            set
            {
                // Reassigning the same object does nothing. Otherwise handlers move to the new
                // object and the control repaints.
                if (xoverParam != value)
                {
                    UnBindToxoverParam();
                    xoverParam = value;
                    BindToxoverParam();
                    this.Invalidate();
                }
            }
        }

        // 解绑
        private void UnBindToxoverParam()
        {
            if (xoverParam != null)
            {
                xoverParam.LowCorner.ByPass.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.LowCorner.Freq.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.LowCorner.Gain.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.LowCorner.SubType.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.ByPass.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.Freq.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.Gain.PropertyChanged -= PEQ_PropertyChanged;
                xoverParam.HighCorner.SubType.PropertyChanged -= PEQ_PropertyChanged;
            }
        }

        // 绑定
        private void BindToxoverParam()
        {
            if (xoverParam == null)
            {
                return;
            }
            // All eight corner values route to PEQ_PropertyChanged, which rebuilds the control
            // through UpdateControl rather than only repainting.
            xoverParam.LowCorner.ByPass.PropertyChanged += PEQ_PropertyChanged;
            xoverParam.LowCorner.Freq.PropertyChanged += PEQ_PropertyChanged;
            xoverParam.LowCorner.Gain.PropertyChanged += PEQ_PropertyChanged;
            xoverParam.LowCorner.SubType.PropertyChanged += PEQ_PropertyChanged;
            xoverParam.HighCorner.ByPass.PropertyChanged += PEQ_PropertyChanged;
            xoverParam.HighCorner.Freq.PropertyChanged += PEQ_PropertyChanged;
            xoverParam.HighCorner.Gain.PropertyChanged += PEQ_PropertyChanged;
            xoverParam.HighCorner.SubType.PropertyChanged += PEQ_PropertyChanged;
        }

        // 参数更改事件
        private void PEQ_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateControl();
        }


        private int lowOct;
        /// <summary>
        /// The corner setters store and repaint without validation, so LowOct and HighOct must stay
        /// at or below 8 to fit the Bessel tables.
        /// </summary>
        public int LowOct
        {
            get { return this.lowOct; }
            set
            {
                this.lowOct = value;
                this.Invalidate();
            }
        }

        private double lowFrep;
        public double LowFrep
        {
            get { return this.lowFrep; }
            set
            {
                this.lowFrep = value;
                this.Invalidate();
            }
        }
        

        private int highOct;
        public int HighOct
        {
            get { return this.highOct; }
            set
            {
                this.highOct = value;
                this.Invalidate();
            }
        }

        private double highFrep;

        public double HighFrep
        {
            get { return this.highFrep; }
            set
            {
                this.highFrep = value;
                this.Invalidate();
            }
        }

        private FilterType hFilterType;
        public FilterType HFilterType
        {
            get
            {
                return this.hFilterType;
            }
            set
            {
                this.hFilterType = value;
                this.Invalidate();
            }
        }

        private FilterType lFilterType;
        public FilterType LFilterType
        {
            get
            {
                return this.lFilterType;
            }
            set
            {
                this.lFilterType = value;
                this.Invalidate();
            }
        }

        private bool allBypass;
        public bool AllBypass
        {
            get { return this.allBypass; }
            set
            {
                this.allBypass = value;
                this.Invalidate();
            }
        }

        private bool hBypass;
        public bool HBypass
        {
            get { return this.hBypass; }
            set
            {
                this.hBypass = value;
                this.Invalidate();
            }
        }

        private bool lBypass;
        public bool LBypass
        {
            get { return this.lBypass; }
            set
            {
                this.lBypass = value;
                this.Invalidate();
            }
        }

        [Browsable(false)]
        protected override Size DefaultSize
        {
            // A 650 by 186 size reduced by the control's margins.
            get { return new Size(650 - this.Margin.Left - this.Margin.Right, 186 - this.Margin.Top - this.Margin.Bottom); }
        }

        /// <summary>
        /// Returns n! in 64 bits; n = 0 gives 1. It is exact up to 20!, which covers the largest
        /// factorial the tables need, 16! for order 8.
        /// </summary>
        private static Int64 Fact(int n)
        {
            Int64 result = 1;
            for (int i = 1; i <= n; i++)
            {
                result *= i;
            }
            return result;
        }

        /// <summary>
        /// Fills bln with the Bessel polynomial coefficients (2n-i)! / (2^(n-i) i! (n-i)!). For n =
        /// 2 this gives 3, 3, 1, that is 3 + 3s + s².
        /// </summary>
        private void GetLBessel(int n)
        {
            for (int i = 0; i < n + 1; i++)
            {
                Int64 zi = Fact(2 * n - i);
                Int64 mi = Fact(n - i);
                Int64 imi = Fact(i);
                Int64 itemp = (Int64)Math.Pow(2, n - i);
                Int64 itemp2 = zi / (mi * imi * itemp);
                bln[i] = (int)itemp2;
            }
        }

        /// <summary>
        /// Same computation as GetLBessel, filling bhn for the high corner.
        /// </summary>
        private void GetHBessel(int n)
        {
            for (int i = 0; i < n + 1; i++)
            {
                Int64 zi = Fact(2 * n - i);
                Int64 mi = Fact(n - i);
                Int64 imi = Fact(i);
                Int64 itemp = (Int64)Math.Pow(2, n - i);
                Int64 itemp2 = zi / (mi * imi * itemp);
                bhn[i] = (int)itemp2;
            }
        }

        /// <summary>
        /// Low-corner response in dB at frequency frep for corner cFrep, with a = frep / cFrep. A
        /// type other than the three handled gives 0 dB.
        /// </summary>
        private double GetLY(double frep, double cFrep, int n, FilterType ftype)
        {
            double x = 1.0 / 2.0;
            double y = 2 * n;
            if (ftype == FilterType.Linkwitz_Riley)
            {
                // Linkwitz-Riley uses the order rounded down to even by integer division, so order
                // 4 gives exponent 4 and order 3 gives 2.
                y = (n / 2) * 2;
            }
            double a = frep / cFrep;
            double z = 0, m = 0, m1 = 0, dY = 0;
            switch (ftype)
            {
                case FilterType.Bessel:
                    a = Math.Round(frep / cFrep, 3);
                    double tempx = 0, tempx2 = 0;
                    // Evaluates the Bessel polynomial at s = ja. Even powers form the real part
                    // with signs +, -, + for i = 0, 2, 4, and odd powers form the imaginary part
                    // with signs +, - for j = 1, 3. bln must already hold the coefficients for
                    // this n.
                    for (int i = 0; i <= n; i += 2)
                    {
                        tempx = (i % 4 == 0) ? (tempx + bln[i] * (Math.Pow(a, i))) : (tempx - bln[i] * (Math.Pow(a, i)));
                    }
                    for (int j = 1; j <= n; j += 2)
                    {
                        tempx2 = ((j - 1) % 4 == 0) ? (tempx2 + bln[j] * (Math.Pow(a, j))) : (tempx2 - bln[j] * (Math.Pow(a, j)));
                    }

                    double temp = Math.Pow(tempx, 2) + Math.Pow(tempx2, 2);
                    double Temp2 = Math.Sqrt(temp);
                    // Dividing by the constant coefficient gives 0 dB at a = 0. For n = 2 at a =
                    // 1, real 2 and imaginary 3 give √13 / 3 ≈ 1.20, about -1.6 dB.
                    double temp3 = Temp2 / bln[0];

                    m = Math.Log(temp3, 10);
                    dY = -20 * m;
                    break;
                case FilterType.Butterworth:
                    // For order 2 the exponent is 4: at a = 1 this gives -10·log10(2) ≈ -3.01 dB,
                    // and at a = 2 it gives about -12.3 dB.
                    z = 1.0 + Math.Pow(a, y);
                    m = Math.Pow(z, x);
                    m1 = Math.Log(m, 10);
                    dY = -20 * m1;
                    break;
                case FilterType.Linkwitz_Riley:
                    z = 1.0 + Math.Pow(a, y);
                    m = Math.Pow(z, x);
                    m1 = Math.Log(m, 10);
                    // Same magnitude as Butterworth with the even exponent, doubled in dB, so
                    // order 4 at a = 1 gives about -6.02 dB.
                    dY = -20 * m1 * 2;
                    break;
            }
            return dY;
        }

        private double GetHY(double frep, double cFrep, int n, FilterType ftype)
        {
            double x = 1.0 / 2.0;
            double y = 2 * n;
            if (ftype == FilterType.Linkwitz_Riley)
            {
                y = (n / 2) * 2;
            }
            // Mirror of GetLY with a = cFrep / frep, so attenuation grows as frequency falls below
            // the corner; bhn supplies the Bessel coefficients.
            double a = cFrep / frep;
            double z = 0, m = 0, m1 = 0, dY = 0;
            switch (ftype)
            {
                case FilterType.Bessel:
                    // The Bessel ratio is rounded to four decimals here, against three in GetLY.
                    a = Math.Round(cFrep / frep, 4);
                    double tempx = 0, tempx2 = 0;
                    for (int i = 0; i <= n; i += 2)
                    {
                        tempx = (i % 4 == 0) ? (tempx + bhn[i] * (Math.Pow(a, i))) : (tempx - bhn[i] * (Math.Pow(a, i)));
                    }
                    for (int j = 1; j <= n; j += 2)
                    {
                        tempx2 = ((j - 1) % 4 == 0) ? (tempx2 + bhn[j] * (Math.Pow(a, j))) : (tempx2 - bhn[j] * (Math.Pow(a, j)));
                    }

                    double temp = Math.Pow(tempx, 2) + Math.Pow(tempx2, 2);
                    double Temp2 = Math.Sqrt(temp);
                    double temp3 = Temp2 / bhn[0];

                    m = Math.Log(temp3, 10);
                    dY = -20 * m;
                    break;
                case FilterType.Butterworth:
                    z = 1.0 + Math.Pow(a, y);
                    m = Math.Pow(z, x);
                    m1 = Math.Log(m, 10);
                    dY = -20 * m1;
                    break;
                case FilterType.Linkwitz_Riley:
                    z = 1.0 + Math.Pow(a, y);
                    m = Math.Pow(z, x);
                    m1 = Math.Log(m, 10);
                    dY = -20 * m1 * 2;
                    break;
            }
            return dY;
        }

        private Point[] UpdateXCurve()
        { 
            long x, i;
            long xStep = 1;//单位像素对应曲线的X方向步长			
            // One sample per pixel plus m_filterNum. With width 600, MAX is 605: x runs from Left
            // to Right, and the last four samples are clamped to Right.
            int MAX = (int)Math.Ceiling((GridRect.Right - GridRect.Left) / (double)xStep);
            MAX += m_filterNum;
            double[] F = new double[MAX];
            //计算频率值
            i = 0;
            for (x = GridRect.Left; i < MAX; x += xStep, i++)
            {
                if (x > GridRect.Right)
                    x = GridRect.Right;
                F[i] = (GetF(x));
            }
            // Sorting puts the frequencies in ascending order; later each points[i] pairs with
            // F[i] in that order.
            Array.Sort(F);
            double[] dLowPY = new double[MAX];
            dLowPY.Initialize();
            //高通频率对应的像素数
            int GridStep_1k = (int)Math.Ceiling((GetX(highFrep) - GridRect.Left) / (double)xStep);
            double dYL = 0;
            double dhigh = 0;
            // The tables must be refilled before the loop, because the Bessel branches read
            // whatever orders were last written.
            GetHBessel(highOct);
            GetLBessel(lowOct);
            for (i = 0; i < MAX; i++)
            {
                dYL = 0;
                dhigh = 0;
                // The high corner's curve is added only when hBypass is true, and the low corner's
                // only when lBypass is true; with both false every sample is 0 dB.
                if (hBypass)
                {
                    dYL = GetHY(F[i], highFrep, highOct, hFilterType);
                }
                if (lBypass)
                {
                    dhigh = GetLY(F[i], LowFrep, lowOct, lFilterType);
                }
                // The dB values of the two corners are added to give the combined response.
                dLowPY[i] = dYL + dhigh;
            }
            //成型曲线的点，根据label值转为屏幕像素
            Point[] points = new Point[MAX];
            for (i = 0; i < dLowPY.Length; i++)
            {
                // Frequency and dB are converted to pixel coordinates and truncated to int.
                points[i].X = (int)(GetX(F[i]));
                points[i].Y = (int)(GetY(dLowPY[i]));
            }
            return points;
        }


        public Tiger.bas.DspParams.Equalizer_G geqParam;

        public Tiger.bas.DspParams.Equalizer_G GeqParam
        {
            get { return geqParam; }
            set
            {
                if (geqParam != value)
                {
                    UnBindToParam();
                    geqParam = value;
                    BindToParam();
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Binding hands qegFilter and ByPassAll to the base, subscribes every gain, bypass,
        /// bandwidth and flatten value, and then rebuilds the circular handles and control points
        /// for the new object.
        /// </summary>
        protected void BindToParam()
        {
            if (geqParam != null)
            {
                this.FilterParamList = qegFilter;
                this.ParamByPassAll = geqParam.ByPassAll;
                for (int i = 0; i < geqParam.GEQGain.Count; i++)
                    geqParam.GEQGain[i].PropertyChanged += GEQ_PropertyChanged;
                geqParam.ByPassAll.PropertyChanged += GEQ_PropertyChanged;
                geqParam.ByPassAll.PropertyChanged += ByPassAll_PropertyChanged;
                geqParam.Bandwidth.PropertyChanged += GEQ_PropertyChanged;
                geqParam.FlattenAll.PropertyChanged += Filterall_PropertyChanged;
                InitEQCircularPointList();
                UpdateCtrlPoints();
            }
        }

        protected void UnBindToParam()
        {
            if (geqParam != null)
            {
                // The base references are cleared together with the handlers, so the base holds no
                // filter list while no object is bound.
                this.FilterParamList = null;
                this.ParamByPassAll = null;
                for (int i = 0; i < geqParam.GEQGain.Count; i++)
                    geqParam.GEQGain[i].PropertyChanged -= GEQ_PropertyChanged;
                geqParam.ByPassAll.PropertyChanged -= GEQ_PropertyChanged;
                geqParam.ByPassAll.PropertyChanged -= ByPassAll_PropertyChanged;
                geqParam.Bandwidth.PropertyChanged -= GEQ_PropertyChanged;
                geqParam.FlattenAll.PropertyChanged -= Filterall_PropertyChanged;
            }
        }

        /// <summary>
        /// 全频归零按钮更改事件
        /// </summary>
        private void Filterall_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change to true acts; clearing FlattenAll leaves the gains as they are.
            bool IsFlattenAll = geqParam.FlattenAll.Value;
            if (!IsFlattenAll) return;

            for (int i = 0; i < geqParam.GEQGain.Count; i++)
            {
                geqParam.GEQGain[i].Value = 0;
            }
            // ChangeAll is set after every gain has been zeroed.
            IsChangeAll = true;
        }

        /// <summary>
        /// 参数更改事件
        /// </summary>
        private void GEQ_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A bandwidth or bypass-all change resets every filter's mid EQ. Any other sender is
            // matched by reference against each filter's Gain, and the match becomes the current
            // band.
            if (sender is INotifyValue)
            {
                INotifyValue value = sender as INotifyValue;
                if (value == geqParam.Bandwidth || value == geqParam.ByPassAll)
                {
                    for (int i = 0; i < qegFilter.Count; i++)
                        ResetCurrentMidEQ(qegFilter[i], i);
                }
                else
                {
                    for (int i = 0; i < qegFilter.Count; i++)
                    {
                        if (value == qegFilter[i].Gain)
                        {
                            ResetCurrentMidEQ(qegFilter[i], i);
                            CurrentEQIndex = i;
                            break;
                        }
                    }
                }
            }
            UpdateControl();
        }

        /// <summary>
        /// 全通滤波器
        /// </summary>
        private void ByPassAll_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ChangeAll = true;
            // The sender must be a NotifyValue<bool>, since the cast throws otherwise; its value
            // is copied into the base BypassAll after ChangeAll is set.
            BypassAll = ((NotifyValue<bool>)sender).Value;
        }

        protected override void UpdateLinePoints()
        {
            // The base runs first; the crossover curve then replaces LinePoints entirely.
            base.UpdateLinePoints();
            UpdateXoverLinePoints();
        }

        /// <summary>
        /// 更新Xover的线
        /// </summary>
        private void UpdateXoverLinePoints()
        {
            LinePoints = UpdateXCurve();
        }

        /// <summary>
        /// 获取xover的A和B参数，根据不同的类型得到的值不一样，通过这两个值描述成型曲线
        /// </summary>
        private void GetXoverABParam(Topo_S.FilterType_e filterType, out float A, out int B)
        {
            // Fallback for any other subtype. A scales the quadratic drop in GetFilterPoints and B
            // shifts where it starts, in pixels. A grows by 0.01 for each step of the name suffix
            // 6 through 48; Linkwitz-Riley uses B 20, and Bessel and Butterworth use 40.
            A = 0.01f;
            B = 20;
            switch (filterType)
            {
                case Topo_S.FilterType_e.LINKWITZ_RILEY_12:
                    A = 0.02f;
                    B = 20;
                    break;
                case Topo_S.FilterType_e.LINKWITZ_RILEY_24:
                    A = 0.04f;
                    B = 20;
                    break;
                case Topo_S.FilterType_e.LINKWITZ_RILEY_36:
                    A = 0.06f;
                    B = 20;
                    break;
                case Topo_S.FilterType_e.LINKWITZ_RILEY_48:
                    A = 0.08f;
                    B = 20;
                    break;
                case Topo_S.FilterType_e.BESSEL_6:
                    A = 0.01f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BESSEL_12:
                    A = 0.02f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BESSEL_18:
                    A = 0.03f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BESSEL_24:
                    A = 0.04f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BESSEL_30:
                    A = 0.05f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BESSEL_36:
                    A = 0.06f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BESSEL_42:
                    A = 0.07f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BESSEL_48:
                    A = 0.08f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BUTTERWORTH_6:
                    A = 0.01f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BUTTERWORTH_12:
                    A = 0.02f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BUTTERWORTH_18:
                    A = 0.03f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BUTTERWORTH_24:
                    A = 0.04f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BUTTERWORTH_30:
                    A = 0.05f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BUTTERWORTH_36:
                    A = 0.06f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BUTTERWORTH_42:
                    A = 0.07f;
                    B = 40;
                    break;
                case Topo_S.FilterType_e.BUTTERWORTH_48:
                    A = 0.08f;
                    B = 40;
                    break;
            }
        }

        /// <summary>
        /// 获取滤波器的绘制点数组
        /// </summary>
        private void GetFilterPoints(Point[] points, MonoFilter filter, bool isHighPass)
        {
            // A bypassed filter leaves the points untouched.
            if (filter.ByPass.Value) return;

            float A;
            int B;
            GetXoverABParam(filter.SubType.Value, out A, out B);

            // 计算过滤器手柄偏移
            Point orign = new Point((int)GetX(1000), (int)GetY(0));
            Point filterPoint = new Point((int)GetX(filter.Freq.Value), (int)GetY(filter.Gain.Value/GetMultiple(levelDecimalOffset)));
            // Every point moves by the handle's vertical distance from the 1 kHz, 0 dB origin.
            // With handle Y 80 and origin Y 100, each point moves 20 pixels up.
            int offsetY = (filterPoint.Y - orign.Y);
            for (int j = 0; j < points.Length; j++)
            {
                points[j].Y += offsetY;
            }

            if (isHighPass)
            {
                // The array index is treated as the pixel column counted from GridValueRect.Left;
                // the drop starts B pixels left of the handle, at index 0 at the earliest.
                filterPoint.X = filterPoint.X - GridValueRect.Left;
                // 左偏移量
                filterPoint.X -= B;
                int xindex = filterPoint.X > 0 ? filterPoint.X : 0;
                for (int j = xindex; j < points.Length; j++)
                {
                    // The drop is A times the squared distance, halved. With A 0.04 and distance
                    // 10, points move down 2 pixels.
                    float offset = A * (float)Math.Pow(j - filterPoint.X, 2) * 0.5f;
                    points[j].Y = points[j].Y + (int)offset;
                }
            }
            else
            {
                // For the low corner, the drop starts B pixels right of the handle and runs toward
                // index 0, clamped to the last index.
                filterPoint.X = filterPoint.X + (B - GridValueRect.Left);
                int xindex = filterPoint.X < points.Length - 1 ? filterPoint.X : points.Length - 1;
                for (int j = xindex; j >= 0; j--)
                {
                    float offset = A * (float)Math.Pow(filterPoint.X - j, 2) * 0.5f;
                    points[j].Y = points[j].Y + (int)offset;
                }
            }
        }

        protected override bool OnLeftMouseMove(MouseEventArgs e)
        {
            if (MouseEQ != null && MouseEQ.ismidnumber == 0)
            {
                // Only the band's middle handle sets gain. GetD of the cursor Y is multiplied by
                // 100 and rounded to Int16, so -3.5 is stored as -350.
                geqParam.GEQGain[MouseEQ.band].Value = Convert.ToInt16((GetD(e.Location.Y) * 100));
            }
            return true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var pts = EQCircularPointList;
            // Each circle is hit-tested against its bounding square. Three circles belong to each
            // band, so circle 7 selects band 2.
            for (int i = 0; i < pts.Count(); i++)
            {
                EQDiagram.EQCircularPointS pt = pts[i];
                if (pt.Location.X <= e.X && (pt.Location.X + pt.diameter) >= e.X && pt.Location.Y <= e.Y && (pt.Location.Y + pt.diameter) >= e.Y)
                {
                    // The loop does not stop at the first hit, so when circles overlap the last
                    // one hit wins, and each hit raises CurrentEQIndexChanged.
                    CurrentEQIndex = i / 3;
                }
            }
        }
    }
}
