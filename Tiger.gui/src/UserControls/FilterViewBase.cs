/*
 * Draws a frequency-response chart on a log-frequency, linear-dB grid and lets the mouse drag
 * peaking-EQ bands. The EQ path parses the Filter string into m_bpFilter. UpdateCurve sums
 * UpdateBiquad responses into pixel points and Draw renders them with markers, and HitTest with
 * the mouse handlers edits the same bands. The crossover path runs from the high and low
 * properties through UpdateXCurve, freqz_xover, flt_design and a section designer into freqz, and
 * DrawXLine renders the result. OnPaint draws the grid and labels through DrawBase and then the
 * crossover curve. DrawBase caches graphHeight, which GetY and GetD rely on, so it must run before
 * any dB-to-pixel mapping in a paint.
 */
using System;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Tiger.gui.UserControls.Diagram;
using ZalbeNix.Mathlib;
using Tiger.bas.DspParams;
namespace Tiger.gui.UserControls
{
    public partial class FilterViewBase : UserControl
    {
        // Field
        #region fileld
        const int MAX_BUFFER_LEN = 256;
        const int MAX_POINT_NUM = 20;
        const int MAX_MERGE_NUM = 5;

        /// <summary>
        /// Static, so setting MinSize on any one instance changes it for every FilterViewBase.
        /// </summary>
        protected static Size minSize = new Size(150, 150);

        //绘图变量
        Pen gridPen = new Pen(Color.FromArgb(76, 71, 70));
        protected Pen CurrentLinePen = new Pen(Color.Red, 2);
        /// <summary>
        /// LineColor reads and writes this pen's color; CurrentLinePen is a separate, thicker pen.
        /// </summary>
        protected Pen LinePen = new Pen(Color.Red, 1);
        SolidBrush markBrush = new SolidBrush(Color.White);
        SolidBrush gridBursh = new SolidBrush(Color.Black);
        /// <summary>
        /// Sides listed here get defaultMarkPadding in UpdateGridMargin, and the other sides get
        /// gridNotMarkWidth.
        /// </summary>
        AnchorStyles markAround = AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
        /// <summary>
        /// Plot inset shared by every mapping: GetX and GetF measure from Left, GetY and GetD from
        /// Top, and GridRect subtracts all four sides. The constructor overwrites Right.
        /// </summary>
        Padding bgMargin = new Padding(32, 8, 32, 18);
      
        /// <summary>
        /// Read only in the constructor to derive bgMargin.Right, so setting MaxFre afterwards does
        /// not move the margin.
        /// </summary>
        int maxFre = 32000;
        Image gridBackImage;
        Padding gridMargin = new Padding(0, 0, 0, 0);
        int gridNotMarkWidth = 10;
        Padding defaultMarkPadding = new Padding();
        Padding gridPadding = new Padding(0, 0, 0, 0);

        const int SHAPE_RECT = 0;
        const int SHAPE_CIRCLE = 1;

        const int TYPE_NULL = 0;
        const int TYPE_LOW_SHELF = 1;
        const int TYPE_HIGH_SHELF = 2;
        const int TYPE_PEAK = 3;
        const int TYPE_LOW_PASS = 4;
        const int TYPE_HIGH_PASS = 5;

        const int BESSEL = 0;
        const int BUTTERWORTH = 1;
        const int LINKWITZ_RILEY = 2;

        const float MAX_DB = 15f;

        /// <summary>
        /// Last computed curve in pixel coordinates. UpdateCurve and UpdateXCurve each replace it
        /// with one point per sample, so the method that ran last decides what gets drawn.
        /// </summary>
        Point[] m_ptCurve = new Point[2];

        /// <summary>
        /// One peaking band: centre frequency in Hz, gain in dB and q. clrCircle colours its marker
        /// in Draw. bandwidth is derived from q once, in the constructor (1 / 2.0 = 0.5), and is
        /// not refreshed when q changes later.
        /// </summary>
        class BiquadParam
        {
            public Color clrCircle = Color.Red;
            public double gain;
            public double q;
            public double freq;
            public double bandwidth;
            public BiquadParam()
            {
                gain = 0;
                q = 2.0;
                freq = 1000.0;
                bandwidth = 1.0 / q;
            }

        }

        /// <summary>
        /// Starts as five null slots. The Filter setter fills slots, and the FilterNum setter
        /// reallocates with every slot filled. HitTest skips nulls, but UpdateCurve and Draw
        /// dereference every slot.
        /// </summary>
        BiquadParam[]
            m_bpFilter = new BiquadParam[5];
        class XoverParam
        {
            public int Oct;
            public double Freq;
            public XoverParam()
            {
                Oct = 6;
                Freq = 1000.0;
            }

        }
        XoverParam[]
            xParam = new XoverParam[2];
        string m_sFilter = "";
        /// <summary>
        /// Number of bands parsed from Filter; it is also the count of extra samples that
        /// UpdateCurve and UpdateXCurve add to the per-pixel sample count.
        /// </summary>
        int m_filterNum = 5;
        /// <summary>
        /// Index of the band whose width handles are drawn and hit-tested. OnMouseDown sets it from
        /// the low seven bits of a hit code.
        /// </summary>
        int m_activedFilter = 0;
        /// <summary>
        /// Used only to compute omega_c in GetLY and GetHY; the crossover response path passes its
        /// own 48000 sample rate instead.
        /// </summary>
        double fs = 96e3; //fs = 96kHz
        byte[] m_PassType = new byte[20];
        double TWO_PI = 2 * Math.PI;

        double[] lowpass_bessel_normalization_minus_3dB = new double[] { 0, 1, 1.3616541286446386, 1.755672368541638, 2.113917674816378,
            2.427410701875187, 2.7033950611746995, 2.9517221473384745, 3.1796172371809677 };
        double[] highpass_bessel_normalization_phase_match = new double[] { 0, 1, 1.7320508075377545, 2.481342432041845, 3.2403703494578604,
            4.005749846921071, 4.775600882781858, 5.548747341212286, 6.324395536710394 };
        double[] bessel_damping = new double[] { 0, 2.3, 2.1, 1.9, 1.7, 1.5, 1.4470803599 };
        double[] lowpass_bessel_normalization_phase_match = new double[] { 0, 1, 0.5773502692, 0.4030076571, 0.3086066999,
            0.2496411504, 0.2093977333, 0.1802208568, 0.1581178777 };
        double[] highpass_bessel_normalization_minus_3dB = new double[] { 0, 1, 0.7344008871, 0.5695823537, 0.473055319,
            0.4119616014, 0.3699052404, 0.3387852752, 0.3145032642 };

        #endregion

        #region 分频相关变量

        /// <summary>
        /// Filter orders handed to the section designers through flt_design; the cutoff frequencies
        /// start at 0 until set.
        /// </summary>
        int lowOct = 1;
        double lowFrep = 0;
        int highOct = 1;
        double highFrep = 0;
        FilterType hFilterType = FilterType.Linkwitz_Riley;
        FilterType lFilterType = FilterType.Linkwitz_Riley;
        bool allBypass = false;
        /// <summary>
        /// When hBypass or lBypass is true, UpdateXCurve adds the high-pass or low-pass response,
        /// respectively, to the drawn curve.
        /// </summary>
        bool hBypass = false;
        bool lBypass = false;
        /// <summary>
        /// Shared scratch values; among these, only omega_c is written in the shown code, by GetLY
        /// and GetHY.
        /// </summary>
        double q_factor, omega_3, denom, omega_c, sin_omega_c, cos_omega_c,
       gain_lin, equ1, equ2, res, res2, a0, a1, a2, b0, b1, b2;
        double real1, imag1, real2, imag2;
        public Complex cpxA = new Complex(0, 0);
        public Complex cpxB = new Complex(0, 0);

        #endregion

        //变量
        bool blnBusi = false;
        /// <summary>
        /// dB levels that get a horizontal grid line and a label. Values outside MinDb..MaxDb would
        /// map outside the plot.
        /// </summary>
        public float[] dbArray = new float[] { -15, -10, -5, 0, 5, 10, 15 };
        /// <summary>
        /// Frequencies in Hz that get a vertical grid line.
        /// </summary>
        public int[] FArray = new int[] { 20, 30, 40, 50, 60, 70, 80, 90, 100, 200, 300, 400, 500, 
        600, 700, 800, 900, 1000, 2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000, 20000 };
        /// <summary>
        /// Frequencies in Hz that get a text label. Values of 1000 and above are shown in thousands
        /// with integer division, so 20000 prints as "20K".
        /// </summary>
        public int[] FTextArray = new int[] { 20, 30, 50, 100, 200, 300, 500, 1000, 2000, 3000, 5000, 10000, 20000 };
        /// <summary>
        /// GetY and GetD scale linearly over MaxDb - MinDb, which is 30 dB with the defaults; MaxDb
        /// can be changed but MinDb cannot.
        /// </summary>
        public int MaxDb = 15;
        const int MinDb = -15;
        const int MAX_LINE_NUMS = 5;
        Color lineLightColor = Color.LightGray;
        Color lineColor = System.Drawing.Color.Gray;

        /// <summary>
        /// Hit code captured on mouse down and cleared to -1 on mouse up; -1 means no drag is in
        /// progress. See HitTest for the bit layout.
        /// </summary>
        int m_typeHit = -1; //移动图表
        const int MOVEPOINT_WIDTH = 8;//移动点范围 

        public FilterViewBase()
        {
            // With these flags the control paints everything itself in OnPaint, buffers the
            // drawing and repaints whenever it is resized.
            this.SetStyle(
                ControlStyles.ResizeRedraw |
                ControlStyles.DoubleBuffer |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.UserPaint,
                true);
            this.UpdateStyles();
            this.DoubleBuffered = true;
            // Runs before InitElementStyle resizes the control to DefaultSize, so the right margin
            // is computed from the Width the control has at this moment.
            bgMargin.Right = this.Width - (int)GetX(maxFre);
            InitializeComponent();
            InitElementStyle();
            // The property setter is used here, so it also requests a repaint.
            AllBypass = false;
            highFrep = 0;
            highOct = 1;
            hBypass = false;
            hFilterType = FilterType.Linkwitz_Riley;
            lowFrep = 0;
            lowOct = 1;
            lBypass = false;
            lFilterType = FilterType.Linkwitz_Riley;
        }
        /// <summary>
        /// Builds a power of ten through text: decimalOffset 3 pads "1" to "1000", giving 1000, and
        /// 0 gives 1. Offsets of 10 or more exceed int, so int.Parse throws OverflowException.
        /// Offsets below -1 make PadRight throw ArgumentOutOfRangeException.
        /// </summary>
        protected int GetMultiple(int decimalOffset)
        {
            return int.Parse("1".PadRight(decimalOffset + 1, '0'));
        }
        private void InitElementStyle()
        {
            Width = DefaultSize.Width;
            Height = DefaultSize.Height;
        }

        /// <summary>
        /// Sizes the control to the right and bottom grid margins, so the result depends on
        /// MarkAround and MarkPadding at the time of the call.
        /// </summary>
        protected void SetdefautSize()
        {
            Width = gridMargin.Right;
            Height = gridMargin.Bottom;
        }

        /// <summary>
        /// 获取或设置控制的最小尺寸
        /// </summary>        
        [Browsable(false)]
        protected Size MinSize
        {
            get { return minSize; }
            set { minSize = value; }
        }

        /// <summary>
        /// 获取或设置表格线的颜色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridColor
        {
            get { return gridPen.Color; }
            // The pen is shared by the grid border drawing, so the change shows on the next paint
            // requested here.
            set { gridPen.Color = value; Invalidate(); }
        }
        [Category("CurveDiagram")]
        public Color LineColor
        {
            get { return LinePen.Color; }
            set { LinePen.Color = value; Invalidate(); }
        }
        /// <summary>
        /// 获取或设置表格背景色
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            get { return gridBursh.Color; }
            set { gridBursh.Color = value; Invalidate(); }
        }

        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            get
            {
                return markAround;
            }
            set
            {
                // Returns early when unchanged, so UpdateSize never sees a toggle that did not
                // happen.
                if (value == markAround) return;
                // UpdateSize receives the old and new sides explicitly. UpdateGridMargin reads the
                // field, so the assignment must come between the two calls.
                UpdateSize(markAround, value);
                markAround = value;
                UpdateGridMargin();
                OnLocationChanged(EventArgs.Empty);
                Invalidate();
            }
        }


        [Category("CurveDiagram")]
        public Padding BgMargin
        {
            get
            {
                return bgMargin;
            }

            set
            {
                // Stores without invalidating; the new margin appears at the next repaint.
                bgMargin = value;
            }
        }
        public Image GridBackImage
        {
            get { return gridBackImage; }
            set
            {
                gridBackImage = value;
                Invalidate();
            }
        }

        [Category("CurveDiagram")]
        public int MaxFre
        {
            get
            {
                return maxFre;
            }

            set
            {
                maxFre = value;
            }
        }
        /// <summary>
        /// For each side whose mark state flips, adds or removes the difference between that side's
        /// mark padding and gridNotMarkWidth. With the default all-zero MarkPadding and
        /// gridNotMarkWidth 10, dropping Left runs Width -= 0 - 10, which widens the control by 10.
        /// With MarkPadding.Left 40, dropping Left shrinks Width by 30. Sides that do not change
        /// are left alone.
        /// </summary>
        void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {
            bool oldLeft = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool oldRight = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool oldTop = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool oldBottom = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            bool newLeft = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool newRight = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool newTop = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool newBottom = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            if (oldLeft && !newLeft)
            {
                Width -= defaultMarkPadding.Left - gridNotMarkWidth;
            }
            else if (!oldLeft & newLeft)
            {
                Width += defaultMarkPadding.Left - gridNotMarkWidth;
            }


            if (oldRight && !newRight)
            {
                Width -= defaultMarkPadding.Right - gridNotMarkWidth;
            }
            else if (!oldRight & newRight)
            {
                Width += defaultMarkPadding.Right - gridNotMarkWidth;
            }

            if (oldTop && !newTop)
            {
                Height -= defaultMarkPadding.Top - gridNotMarkWidth;
            }
            else if (!oldTop & newTop)
            {
                Height += defaultMarkPadding.Top - gridNotMarkWidth;
            }

            if (oldBottom && !newBottom)
            {
                Height -= defaultMarkPadding.Bottom - gridNotMarkWidth;
            }
            else if (!oldBottom & newBottom)
            {
                Height += defaultMarkPadding.Bottom - gridNotMarkWidth;
            }
        }

        /// <summary>
        /// If GridBackImage is set, the whole image is stretched into GridRect; otherwise the grid
        /// is filled and outlined.
        /// </summary>
        void DrawGrid(Graphics g)
        {
            if (gridBackImage != null)
            {
                g.DrawImage(gridBackImage, GridRect, new Rectangle(new Point(), gridBackImage.Size), GraphicsUnit.Pixel);
            }
            else
            {
                DrawGridRect(g);
            }
        }
        void DrawGridRect(Graphics g)
        {
            g.FillRectangle(gridBursh, GridRect);
            g.DrawRectangle(gridPen, GridRect);
        }


        /// <summary>
        /// Every side starts at gridNotMarkWidth, and each side named in markAround is replaced by
        /// its defaultMarkPadding value. The result is stored in gridMargin.
        /// </summary>
        void UpdateGridMargin()
        {
            Padding p = new Padding(gridNotMarkWidth);
            if ((markAround & AnchorStyles.Left) == AnchorStyles.Left)
            {
                p.Left = defaultMarkPadding.Left;
            }
            if ((markAround & AnchorStyles.Top) == AnchorStyles.Top)
            {
                p.Top = defaultMarkPadding.Top;
            }
            if ((markAround & AnchorStyles.Right) == AnchorStyles.Right)
            {
                p.Right = defaultMarkPadding.Right;
            }
            if ((markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
            {
                p.Bottom = defaultMarkPadding.Bottom;
            }
            gridMargin = p;
        }

        public int GridNotMarkWidth
        {
            get { return gridNotMarkWidth; }
            set
            {
                // Negative widths are ignored silently, and the previous value stays.
                if (value < 0) return;
                gridNotMarkWidth = value;
                UpdateGridMargin();
                Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置标注默认的内边距
        /// </summary>
        public Padding MarkPadding
        {
            get { return defaultMarkPadding; }
            set
            {
                defaultMarkPadding = value;
                UpdateGridMargin();
                Invalidate();
            }
        }
        [TypeConverter(typeof(PaddingConverter))]
        [Category("CurveDiagram")]
        public Padding GridPadding
        {
            get
            {
                return gridPadding;
            }
            set
            {
                gridPadding = value;
                Invalidate();
            }
        }

        #region 响应事件

        protected override void OnPaint(PaintEventArgs e)
        {
            // Saves the caller's clip so it can be restored after drawing is confined to the
            // client area.
            Region prevRegion = e.Graphics.Clip;
            e.Graphics.Clip = new Region(this.ClientRectangle);
            e.Graphics.FillRectangle(gridBursh, GridRect);
            e.Graphics.DrawRectangle(gridPen, GridRect);
            // Must precede DrawXLine: DrawBase refreshes graphHeight and graphWidth, which GetY
            // uses to place the curve.
            DrawBase(e.Graphics);
            // In the designer only the grid and labels are drawn, and the crossover curve is
            // skipped.
            if (!DesignMode)
            {
                DrawXLine(e.Graphics);

            }
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.Clip = prevRegion;

        }

        [Category("CurveDiagram")]
        public string Filter
        {
            get { return m_sFilter; }
            set
            {
                // Expects "freq,gain,q" entries separated by ';'. For example,
                // "100,3,1.5;2000,-4,0.7" sets band 0 to 100 Hz, +3 dB, q 1.5 and band 1 to 2000
                // Hz, -4 dB, q 0.7.
                String t_sFilter = value;
                string[] t_sfilters = t_sFilter.Split(';');
                // Entries beyond m_filterNum are ignored. Bands with no entry keep their old
                // object, which is still null for slots never filled.
                for (int i = 0; i < t_sfilters.Length && i < m_filterNum; i++)
                {
                    string[] t_sFilterValue = (t_sfilters[i]).Split(',');
                    // Each entry gets a fresh band, so an entry without exactly three fields
                    // resets that band to 1000 Hz, 0 dB, q 2.
                    m_bpFilter[i] = new BiquadParam();
                    if (t_sFilterValue.Length == 3)
                    {
                        m_bpFilter[i].freq = Convert.ToDouble(t_sFilterValue[0]);
                        m_bpFilter[i].gain = Convert.ToDouble(t_sFilterValue[1]);
                        m_bpFilter[i].q = Convert.ToDouble(t_sFilterValue[2]);
                    }
                }
                // Stored only after parsing succeeds, so FilterNum can re-parse it later. No
                // repaint is requested here.
                m_sFilter = value;
            }
        }

        //-----------------Crossover property below----------------
        //低通滤波阶数
        public int LowOct
        {
            get { return lowOct; }
            // Each crossover setter below only stores its value and invalidates; the response is
            // recomputed in the next paint through DrawXLine.
            set
            {
                lowOct = value;
                Invalidate();
            }
        }

        //低通截止频率
        public double LowFrep
        {
            get { return lowFrep; }
            set
            {
                lowFrep = value;
                Invalidate();
            }
        }

        //高通滤波阶数
        public int HighOct
        {
            get { return highOct; }
            set
            {
                highOct = value;
                Invalidate();
            }
        }

        //高通截止频率
        public double HighFrep
        {
            get { return highFrep; }
            set
            {
                highFrep = value;
                Invalidate();
            }
        }

        //高通滤波类型
        public FilterType HFilterType
        {
            get { return hFilterType; }
            set
            {
                hFilterType = value;
                Invalidate();
            }
        }

        //低通滤波类型
        public FilterType LFilterType
        {
            get { return lFilterType; }
            set
            {
                lFilterType = value;
                Invalidate();
            }
        }

        //全bypass，默认为false
        public bool AllBypass
        {
            get { return allBypass; }
            set
            {
                allBypass = value;
                Invalidate();
            }
        }

        //高通bypass，默认为false
        public bool HBypass
        {
            get { return hBypass; }
            set
            {
                hBypass = value;
                Invalidate();
            }
        }

        //低通bypass，默认为false
        public bool LBypass
        {
            get { return lBypass; }
            set
            {
                lBypass = value;
                Invalidate();
            }
        }
        //---------------Crossover property above------------------

        /// <summary>
        /// 滤波器数量
        /// </summary>
        [Category("CurveDiagram")]
        public int FilterNum
        {
            get { return m_filterNum; }
            set
            {
                // Reallocates the band array and re-parses the stored Filter text. Band edits made
                // by dragging change m_bpFilter but not m_sFilter, so they are lost here.
                m_filterNum = value;
                m_bpFilter = new BiquadParam[m_filterNum];
                string[] t_sFilter = m_sFilter.Split(';');
                // Every slot gets an object even when the text has fewer entries. An empty Filter
                // splits into one empty entry, so every band becomes the default.
                for (int i = 0; i < m_filterNum; i++)
                {
                    m_bpFilter[i] = new BiquadParam();
                    if (i < t_sFilter.Length)
                    {
                        string[] t_sFilterValue = (t_sFilter[i]).Split(',');
                        if (t_sFilterValue.Length == 3)
                        {
                            m_bpFilter[i].freq = Convert.ToDouble(t_sFilterValue[0]);
                            m_bpFilter[i].gain = Convert.ToDouble(t_sFilterValue[1]);
                            m_bpFilter[i].q = Convert.ToDouble(t_sFilterValue[2]);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// 激活滤波器序列
        /// </summary>
        [Category("CurveDiagram")]
        public int ActivedFilter
        {
            get { return m_activedFilter; }
            // There is no range check, but Draw indexes m_bpFilter with this value, so it must
            // stay within 0..FilterNum-1.
            set { m_activedFilter = value; }
        }
        #endregion


        // Method

        #region public method

        protected void UpdateCurve()
        {
            // Samples the summed EQ response once per pixel column plus once at each band centre,
            // then converts the samples into m_ptCurve.
            long i, x;
            long stepX = 1;
            // One sample per pixel of grid width plus one per band; a 400-pixel grid with five
            // bands gives 405 samples.
            int iCount = (int)Math.Ceiling((double)(GridRect.Right - GridRect.Left) / stepX);
            iCount += m_filterNum;
            double[] ax = new double[iCount];


            // Band centres come first so that the curve passes through each peak exactly, not just
            // near it.
            for (i = 0; i < m_filterNum; i++)
            {
                ax[i] = m_bpFilter[i].freq;
            }
            // i carries on from m_filterNum, so the remaining slots take one frequency per pixel
            // starting at GridRect.Left.
            for (x = GridRect.Left; i < iCount; x += stepX, i++)
            {
                if (x > GridRect.Right)
                    x = GridRect.Right;
                ax[i] = GetF(x);
            }

            // Sorting merges the band centres into the per-pixel frequencies so that x rises along
            // the array; DrawCurve joins the points in array order.
            Array.Sort(ax);

            double[] ay = new double[iCount];

            // Starts every sample at 0 dB, because UpdateBiquad adds to the existing values.
            for (i = 0; i < ay.Length; i++)
            {
                ay[i] = 0;
            }
            // Adding the dB responses of all bands is the same as multiplying their magnitudes,
            // which gives the response of the bands in cascade.
            for (i = 0; i < m_bpFilter.Length; i++)
            {
                UpdateBiquad(m_bpFilter[i].freq, m_bpFilter[i].gain, m_bpFilter[i].q, ax, ref ay);
            }


            m_ptCurve = new Point[iCount];
            for (i = 0; i < ay.Length; i++)
            {
                m_ptCurve[i].X = (int)GetX(ax[i]);
                m_ptCurve[i].Y = (int)GetY(ay[i]);
                // Clamps to the plot's vertical range; a +20 dB peak with MaxDb 15 is drawn at
                // bgMargin.Top.
                if (m_ptCurve[i].Y < bgMargin.Top) m_ptCurve[i].Y = bgMargin.Top;
                if (m_ptCurve[i].Y > Height - bgMargin.Bottom) m_ptCurve[i].Y = Height - bgMargin.Bottom;
            }
        }

        // filter coefficients computation
        protected void UpdateBiquad(double fc, double gain, double q, double[] ax, ref double[] ay)
        {
            // Adds the magnitude of one analog peaking band, in dB, to every ay entry at the
            // matching ax frequency; ax and ay must have the same length. At x equal to fc, denomX
            // becomes 0 and i1 becomes 0, leaving r2 / i2 = gainNum², which is exactly gain dB.
            // Far from fc, the ratio approaches 1, which is 0 dB.
            double omega = 2 * Math.PI * fc;
            double omega2Num = omega * omega;
            double omega3Num = omega * omega2Num;
            // 10^(gain/40) is the square root of the linear amplitude gain: 6 dB gives about
            // 1.413, and its square is about 1.995.
            double gainNum = Math.Pow(10, gain / 40);
            double gain2Num = gainNum * gainNum;

            double q2Num = q * q;

            double denomNum = omega2Num / q2Num;

            // Scales the imaginary part, which is 0 when the gain is 0 dB (gainNum 1), so the band
            // then adds nothing anywhere.
            double equ1Num = (gain2Num - 1) / (gainNum * q);

            double x, omegaX, omega2X, omega3X, r1, r2, denomX;
            for (long i = 0; i < ax.Length; i++)
            {
                x = ax[i];
                omegaX = 2 * Math.PI * x;
                omega2X = omegaX * omegaX;
                omega3X = omegaX * omega2X;
                denomX = omega2Num - omega2X;
                denomX *= denomX;
                r1 = denomNum * omega2X;
                r2 = denomX + r1;
                double i1 = equ1Num * (omega3Num * omegaX - omega * omega3X);
                double i2 = denomX + r1 / gain2Num;
                // Accumulates into ay rather than overwriting it, so the caller can sum several
                // bands.
                ay[i] = ay[i] + 20 * Math.Log10(Math.Sqrt(r2 * r2 + i1 * i1) / i2);
            }

        }

        protected virtual void Draw(Graphics g)
        {
            // Builds a filled region from the curve down to the bottom edge and along the 0 dB
            // midline, then strokes the curve and draws a small circle at each band centre.
            GraphicsPath path = new GraphicsPath();
            Rectangle gridRect = GridRect;
            UpdateCurve();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            path.AddLine(m_ptCurve.First(), new Point(gridRect.Left, gridRect.Bottom));
            path.AddLine(new Point(gridRect.Left, gridRect.Bottom - gridRect.Height / 2), new Point(gridRect.Right, gridRect.Bottom - gridRect.Height / 2));
            path.AddLine(new Point(gridRect.Right, gridRect.Bottom), m_ptCurve.Last());
            path.AddCurve(m_ptCurve);
            g.FillRegion(new SolidBrush(Color.FromArgb(210, 155, 39)), new Region(path));
            g.DrawCurve(new Pen(Color.FromArgb(210, 155, 39), 1.5f), m_ptCurve);
            for (int i = 0; i < m_bpFilter.Length; i++)
            {
                g.DrawEllipse(new Pen(m_bpFilter[i].clrCircle, 2), GetX(m_bpFilter[i].freq) - 2, GetY(m_bpFilter[i].gain) - 2, 4, 4);
            }
            // Width handle frequency is freq × (1 + 1/q): 1000 Hz at q 2 gives 1500 Hz. The second
            // handle mirrors it in pixel space at 2·x(freq) − x(f4). Each handle is drawn only if
            // it lies inside the side margins.
            double f4 = m_bpFilter[m_activedFilter].freq * (1 + 1 / m_bpFilter[m_activedFilter].q);
            float y = (float)GetY(m_bpFilter[m_activedFilter].gain);
            if (f4 > 0)
            {
                float x4 = (float)GetX(f4) -2;
                if (x4 < Width - bgMargin.Right - 4)
                    g.DrawEllipse(new Pen(Color.FromArgb(192, 255, 255, 0), 2), x4, y - 2, 4, 4);
                x4 = (float)(2 * GetX(m_bpFilter[m_activedFilter].freq) - GetX(f4)) -2;
                if (x4 > bgMargin.Left)
                    g.DrawEllipse(new Pen(Color.FromArgb(192, 255, 255, 0), 2), x4, y - 2, 4, 4);
            }
        }

        /// <summary>
        /// Returns n! as a long, and 1 for n of 0 or less. Values stay exact up to n = 20.
        /// </summary>
        private static long Fact(int n)
        {
            long result = 1;
            for (int i = 1; i <= n; i++)
            {
                result *= i;
            }
            return result;
        }

        /// <summary>
        /// Fills bln[k] with (2n−k)! / ((n−k)! · k! · 2^(n−k)), the Bessel polynomial coefficients;
        /// n = 2 gives 3, 3, 1. n must be at most 8 to fit the nine slots. With that limit the
        /// largest factorial is 16!, well within long.
        /// </summary>
        private void GetLBessel(int n)
        {
            for (int k = 0; k < n + 1; k++)
            {
                long a = Fact(2 * n - k);
                long b = Fact(n - k);
                long c = Fact(k);
                long tp = (long)Math.Pow(2, n - k);
                long bl = a / (b * c * tp);
                bln[k] = (int)bl;
            }
        }
        /// <summary>
        /// Same coefficient formula as GetLBessel, written into bhn. UpdateXCurve calls it with
        /// highOct, while GetLBessel gets lowOct.
        /// </summary>
        private void GetHBessel(int n)
        {
            for (int k = 0; k < n + 1; k++)
            {
                long a = Fact(2 * n - k);
                long b = Fact(n - k);
                long c = Fact(k);
                long tp = (long)Math.Pow(2, n - k);
                long bl = a / (b * c * tp);
                bhn[k] = (int)bl;
            }
        }
        /// <summary>
        /// Filled by GetLBessel and GetHBessel, and read as polynomial coefficients by GetLY and
        /// GetHY.
        /// </summary>
        int[] bln = new int[9];
        int[] bhn = new int[9];
        private double GetLY(double frep, double cFrep, int n, FilterType ftype)
        {
            // Returns the low-pass response in dB at frep for cutoff cFrep, with w = frep / cFrep.
            // Butterworth gives −20·log10((1 + w^(4n))^(1/4)), which is −1.505 dB at w = 1.
            // Linkwitz-Riley doubles that to −3.01 dB, and its exponent uses n/2·4 with integer
            // division, so n = 3 gives 4.
            double A = 2;
            double S = 1 / (2 * A);
            double C = 4 * n;
            if (ftype == FilterType.Linkwitz_Riley)
            {
                C = n / 2 * 4;
            }
            double w = frep / cFrep;
            double H = 0;
            double B = 0;
            double L = 0; double HH = 0;

            omega_c = TWO_PI * cFrep / fs;
            switch (ftype)
            {
                case FilterType.Bessel:
                    // Evaluates the Bessel polynomial at w, rounded to three decimals. s adds the
                    // even-power terms with a sign that alternates every other term (k = 0 +, k =
                    // 2 −, k = 4 +). c adds all odd-power terms. Dividing the magnitude by bln[0]
                    // makes w = 0 give exactly 0 dB.
                    w = Math.Round(((double)frep / cFrep), 3);
                    double s = 0;
                    double c = 0;
                    for (int k = 0; k <= n; k += 2)
                    {
                        if (k % 4 == 0)
                        {
                            s += bln[k] * Math.Pow(w, k);
                        }
                        else
                        {
                            s -= bln[k] * Math.Pow(w, k);
                        }
                    }
                    for (int k = 1; k <= n; k += 2)
                    {
                        if ((k - 1) % 4 == 0)
                        {
                            c += bln[k] * Math.Pow(w, k);
                        }
                        else
                        {
                            c += bln[k] * Math.Pow(w, k);
                        }
                    }

                    double tp = Math.Pow(s, 2) + Math.Pow(c, 2);
                    var ddd = Math.Sqrt(tp);
                    double ee = ddd / bln[0];
                    L = Math.Log(ee, 10);
                    HH = -20 * L;
                    break;
                case FilterType.Butterworth:
                    H = 1 + Math.Pow(w, C);
                    B = Math.Pow(H, S);
                    L = Math.Log(B, 10);
                    HH = -20 * L;
                    break;
                case FilterType.Linkwitz_Riley:
                    H = 1 + Math.Pow(w, C);
                    B = Math.Pow(H, S);
                    L = Math.Log(B, 10);
                    HH = -20 * L * 2;
                    break;
            }

            return HH;
        }

        private double GetHY(double frep, double cFrep, int n, FilterType ftype)
        {
            // High-pass counterpart of GetLY, with w = cFrep / frep and exponent 1/2. Butterworth
            // gives −3.01 dB at w = 1 and Linkwitz-Riley −6.02 dB. Linkwitz-Riley uses the
            // exponent n/2·2, so n = 4 gives 4.
            double A = 2;
            double S = 1 / A;
            double C = 2 * n;
            if (ftype == FilterType.Linkwitz_Riley)
            {
                C = n / 2 * 2;
            }
            double w = cFrep / frep;
            double H = 0;
            double B = 0;
            double L = 0;
            double HH = 0;
            omega_c = TWO_PI * cFrep / fs;
            switch (ftype)
            {
                case FilterType.Bessel:
                    // w is rounded to four decimals, and every polynomial term is added with a
                    // plus sign before the result is normalised by bhn[0].
                    w = Math.Round(((double)cFrep / frep), 4);
                    double s = 0;
                    double c = 0;
                    for (int k = 0; k <= n; k += 2)
                    {
                        if (k % 4 == 0)
                        {
                            s += bhn[k] * Math.Pow(w, k);
                        }
                        else
                        {
                            s += bhn[k] * Math.Pow(w, k);
                        }
                    }
                    for (int k = 1; k <= n; k += 2)
                    {
                        if ((k - 1) % 4 == 0)
                        {
                            c += bhn[k] * Math.Pow(w, k);
                        }
                        else
                        {
                            c += bhn[k] * Math.Pow(w, k);
                        }
                    }
                    double tp = Math.Pow(s, 2) + Math.Pow(c, 2);
                    var ddd = Math.Sqrt(tp);
                    double ee = ddd / bhn[0];
                    L = Math.Log(ee, 10);
                    HH = -20 * L;
                    break;
                case FilterType.Butterworth:
                    H = 1 + Math.Pow(w, C);
                    B = Math.Pow(H, S);
                    L = Math.Log(B, 10);
                    HH = -20 * L;
                    break;
                case FilterType.Linkwitz_Riley:
                    H = 1 + Math.Pow(w, C);
                    B = Math.Pow(H, S);
                    L = Math.Log(B, 10);
                    HH = -20 * L * 2;
                    break;
            }

            return HH;
        }

        private void UpdateXCurve()
        {
            // Samples the crossover response on the pixel grid: the high-pass part into ay, the
            // low-pass part into az, and their sum into m_ptCurve.
            long i, x;
            long stepX = 1;
            int iCount = (int)Math.Ceiling((double)(GridRect.Right - GridRect.Left) / stepX);
            iCount += m_filterNum;

            float[] ax = new float[iCount];


            // Every sample is a pixel column. The extra m_filterNum samples run past
            // GridRect.Right and are clamped there, so the last m_filterNum samples all take the
            // right-edge frequency.
            for (x = GridRect.Left,i=0; i < iCount; x += stepX, i++)
            {
                if (x > GridRect.Right)
                    x = GridRect.Right;
                ax[i] = GetF(x);
            }

            // New float arrays start at zero; az stays zero, and so adds 0 dB, when lBypass is
            // false.
            float[] az = new float[iCount];
            float[] ay = new float[iCount];
            float[] ax2 = new float[iCount];
            for (i = 0; i < ay.Length; i++)
            {
                ay[i] = 0;
            }

            //获取高通截止频率与图形宽度的比值
            int bbl = (int)Math.Ceiling((double)(GetX(highFrep) - GridRect.Left) / stepX);
            double ahHp = 0; double ahLp = 0;
            // Refreshes the polynomial tables for the current orders before any response is
            // computed.
            GetHBessel(highOct);
            GetLBessel(lowOct);

            int filter_type=0;
            int section=0;
            int lhptype=0;
            cpxA = new Complex(0, 0); cpxB = new Complex(0, 0);
            float[,] sosXo=new float[4, 6];
            if (hBypass)
            {
                // The mapping Butterworth 1, Linkwitz-Riley 2, Bessel 3 matches the cases in
                // flt_design, and lhptype 1 is high pass while 2 is low pass.
                if (hFilterType == FilterType.Butterworth) filter_type = 1;
                if (hFilterType == FilterType.Linkwitz_Riley) filter_type = 2;
                if (hFilterType == FilterType.Bessel) filter_type = 3;
                section = highOct;
                lhptype = 1;
                // The frequency passed is highFrep / 10, truncated to an integer (2000 becomes
                // 200), and the sample rate passed is 48000.
                freqz_xover(filter_type,lhptype, (int)(highFrep/10.0), 48000, ax,ay,iCount);
            }
            if (lBypass)
            {
                if (lFilterType== FilterType.Butterworth) filter_type = 1;
                if (lFilterType == FilterType.Linkwitz_Riley) filter_type = 2;
                if (lFilterType == FilterType.Bessel) filter_type = 3;
                section = lowOct;
                lhptype = 2;
                freqz_xover(filter_type, lhptype, (int)(lowFrep / 10.0), 48000, ax, az, iCount);
            }


            // Adding the dB values cascades the two responses. With both flags off, the curve lies
            // flat on the 0 dB midline.
            for (i = 0; i < ay.Length; i++)
            {
                ay[i] = az[i] + ay[i];
            }

            m_ptCurve = new Point[iCount];
            for (i = 0; i < ay.Length; i++)
            {
                m_ptCurve[i].X = (int)GetX(ax[i]);
                m_ptCurve[i].Y = (int)GetY(ay[i]);
                if (m_ptCurve[i].Y < bgMargin.Top) m_ptCurve[i].Y = bgMargin.Top;
                if (m_ptCurve[i].Y > Height - bgMargin.Bottom) m_ptCurve[i].Y = Height - bgMargin.Bottom;
            }
        }

        /// <summary>
        /// Draws the crossover curve with the same filled region and stroke as Draw, but without
        /// band markers.
        /// </summary>
        protected virtual void DrawXLine(Graphics g)
        {
            Rectangle gridRect = GridRect;
            m_ptCurve[0] = new Point(gridRect.Left, gridRect.Bottom - gridRect.Height / 2);
            m_ptCurve[1] = new Point(gridRect.Right, gridRect.Bottom - gridRect.Height / 2);
            GraphicsPath path = new GraphicsPath();
            // Replaces m_ptCurve with one point per crossover sample.
            UpdateXCurve();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            path.AddLine(m_ptCurve.First(), new Point(gridRect.Left, gridRect.Bottom));
            path.AddLine(new Point(gridRect.Left, gridRect.Bottom - gridRect.Height / 2), new Point(gridRect.Right, gridRect.Bottom - gridRect.Height / 2));
            path.AddLine(new Point(gridRect.Right, gridRect.Bottom), m_ptCurve.Last());
            path.AddCurve(m_ptCurve);
            g.FillRegion(new SolidBrush(Color.FromArgb(210, 155, 39)), new Region(path));
            g.DrawCurve(new Pen(Color.FromArgb(210, 155, 39), 1.5f), m_ptCurve);
        }

        //全局的网格区域
        /// <summary>
        /// 获取表格矩形区域
        /// </summary>
        [Browsable(false)]
        public Rectangle GridRect
        {
            get
            {
                return new Rectangle(bgMargin.Left, bgMargin.Top,
                    Width - bgMargin.Left - bgMargin.Right - 55, Height - bgMargin.Top - bgMargin.Bottom-1);
            }
        }

        //可绝对显示的曲线区域

        public Rectangle GridValueRect
        {
            get
            {
                // Sized from the values cached by the last DrawBase, so it is an empty rectangle
                // before the first paint.
                return new Rectangle(bgMargin.Left, bgMargin.Top,
                    graphWidth, graphHeight);
            }
        }

        #endregion

        #region Component Designer generated code


        /// <summary>
        /// Cached by DrawBase. While graphHeight is 0, GetY maps every dB value to bgMargin.Top and
        /// GetD divides by zero.
        /// </summary>
        int graphHeight;
        int graphWidth;

        /// <summary>
        /// The number of decades above 10 Hz that GetX and GetF spread from bgMargin.Left across to
        /// the control's right edge.
        /// </summary>
        const double MaxF = 3.69897000433602;
        const int MaxPointCount = 30;

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.valueTip = new ToolTip(this.components);
            this.SuspendLayout();
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑",8F);
            //
            // EQDiagramBase
            //
            this.Name = "EQDiagramBase";
            //
            this.ResumeLayout(false);

        }
        public void DrawBase(Graphics g)
        {
            // Re-entry guard: a nested call returns at once while a draw is in progress.
            if (blnBusi) return;
            // Recomputed on every paint so that GetY follows resizes.
            graphHeight = Height - bgMargin.Bottom - bgMargin.Top;
            graphWidth = Width - bgMargin.Left - bgMargin.Right;
            blnBusi = true;
            long i;
            Color clrLine;
            long iZero = (long)(GetY(0));
            for (i = 0; i < dbArray.Length; i++)
            {
                clrLine = dbArray[i] == 0 ? Color.FromArgb(76, 71, 70) : Color.FromArgb(76, 71, 70);
                float y = GetY(dbArray[i]);
                // Lines stop 55 pixels short of the full width, matching GridRect's right edge.
                g.DrawLine(new Pen(clrLine), bgMargin.Left, y, graphWidth + bgMargin.Left - 55, y);
                // Positive levels get an explicit sign: 5 becomes "+5", while 0 and −5 print
                // as-is.
                String strText = dbArray[i] > 0 ? "+" + dbArray[i].ToString() : dbArray[i].ToString();
                SizeF size = g.MeasureString(strText, this.Font);
                // Labels are right-aligned 2 pixels left of the plot and centred vertically on
                // their line.
                g.DrawString(strText, this.Font, new SolidBrush(Color.FromArgb(76, 71, 70)), bgMargin.Left - size.Width - 2, y - size.Height / 2);
            }

            for (i = 0; i < FArray.Length; i++)
            {
                clrLine = (FArray[i] == 100 || FArray[i] == 1000 || FArray[i] == 10000) ? Color.FromArgb(76, 71, 70) : Color.FromArgb(76, 71, 70);
                float x = GetX(FArray[i]);
                g.DrawLine(new Pen(clrLine), x, bgMargin.Top, x, graphHeight + bgMargin.Top);
            }


            for (i = 0; i < FTextArray.Length; i++)
            {
                String strText = FTextArray[i] >= 1000 ? (FTextArray[i] / 1000).ToString() + "K" : FTextArray[i].ToString();
                SizeF size = g.MeasureString(strText, this.Font);
                float x = GetX(FTextArray[i]);
                // Frequency labels are centred on their line, 4 pixels below the plot.
                g.DrawString(strText, this.Font, new SolidBrush(Color.FromArgb(76, 71, 70)), x - size.Width / 2, graphHeight + bgMargin.Top + 4);
            }

            blnBusi = false;
        }

        /// <summary>
        /// Maps a positive frequency to x = (log10 f − 1) / MaxF · (Width − Left) + Left. 10 Hz
        /// lands on bgMargin.Left, and 100 Hz lies one MaxF-th of the span further right. The span
        /// is the control width, not GridRect's width.
        /// </summary>
        protected float GetX(double Frequen)
        {
            return (float)(((System.Math.Log((Frequen)) / System.Math.Log(10)) - 1) * 1d / MaxF * (Width - bgMargin.Left)) + bgMargin.Left;
        }
        protected float GetY(double db)
        {
            // Maps dB linearly so that MaxDb is at the top. With the defaults and graphHeight 300:
            // 15 dB → top, 0 dB → top + 150, −15 dB → top + 300.
            return (float)((MaxDb - db) / ((double)MaxDb - (double)MinDb) * graphHeight) + bgMargin.Top;
        }
        protected float GetF(double X)
        {
            // Inverse of GetX: x = bgMargin.Left gives 10^1 = 10 Hz, and each further (Width −
            // Left) / MaxF pixels multiply the frequency by 10.
            double t2 = (X - (double)bgMargin.Left) * MaxF / (double)(Width - bgMargin.Left) + 1;
            double F = Math.Pow(10, t2);
            return (float)(F);
        }
        protected float GetD(double Y)
        {
            // Inverse of GetY: y = top gives 15 dB and y = top + graphHeight gives −15 dB with the
            // defaults.
            return (float)(-((Y - bgMargin.Top) / (double)graphHeight * ((double)MaxDb - (double)MinDb) + MinDb));
        }

        /// <summary>
        /// Returns the band index for a centre hit, index + 256 (bit 0x100, MAX_BUFFER_LEN) for the
        /// right width handle, index + 128 (bit 0x80) for the left one, and −1 for a miss. The
        /// index sits in the low seven bits, and bands are checked in order, so the first match
        /// wins.
        /// </summary>
        protected int HitTest(Point pt)
        {
            //判断在各频段的位置
            for (int i = 0; i < m_bpFilter.Length; i++)
            {
                if (m_bpFilter[i] == null) continue;
                // A 6×6 box centred on the band marker.
                Rectangle rect = new Rectangle((int)GetX(m_bpFilter[i].freq) - 3, (int)GetY(m_bpFilter[i].gain) - 3, 6, 6);
                if (rect.Contains(pt))
                {
                    return i;
                }

                // Width handles belong only to the active band and are tested after its centre, so
                // an overlapping centre box takes priority.
                if (i == m_activedFilter)
                {
                    double f4 = m_bpFilter[i].freq * (1 + 1 / m_bpFilter[i].q);
                    if (f4 > 0)
                    {
                        Rectangle rect4 = new Rectangle((int)(2 * GetX(m_bpFilter[i].freq) - GetX(f4)) - 3, rect.Top, rect.Width, rect.Height);
                        Rectangle rect2 = new Rectangle((int)GetX(f4) - 3, rect.Top, rect.Width, rect.Height);

                        if (rect2.Contains(pt))
                        {
                            return i + MAX_BUFFER_LEN;
                        }
                        if (rect4.Contains(pt))
                        {
                            return i + 128;
                        }
                    }
                }

            }

            // −1 has every bit set, so callers that mask it with 0x180 see 0x180, the "no hit"
            // case.
            return -1;
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            Point pt = this.PointToClient(Control.MousePosition);
            // With no drag in progress, only the cursor is updated; with the left button held
            // during a drag, the captured hit is applied.
            if (m_typeHit == -1)
            {
                int shape = HitTest(pt);
                // 0x180 (miss) → default cursor, 0 (centre) → move cursor, 0x80 or 0x100 (handle)
                // → horizontal resize cursor.
                switch (shape & 0x180)
                {
                    case 0x180:
                        this.Cursor = Cursors.Default;
                        break;
                    case 0:
                        this.Cursor = Cursors.SizeAll;
                        break;
                    case 0x80:
                    case 0x100:
                        this.Cursor = Cursors.SizeWE;
                        break;
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                int shape = m_typeHit;
                switch (shape & 0x180)
                {
                    case 0x80:
                        {
                            // Mirrors the pointer across the band centre back to the right side,
                            // takes its offset relative to the centre, clamps the offset, and
                            // stores q as its inverse. A mirrored frequency of 1.5× the centre
                            // gives 0.5, so q = 2. The clamp keeps q between 0.25 and 50.
                            double q = (GetF((2 * GetX(m_bpFilter[shape & 0x7f].freq) - pt.X)) - m_bpFilter[shape & 0x7f].freq) / m_bpFilter[shape & 0x7f].freq;
                            if (q < 0.02) q = 0.02;
                            else if (q > 4) q = 4;
                            m_bpFilter[shape & 0x7f].q = 1 / q;

                        }
                        break;
                    case 0x100:
                        {
                            // Same q rule as the left handle, using the pointer's own frequency
                            // without mirroring.
                            double q = (GetF(pt.X) - m_bpFilter[shape & 0x7f].freq) / m_bpFilter[shape & 0x7f].freq;
                            if (q < 0.02) q = 0.02;
                            else if (q > 4) q = 4;
                            m_bpFilter[shape & 0x7f].q = 1 / q;
                        }
                        break;
                    case 0:
                        {
                            double X = pt.X;
                            double Y = pt.Y;
                            // Clamps the point to the plot margins first, so dragging above the
                            // plot pins the gain at MaxDb.
                            if (Y < bgMargin.Top) Y = bgMargin.Top;
                            else if (Y > Height - bgMargin.Bottom) Y = Height - bgMargin.Bottom;
                            if (X < bgMargin.Left) X = bgMargin.Left;
                            else if (X > Width - bgMargin.Right) X = Width - bgMargin.Right;
                            m_bpFilter[shape & 0x7f].gain = GetD(Y);
                            m_bpFilter[shape & 0x7f].freq = GetF(X);
                        }
                        break;
                }
                // Only m_bpFilter changes here; the Filter text keeps its old value.
                Invalidate();
            }
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                // The hit code is kept for the rest of the drag, so the pointer can leave the
                // handle without losing it.
                m_typeHit = HitTest(this.PointToClient(Control.MousePosition));
                // Only a real hit changes the active band; a miss (−1) leaves it as it was.
                if ((m_typeHit & 0x180) != 0x180)
                {

                    m_activedFilter = m_typeHit & 0x7f;
                    Invalidate();
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Ends any drag; later moves only update the cursor.
            m_typeHit = -1;
            base.OnMouseUp(e);
        }

        private struct complex_float
        {
            public float re;
            public float im;
        }
        /// <summary>
        /// Low-pass Bessel poles grouped by order. The group for order n starts at index (n−1)·n/2
        /// and holds n entries, so order 1 is index 0 and order 3 is indices 3–5; the 36 entries
        /// cover orders 1 to 8.
        /// </summary>
        complex_float[] poles = {
                new complex_float(){ re = -1f, im = 0f },	/* First order LP bessel pole */
                new complex_float(){ re = -0.8660254f, im = 0.5f },
                new complex_float(){ re = -0.8660254f, im = -0.5f },	/* Second order LP bessel poles */
                new complex_float(){ re = -0.9416f, im = 0f },
                new complex_float(){ re = -0.7456404f, im = -0.71136665f },
                new complex_float(){ re = -0.7456404f, im = 0.71136665f },	/* Third order LP bessel poles */
                new complex_float(){ re = -0.6572112f, im = -0.83016145f },
                new complex_float(){ re = -0.6572112f, im = 0.83016145f },
                new complex_float(){ re = -0.9047588f, im = -0.27091873f },
                new complex_float(){ re = -0.9047588f, im = 0.27091873f },	/* Fourth order LP bessel poles */
                new complex_float(){ re = -0.9264421f, im = 0f },
                new complex_float(){ re = -0.8515536f, im = -0.44271746f },
                new complex_float(){ re = -0.8515536f, im = 0.44271746f },
                new complex_float(){ re = -0.59057593f, im = -0.9072068f },
                new complex_float(){ re = -0.59057593f, im = 0.9072068f },	/* Fifth order LP bessel poles */
                new complex_float(){ re = -0.9093907f, im = -0.18569644f },
                new complex_float(){ re = -0.9093907f, im = 0.18569644f },
                new complex_float(){ re = -0.7996542f, im = -0.56217176f },
                new complex_float(){ re = -0.7996542f, im = 0.56217176f },
                new complex_float(){ re = -0.5385527f, im = -0.9616877f },
                new complex_float(){ re = -0.5385527f, im = 0.9616877f },	/* Sixth order LP bessel poles */
                new complex_float(){ re = -0.9194872f, im = 0f },
                new complex_float(){ re = -0.8800029f, im = -0.3216653f },
                new complex_float(){ re = -0.8800029f, im = 0.3216653f },
                new complex_float(){ re = -0.75273556f, im = -0.6504696f },
                new complex_float(){ re = -0.75273556f, im = 0.6504696f },
                new complex_float(){ re = -0.49669173f, im = -1.0025085f },
                new complex_float(){ re = -0.49669173f, im = 1.0025085f },	/* Seventh order LP bessel poles */
                new complex_float(){ re = -0.90968317f, im = -0.1412438f },
                new complex_float(){ re = -0.90968317f, im = 0.1412438f },
                new complex_float(){ re = -0.8473251f, im = -0.42590174f },
                new complex_float(){ re = -0.8473251f, im = 0.42590174f },
                new complex_float(){ re = -0.7111382f, im = -0.7186517f },
                new complex_float(){ re = -0.7111382f, im = 0.7186517f },
                new complex_float(){ re = -0.46217403f, im = -1.0343887f },
                new complex_float(){ re = -0.46217403f, im = 1.0343887f } };  /* Eighth order LP bessel poles */

        const float pi = (float)3.14159265358979323846;

        /// <summary>
        /// Per-order scale factors indexed by n − 1 in bessels, which limits that method to orders
        /// 1–8.
        /// </summary>
        static float[] constant = {
        1.000f, 1.272f, 1.413f
       ,1.533f, 1.613f, 1.735f
       ,1.804f, 1.956f
        };
        private int butters(int n, int fc, int fs, int type, float[,] sos, float g)
        {
            // Designs an order-n Butterworth filter as sos rows of numerator b0–b2 followed by
            // denominator a0–a2, and returns the number of rows used. pc holds eight poles, so n
            // must be at most 8.
            float a;
            complex_float[] pc = new complex_float[8];
            int k, L;
            float kg;
            complex_float temp1, temp2;

            // Bilinear pre-warp: fc 1000 with fs 48000 gives c = tan(π/48) ≈ 0.0655.
            float c = (float)Math.Tan(pi * fc / fs);
            // Number of sections: n = 3 gives 2, one second-order and one first-order.
            L = (n + 1) / 2;

            for (k = 0; k < n; k++)
            {
                // Places the poles on a left-half circle of radius c; for n = 2 the angles are
                // 3π/4 and 5π/4.
                a = pi * (n + 2 * (k) + 1) / (2 * n);
                pc[k].re = (float)(c * Math.Cos(a));
                pc[k].im = (float)(c * Math.Sin(a));
            }

            if (type == 2)  /* lowpass */
                for (k = 0; k < L; k++)
                {
                    // True only for the middle pole of an odd order. That pole is real, so it gets
                    // a first-order row with b2 and a2 set to 0.
                    if (k == n - k - 1)
                    {
                        kg = 1.0f - pc[k].re;
                        sos[k, 0] = c / kg; sos[k, 1] = c / kg; sos[k, 2] = 0;
                        sos[k, 3] = 1; sos[k, 4] = (-pc[k].re - 1) / kg; sos[k, 5] = 0;
                    }
                    else
                    {
                        // Pole k is paired with its mirror n−k−1, its conjugate, so the product
                        // and sum used below are real.
                        temp1 = cmul(pc[k], pc[n - k - 1]);
                        temp2 = cadd(pc[k], pc[n - k - 1]);
                        kg = 1.0f - temp2.re + temp1.re;
                        sos[k, 0] = c * c / kg; sos[k, 1] = 2.0f * c * c / kg; sos[k, 2] = c * c / kg;
                        sos[k, 3] = 1; sos[k, 4] = (2.0f * temp1.re - 2.0f) / kg; sos[k, 5] = (temp1.re + temp2.re + 1.0f) / kg;
                    }
                }
            else if (type == 1) /* highpass */
                for (k = 0; k < L; k++)
                {
                    if (k == n - k - 1)
                    {
                        kg = c * c - pc[k].re;
                        sos[k, 0] = c / kg; sos[k, 1] = -c / kg; sos[k, 2] = 0;
                        sos[k, 3] = 1; sos[k, 4] = (c * c + pc[k].re) / kg; sos[k, 5] = 0;
                    }
                    else
                    {
                        temp1 = cmul(pc[k], pc[n - k - 1]);
                        temp2 = cadd(pc[k], pc[n - k - 1]);
                        kg = c * c * c * c - temp2.re * c * c + temp1.re;
                        sos[k, 0] = c * c / kg; sos[k, 1] = -2.0f * c * c / kg; sos[k, 2] = c * c / kg;
                        sos[k, 3] = 1; sos[k, 4] = (2.0f * c * c * c * c - 2.0f * temp1.re) / kg; sos[k, 5] = (c * c * c * c + temp2.re * c * c + temp1.re) / kg;
                    }
                }

            // Converts the dB gain to linear and applies it to the first section's numerator only;
            // 0 dB leaves the row unchanged.
            g = (float)Math.Pow(10, g / 20);
            sos[0, 0] *= g;
            sos[0, 1] *= g;
            sos[0, 2] *= g;

            return L;
        }
        //LinkWitz-Riley fiter
        private int linkwitzs(int n, int fc, int fs, int type, float[,] sos, float g)
        {
            // Designs an order-n Linkwitz-Riley filter as n/2 second-order rows in the same layout
            // as butters, and returns the row count.
            float[] pc = new float[5];
            float c = (float)Math.Tan(pi * fc / fs);
            int i, L = n / 2;

            // Per-section damping values for orders 2, 4, 6, 8 and 10. Any other order leaves pc
            // at zero.
            switch (n)
            {
                case 2: pc[0] = 2; break;
                case 4: pc[0] = 1.4084507f; pc[1] = pc[0]; break;
                case 6: pc[0] = 2.0f; pc[1] = 1.0f; pc[2] = pc[1]; break;
                case 8: pc[0] = 1.8518518f; pc[1] = 0.74626863f; pc[2] = 1.8518518f; pc[3] = 0.74626863f; break;
                case 10: pc[0] = 2.0f; pc[1] = 1.6129032f; pc[2] = 0.61728394f; pc[3] = 1.6129032f; pc[4] = pc[2]; break;
            }
            if (type == 2)  /* lowpass */
            {
                for (i = 0; i < L; i++)
                {
                    // For n = 2, pc[0] is 2, so this denominator is (1 + c)², a double real pole.
                    float temp = 1.0f + pc[i] * c + c * c;

                    sos[i, 0] = c * c / temp;
                    sos[i, 1] = 2.0f * c * c / temp;
                    sos[i, 2] = c * c / temp;
                    sos[i, 3] = 1.0f;
                    sos[i, 4] = (2.0f * c * c - 2.0f) / temp;
                    sos[i, 5] = (c * c - pc[i] * c + 1.0f) / temp;
                }
            }
            else if (type == 1) /* highpass */
            {
                for (i = 0; i < L; i++)
                {
                    float temp = 1.0f + pc[i] * c + c * c;

                    // The high-pass numerator 1, −2, 1 places a double zero at DC.
                    sos[i, 0] = 1.0f / temp;
                    sos[i, 1] = -2.0f / temp;
                    sos[i, 2] = 1.0f / temp;
                    sos[i, 3] = 1.0f;
                    sos[i, 4] = (2.0f * c * c - 2.0f) / temp;
                    sos[i, 5] = (c * c - pc[i] * c + 1.0f) / temp;
                }
            }

            g = (float)Math.Pow(10, (float)(g / 20.0f));
            sos[0, 0] *= g;
            sos[0, 1] *= g;
            sos[0, 2] *= g;

            return L;
        }
        private int bessels(int n, int fc, int fs, int type, float[,] sos, float g)
        {
            // Designs an order-n Bessel filter from the pole table and returns (n + 1) / 2 as the
            // section count.
            int L = (n + 1) / 2;
            float c = (float)Math.Tan(pi * fc / fs);
            complex_float[] pc = new complex_float[n];

            for (int i = 0; i < pc.Length; i++)
            {
                // Every slot of pc receives the entry at index (n−1)·n/2, where the table's
                // order-n group begins.
                pc[i] = poles[((n - 1) * n / 2)];
            }
            int temp = 0;

            if (type == 1)
            {
                // The pre-warped frequency is divided by the per-order constant for high pass and
                // multiplied by it for low pass.
                c = c / constant[n - 1];
                // Odd orders put a first-order row at index 0 and start the pole pairs at index 1;
                // even orders start the pairs at 0.
                if ((n & 1) == 1)  /* highpass */
                {
                    float temp1 = c - pc[0].re;
                    sos[temp, 0] = 1.0f / temp1; sos[temp, 1] = -1.0f / temp1; sos[temp, 2] = 0; sos[temp, 3] = 1.0f;
                    sos[temp, 4] = (pc[0].re + c) / temp1; sos[temp, 5] = 0;
                    temp = 1;
                }
                for (int i = temp; i < n; i = i + 2)
                {
                    complex_float temp1;
                    complex_float temp2 = cmul(pc[i], pc[i + 1]);
                    temp1 = cadd(pc[i], pc[i + 1]);

                    float temp3 = c * c - temp1.re * c + temp2.re;
                    sos[temp, 0] = 1.0f / temp3; sos[temp, 1] = -2.0f / temp3; sos[temp, 2] = 1.0f / temp3; sos[temp, 3] = 1.0f;
                    sos[temp, 4] = (2.0f * c * c - 2.0f * temp2.re) / temp3; sos[temp, 5] = (c * c + temp1.re * c + temp2.re) / temp3;
                    temp++;
                }
            }
            else if (type == 2)
            {
                c = c * constant[n - 1];
                if ((n & 1) == 1)  /* lowpass */
                {
                    float temp1 = 1.0f - pc[0].re * c;
                    sos[temp, 0] = c / temp1; sos[temp, 1] = c / temp1; sos[temp, 2] = 0; sos[temp, 3] = 1.0f;
                    sos[temp, 4] = (-pc[0].re * c - 1) / temp1; sos[temp, 5] = 0;
                    temp = 1;
                }
                for (int i = temp; i < n; i = i + 2)
                {
                    complex_float temp1;
                    complex_float temp2 = cmul(pc[i], pc[i + 1]);
                    temp1 = cadd(pc[i], pc[i + 1]);
                    float temp3 = 1.0f - temp1.re * c + temp2.re * c * c;
                    sos[temp, 0] = c * c / temp3; sos[temp, 1] = 2.0f * c * c / temp3; sos[temp, 2] = c * c / temp3; sos[temp, 3] = 1.0f;
                    sos[temp, 4] = (2.0f * temp2.re * c * c - 2.0f) / temp3; sos[temp, 5] = (temp2.re * c * c + temp1.re * c + 1.0f) / temp3;
                    temp++;
                }
            }
            g = (float)Math.Pow(10, g / 20);
            sos[0, 0] *= g;
            sos[0, 1] *= g;
            sos[0, 2] *= g;

            return L;
        }

        private void freqz(float[,] sos, int section, int fs, float[] f, float[] gain, int N)
        {

            // Adds to gain[k], for each frequency f[k], the summed dB magnitude of the first
            // `section` sos rows at sample rate fs. With section 0 it adds 0 dB.
            int i;
            for (int k = 0; k < N; k++)
            {
                double g, h, m, c, d, e, n;
                // n = cos(2πf/fs); f 12000 with fs 48000 gives cos(π/2) = 0.
                n = Math.Cos(2 * Math.PI * f[k] / fs);
                double a, b;
                double H = 1;
                for (i = 0; i < section; i++)
                {
                    g = sos[i, 0];
                    h = sos[i, 1];
                    m = sos[i, 2];
                    c = sos[i, 3];
                    d = sos[i, 4];
                    e = sos[i, 5];


                    // a is |g + h·z⁻¹ + m·z⁻²|² on the unit circle, expanded with cos 2ω = 2n² −
                    // 1; b is the same expansion for the denominator.
                    a = g * g + h * h + m * m + 2 * g * h * n + 2 * h * m * n + 2 * g * m * (2 * n * n - 1);
                    b = c * c + d * d + e * e + 2 * c * d * n + 2 * d * e * n + 2 * c * e * (2 * n * n - 1);
                    H *= Math.Sqrt(a / b);

                }
                // Accumulates into the caller's array so that several filters can be summed into
                // one curve.
                gain[k] += 20f * (float)Math.Log10(H);

            }

        }




        /// <summary>
        /// Complex product: (a.re + j·a.im)(b.re + j·b.im).
        /// </summary>
        private complex_float cmul(complex_float a, complex_float b)
        {
            complex_float c;
            c.re = a.re * b.re - a.im * b.im;
            c.im = a.im * b.re + a.re * b.im;

            return c;
        }
        private complex_float cadd(complex_float a, complex_float b)
        {
            complex_float c;
            c.re = a.re + b.re;
            c.im = a.im + b.im;

            return c;
        }



        /// <summary>
        /// Logarithmic interpolation: position 0 gives Minimum, 1 gives Maximum, and 0.5 gives the
        /// geometric mean, so 20 and 20000 at 0.5 give about 632.5. Minimum must be nonzero.
        /// </summary>
        private float PositionToValue(float Minimum, float Maximum, float position)
        {
            return (float)(Minimum * Math.Pow(Maximum / Minimum, position));
        }

        /// <summary>
        /// 计算所得结果不依赖滤波器个数，
        /// 不受滤波器阶数的影响，
        /// 默认不增益不衰减
        /// </summary>
        /// <param name="ftype">滤波器的形式-包括Butterworth,LinkWitz-Riley,Bessel</param>
        /// <param name="lhtype">高通或低通</param>
        /// <param name="freq"></param>
        /// <param name="Sample_rate"></param>
        /// <param name="gain">增益</param>
        /// <param name="sos">系统的冲击响应数组</param>
        /// <returns></returns>
        private int flt_design(int ftype,/*lhtype*/int lhtype,/*freq*/int freq,/*Sample_rate*/int Sample_rate,/*gain*/int gain, float[,] sos)
        {
            // Fills sos for one crossover side and returns the number of active rows; the order
            // comes from highOct or LowOct, not from an argument.
            int section=0; int i = 0;
            // Resets all four rows to pass-through (b0 = a0 = 1, everything else 0), so rows a
            // designer does not write contribute 0 dB.
            for (i = 0; i < 4; i++)
            {
                sos[i, 0] = 1.0f; sos[i, 1] = 0; sos[i, 2] = 0;
                sos[i, 3] = 1.0f; sos[i, 4] = 0.0f; sos[i, 5] = 0.0f;
            }

            // Each designer is called with 0 dB gain; the gain argument of this method is not
            // forwarded. An unknown ftype returns 0 rows, so freqz then adds nothing.
            switch (ftype)
            {
                case 1: // Butterworth
                    if (lhtype == 1) // high pass
                        section = butters(highOct, freq, Sample_rate, lhtype, sos, 0);
                    else if (lhtype == 2) // low pass
                        section = butters(LowOct, freq, Sample_rate, lhtype, sos, 0);
                    break;
                case 2: // Linkwitz-Riley
                    if (lhtype == 1)
                        section = linkwitzs(highOct, freq, Sample_rate, lhtype, sos, 0);
                    else if (lhtype == 2)
                        section = linkwitzs(LowOct, freq, Sample_rate, lhtype, sos, 0);
                    break;
                case 3: // Bessel
                    if (lhtype == 1)
                        section=Filters2.bessels(highOct, freq, Sample_rate, Filters2.TBQType.bqHighPass, 0, sos);
                    else if (lhtype == 2)
                        section = Filters2.bessels(LowOct, freq, Sample_rate, Filters2.TBQType.bqLowPass, 0, sos);
                    break;
                default:
                    return (0);
            }

            return (section);

        }

        private void freqz_xover(int lftype,int lptype,int lfreq ,int Sample_rate,float []x ,float[] y,int N)
        {
            // Uses a fresh four-row sos per call, designs into it and adds the resulting response
            // to y over the N frequencies in x.
            int section;
            float[,] sos = new float[4, 6];
            section = flt_design(lftype, lptype, lfreq, Sample_rate, 1, sos);
            
            freqz(sos, section, Sample_rate, x, y, N);
        }
        #endregion
    }
}
