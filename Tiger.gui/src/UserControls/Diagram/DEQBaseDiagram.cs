/*
 * Draws a multi-band equalizer response diagram and lets the user drag per-band handles on it.
 * Draw first calls GetEQLines, which builds one pixel point list per band from the native IIR
 * response routine: parametric and full-band curves come from SetInitPoints followed by
 * MoveToTrueFre, and shelves come from GetShelfPoints. It fills and strokes every other band first
 * and the selected band last, so the selected band sits on top. UpdateCtrlPoints and DrawCtrlPoint
 * then place and paint three circles per band. FilterParamList, EQColorList and
 * EQCircularPointList are indexed by band in parallel and must be filled before the first paint.
 * Mouse-down hit tests pick the dragged handle and the band, and mouse-move forwards drags, at
 * most one every 20 ms, to the virtual OnLeftMouseMove.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Collections.Generic;
using Tiger.bas.NetData;
using Tiger.bas.DspParams;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls.Diagram
{
    public class DEQBaseDiagram : EQDiagramBase
    {
        /// <summary>
        /// One circular handle. ismidnumber is 0 for a band's main point, and UpdateCtrlPoints uses
        /// -1 and +1 for its left and right width points. Location is used as the top-left corner
        /// of the circle's bounding square: GetCtrlPoints subtracts the radius, and drawing and hit
        /// tests add the diameter to it.
        /// </summary>
        public class EQCircularPointS
        {
            /// <summary>
            /// 圆的直径
            /// </summary>
            public int diameter;

            /// <summary>
            /// 对应频段编号 第几段EQ
            /// </summary>
            public int band;

            /// <summary>
            /// 是否为中间主点 1表示为左右控制点,0表示为中间点
            /// </summary>
            public int ismidnumber;

            /// <summary>
            /// 圆的颜色
            /// </summary>
            public Color mainCtrlColor;

            /// <summary>
            /// 圆心坐标
            /// </summary>
            public Point Location;

            public Color subCtrlColor;
            /// <summary>
            /// Sets only mainCtrlColor and leaves subCtrlColor alone. DrawEQCircularPoint picks the
            /// colour by ismidnumber, so a main point needs this setter and a side point needs
            /// SetSubCtrlPoint.
            /// </summary>
            public void SetMainCtrlPoint(int Tdiameter, Color tmainCtrlColor, int tband, int tismidnumber, Point tpoint)
            {
                diameter = Tdiameter;
                mainCtrlColor = tmainCtrlColor;
                band = tband;
                ismidnumber = tismidnumber;
                Location = tpoint;
            }

            public void SetSubCtrlPoint(int tdiameter, Color tsubCtrlColor, int tband, int tismidnumber, Point tpoint)
            {
                diameter = tdiameter;
                subCtrlColor = tsubCtrlColor;
                band = tband;
                ismidnumber = tismidnumber;
                Location = tpoint;
            }
        }

        #region DEQBaseDiagram成员变量

        protected Point[] LinePoints;
        /// <summary>
        /// With InitEQCircularPointList, band i owns slots i*3 (main), i*3+1 (left) and i*3+2
        /// (right). DrawCtrlPoint and UpdateCtrlPoints rely on that layout.
        /// </summary>
        protected EQCircularPointS[] EQCircularPointList;
        protected NotifyValue<bool> ParamByPassAll;
        /// <summary>
        /// One entry per band, and the list index is the band number used everywhere else,
        /// including listSegment, EQColorList and the handle slots.
        /// </summary>
        protected List<DEQFilter> FilterParamList = new List<DEQFilter>();

        /// <summary>
        /// eq段数
        /// </summary>
        protected int SegmentNumber
        {
            // Both instances are passed by ref with the new count, so their handle fields can be
            // replaced by the native call.
            set
            {
                segmentNumber = value;
                // Setting the band count re-creates the native EQ instances for the new count.
                Tiger.gui.Lib.Win32.eq_create(ref EqAdress, segmentNumber);
                Tiger.gui.Lib.Win32.eq_create(ref curveEqAdress, segmentNumber);
            }

            get { return segmentNumber; }
        }

        #endregion

        #region 属性

        /// <summary>
        /// 是否执行了绘制点
        /// </summary>
        public bool IsDrawingPoint = false;

        /// <summary>
        /// Fill colour per band, indexed like FilterParamList. It needs at least as many entries as
        /// there are filters, because GetEQLines and UpdateCtrlPoints index it by band.
        /// </summary>
        public List<Color> EQColorList = new List<Color>();

        /// <summary>
        /// Decimal offset handed to TransferValueToRealValue when a band's stored gain (Max_Effect)
        /// is turned into the level used to place its main handle.
        /// </summary>
        protected int levelDecimalOffset = 0;

        /// <summary>
        /// Decimal offset used to convert every stored QValue before it goes to the native filter
        /// or sets the spacing of the side handles.
        /// </summary>
        protected int qValueDecimalOffset = 2;

        /// <summary>
        /// 主控点半径
        /// </summary>
        protected int centerPointRadius = 5;

        /// <summary>
        /// 左右子控制点半径
        /// </summary>
        protected int sidePointRadius = 4;

        /// <summary>
        /// 计时计数
        /// </summary>
        protected int tick_count = 0;

        /// <summary>
        /// 段数
        /// </summary>
        private int segmentNumber = 8;

        /// <summary>
        /// 是否显示左右控制点
        /// </summary>
        protected bool IsShowSubCtrlPoint = true;

        /// <summary>
        /// EQ的实例地址
        /// </summary>
        protected int EqAdress = 0;

        /// <summary>
        /// EQ instance of the one-band curves (SetInitPoints, GetShelfPoints)
        /// </summary>
        private int curveEqAdress = 0;

        /// <summary>
        /// IIR求取点的精度 1为按20Hz画一个点,精度按2次幂进行增加，必须大于等于
        /// </summary>
        private int precision = 1;

        /// <summary>
        /// GetEQLines only clears this flag after building the curves; nothing else in this class
        /// reads it.
        /// </summary>
        protected bool ChangeAll = false;

        /// <summary>
        /// One-shot flag. While it is set, the next GetEQLines builds every band at 0 dB and
        /// SetInitPoints switches the band off. GetEQLines clears it once all curves are built, so
        /// it affects one paint only.
        /// </summary>
        protected bool BypassAll = false;

        /// <summary>
        /// 存放所有段点集合
        /// </summary>
        private List<ArrayList> listSegment = new List<ArrayList>();

        /// <summary>
        /// 参考频率
        /// </summary>
        protected int referenceFre = 200;

        /// <summary>
        /// 标识鼠标是否是按下状态
        /// </summary>
        private bool MouseIsDown = false;

        #endregion

        #region 构造函数
        /// <summary>
        /// Order matters: layout and size come first, InitData then sets the dB scale, and the
        /// curve instance is created last with the default count of 8. EqAdress is created only
        /// through SegmentNumber.
        /// </summary>
        public DEQBaseDiagram()
        {
            InitializeComponent();
            SetdefautSize();
            InitData();
            Win32.eq_create(ref curveEqAdress, segmentNumber);
        }
        /// <summary>
        /// Sets a symmetric dB scale: labels from +15 to -15 in 5 dB steps, with the limits at ±15.
        /// </summary>
        private void InitData()
        {
            dbArray = new float[] { 15, 10, 5, 0, -5, -10, -15 };
            MaxDb = 15;
            MinDb = -15;
        }
        #endregion

        #region 初始化数据
        /// <summary>
        /// Call this after FilterParamList is filled, and again whenever its count changes. Every
        /// slot gets an object so UpdateCtrlPoints can call the setters directly. An empty filter
        /// list gives an empty array.
        /// </summary>
        protected void InitEQCircularPointList()
        {
            EQCircularPointList = new EQCircularPointS[FilterParamList.Count * 3];
            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                EQCircularPointList[i] = new EQCircularPointS();
            }
        }

        /// <summary>
        /// Allocates one handle per band instead of three.
        /// </summary>
        protected void InitGEQCircularPointList()
        {
            EQCircularPointList = new EQCircularPointS[FilterParamList.Count];
            for (int i = 0; i < EQCircularPointList.Length; i++)
            {
                EQCircularPointList[i] = new EQCircularPointS();
            }
        }

        #endregion

        #region 绘制频率响应

        #region 绘制区域
        /// <summary>
        /// 绘制区域
        /// </summary>
        /// <param name="g"></param>
        /// <param name="points"></param>
        /// <param name="BgColor"></param>
        protected void DrawRegion(Graphics g, ArrayList points, Color BgColor)
        {
            // Builds a closed outline from the first curve point down to the 0 dB line at the left
            // grid edge, across to the right edge, and up to the last point. It then adds the
            // curve itself and fills the shape at alpha 95. An empty list returns before any path
            // is made.
            int y0 = (int)GetY(0);
            if (points.Count == 0)
            {
                return;
            }

            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle rect = GridValueRect;
            GraphicsPath gp = new GraphicsPath();
            // Curve points are EQLinePoint objects with long coordinates, truncated to int for
            // GDI+.
            Point point1 = new Point((int)((EQDiagram.EQLinePoint)points[0]).x, (int)((EQDiagram.EQLinePoint)points[0]).y);
            Point point2 = new Point((int)((EQDiagram.EQLinePoint)points[points.Count - 1]).x, (int)((EQDiagram.EQLinePoint)points[points.Count - 1]).y);
            gp.AddLine(point1, new Point(rect.Left, y0));
            gp.AddLine(new Point(rect.Left, y0), new Point(rect.Right, y0));
            gp.AddLine(new Point(rect.Right, y0), point2);
            Point[] PointList = new Point[points.Count];
            for (int i = 0; i < points.Count; i++)
            {
                PointList[i] = new Point((int)((EQDiagram.EQLinePoint)points[i]).x, (int)((EQDiagram.EQLinePoint)points[i]).y);
            }
            // AddCurve draws a cardinal spline through the points, so the outline is smoothed and
            // not joined by straight segments.
            gp.AddCurve(PointList);
            Region rg = new Region(gp);
            Color color = Color.FromArgb(95, BgColor);
            g.FillRegion(new SolidBrush(color), rg);
        }
        /// <summary>
        ///绘制全频
        /// </summary>
        /// <param name="g"></param>
        /// <param name="gain"></param>
        /// <param name="byPass"></param>
        /// <param name="BgColor"></param>
        protected void DrawRegionFullBand(Graphics g, int gain, bool byPass, Color BgColor)
        {
            // A full-band filter is drawn as a flat rectangle between 0 dB and the gain across the
            // whole grid. With bypass, y equals y0 and the rectangle has no height. For example, a
            // gain of 6 fills from GetY(6) down to GetY(0).
            int y = byPass ? (int)GetY(0) : (int)GetY(gain);
            int y0 = (int)GetY(0);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle rect = GridValueRect;
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(new Point(rect.Left, y0), new Point(rect.Left, y));
            gp.AddLine(new Point(rect.Left, y), new Point(rect.Right, y));
            gp.AddLine(new Point(rect.Right, y), new Point(rect.Right, y0));
            gp.AddLine(new Point(rect.Right, y0), new Point(rect.Left, y0));
            Region rg = new Region(gp);
            Color color = Color.FromArgb(95, BgColor);
            g.FillRegion(new SolidBrush(color), rg);
        }
        #endregion

        /// <summary>
        /// GetEQLines must run first because it sets IsShowSubCtrlPoint for the selected band,
        /// which DrawCtrlPoint reads. UpdateCtrlPoints runs next so the handles follow the current
        /// parameters.
        /// </summary>
        protected override void Draw(Graphics g)
        {
            GetEQLines(g);
            UpdateCtrlPoints();

            DrawCtrlPoint(g);
        }


        /// <summary>
        /// 绘制曲线的算法，通过矩阵计算,算法去自CubicSpline 类
        /// </summary>
        /// <param name="sub"></param>
        /// <param name="diag"></param>
        /// <param name="sup"></param>
        /// <param name="b"></param>
        /// <param name="n"></param>
        private void solveTridiag(float[] sub, float[] diag, float[] sup, ref float[] b, int n)
        {
            // Thomas algorithm for a tridiagonal system with 1-based rows 1..n: forward
            // elimination, then back substitution, with the solution left in b and index 0 unused.
            // When n is 1 it reduces to b[1] = b[1] / diag[1].
            for (int i = 2; i <= n; i++)
            {
                sub[i] = sub[i] / diag[i - 1];
                diag[i] = diag[i] - sub[i] * sup[i - 1];
                b[i] = b[i] - sub[i] * b[i - 1];
            }
            b[n] = b[n] / diag[n];
            for (int i = n - 1; i >= 1; i--)
            {
                b[i] = (b[i] - sup[i] * b[i + 1]) / diag[i];
            }
        }

        /// <summary>
        /// 重画图像
        /// </summary>
        /// <param name="g"></param>
        /// <param name="pointsCur"></param>
        /// <param name="penColor"></param>
        protected void RefreshGraph(Graphics g, ArrayList pointsCur, Color penColor)
        {
            // Strokes the points as a natural cubic spline, sampled precision times per interval.
            // The two pens alternate segment by segment, but both have the same colour and width,
            // so the line looks solid.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pen bdash = new Pen(Color.YellowGreen);
            Pen b = new Pen(penColor, 2);
            Pen dashY = new Pen(penColor, 2);
            Pen p = null;
            Pen curPen = b;
            int n = pointsCur.Count;
            float[] y = new float[n];
            float[] x = new float[n];
            float xu, yu;
            float ya = 0, xa = 0;
            int totalCount = n * precision;
            // An empty list draws nothing. A single point is copied and then returns at the n <= 1
            // check, because at least one interval is needed.
            if (n <= 0) return;
            for (int i = 0; i < n; i++)
            {
                EQDiagram.EQLinePoint po = (EQDiagram.EQLinePoint)pointsCur[i];
                {
                    x[i] = po.x;
                    y[i] = po.y;
                }
            }

            if (n <= 1) return;
            float[] u = new float[n];
            float h;
            float[] t = new float[n];
            // t[i] is the width of interval i. The widths are used as divisors below, so
            // consecutive x values are expected to differ.
            for (int i = 1; i <= n - 1; i++)
            {
                t[i] = x[i] - x[i - 1];
            }
            // Natural spline: the second derivatives at both ends stay 0 (u[0] and u[n-1] are
            // never set), and only the n-2 interior values are solved. With exactly two points u
            // stays all zero and the result is a straight line.
            if (n > 2)
            {
                // choose natural type
                float[] sub = new float[n - 1];
                float[] diag = new float[n - 1];
                float[] sup = new float[n - 1];

                for (int i = 1; i <= n - 2; i++)
                {
                    // Standard natural-spline rows: (t[i]+t[i+1])/3 on the diagonal, t/6 beside
                    // it, and the difference of the neighbouring slopes on the right-hand side.
                    diag[i] = (t[i] + t[i + 1]) / 3;
                    sup[i] = t[i + 1] / 6;
                    sub[i] = t[i] / 6;
                    u[i] = (y[i + 1] - y[i]) / t[i + 1] - (y[i] - y[i - 1]) / t[i];
                }
                solveTridiag(sub, diag, sup, ref u, n - 2);
            }

            xa = x[0];
            ya = y[0];

            try
            {
                // A zero-length line marks the start point. Drawing errors are written to the
                // console so that one bad point does not abort the paint.
                g.DrawLine(curPen, (int)xa, (int)ya, (int)xa, (int)ya);
            }
            catch (Exception Exp)
            {
                Console.WriteLine(Exp.Message + " x1={0} y1={1} x2={0} y2={1}", xa, ya);
            }

            for (int i = 1; i <= n - 1; i++)
            {
                for (int j = 1; j <= precision; j++)
                {
                    // h is the distance from the left knot and xu the distance to the right knot.
                    // With the default precision of 1, j is 1, so h = t[i] and xu = 0, and the
                    // formula gives exactly y[i]. Each segment is then a straight line to the next
                    // knot, and the spline coefficients have no visible effect.
                    h = t[i] * j / precision;
                    xu = t[i] - h;

                    yu = ((-u[i - 1] / 6 * (xu + t[i]) * h + y[i - 1]) * xu + (-u[i] / 6 * (h + t[i]) * xu + y[i]) * h) / t[i];
                    float xb = x[i - 1] + h;

                    //只是为了显示虚实的值
                    if (p == null || p == dashY) curPen = b;
                    else curPen = dashY;
                    p = curPen;
                    try
                    {
                        g.DrawLine(curPen, (int)xa, (int)ya, (int)xb, (int)yu);
                    }
                    catch (Exception Exp)
                    {
                        Console.WriteLine(Exp.Message + " x1={0} y1={1} x2={2} y2={3}", xa, ya, xb, yu);
                    }

                    xa = xb;
                    ya = yu;

                }
            }
        }
        #endregion

        #region 初始化曲线数据

        //初始化滤波器
        private void InitEQ()
        {

            Tiger.gui.Lib.Win32.eq_create(ref EqAdress, segmentNumber);
        }
        /// <summary>
        /// 初始化曲线每段的数据
        /// </summary>
        /// <param name="g"></param>
        private void GetEQLines(Graphics g)
        {
            // Indexes FilterParamList with GdCurrentEQIndex before the loop, so the list must be
            // non-empty and the index valid. The value read here is overwritten inside the loop.
            DEQFilter.DEQFilterType fType = (DEQFilter.DEQFilterType)(FilterParamList[GdCurrentEQIndex].Filter.Value);
            //清空list集合重新赋值
            listSegment.Clear();
            // Curves are added in band order, so listSegment[i] always belongs to
            // FilterParamList[i].
            for (int i = 0; i < FilterParamList.Count; i++)
            {
                ArrayList pointsCur = new ArrayList();
                float gain = 0;
                // A bypassed band, or every band during a bypass-all paint, is built at 0 dB.
                if (BypassAll || FilterParamList[i].ByPass.Value)
                {
                    gain = 0.0f;
                }
                else
                {
                    gain = FilterParamList[i].Max_Effect.Value;
                }
                DEQFilter.DEQMode eqMode = (DEQFilter.DEQMode)FilterParamList[i].Mode.Value;
                // Cut modes store a positive amount that is drawn downward. For example,
                // Max_Effect 6 with CutBelow becomes -6.
                if (eqMode == DEQFilter.DEQMode.CutAbove || eqMode == DEQFilter.DEQMode.CutBelow)
                {
                    gain *= -1;
                }
                fType = (DEQFilter.DEQFilterType)(FilterParamList[i].Filter.Value);
                // Parametric and full-band shapes are built around the fixed referenceFre field
                // (200) and then shifted horizontally to the band's frequency. A full-band curve
                // is built but later drawn as a rectangle.
                if (fType == DEQFilter.DEQFilterType.parametric || fType == DEQFilter.DEQFilterType.fullBandwd)
                {
                    //Q=频率值/频带宽度
                    SetInitPoints(referenceFre, gain, this.TransferValueToRealValue(FilterParamList[i].QValue.Value, qValueDecimalOffset), FilterParamList[i].ByPass.Value, ref pointsCur);

                    //平移到真实频率位置
                    MoveToTrueFre(FilterParamList[i].Freq.Value, ref pointsCur, i);
                }
                else
                {
                    // Shelves are built at the band's real frequency. The raw Filter value is
                    // passed as the native type code, and the band index is used as the native
                    // band slot.
                    GetShelfPoints((int)FilterParamList[i].Freq.Value, gain, this.TransferValueToRealValue(FilterParamList[i].QValue.Value, qValueDecimalOffset), FilterParamList[i].Filter.Value, FilterParamList[i].ByPass.Value, i, ref pointsCur);
                }
                listSegment.Add(pointsCur);
            }
            //重置初始值
            ChangeAll = false;
            // Cleared only after every band is built, so the bypass-all state applies to this
            // paint alone.
            BypassAll = false;
            // Clips drawing to the area below the top margin and above the bottom margin, starting
            // at the left margin.
            g.Clip = new System.Drawing.Region(new System.Drawing.Rectangle(graphLeftMargin, graphTopMargin, this.Width, this.Height - graphTopMargin - graphBottomMargin));
            // The selected band is skipped here and drawn after the loop, so it always lands on
            // top of the others.
            for (int i = 0; i < listSegment.Count; i++)
            {
                if (i == gdCurrentEQIndex)
                {
                    continue;
                }
                // Uses the stored gain, not the bypass-zeroed one. DrawRegionFullBand flattens a
                // bypassed band itself.
                int gains = FilterParamList[i].Max_Effect.Value;
                if (FilterParamList[i].Mode.Value == (int)DEQFilter.DEQMode.CutAbove || FilterParamList[i].Mode.Value == (int)DEQFilter.DEQMode.CutBelow)
                {
                    gains *= -1;
                }
                if (FilterParamList[i].Filter.Value == (int)DEQFilter.DEQFilterType.fullBandwd)
                {
                    DrawRegionFullBand(g, gains, FilterParamList[i].ByPass.Value, EQColorList[i]);

                }
                else
                {
                    DrawRegion(g, listSegment[i], EQColorList[i]);
                    //重新绘制图像,绘制半透明图形
                    RefreshGraph(g, listSegment[i], Color.FromArgb(90, EQColorList[i]));
                }
            }
            // Sign handling for the selected band, applied in the same way as for the other bands.
            int gain1 = FilterParamList[gdCurrentEQIndex].Max_Effect.Value;
            if (FilterParamList[gdCurrentEQIndex].Mode.Value == (int)DEQFilter.DEQMode.CutAbove || FilterParamList[gdCurrentEQIndex].Mode.Value == (int)DEQFilter.DEQMode.CutBelow)
            {
                gain1 *= -1;
            }
            //绘制最上层的曲线图形
            if (FilterParamList[gdCurrentEQIndex].Filter.Value == (int)DEQFilter.DEQFilterType.fullBandwd)
            {
                // Full-band and shelf selections hide the width handles. This flag also
                // gates side-point hit tests and the cursor.
                IsShowSubCtrlPoint = false;
                DrawRegionFullBand(g, gain1, FilterParamList[gdCurrentEQIndex].ByPass.Value, EQColorList[gdCurrentEQIndex]);
            }
            else if (FilterParamList[gdCurrentEQIndex].Filter.Value == (int)DEQFilter.DEQFilterType.lowShelf || FilterParamList[gdCurrentEQIndex].Filter.Value == (int)DEQFilter.DEQFilterType.highShelf)
            {
                // Shelf selections are filled but not stroked with the spline.
                IsShowSubCtrlPoint = false;
                DrawRegion(g, listSegment[gdCurrentEQIndex], EQColorList[gdCurrentEQIndex]);
            }
            else
            {
                // Only parametric selections show and accept the left and right width handles.
                IsShowSubCtrlPoint = true;
                DrawRegion(g, listSegment[gdCurrentEQIndex], EQColorList[gdCurrentEQIndex]);
                //重新绘制图像,绘制半透明图形
                RefreshGraph(g, listSegment[gdCurrentEQIndex], Color.FromArgb(90, EQColorList[gdCurrentEQIndex]));
            }
        }

        /// <summary>
        /// 中高通
        /// </summary>
        /// <param name="initFre"></param>
        /// <param name="initGain"></param>
        /// <param name="initQValue"></param>
        /// <param name="byPass"></param>
        /// <param name="pts"></param>

        protected void SetInitPoints(int initFre, float initGain, float initQValue, bool byPass, ref ArrayList pts)
        {
            // The curves share one native EQ instance, apart from EqAdress. Each call sets one band
            // and sets it back to a 0 dB peaking band after use, so the next curve starts flat.
            int eqAddress = curveEqAdress;
            // This local referenceFre shadows the 200 Hz field. The caller passes that field as
            // initFre, so the curve is built at 200 Hz and moved afterwards.
            int referenceFre = 10;
            int maxReferenceFre = 20000;
            // At least one point per pixel of the 10 Hz to 20 kHz span below.
            int maxPointNumber = Math.Max(2048, (int)GetX(maxReferenceFre) - (int)GetX(referenceFre)); //表示输出点的个数

            double[] h = new double[maxPointNumber]; //求解出的点的数组

            // w must stay non-zero for every entry that eq_freqz is expected to evaluate. Unused
            // trailing entries, if any, stay 0, and the loop below stops at the first 0.
            double[] w = new double[maxPointNumber]; //输入 要求出何值的频率数组，注意Win32.eq_freqz函数输入输入值必须非0 不然会奔溃
            // The response is evaluated at a 96000 Hz sample rate.
            double fs = 48000 * 2; //采样频率
            // Pixel columns of the 10 Hz and 20 kHz grid positions. The loop below evaluates one
            // frequency per column between them.
            int start = (int)GetX(referenceFre); ;
            int end = (int)GetX(maxReferenceFre); ;

            //绘制区域,必须所有点必须首先在0dB线上
            int initalY = (int)GetY(0);

            // One frequency per horizontal pixel between 10 Hz and 20 kHz; w has a slot for each.
            for (int i = 0; i < end - start; i++)
            {
                // Each entry is the frequency GetF gives for one pixel column.
                w[i] = GetF(start + i);
            }

            double[] ParameterP = new double[2];
            int ParameterFre = initFre;
            float ParameterGain = initGain;
            float ParameterQValue = initQValue;
            // The band slot is always the selected band's index, whichever band i is being
            // plotted. The same slot is reset at the end.
            ParameterP[0] = GdCurrentEQIndex; //针对第几段EQ
            ParameterP[1] = ParameterFre; //参数频率
            Win32.eq_control(eqAddress, 1, ParameterP); //参数频率处理函数
            ParameterP[1] = ParameterGain; //参数增益
            Win32.eq_control(eqAddress, 2, ParameterP); //参数增益处理函数
            // The native filter receives the reciprocal of Q. For example, a Q of 2 is sent as
            // 0.5.
            ParameterP[1] = 1.0f / ParameterQValue; //参数QValue
            Win32.eq_control(eqAddress, 3, ParameterP); //参数QValue处理函数

            // During a bypass-all paint the band is switched off whatever its own bypass value is.
            if (BypassAll)
            {
                ParameterP[1] = 0;//设置0表示关闭 1表示开启 
            }
            else
            {
                ParameterP[1] = byPass ? 0 : 1;//设置0表示关闭 1表示开启 
            }


            Win32.eq_control(eqAddress, 4, ParameterP); //参数byPass处理函数
            // h receives one response value per frequency in w. It is plotted through GetY, on the
            // same axis as the gain.
            Win32.eq_freqz(eqAddress, maxPointNumber, h, w, fs);                        //取出参数后求出IIR滤波器的频率响应
            // Resets the gain of the shared curve instance so the next curve does not inherit this
            // one.
            ParameterP[1] = 0;
            Win32.eq_control(eqAddress, 2, ParameterP); //增益复位为0
            EQDiagram.EQLinePoint LastPoint = new EQDiagram.EQLinePoint();
            //将求出的点 线性插值 添加至点的集合
            for (int i = 0; i < h.Length; i++)
            {
                // Stops at the first empty frequency slot, because only end - start entries were
                // filled.
                if (w[i] == 0)
                {
                    break;
                }
                // Several frequencies can fall in one pixel column. A further point at the same x
                // is added only when it lies farther from the 0 dB line: smaller y above the line,
                // larger y below it.
                EQDiagram.EQLinePoint point = new EQDiagram.EQLinePoint((long)(int)GetX(w[i]), (long)(int)GetY(h[i]));
                if (point.x == LastPoint.x)
                {
                    if (point.y < initalY)
                    {
                        if (point.y < LastPoint.y) //上半部分，y取小的
                        {
                            // Only the half of the curve at or above the centre frequency is kept
                            // here. The lower half is produced below by mirroring.
                            if (w[i] >= initFre)
                                pts.Add(new EQDiagram.EQLinePoint((long)(int)point.x, (long)(int)point.y));
                        }
                    }
                    else
                    {
                        if (point.y > LastPoint.y) //下半部分，y取大的
                        {
                            if(w[i] >= initFre)
                                pts.Add(new EQDiagram.EQLinePoint((long)(int)point.x, (long)(int)point.y));
                        }
                    }
                }
                else
                {
                    if(w[i] >= initFre)
                        pts.Add(new EQDiagram.EQLinePoint((long)(int)point.x, (long)(int)point.y));
                }
                LastPoint = point;
            }
            // The peak point at the centre frequency and gain.
            EQDiagram.EQLinePoint p = new EQDiagram.EQLinePoint((long)GetX(initFre), (long)GetY(initGain));
            List<EQDiagram.EQLinePoint> reF = new List<EQDiagram.EQLinePoint>();
            bool insertState = false;
            // Each kept point is reflected about the peak column with x' = 2*p.x - x. For example,
            // with p.x = 100, a point at x = 130 becomes 70. A point already at p.x is not
            // mirrored and marks the peak as present.
            foreach (EQDiagram.EQLinePoint point in pts)
            {
                if (point.x == p.x)
                {
                    insertState = true;
                }
                else
                    reF.Add(new EQDiagram.EQLinePoint(point.x - 2 * (point.x - p.x), point.y));
            }
            // Adds the peak only when no computed point already lies in its column.
            if (!insertState)
            {
                pts.Insert(0, p);
            }
            // Inserting each mirrored point at index 0 reverses their order. Mirrors 99, 98 and 97
            // end up as 97, 98, 99 ahead of the peak, so the whole list runs in ascending x.
            foreach (EQDiagram.EQLinePoint point in reF)
            {
                pts.Insert(0, point);
            }
        }
        /// <summary>
        /// 平移到指定频率
        /// </summary>
        /// <param name="fre"></param>
        /// <param name="pts"></param>
        /// <param name="index"></param>
        protected void MoveToTrueFre(float fre, ref ArrayList pts, int index)
        {
            // Shift in pixels between the band frequency and the 200 Hz build position. For
            // example, if GetX(1000) is 300 and GetX(200) is 180, every point moves right by 120.
            int pos = (int)GetX(fre);
            int bf = (int)GetX(referenceFre);//这个位置始终不变
            int newPos = pos - bf;
            // The kept span runs from 10 Hz to 33000 Hz in pixel columns.
            float start = GetX(10);
            float end = GetX(33000);
            long y0 = (long)GetY(0);
            List<EQDiagram.EQLinePoint> tempResult = new List<EQDiagram.EQLinePoint>();
            foreach (EQDiagram.EQLinePoint p in pts)
            {
                // The points are shared objects, so this moves them inside pts directly. Points
                // pushed outside the span are collected for removal.
                p.x += newPos;
                if (p.x < start || p.x > end)
                {
                    tempResult.Add(p);
                }
            }
            for (int i = 0; i < tempResult.Count; i++)
            {
                // Removal happens after the loop because the list cannot change while it is
                // enumerated.
                pts.Remove(tempResult[i]);//取出 10 33khz 之外的数据
            }
            //补充开始位于10khz 与 33khz 的数据位于0db线上
            long startX = ((EQDiagram.EQLinePoint)pts[0]).x;
            // Pads both ends, one point per pixel column, on the 0 dB line. The curve then spans
            // the full range, and DrawRegion closes it flat.
            for (long i = startX - 1; i >= (long)start; i--)
            {
                pts.Insert(0, new EQDiagram.EQLinePoint(i, y0));
            }
            long endX = ((EQDiagram.EQLinePoint)pts[pts.Count - 1]).x;
            for (long i = endX + 1; i <= end; i++)
            {
                pts.Add(new EQDiagram.EQLinePoint(i, y0));
            }

        }

        /// <summary>
        /// 低切高切
        /// </summary>
        /// <param name="fre"></param>
        /// <param name="gain"></param>
        /// <param name="qValue"></param>
        /// <param name="filterType"></param>
        /// <param name="byPass"></param>
        /// <param name="currentPoint"></param>
        /// <param name="pts"></param>
        public void GetShelfPoints(int fre, float gain, float qValue, int filterType, bool byPass, int currentPoint, ref ArrayList pts)
        {
            // Same sampling scheme as SetInitPoints, but the whole curve is kept at its real
            // frequency, with no mirroring or shifting.
            int eqAddress = curveEqAdress;
            int referenceFre = 10;
            int maxReferenceFre = 20000;
            // At least one point per pixel of the 10 Hz to 20 kHz span below.
            int maxPointNumber = Math.Max(2048, (int)GetX(maxReferenceFre) - (int)GetX(referenceFre)); //表示输出点的个数

            double[] h = new double[maxPointNumber]; //求解出的点的数组

            double[] w = new double[maxPointNumber]; //输入 要求出何值的频率数组
            double fs = 48000 * 2; //采样频率
            int start = (int)GetX(referenceFre);
            int end = (int)GetX(maxReferenceFre);

            //绘制区域,必须所有点必须首先在0dB线上
            int initalY = (int)GetY(0);
            //求出导信号进行FFT变换的值
            for (int i = 0; i < end - start; i++)
            {
                w[i] = GetF(start + i);
            }

            float gains = gain;
            double[] ParameterP = new double[2];

            // Unlike SetInitPoints, the band slot here is the band being plotted.
            ParameterP[0] = currentPoint;
            ParameterP[1] = filterType;//切的类型 1 表示低架(lowShelf) 2 表示高架(highShelf), 同 DEQFilterType/EqFilterType
            Win32.eq_control(eqAddress, 5, ParameterP); //参数为 低切或者高切

            ParameterP[1] = fre; //参数频率
            Win32.eq_control(eqAddress, 1, ParameterP); //参数频率处理函数

            // The native filter gets only the magnitude of the gain. For cuts, the sign is put
            // back by negating h below. For example, -6 is sent as 6 and the response is flipped.
            ParameterP[1] = Math.Abs(gain);//参数增益
            Win32.eq_control(eqAddress, 2, ParameterP); //参数增益处理函数

            ParameterP[1] = 1.0f / qValue; //参数QValue
            Win32.eq_control(eqAddress, 3, ParameterP); //参数QValue处理函数
             
            // BypassAll is not checked here. GetEQLines has already passed a gain of 0 in that
            // case.
            ParameterP[1] = byPass ? 0 : 1;//设置0表示关闭 1表示开启 
            Win32.eq_control(eqAddress, 4, ParameterP); //参数byPass处理函数
            Win32.eq_freqz(eqAddress, maxPointNumber, h, w, fs);                        //取出参数后求出IIR滤波器的频率响应
            // Type 0 and gain 0 put the shared slot back to a flat parametric band before the next
            // curve is built.
            ParameterP[1] = 0;
            Win32.eq_control(eqAddress, 5, ParameterP); //类型复位为参数均衡
            Win32.eq_control(eqAddress, 2, ParameterP); //增益复位为0
            EQDiagram.EQLinePoint LastPoint = new EQDiagram.EQLinePoint();
            //将求出的点 线性插值 添加至点的集合
            for (int i = 0; i < h.Length; i++)
            {
                // Leaves at the first unfilled frequency slot. Nothing follows the loop, so
                // returning ends the method.
                if (w[i] == 0)
                {
                    return;
                }
                // Mirrors the response for a negative gain. Together with Math.Abs above, this
                // makes cut shelves point downward.
                if (gains < 0)
                {
                    h[i] *= -1;
                }
                EQDiagram.EQLinePoint point = new EQDiagram.EQLinePoint((long)(int)GetX(w[i]), (long)(int)GetY(h[i]));
                //通过对绘制区域的上下部分 分别判断 y 大的点被丢弃
                if (point.x == LastPoint.x)
                {
                    if (point.y < initalY)
                    {
                        if (point.y < LastPoint.y) //上半部分，y取小的
                        {
                            pts.Add(new EQDiagram.EQLinePoint((long)(int)point.x, (long)(int)point.y));
                        }
                    }
                    else
                    {
                        if (point.y > LastPoint.y) //下半部分，y取大的
                        {
                            pts.Add(new EQDiagram.EQLinePoint((long)(int)point.x, (long)(int)point.y));
                        }
                    }
                }
                else
                {
                    pts.Add(new EQDiagram.EQLinePoint((long)(int)point.x, (long)(int)point.y));
                }
                LastPoint = point;
            }
        }
        #endregion

        #region Control代码

        /// <summary>
        /// 绘制控制点
        /// </summary>
        /// <param name="g"></param>
        protected void DrawCtrlPoint(Graphics g)
        {
            // Paints the main handles in array order. The selected band, when its width handles
            // are shown, also gets a dotted line between its two side handles, and the main handle
            // is painted last so it covers them.
            if (EQCircularPointList != null)
            {
                Pen pen1 = new Pen(new SolidBrush(Color.White), 1);
                pen1.DashStyle = DashStyle.Dot;
                for (int i = 0; i < EQCircularPointList.Length; i++)
                {
                    EQCircularPointS cp = EQCircularPointList[i];
                    //判断是否为主控制点
                    if (cp.ismidnumber == 0)
                    {
                        if (cp == CurrentMidEQ && IsShowSubCtrlPoint)
                        {
                            // Side handles are assumed to follow their main handle at i+1 and i+2.
                            // Adding the radius turns their corner Locations into centres for the
                            // line.
                            int cpRadius = EQCircularPointList[i + 1].diameter / 2;
                            g.DrawLine(pen1, new Point(EQCircularPointList[i + 1].Location.X + cpRadius, EQCircularPointList[i + 1].Location.Y + cpRadius), new Point(EQCircularPointList[i + 2].Location.X + cpRadius, EQCircularPointList[i + 2].Location.Y + cpRadius));
                            DrawEQCircularPoint(g, EQCircularPointList[i + 1]);
                            DrawEQCircularPoint(g, EQCircularPointList[i + 2]);
                        }
                        DrawEQCircularPoint(g, cp);
                    }
                }
            }
        }
        /// <summary>
        /// 绘制EQCircularPoint的点
        /// </summary>
        /// <param name="g"></param>
        /// <param name="con"></param>
        private void DrawEQCircularPoint(Graphics g, EQCircularPointS con)
        {
            // Fills the circle with a radial gradient from the handle's colour to a light grey
            // edge.
            GraphicsPath gp = new GraphicsPath();
            gp.AddEllipse(con.Location.X, con.Location.Y, con.diameter, con.diameter);
            PathGradientBrush pgb = new PathGradientBrush(gp);
            pgb.CenterColor = con.ismidnumber == 0 ? con.mainCtrlColor : con.subCtrlColor;
            pgb.SurroundColors = new Color[] { Color.FromArgb(219, 223, 230) };
            // Replaces the clip set in GetEQLines with the grid area. The new clip stays on g for
            // anything drawn afterwards.
            g.Clip = new Region(GridValueRect);
            Tiger.gui.Lib.DrawHelper.FillPath(g, pgb, gp);
        }
        #region 有关控制点的操作
        /// <summary>
        /// 更新控制点的位置
        /// </summary>
        protected void UpdateCtrlPoints()
        {
            // EQCircularPointList must hold three slots per filter before this runs. Main handles
            // get diameter 10 and the band colour, side handles diameter 8 in orange.
            for (int i = 0; i < FilterParamList.Count; i++)
            {
                DEQFilter filterParam = FilterParamList[i];
                Point[] pArray = GetCtrlPoints(filterParam, i);
                // This resets the main colour on every paint, which overwrites the red set by
                // ResetCurrentMidEQ.
                EQCircularPointList[i * 3].SetMainCtrlPoint(centerPointRadius * 2, EQColorList[i], i, 0, pArray[0]);
                EQCircularPointList[i * 3 + 1].SetSubCtrlPoint(sidePointRadius * 2, Color.Orange, i, -1, pArray[1]);
                EQCircularPointList[i * 3 + 2].SetSubCtrlPoint(sidePointRadius * 2, Color.Orange, i, 1, pArray[2]);
            }
        }

        /// <summary>
        /// 获取控制点的坐标
        /// </summary>
        /// <param name="filterParam"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private Point[] GetCtrlPoints(DEQFilter filterParam, int index)
        {
            // Only the Y of this point is used: the 0 dB line where bypassed side handles are
            // placed.
            Point pt = new Point((int)GetX(20), (int)GetY(0));
            Rectangle rect = GridValueRect;
            Point[] correctPoint = new Point[3];
            int freq = (int)filterParam.Freq.Value;
            // The level is converted with levelDecimalOffset and negated for cut modes, so the
            // main handle sits on the drawn peak.
            float level = TransferValueToRealValue(filterParam.Max_Effect.Value, levelDecimalOffset);
            if (filterParam.Mode.Value == (int)DEQFilter.DEQMode.CutAbove || filterParam.Mode.Value == (int)DEQFilter.DEQMode.CutBelow)
            {
                level *= -1;
            }
            Point _point = new Point((int)GetX(freq), (int)GetY(level));
            int _gY = pt.Y - (pt.Y - _point.Y) / 2;
            correctPoint[0] = _point;
            // Side handles sit Q*10+20 pixels to either side of the main handle. For example, a
            // real Q of 1.5 places them 35 pixels away.
            correctPoint[1] = new Point(_point.X - (int)(this.TransferValueToRealValue(filterParam.QValue.Value, qValueDecimalOffset) * 10) - 20, _point.Y);
            correctPoint[2] = new Point(_point.X + (int)(this.TransferValueToRealValue(filterParam.QValue.Value, qValueDecimalOffset) * 10) + 20, _point.Y);
            // Converts the centre to the top-left corner that drawing and hit tests expect.
            correctPoint[0] = new Point(correctPoint[0].X - centerPointRadius, correctPoint[0].Y - centerPointRadius);
            // A bypassed band keeps its side handles on the 0 dB line, while the main handle stays
            // at its level.
            if (filterParam.ByPass.Value)
            {
                correctPoint[1] = new Point(correctPoint[1].X - sidePointRadius, pt.Y - sidePointRadius);
                correctPoint[2] = new Point(correctPoint[2].X - sidePointRadius, pt.Y - sidePointRadius);
            }
            else
            {
                correctPoint[1] = new Point(correctPoint[1].X - sidePointRadius, correctPoint[1].Y - sidePointRadius);
                correctPoint[2] = new Point(correctPoint[2].X - sidePointRadius, correctPoint[2].Y - sidePointRadius);
            }
            return correctPoint;
        }

        /// <summary>
        /// 更新控件图片
        /// </summary>
        protected void UpdateControl()
        {
            this.UpdateCtrlPoints();
            this.Invalidate();
        }

        /// <summary>
        /// Rebuilds the band's main handle in red and selects it as CurrentMidEQ by hit testing its
        /// own top-left corner. The corner passes because the bounds check includes the edges.
        /// </summary>
        protected void ResetCurrentMidEQ(DEQFilter filterParam, int index)
        {
            //y0
            int initalY = (int)GetY(0);
            Point[] pArray = this.GetCtrlPoints(filterParam, index);
            EQCircularPointList[index * 3].SetMainCtrlPoint(centerPointRadius * 2, Color.Red, index, 0, pArray[0]);
            UpdateCurrentMidEQAndMouseEQ(new Point(pArray[0].X, pArray[0].Y), true);
        }

        /// <summary>
        /// 更新当前拿到的控件
        /// </summary>
        /// <param name="p"></param>
        /// <param name="isOnlySetCurrentMidEQ"></param>
        protected void UpdateCurrentMidEQAndMouseEQ(Point p, bool isOnlySetCurrentMidEQ)
        {
            // Inclusive hit test on each handle's bounding square, in array order, so the first
            // match wins. Mouse-down mode (isOnlySetCurrentMidEQ false) starts a drag on a main
            // handle and selects it. A side handle starts a drag only while width handles are
            // shown. Select-only mode reacts to main handles alone. With no match, MouseEQ and
            // CurrentMidEQ stay as they were.
            if (EQCircularPointList != null)
            {
                //获取鼠标相对控件的坐标
                Point cursorPoint = this.PointToClient(MousePosition);
                bool isGet = false;
                for (int i = 0; i < EQCircularPointList.Count(); i++)
                {
                    EQCircularPointS cp = EQCircularPointList[i];
                    Rectangle circleRect = new Rectangle(cp.Location, new Size(cp.diameter, cp.diameter));
                    if (cp.Location.X <= p.X && cp.Location.X + cp.diameter >= p.X && cp.Location.Y <= p.Y && cp.Location.Y + cp.diameter >= p.Y)
                    {
                        if (!isOnlySetCurrentMidEQ) //判断是否是按下鼠标左键按下的方法
                        {
                            if (cp.ismidnumber == 0)
                            {
                                IsDrawingPoint = true;
                                // Mirrors the drag flag into UFlowLayoutPanel.IsDrawingPoint.
                                // OnMouseUp clears both.
                                UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
                                MouseEQ = cp;
                                CurrentMidEQ = cp;
                                isGet = true;
                                break;
                            }
                            else if (IsShowSubCtrlPoint)
                            {
                                IsDrawingPoint = true;
                                UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
                                MouseEQ = cp;
                                isGet = true;
                                break;
                            }
                        }
                        else
                        {
                            if (cp.ismidnumber == 0)
                            {
                                CurrentMidEQ = cp;
                                isGet = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        #endregion
        #endregion

        #region 影响Control响应的鼠标事件
        /// <summary>
        /// With no button held the cursor is reset to Hand. The base handler runs only while the
        /// cursor is Hand, so it is skipped when a drag has left a sizing cursor.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!MouseIsDown)
            {
                this.Cursor = Cursors.Hand;
            }
            if (this.Cursor == Cursors.Hand)
            {
                base.OnMouseMove(e);
            }

            //获取鼠标相对控件的坐标
            Point cursorPoint = this.PointToClient(MousePosition);
            if (EQCircularPointList != null)
            {
                for (int i = 0; i < EQCircularPointList.Count(); i++)
                {
                    EQCircularPointS cp = EQCircularPointList[i];
                    Rectangle circleRect = new Rectangle(cp.Location, new Size(cp.diameter, cp.diameter));
                    // Rectangle.Contains excludes the right and bottom edges, unlike the inclusive
                    // tests used on mouse-down.
                    if (circleRect.Contains(cursorPoint))
                    {
                        // Main handles show a move cursor. Side handles of the selected band show
                        // a horizontal cursor, but only when width handles are visible.
                        if (this.Cursor != Cursors.SizeWE && cp.ismidnumber == 0)
                        {
                            this.Cursor = Cursors.SizeAll;
                        }
                        else if (this.Cursor != Cursors.SizeAll && cp.band == GdCurrentEQIndex && IsShowSubCtrlPoint)
                        {
                            this.Cursor = Cursors.SizeWE;
                        }
                        break;
                    }
                }
            }
            // Drags are throttled. A move 15 ms after the last one that was handled is ignored,
            // and one at 20 ms or later is forwarded and restarts the timer.
            if (e.Button == MouseButtons.Left && IsDrawingPoint)
            {
                int t = System.Environment.TickCount - tick_count;
                if (t < 20)
                {
                    return;
                }
                tick_count = System.Environment.TickCount;
                this.OnLeftMouseMove(e);
            }
        }

        /// <summary>
        /// Drag hook for subclasses, which change the parameters of MouseEQ. The return value is
        /// ignored here.
        /// </summary>
        protected virtual bool OnLeftMouseMove(MouseEventArgs e)
        {
            return true;
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }

        /// <summary>
        /// A left click picks the dragged handle first. After the base handler, a second hit test
        /// on any button selects the band of the main handle under the cursor.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseIsDown = true;
                Point p = new Point(e.Location.X, e.Location.Y);
                UpdateCurrentMidEQAndMouseEQ(p, false);
            }
            base.OnMouseDown(e);
            if (EQCircularPointList != null)
            {
                for (int i = 0; i < EQCircularPointList.Count(); i++)
                {
                    EQCircularPointS cp = EQCircularPointList[i];
                    if (cp.Location.X <= e.X && cp.Location.X + cp.diameter >= e.X && cp.Location.Y <= e.Y && cp.Location.Y + cp.diameter >= e.Y)
                    {
                        if (cp.ismidnumber == 0)
                        {
                            // Main handles sit at every third slot, so the slot divided by 3 is
                            // the band. For example, slot 6 is band 2.
                            GdCurrentEQIndex = i / 3;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Ends any drag on release of any button and restores the Hand-cursor behaviour in
        /// OnMouseMove.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            IsDrawingPoint = false;
            UFlowLayoutPanel.IsDrawingPoint = IsDrawingPoint;
            MouseIsDown = false;
            base.OnMouseUp(e);
        }

        //触发控件相关操作的方法
        protected int GdCurrentEQIndex
        {
            get { return gdCurrentEQIndex; }
            set
            {
                // The field is stored before the hit test, so the new band is used by GetEQLines
                // even if no handle matches.
                gdCurrentEQIndex = value;
                if (EQCircularPointList != null)
                {
                    UpdateCurrentMidEQAndMouseEQ(EQCircularPointList[value].Location, true);
                }
            }
        }

        /// <summary>
        /// EQ值转化为真实的数据
        /// </summary>
        /// <param name="transfer"></param>
        /// <param name="decimalOffset"></param>
        /// <returns></returns>
        protected float TransferValueToRealValue(int transfer, int decimalOffset)
        {
            // Divides the stored integer by GetMultiple(decimalOffset). For example, if
            // GetMultiple(2) returns 100, a stored 150 becomes 1.5.
            float multiple = GetMultiple(decimalOffset);
            return transfer / multiple;
        }
        #endregion

        #region 成员变量2
        /// <summary>
        /// 当前eq段数指向的索引(需要实时的检测数据)
        /// </summary>
        private int gdCurrentEQIndex;
        /// <summary>
        /// 鼠标实时指向的控制点
        /// </summary>
        protected EQCircularPointS MouseEQ;

        /// <summary>
        /// 当前eq段数指向的控制点
        /// </summary>
        protected EQCircularPointS CurrentMidEQ;

        #endregion

        /// <summary>
        /// Sets the grid padding, the control name and a default size of 708 by 260 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            GridPadding = new System.Windows.Forms.Padding(5, 5, 4, 4);
            this.Name = "EQDiagram";
            this.Size = new System.Drawing.Size(708, 260);
            this.ResumeLayout(false);
        }
    }
}
