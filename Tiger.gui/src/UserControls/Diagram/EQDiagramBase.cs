/*
 * Draws an equalizer response chart as a WinForms control, with a log-frequency x axis, a dB y
 * axis, one marker per filter band and a filled curve that sums every band's response. Each paint
 * runs DrawBase for grid lines and labels, then Draw. Draw calls UpdateCurve, which samples one
 * frequency per grid pixel plus each band's own frequency, feeds them through UpdatePoints band by
 * band and turns the summed values into points. GetX, GetY, GetF and GetD convert between pixels
 * and frequency or dB, and GetY and GetD depend on graphHeight, which only DrawBase sets. The
 * mouse handlers use HitTest to pick a band marker or one of the active band's width handles, then
 * drag it to change frequency, gain or q and request a repaint.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using ZalbeNix.Mathlib;
using Tiger.bas.DspParams;
using Tiger.gui.Properties;

namespace Tiger.gui.UserControls.Diagram
{
    public class EQDiagramBase : UserControl
    {
        /// <summary>
        /// Static, so a change made through MinSize applies to every instance of the control.
        /// </summary>
        private static Size minSize = new Size(150, 150);

        /// <summary>
        /// Scratch coefficient state that UpdatePoints writes and reads back within one call; as
        /// instance fields they are shared by every UpdatePoints call on the same control.
        /// </summary>
        private double q_factor, omega_3, denom, omega_c, sin_omega_c, cos_omega_c, gain_lin,
               equ1, equ2, res, res2, a0, a1, a2, b0, b1, b2;

        /// <summary>
        /// Real and imaginary parts of the one- and two-sample delays at the current evaluation
        /// frequency in the Complex path of UpdatePoints.
        /// </summary>
        private double real1, imag1, real2, imag2;

        // max buffer
        private const int MAX_BUFFER_LEN = 256;
        private const int MAX_POINT_NUM = 20;
        // hit shape
        private const int SHAPE_RECT  = 0;
        private const int SHAPE_CIRCLE = 1;
        // filer type      
        private const int TYPE_NULL = 0;
        /// <summary>
        /// Codes for the ftype switch in UpdatePoints; UpdateCurve passes TYPE_LOW_SHELF for every
        /// band, and codes 6 to 11 appear as bare numbers in the same switch.
        /// </summary>
        private const int TYPE_LOW_SHELF = 1;
        private const int TYPE_HIGH_SHELF = 2;
        private const int TYPE_PEAK = 3;
        private const int TYPE_LOW_PASS = 4;
        private const int TYPE_HIGH_PASS = 5;
        private const int BESSEL = 0;
        private const int BUTTERWORTH = 1;
        private const int LINKWITZ_RILEY = 2;
        private const float MAX_DB = 15f;

        /// <summary>
        /// One band's editable settings, changed in place by the mouse handlers and replaced
        /// wholesale by the Filter and FilterNum setters.
        /// </summary>
        protected class BiquadParam
        {
            public double gain;
            public double q;
            public double freq;
            public double bandwidth;
            /// <summary>
            /// Pen color of this band's marker circle in Draw.
            /// </summary>
            public Color clrCircle = Color.FromArgb(255, 0, 0);

            public BiquadParam()
            {
                gain = 0.0;
                q = 2.0;
                freq = 1000.0;
                // bandwidth is derived from q only here, so later changes to q, including mouse
                // drags, leave it at 0.5.
                bandwidth = 1.0 / q;
            }
        };

        /// <summary>
        /// graphHeight and graphWidth are recomputed by DrawBase on each paint and stay zero until
        /// the first one, so before then GetY returns bgMargin.Top for any dB value.
        /// </summary>
        private int graphHeight;   // real height of grid waveform 
        private int graphWidth;    // real width of grid waveform      
        /// <summary>
        /// Fill color for the area between the response curve and the 0 dB mid line in Draw.
        /// </summary>
        private Color _curveColor = Color.FromArgb(192, 66, 75, 85);

        private Pen gridPen = new Pen(Color.FromArgb(76, 71, 70)); // color of grid
        
        protected Pen CurrentLinePen = new Pen(Color.FromArgb(255, 76, 129, 220), 2f);
        
        protected Pen LinePen = new Pen(Color.Blue, 1f);
        
        private SolidBrush markBrush = new SolidBrush(Color.FromArgb(92, 92, 92));// color of mark string
        
        private SolidBrush gridBursh = new SolidBrush(Color.Black);               // color of grid backgroud 
        
        private AnchorStyles markAround = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
        
        /// <summary>
        /// Pixel margins around the plot; every coordinate conversion and GridRect start from
        /// these, and the constructor overwrites Right.
        /// </summary>
        private Padding bgMargin = new Padding(32, 8, 32 + 0, 8 + 10);
        
        /// <summary>
        /// When set, DrawGrid stretches this image over GridRect instead of filling it with
        /// gridBursh.
        /// </summary>
        private Image gridBackImage = Resources.Chart_8EQ;

        protected int graphLeftMargin = 32;
        protected int graphBottomMargin = 23;
        protected int graphTopMargin = 14;

        protected int graphRightMargin = 32;
        /// <summary>
        /// Read only in the constructor, to set bgMargin.Right so that Width minus bgMargin.Right
        /// equals the x of maxFre.
        /// </summary>
        private int maxFre = 20000;
        /// <summary>
        /// Rebuilt by UpdateGridMargin and read by SetdefautSize.
        /// </summary>
        private Padding gridMargin = new Padding(0, 0, 0, 0);  //margin of grids 

        /// <summary>
        /// Margin for sides that show no scale labels; UpdateSize and UpdateGridMargin weigh it
        /// against MarkPadding.
        /// </summary>
        private int gridNotMarkWidth = 10;
        private Padding defaultMarkPadding = new Padding(0, 0, 0, 0);
        private Padding gridPadding = new Padding(0, 0, 0, 0);

        /// <summary>
        /// Curve points in pixels, rebuilt on each UpdateCurve call and ordered left to right
        /// because the sampled frequencies are sorted first.
        /// </summary>
        private Point[] m_ptCurve = new Point[2];
        /// <summary>
        /// Must stay as long as m_filterNum, because UpdateCurve reads the first m_filterNum
        /// entries for their frequencies; the FilterNum setter keeps both sizes equal.
        /// </summary>
        protected BiquadParam[] m_bpFilter = Enumerable.Range(0, 5).Select(i => new BiquadParam()).ToArray();
        /// <summary>
        /// Last text given to Filter; FilterNum re-parses it, and dragging bands does not update
        /// it.
        /// </summary>
        private string m_sFilter = "";
        private int m_filterNum = 5; // num for order of filter
        /// <summary>
        /// Band whose width handles are drawn and hit-tested; it must stay below the band count
        /// because Draw indexes m_bpFilter with it.
        /// </summary>
        private int m_activedFilter = 0;
        /// <summary>
        /// Hit code captured at left mouse-down and reset to -1 on mouse-up; -1 puts OnMouseMove in
        /// hover mode, any other value drags the band or handle it encodes.
        /// </summary>
        private int m_typeHit = -1;
        /// <summary>
        /// Sample rate in Hz for the digital paths of UpdatePoints; each normalized angle there is
        /// 2π·f/fs.
        /// </summary>
        private double fs = 48000.0;
        private byte [] m_PassType = new byte[20];
        private double TWO_PI = 2.0 * Math.PI;

        /// <summary>
        /// Public scratch values overwritten per point by the Complex path of UpdatePoints and
        /// reset to zero by UpdateCurve before each recompute.
        /// </summary>
        public Complex cpxA = new Complex(0.0, 0.0);
        public Complex cpxB = new Complex(0.0, 0.0);

        /// <summary>
        /// Reentrancy flag for DrawBase: while it is true, a nested DrawBase call returns without
        /// drawing.
        /// </summary>
        private bool blnBusi = false;

        /// <summary>
        /// dB levels that get a horizontal grid line and a label; values outside MinDb..MaxDb map
        /// outside the plot.
        /// </summary>
        public float[] dbArray = new float[] { -15, -10, -5, 0, 5, 10, 15 };

        /// <summary>
        /// Frequencies in Hz that get a vertical grid line; FTextArray below lists the ones that
        /// also get a text label.
        /// </summary>
        public int[] FArray = { 20, 30, 40, 50, 60, 70, 80, 90, 
                                100, 200, 300, 400, 500, 600, 700, 800, 900,
                                1000, 2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000,
                                10000, 20000 };

        public int[] FTextArray = {20, 30, 50, 
                                   100, 200, 300, 500,
                                   1000, 2000, 3000, 5000,
                                   10000, 20000 };

        /// <summary>
        /// Vertical axis range used by GetY and GetD; the 30 dB span maps onto graphHeight pixels.
        /// </summary>
        public int MinDb = -15;
        public int MaxDb = 15;
              
        /// <summary>
        /// With this value x = bgMargin.Left maps to 10 Hz and x = Width maps to 10^(1 + MaxF),
        /// about 50 kHz; GetX and GetF apply the mapping in opposite directions.
        /// </summary>
        private const double MaxF = 3.69897000433602;  // Mapping x to f: f = 10^(1 + x * MaxF / width)
        private const int MaxPointCount = 30;
        private const int MAX_MERGE_NUM = 5;
        private const int MAX_LINE_NUMS = 5;
        private const int MOVEPOINT_WIDTH = 8;


        /// <summary>
        /// Order matters: bgMargin.Right is taken from Width before InitElementStyle resets the
        /// size, and GetX needs only Width and bgMargin.Left at that point, not graphHeight.
        /// </summary>
        public EQDiagramBase()
        {
            // ResizeRedraw repaints the whole control on every resize, since all coordinates scale
            // with Width and Height.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.UpdateStyles();
            // enable double buffering to make it less flicker
            this.DoubleBuffered = true;

            bgMargin.Right = this.Width - (int)GetX(maxFre);

            InitializeComponent();
            InitElementStyle();
        }

        /// <summary>
        /// Get times of multiple related to decimalOffset
        /// </summary>
        /// <param name="decimalOffset">decimal offset</param>
        /// <returns>times of multiple</returns>
        protected int GetMultiple(int decimalOffset)
        {
            // Builds a 1 followed by decimalOffset zeros and parses it, so 2 gives "100" and 100;
            // offsets above 9 exceed int and int.Parse throws OverflowException, -1 yields 1, and
            // lower values make PadRight throw ArgumentOutOfRangeException.
            return int.Parse("1".PadRight(decimalOffset + 1, '0'));
        }

        #region 元素样式设置
        /// <summary>
        /// Sets the control to its DefaultSize; the constructor calls it after bgMargin.Right has
        /// already been taken from the earlier Width.
        /// </summary>
        private void InitElementStyle()
        {
            this.Width = DefaultSize.Width;
            this.Height = DefaultSize.Height;
        }

        /// <summary>
        /// Sizes the control from the right and bottom values that UpdateGridMargin last stored in
        /// gridMargin.
        /// </summary>
        protected void SetdefautSize()
        {
            this.Width = gridMargin.Right;
            this.Height = gridMargin.Bottom;
        }
        #endregion

        #region public propertys
        /// <summary>
        /// Browerable(false)
        /// </summary>
        [Browsable(false)]
        protected Size MinSize
        {
            get { return minSize; }
            set { minSize = value; }
        }

        /// <summary>
        /// grid color
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridColor
        {
            // These color setters change the existing pen or brush in place and call Invalidate so
            // the next paint uses the new color.
            get { return gridPen.Color; }
            set
            {
                gridPen.Color = value;
                this.Invalidate();
            }
        }

        [Category("CurveDiagram")]
        public Color LineColor
        {
            get { return LinePen.Color; }
            set
            {
                LinePen.Color = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// backcolor of gird
        /// </summary>
        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            get { return gridBursh.Color; }
            set
            {
                gridBursh.Color = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// scale aroud gird
        /// </summary>
        [Category("CurveDiagram")]
        public AnchorStyles MarkAround //标记环绕方式
        {
            get { return markAround; }
            set
            {
                // An unchanged value does nothing; otherwise UpdateSize must run before markAround
                // is overwritten, because it compares the old sides with the new ones.
                if (value != markAround)
                {
                    UpdateSize(markAround, value);

                    markAround = value;
                    UpdateGridMargin();
                    // Raises LocationChanged with empty arguments after the margins change, before
                    // the repaint request.
                    OnLocationChanged(EventArgs.Empty);
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// pannding to around 
        /// </summary>
        [Category("CurveDiagram")]
        public Padding BgMargin
        {
            get { return bgMargin; }
            set
            {
                // Does not invalidate, so a new margin appears only at the next repaint.
                bgMargin = value;
            }
        }

        public Image GridBackImage
        {
            get { return gridBackImage; }
            set
            {
                gridBackImage = value;
                this.Invalidate();
            }
        }

        [Category("CurveDiagram")]
        public int MaxFre
        {
            get { return maxFre; }
            // Setting this after construction does not recompute bgMargin.Right.
            set { maxFre = value; }
        }

        /// <summary>
        /// For each side, turning marks off shrinks the control by that side's MarkPadding minus
        /// GridNotMarkWidth, and turning them on grows it by the same amount; unchanged sides are
        /// left alone. Example: MarkPadding.Left 30 and GridNotMarkWidth 10 make adding Left widen
        /// the control by 20 pixels.
        /// </summary>
        private void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {

            // IL to IB read the old side set, AL to AB the new one.
            bool IL = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool IR = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool IT = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool IB = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            bool AL = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            bool AR = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            bool AT = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            bool AB = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;


            if (IL && !AL)
            {
                this.Width -= (defaultMarkPadding.Left - GridNotMarkWidth);
            }
            else if (!IL & AL)
            {
                this.Width += (defaultMarkPadding.Left - GridNotMarkWidth);
            }

            if (IR && !AR)
            {
                this.Width -= (defaultMarkPadding.Right - GridNotMarkWidth);
            }
            else if (!IR & AR)
            {
                this.Width += (defaultMarkPadding.Right - GridNotMarkWidth);
            }

            if (IT && !AT)
            {
                this.Height -= (defaultMarkPadding.Top - GridNotMarkWidth);
            }
            else if (!IT & AT)
            {
                this.Height += (defaultMarkPadding.Top - GridNotMarkWidth);
            }

            if (IB && !AB)
            {
                this.Height -= (defaultMarkPadding.Bottom - GridNotMarkWidth);
            }
            else if (!IB & AB)
            {
                this.Height += (defaultMarkPadding.Bottom - GridNotMarkWidth);
            }
        }

        /// <summary>
        /// Draw the grid to the surface of the Graphics
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawGrid(Graphics g)
        {
            if (gridBackImage != null)
            {
                // The image is scaled from its full pixel size into GridRect, so its aspect ratio
                // follows the grid rather than the image.
                g.DrawImage(gridBackImage, GridRect, new Rectangle(new Point(), gridBackImage.Size), GraphicsUnit.Pixel);
            }
            else
            {
                DrawGridRect(g);
            }
        }

        /// <summary>
        /// draw the rectangle of grid to the surface of the Graphics
        /// </summary>
        /// <param name="g">Graphics</param>
        private void DrawGridRect(Graphics g)
        {
            g.FillRectangle(gridBursh, GridRect);
            g.DrawRectangle(gridPen, GridRect);
        }

        /// <summary>
        /// update the margin of grid according to MarkPadding, markAround, GridNotMarkWidth
        /// </summary>
        private void UpdateGridMargin()
        {
            // Every side starts at gridNotMarkWidth and only sides named in markAround take the
            // matching MarkPadding value; for example, Bottom|Left|Right with padding (30, 0, 30,
            // 20) and width 10 gives (30, 10, 30, 20).
            Padding newMargin = new Padding(gridNotMarkWidth);

            if ((markAround & AnchorStyles.Left) == AnchorStyles.Left)
            {
                newMargin.Left = defaultMarkPadding.Left;
            }
            if ((markAround & AnchorStyles.Top) == AnchorStyles.Top)
            {
                newMargin.Top = defaultMarkPadding.Top;
            }
            if ((markAround & AnchorStyles.Right) == AnchorStyles.Right)
            {
                newMargin.Right = defaultMarkPadding.Right;
            }
            if ((markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
            {
                newMargin.Bottom = defaultMarkPadding.Bottom;
            }

            gridMargin = newMargin;
        }

        /// <summary>
        /// Grids is not mark (scale), and width of this grid
        /// </summary>
        public int GridNotMarkWidth
        {
            get { return gridNotMarkWidth; }
            set
            {
                // Negative values are ignored and the previous width stays.
                if (value >= 0)
                {
                    gridNotMarkWidth = value;
                    UpdateGridMargin();
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// wide to padding of mark (scale)
        /// </summary>
        public Padding MarkPadding //标记显示距离
        {
            get { return defaultMarkPadding; }
            set
            {
                defaultMarkPadding = value;
                // Recomputes gridMargin so that sides with marks pick up the new padding.
                UpdateGridMargin();
                this.Invalidate();
            }
        }

        [TypeConverter(typeof(PaddingConverter))]
        [Category("CurveDiagram")]
        public Padding GridPadding
        {
            get { return gridPadding; }
            set
            {
                gridPadding = value;
                this.Invalidate();
            }
        }

        #endregion
        protected override void OnPaint(PaintEventArgs e)
        {
            // The incoming clip is saved and restored at the end, so the clip widened to the whole
            // client area lasts only for this paint.
            Region autoRegion = e.Graphics.Clip;
            e.Graphics.Clip = new Region(ClientRectangle);
            e.Graphics.FillRectangle(gridBursh, GridRect);
            e.Graphics.DrawRectangle(gridPen, GridRect);
            // DrawBase must run before Draw because it sets graphHeight, which GetY inside Draw
            // scales by.
            DrawBase(e.Graphics);


            // In the designer only the grid and scale are drawn; the curve and markers are
            // skipped.
            if (!DesignMode)
            {
                Draw(e.Graphics);
            }

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.Clip = autoRegion;
        }
        [Category("CurveDiagram")]
        public String Filter
        {
            get
            {
                return m_sFilter;
            }

            set
            {
                // Parses groups of "freq,gain,q" separated by ';' into bands in order, up to
                // m_filterNum groups. Each visited band is reset to defaults first, so a group
                // without exactly three fields leaves that band at 1000 Hz, 0 dB, q 2, and bands
                // after the last group are untouched. Example: "100,3,1.5;2000,-6,0.7" sets only
                // bands 0 and 1.
                String spBi = value;
                string[] spBiArray = spBi.Split(';');
                for (int i = 0; i < spBiArray.Length && i < m_filterNum; i++)
                {
                    string[] spSingle = spBiArray[i].Split(',');
                    m_bpFilter[i] = new BiquadParam();
                    if (spSingle.Length == 3)
                    {               
                        m_bpFilter[i].freq = Convert.ToDouble(spSingle[0]);
                        m_bpFilter[i].gain = Convert.ToDouble(spSingle[1]);
                        m_bpFilter[i].q = Convert.ToDouble(spSingle[2]);
                    }
                }
                // Stored only after parsing finishes, so the getter returns the text last set, not
                // the current dragged values.
                m_sFilter = value;
            }
        }
        [Category("CurveDiagram")]
        public int FilterNum
        {
            get
            {
                return m_filterNum;
            }

            set
            {
                // Replaces the whole band array, clamps the active index into range and rebuilds
                // every band from the stored Filter text, so drag edits made since the last Filter
                // assignment are lost. A negative count throws when the array is allocated.
                m_filterNum = value;
                m_bpFilter = new BiquadParam[m_filterNum];
                if (m_activedFilter >= m_filterNum)
                    m_activedFilter = Math.Max(0, m_filterNum - 1);
                string[] spBiArray = m_sFilter.Split(';');
                for (int i = 0; i < m_filterNum; i++)
                {
                    m_bpFilter[i] = new BiquadParam();
                    if (i < spBiArray.Length)
                    {
                        string[] spSingle = spBiArray[i].Split(',');
                        if (spSingle.Length == 3)
                        {
                            m_bpFilter[i].freq = Convert.ToDouble(spSingle[0]);
                            m_bpFilter[i].gain = Convert.ToDouble(spSingle[1]);
                            m_bpFilter[i].q = Convert.ToDouble(spSingle[2]);
                        }
                    }
                }
            }
        }
        [Category("CurveDiagram")]
        public int ActivedFilter
        {
            get
            {
                return m_activedFilter;
            }

            set
            {
                // Not range-checked; Draw and HitTest index m_bpFilter with it, so callers must
                // keep it below FilterNum.
                m_activedFilter = value;
            }
        }
        protected void UpdateCurve()
        {
            long i = 0, j;

            // One sample per pixel column: a GridRect 300 pixels wide with 5 bands gives 305
            // frequencies.
            long nXStep = 1;
            int nPoints = (int)Math.Ceiling((double)(GridRect.Right - GridRect.Left) / (double)nXStep);

            nPoints += m_filterNum;

            double[] values = new double[nPoints];
            // Band frequencies are inserted so the curve has a point exactly at each band's
            // center; the loop leaves j at m_filterNum for the pixel loop that follows.
            for (j = 0; j < m_filterNum; j++)
            {
                values[j] = m_bpFilter[j].freq;
            }
          
            // Pixel columns from GridRect.Left are turned into frequencies with GetF; the clamp
            // holds any extra column at the right edge.
            for (i = GridRect.Left; j < nPoints; i += nXStep, j++)
            {
                if (i > GridRect.Right)
                    i = GridRect.Right;

                values[j] = GetF(i);
            }
            
            // Sorting merges the band frequencies into the pixel sweep so the points run left to
            // right for DrawCurve.
            Array.Sort(values);

            cpxA = new Complex(0.0, 0.0);
            cpxB = new Complex(0.0, 0.0);

            double[] ydB = new double[nPoints];

            for (j = 0; j < ydB.Length; j++)
            {
                ydB[j] = 0;
            }

            for (j = 0; j < m_bpFilter.Length; j++)
            {
                // Each band adds its contribution into ydB, so the curve is their sum; ftype 1
                // selects the first-order low-shelf path, where q is not used.
                UpdatePoints(m_bpFilter[j].freq, m_bpFilter[j].gain, m_bpFilter[j].q, values, ref ydB, 1);
            }

            m_ptCurve = new Point[nPoints];

            for (j = 0; j < ydB.Length; j++)
            {
                m_ptCurve[j].X = (int)GetX(values[j]);
                m_ptCurve[j].Y = (int)GetY(ydB[j]);
                
                // Y is clamped to the top and bottom margins so large sums stay inside the plot.
                if (m_ptCurve[j].Y < bgMargin.Top) m_ptCurve[j].Y = bgMargin.Top; 
                if (m_ptCurve[j].Y > Height - bgMargin.Bottom) m_ptCurve[j].Y = Height - bgMargin.Bottom;
            }
        }
        /// <summary>
        /// Adds to each ay entry the dB magnitude of an analog peaking response centered at fc,
        /// evaluated at the angular frequency 2π·ax[i]; ay must be at least as long as ax. At ax[i]
        /// = fc the (om2 - o2) and upperPartTwo terms vanish and the ratio reduces to A², which is
        /// 10^(gain/20), so exactly gain dB is added; far from fc the squared difference dominates
        /// both parts and the addition tends to 0 dB.
        /// </summary>
        protected void UpdateBiquad(double fc, double gain, double q, double [] ax, ref double[] ay)
        {
                                 
            double omega = TWO_PI * fc;
            double o2 = omega * omega;
            double o3 = omega * o2;
            double A = Math.Pow(10.0, gain / 40.0); // Represents 10^^(gain/20)

            double A2 = A * A;
            double Q2 = q * q;

            double upperNum = o2 / Q2;

            double upperDenomConst = (A2 - 1) / (A * q);

            for (long i = 0; i < ax.Length; i++)
            {
                double freq = ax[i];
                double omega_f = TWO_PI * freq;
                double om2 = omega_f * omega_f;
                double om3 = omega_f * om2;
                double c1 = (om2 - o2);
                c1 *= c1;
                double c2 = upperNum * om2;
                double upperPartOne = c1 + c2;
                double upperPartTwo = upperDenomConst * ((o3 * omega_f) - (omega * om3));

                double lowerPart = c1 + (c2 / (A2));
                //Formula is 20log10(resulting amplitude) where resulting amplitude = sqrt(numerator^2 + denominator^2) / magnitude of everything.
                ay[i] =  ay[i] + (20.0 * Math.Log10(Math.Sqrt((upperPartOne * upperPartOne) + (upperPartTwo * upperPartTwo)) / lowerPart));
            }
        }
        private int GetLogFreq(int f)
        {
            // Returns its argument unchanged.
            return f;
        }
        /// <summary>
        /// Adds one band's response at each frequency in ax into ay, with coefficients chosen by
        /// ftype. Types 2 and 4 build a six-entry coefficient row and hand it to Filters2.iirfreqz;
        /// types above 4 evaluate the transfer function directly and add 20·log10|H|; all other
        /// types use first-order coefficients, where the added value is (|H| - 1) times the gain
        /// rather than a dB figure.
        /// </summary>
        protected void UpdatePoints(double fc, double gain, double Q, double[] ax, ref double[] ay,int ftype)
        {          
            int nf;
            double att;
            float alpha_q = 0;
 
            long i;
            double gain_1;

            gain_1 = Math.Pow(10.0, gain / 40.0);

            // Normalized center angle in radians per sample; 1000 Hz at 48 kHz gives about 0.1309.
            omega_c = TWO_PI * fc / fs ;

            Complex cpx_1 = new Complex(0.0, 0.0);
            
            double[,] cpx_2 =new  double[6,6];

            // Fixed q used for alpha in types 2 and 4; the band's own Q is not used there.
            double q = 0.71;

            double a_gain = Math.Sqrt(Math.Pow(10, gain * 0.05));

            // f is half of omega_c; types 2 and 4 take their cosine and alpha from it.
            double f = TWO_PI * fc / 2 / fs;

            double alpha = Math.Sin(f)/(2*q);

            double lin_a = 0.0;
            double phi_a = 0.0;

            switch (ftype)
            {
                case TYPE_LOW_SHELF:
                    {
                        // gain_lin is fixed at 10^0.3, about 1.995, whatever the band gain, which
                        // enters later through att. At DC this filter's magnitude is gain_lin and
                        // at the Nyquist frequency it is 1, so a band gain of 6 adds about 5.97 at
                        // low frequencies and 0 near Nyquist.
                        gain_lin = (float)Math.Pow(10.0, 0.3);

                        sin_omega_c = Math.Sin(omega_c);

                        cos_omega_c = Math.Cos(omega_c);

                        denom = sin_omega_c + cos_omega_c + 1.0;

                        a0 = 1.0;

                        a1 = (sin_omega_c - cos_omega_c - 1.0) / denom;

                        b0 = (gain_lin * sin_omega_c + cos_omega_c + 1.0) / denom;

                        b1 = (gain_lin * sin_omega_c - cos_omega_c - 1.0) / denom;

                        a2 = 0.0;
                        b2 = 0.0;

                        break;
                    }
                // Row 0 of cpx_2 gets six values built from a_gain = 10^(gain/40), the cosine of f
                // and alpha; entries 0 to 2 later fill DAccr and entries 3 to 5 fill FAccr, and
                // the rest of the 6×6 array stays zero.
                case TYPE_HIGH_SHELF:
                    {
                        a_gain = Math.Pow(10.0, gain * 0.025);

                        lin_a = Math.Cos(f);

                        phi_a = Math.Sqrt(a_gain);
       
                        cpx_2[0, 0] = a_gain * (a_gain + 1 - (a_gain - 1) * lin_a + 2 * phi_a * alpha);

                        cpx_2[0, 1] = 2 * a_gain * (a_gain - 1 - (a_gain + 1) * lin_a);

                        cpx_2[0, 2] = a_gain * (a_gain + 1 - (a_gain - 1) * lin_a - 2 * phi_a * alpha);

                        cpx_2[0, 3] = a_gain + 1 + (a_gain - 1) * lin_a + 2 * phi_a * alpha;

                        cpx_2[0, 4] = -2 * (a_gain - 1 + (a_gain + 1) * lin_a);

                        cpx_2[0, 5] = a_gain + 1 + (a_gain - 1) * lin_a - 2 * phi_a * alpha;
                 

                        break;
                    }
                // Same first-order form as the low-shelf case, but gain_lin scales the cosine and
                // constant terms of the numerator instead of the sine term, giving magnitude 1 at
                // DC and gain_lin at the Nyquist frequency.
                case TYPE_PEAK:
                    {
                        gain_lin = (float)Math.Pow(10.0, 0.3);
                        sin_omega_c = Math.Sin(omega_c);
                        cos_omega_c = Math.Cos(omega_c);
                        denom = sin_omega_c + cos_omega_c + 1.0;
                        a0 = 1.0;
                        a1 = (sin_omega_c - cos_omega_c - 1.0) / denom;

                        b0 = (sin_omega_c + gain_lin * cos_omega_c + gain_lin) / denom;

                        b1 = (sin_omega_c - gain_lin * cos_omega_c - gain_lin) / denom;

                        a2 = 0.0;
                        b2 = 0.0;

                        break;
                    }
                // Built the same way as the type 2 row, with the signs of the cosine terms
                // swapped.
                case TYPE_LOW_PASS:
                    {  
                        a_gain = Math.Pow(10.0, gain * 0.025);

                        lin_a = Math.Cos(f);

                        phi_a = Math.Sqrt(a_gain);



                        cpx_2[0, 0] = a_gain * (a_gain + 1 + (a_gain - 1) * lin_a + 2 * phi_a * alpha);

                        cpx_2[0, 1] = -2 * a_gain * (a_gain - 1 + (a_gain + 1) * lin_a);

                        cpx_2[0, 2] = a_gain * (a_gain + 1 + (a_gain - 1) * lin_a - 2 * phi_a * alpha);

                        cpx_2[0, 3] = a_gain + 1 - (a_gain - 1) * lin_a + 2 * phi_a * alpha;

                        cpx_2[0, 4] = 2 * (a_gain - 1 - (a_gain + 1) * lin_a);

                        cpx_2[0, 5] = a_gain + 1 - (a_gain - 1) * lin_a - 2 * phi_a * alpha;
     
                        break;
                    }
                case TYPE_HIGH_PASS:
                    {
                        // First-order coefficients from tan(π·fc/fs); because ftype is above 4
                        // they go through the direct evaluation below.
                        double fTemp = (Math.Tan(Math.PI * fc / fs) - 1) / (Math.Tan(Math.PI * fc / fs) + 1);

                        b0 = fTemp; 
                        b1 = 1; 
                        b2 = 0; 

                        a0 = 1; 
                        a1 = fTemp; 
                        a2 = 0;
                        break;
                    }
                // Second-order taps from omega_c and Q in which the numerator taps are the
                // denominator taps in reverse order, so |H| is 1 at every frequency and 0 dB is
                // added.
                case 6:
                    {
                        double b = Math.Sin(omega_c) / (2 * Q);

                        b0 = 1 - b;
                        b1 = -2 * Math.Cos(omega_c);
                        b2 = 1 + b;

                        a0 = 1 + b;
                        a1 = -2 * Math.Cos(omega_c);
                        a2 = 1 - b;
                        break;
                    }
                // Taps with b1 = 0 and b2 = -b0; gain is forced to 0, so the scale a is 1, the
                // band gain has no effect and the magnitude is 1 at omega_c.
                case 7:
                    {
                        double w = Math.Cos(omega_c);
                        double c = Math.Sin(omega_c) / (2 * Q);

                        gain = 0.0;
                        double a = Math.Pow(10.0, gain * 0.05);

                        b0 = a * c;
                        b1 = 0;
                        b2 = -a * c;

                        a0 = 1 + c;
                        a1 = -2 * w;
                        a2 = 1 - c;
                        break;
                    }
                // Q is overridden to 0.71; the numerator taps sum to zero, so the response is zero
                // at DC, a second-order high-pass shape.
                case 8:
                    {
                        Q = 0.71;

                        double a = Math.Sin(omega_c) / (2 * Q);

                        b0 = (1 + Math.Cos(omega_c)) / 2;
                        b1 = -(1 + Math.Cos(omega_c));
                        b2 = (1 + Math.Cos(omega_c)) / 2;

                        a0 = 1 + a;
                        a1 = -2 * Math.Cos(omega_c);
                        a2 = 1 - a;
                        break;
                    }
                // Also fixed at Q 0.71; here b0 - b1 + b2 is zero, which puts a zero at the
                // Nyquist frequency, a second-order low-pass shape.
                case 9:
                    {
                        Q = 0.71;

                        double a = Math.Sin(omega_c) / (2 * Q);

                        b0 = (1 - Math.Cos(omega_c)) / 2;
                        b1 = 1 - Math.Cos(omega_c);
                        b2 = (1 - Math.Cos(omega_c)) / 2;

                        a0 = 1 + a;
                        a1 = -2 * Math.Cos(omega_c);
                        a2 = 1 - a;
                        break;
                    }
                // With A = 10^(gain/40) these taps give a magnitude of A² at DC, the full band
                // gain in dB, and 1 at the Nyquist frequency: a low-shelf shape.
                case 10:
                    {

                        double sin = omega_c;

                        double a = Math.Sin(sin) / (2 * Q);

                        double A = Math.Sqrt(Math.Pow(10.0, gain / 20.0));

                        b0 = A * ((A + 1) - ((A - 1) * Math.Cos(sin)) + (2 * Math.Sqrt(A) * a));
                        b1 = 2 * A * ((A - 1) - ((A + 1) * Math.Cos(sin)));
                        b2 = A * ((A + 1) - ((A - 1) * Math.Cos(sin)) - (2 * Math.Sqrt(A) * a));

                        a0 = (A + 1) + ((A - 1) * Math.Cos(sin)) + (2 * Math.Sqrt(A) * a);
                        a1 = -2 * ((A - 1) + ((A + 1) * Math.Cos(sin)));
                        a2 = (A + 1) + ((A - 1) * Math.Cos(sin)) - (2 * Math.Sqrt(A) * a);
                        break;
                    }
                // Mirror of case 10: magnitude 1 at DC and A² at the Nyquist frequency, a
                // high-shelf shape.
                case 11:
                    {
                        double a = Math.Sin(omega_c) / (2 * Q);

                        double A = Math.Sqrt(Math.Pow(10.0, gain / 20.0));

                        b0 = A * ((A + 1) + ((A - 1) * Math.Cos(omega_c)) + (2 * Math.Sqrt(A) * a));
                        b1 = -2 * A * ((A - 1) + ((A + 1) * Math.Cos(omega_c)));
                        b2 = A * ((A + 1) + ((A - 1) * Math.Cos(omega_c)) - (2 * Math.Sqrt(A) * a));

                        a0 = (A + 1) - ((A - 1) * Math.Cos(omega_c)) + (2 * Math.Sqrt(A) * a);
                        a1 = 2 * ((A - 1) - ((A + 1) * Math.Cos(omega_c)));
                        a2 = (A + 1) - ((A - 1) * Math.Cos(omega_c)) - (2 * Math.Sqrt(A) * a);
                        break;
                    }
                    
                // default use TYPE_LOW_SHELF instead
                default:
                    {
                        gain_lin = (float)Math.Pow(10.0, 0.3);

                        sin_omega_c = Math.Sin(omega_c);

                        cos_omega_c = Math.Cos(omega_c);

                        denom = sin_omega_c + cos_omega_c + 1.0;

                        a0 = 1.0;

                        a1 = (sin_omega_c - cos_omega_c - 1.0) / denom;

                        b0 = ((gain_lin * sin_omega_c) + cos_omega_c + 1.0) / denom;

                        b1 = (gain_lin * sin_omega_c - cos_omega_c - 1.0) / denom;

                        a2 = 0.0;
                        b2 = 0.0;

                        break;
                    }
            }

            // Types 2 and 4 pass DAccr (row entries 0 to 2), FAccr (entries 3 to 5), the band
            // count, the cosine of each normalized evaluation angle and ay to Filters2.iirfreqz;
            // on this path the method writes nothing into ay itself.
            if (ftype == TYPE_HIGH_SHELF || ftype == TYPE_LOW_PASS)
            {
                long nband, indx;
                double[] FAccr = new double[3];
                double[] DAccr = new double[3];
                double[] w = new double[ax.Length];

                nband = ax.Length;

                FAccr[0] = cpx_2[0, 3];
                FAccr[1] = cpx_2[0, 4];
                FAccr[2] = cpx_2[0, 5];
                DAccr[0] = cpx_2[0, 0];
                DAccr[1] = cpx_2[0, 1];
                DAccr[2] = cpx_2[0, 2];

                for (indx = 0; indx < nband; indx++)
                {
                    w[indx] = Math.Cos(TWO_PI * ax[indx] / fs);
                }

                double[] ret;
                ret = Filters2.iirfreqz(DAccr, FAccr, (int)nband, w, ay);
            }
            else
            for (i = 0; i < ax.Length; i++)
            {
                // Direct evaluation: numerator and denominator are summed as B[k] and A[k] times
                // e^(-jkωT) for k = 0..2, then divided, and the magnitude of H is added in dB.
                if (ftype > 4)
                {
                    int k;

                    double pWo = 2.0 * Math.PI / fs;

                    double[] A = new double[3];
                    double[] B = new double[3];

                    B[0] = b0;
                    B[1] = b1;
                    B[2] = b2;

                    A[0] = a0;
                    A[1] = a1;
                    A[2] = a2;

                    double wT = ax[i] * pWo;
                    double numerReal = B[0], numerImag = 0.0;

                    double denomReal = A[0], denomImag = 0.0;

                    for (k = 1; k < 3; k++)
                    {
                        double cosVal, sinVal;

                        cosVal = Math.Cos(-k * wT);
                        sinVal = Math.Sin(-k * wT);

                        numerReal += B[k] * cosVal;
                        numerImag += B[k] * sinVal;

                        denomReal += A[k] * cosVal;
                        denomImag += A[k] * sinVal;
                    }

                    // Complex division written out: the real and imaginary parts of N times
                    // conj(D), each divided by |D|².
                    double outReal = ((numerReal * denomReal) + (numerImag * denomImag)) /
                        ((denomReal * denomReal) + (denomImag * denomImag));

                    double outImag = ((numerImag * denomReal) - (numerReal * denomImag)) /
                        ((denomReal * denomReal) + (denomImag * denomImag));

                    // A magnitude of 0 at a zero of H makes Log10 return negative infinity.
                    ay[i] = ay[i] + (20 * Math.Log10(Math.Sqrt((outReal * outReal) + (outImag * outImag))));
                }
                else
                {
                    // The frequency is truncated to whole Hz before the angle is formed, so 1234.7
                    // Hz is evaluated at 1234 Hz.
                    nf = (int)ax[i];

                    alpha_q = (float)(TWO_PI * nf / fs);

                    real1 = Math.Cos(alpha_q);
                    imag1 = -Math.Sin(alpha_q);

                    // cpxA and cpxB hold z^-1 and z^-2 at this angle.
                    cpxA.Real = real1;
                    cpxA.Imaginary = imag1;

                    real2 = Math.Cos(2.0 * alpha_q);
                    imag2 = -Math.Sin(2.0 * alpha_q);

                    cpxB.Real = real2;
                    cpxB.Imaginary = imag2;

                    Complex fb0 = new Complex(b0, 0.0);
                    Complex fb1 = new Complex(b1, 0.0);
                    Complex fb2 = new Complex(b2, 0.0);

                    fb0.Real = b0;
                    fb1.Real = b1;
                    fb2.Real = b2;

                    Complex fa0 = new Complex(a0, 0.0);
                    Complex fa1 = new Complex(a1, 0.0);
                    Complex fa2 = new Complex(a2, 0.0);

                    fa0.Real = a0;
                    fa1.Real = a1;
                    fa2.Real = a2;

                    Complex cpxval1 = new Complex(0.0, 0.0);
                    Complex cpxval2 = new Complex(0.0, 0.0);

                    cpxval1 = fb0 + fb1 * cpxA + fb2 * cpxB;

                    cpxval2 = fa0 + fa1 * cpxA + fa2 * cpxB;

                    Complex cpxval3 = new Complex(0.0, 0.0);

                    cpxval3 = cpxval1 / cpxval2;

                    // att is linear in the band gain: a magnitude of 1 adds nothing, and a band
                    // with gain 0 adds nothing at any frequency.
                    att = (cpxval3.GetModul() - 1.0) * gain;

                    ay[i] = (ay[i]) + att;
                }
            }



        }

        /// <summary>
        /// Recomputes the curve on every call, fills the area between it and the 0 dB mid line,
        /// strokes it, then draws a 4-pixel circle per band and two width handles for the active
        /// band.
        /// </summary>
        protected virtual void Draw(Graphics g)
        {
            GraphicsPath graphpath = new GraphicsPath();
            Rectangle gridRect = GridRect;

            UpdateCurve();


            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The path runs from the first curve point down to the bottom-left corner, along the
            // mid line, up from the bottom-right corner to the last point and then along the
            // curve; segments added to one open figure are joined end to start, and the fill
            // region comes from this outline.
            graphpath.AddLine(m_ptCurve.First(), new Point(gridRect.Left, gridRect.Bottom));
            graphpath.AddLine(new Point(gridRect.Left, gridRect.Bottom - gridRect.Height / 2), new Point(gridRect.Right, gridRect.Bottom - gridRect.Height / 2));
            graphpath.AddLine(new Point(gridRect.Right, gridRect.Bottom), m_ptCurve.Last());
            graphpath.AddCurve(m_ptCurve);

            g.FillRegion(new SolidBrush(_curveColor), new Region(graphpath));
            g.DrawCurve(new Pen(Color.FromArgb(192, 0, 95, 130), 1.5f), m_ptCurve);

            for (int i = 0; i < m_bpFilter.Length; i++)
             {
                g.DrawEllipse(new Pen(m_bpFilter[i].clrCircle,2), GetX(m_bpFilter[i].freq) - 2, GetY(m_bpFilter[i].gain) - 2, 4, 4);
            }

            // The right handle sits at freq·(1 + 1/q), so 1000 Hz with q 2 puts it at 1500 Hz; the
            // left handle mirrors it in pixels around the band's x, so both are equally far from
            // the marker on screen.
            double x1 = m_bpFilter[m_activedFilter].freq * (1 + 1 / m_bpFilter[m_activedFilter].q);
            float y1 = GetY(m_bpFilter[m_activedFilter].gain);

            // At or below 0, which happens for q from -1 up to 0, x1 has no logarithm, so no
            // handles are drawn.
            if (x1 > 0)
            {
 
                float x2 = GetX(x1)-2;

                // Each handle is drawn only while it lies inside the horizontal margins.
                if (x2 < Width - bgMargin.Right - 4) g.DrawEllipse(new Pen(Color.FromArgb(192, 255, 255, 0), 2), x2, y1 - 2, 4, 4);

                x2 = 2 * GetX(m_bpFilter[m_activedFilter].freq) - GetX(x1) - 2;
                if (x2 > bgMargin.Left) g.DrawEllipse(new Pen(Color.FromArgb(192, 255, 255, 0), 2), x2, y1 - 2, 4, 4);

            }
        }

        /// <summary>
        /// get the size area of grids without mark (scale) area
        /// </summary>
        [Browsable(false)]
        public Rectangle GridRect
        {
            get
            {
                return new Rectangle(bgMargin.Left, bgMargin.Top, Width - bgMargin.Left - bgMargin.Right - 45, Height - bgMargin.Top - bgMargin.Bottom -1);
            }
        }

        public Rectangle GridValueRect
        {
            get
            {
                // Built from graphWidth and graphHeight, so it is empty until DrawBase has run.
                return new Rectangle(bgMargin.Left, bgMargin.Top, graphWidth - 45, graphHeight);
            }
        }
        #region InitializeComponent
        /// <summary>
        /// Sets the font that DrawBase measures and draws its labels with.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // EQDiagramBase
            // 
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 8F);

            this.Name = "BiquadDiagram";
            this.ResumeLayout(false);

        }
        #endregion

        #region 绘图处理

        /// <summary>
        /// Draws the dB lines with signed labels to their left, vertical lines at the FArray
        /// frequencies and labels under the plot; it also refreshes graphHeight and graphWidth,
        /// which GetY, GetD and GridValueRect rely on.
        /// </summary>
        public void DrawBase(Graphics g)
        {
            if (blnBusi)
                return;

            // graphHeight must be current before GetY is used below, since GetY scales by it.
            graphHeight = this.Height - bgMargin.Bottom - bgMargin.Top;
            graphWidth = this.Width - bgMargin.Left - bgMargin.Right;

            // Set while drawing and cleared at the end, so a nested call in between returns at
            // once.
            blnBusi = true;
            long i;

            Color clr;

            for (i = 0; i < dbArray.Length; i++)
            {
                clr = ((dbArray[i] == 0.0) ? Color.FromArgb(76, 71, 70) : Color.FromArgb(76, 71, 70));
                
                float y = GetY(dbArray[i]);
                
                g.DrawLine(new Pen(clr), bgMargin.Left,
                        y,
                         graphWidth + bgMargin.Left - 45,
                        y);

                // Positive levels get an explicit plus sign, so 5 becomes "+5", while 0 and
                // negative values use ToString as is.
                string sTest=((dbArray[i]>0)?"+"+dbArray[i].ToString():dbArray[i].ToString());

                SizeF sizeTest=g.MeasureString(sTest, Font);            

                // Labels end 2 pixels left of the plot and are vertically centered on their line.
                g.DrawString( sTest, 
                    Font, new SolidBrush(Color.FromArgb(76,71,70)),
                     bgMargin.Left - sizeTest.Width - 2, y - sizeTest.Height / 2);

            }

            for (i = 0; i < FArray.Length; i++)
            {
                clr = ((FArray[i] == 100 || FArray[i] == 1000 || FArray[i] == 10000)
                    ? Color.FromArgb(76, 71, 70) : Color.FromArgb(76, 71, 70));
                
                float x =GetX(FArray[i]);

                g.DrawLine(new Pen(clr), x,
                     bgMargin.Top,
                      x,
                     graphHeight + bgMargin.Top);

            }
            for (i = 0; i < FTextArray.Length; i++)
            {
                // Integer division turns 2000 into "2K" and 20000 into "20K"; a value from 1000 up
                // that is not a whole thousand would lose its remainder.
                string str = (FTextArray[i] >= 1000) ? (FTextArray[i] / 1000).ToString() + "K" : FTextArray[i].ToString();

                SizeF sizeTest = g.MeasureString(str, Font);

                float x = GetX(FTextArray[i]); 

                // Labels are centered under their line, 4 pixels below the plot.
                g.DrawString(str,
                    Font, new SolidBrush(Color.FromArgb(76, 71, 70)),
                        x - sizeTest.Width / 2, graphHeight + bgMargin.Top + 4);
            }

            blnBusi = false;
        }

        protected float GetX(double Frequen)
        {
            // x = Left + (log10 f - 1) / MaxF · (Width - Left), so 10 Hz maps to Left, and with
            // Width 400 a frequency of 1000 Hz gives 32 + 368·2/3.699, about 231; zero or negative
            // frequencies have no logarithm and give a non-finite result.
            return (float)(((Math.Log(Frequen) / Math.Log(10) - 1) / MaxF) * (Width-bgMargin.Left))+bgMargin.Left;
        }

        protected float GetY(double db)
        {
            // MaxDb maps to bgMargin.Top, MinDb to Top + graphHeight and 0 dB to the middle; with
            // graphHeight 200, +5 dB gives Top + 66.7.
            return (float)(((MaxDb - db) / (MaxDb - MinDb)) * graphHeight)+bgMargin.Top;
        }

        protected float GetF(double X)
        {
            // Inverse of GetX: x = Left gives 10 Hz and x = Width gives 10^(1 + MaxF).
            return (float)Math.Pow(10, (X - bgMargin.Left) * MaxF / (Width - bgMargin.Left) + 1);
        }

        protected float GetD(double Y)
        {
            // Inverse of GetY while MaxDb equals -MinDb, as with the defaults: Y = Top gives +15
            // and Y = Top + graphHeight gives -15; a graphHeight of zero yields a non-finite
            // result.
            return (float)(-(((Y - bgMargin.Top) / graphHeight) * (MaxDb - MinDb) + MinDb)); 
        }
        /// <summary>
        /// Checks bands in index order and returns the first match: i for a 6×6 box around a band
        /// marker, i + 256 for the active band's right handle, i + 128 for its left handle, or -1
        /// for none. The active band's handles are tried only when its own marker misses, and
        /// before later bands are checked. Callers recover the index with &amp; 0x7f and the handle
        /// kind with &amp; 384.
        /// </summary>
        protected int HitTest(Point pt)
        {
            for (int i = 0; i < m_bpFilter.Length; i++)
            {
                Rectangle rctTest = new Rectangle((int)GetX(m_bpFilter[i].freq)-3, (int)GetY(m_bpFilter[i].gain)-3, 6, 6);
                if (rctTest.Contains(pt))
                {
                    return i;
                }
                else if (i == m_activedFilter)
                {
                    double x = m_bpFilter[i].freq * (1 + 1 / m_bpFilter[i].q);
                    if (x > 0)
                    {

                        Rectangle rctTest2ANT = new Rectangle((int)(2 * GetX(m_bpFilter[i].freq) - GetX(x)) - 3, rctTest.Top, rctTest.Width, rctTest.Height);
                        Rectangle rctTest2T = new Rectangle((int)GetX(x) - 3, rctTest.Top, rctTest.Width, rctTest.Height);

                        if (rctTest2T.Contains(pt))
                        {
                            return i + MAX_BUFFER_LEN;
                        }

                        if (rctTest2ANT.Contains(pt))
                        {
                            return i + MAX_BUFFER_LEN / 2;
                        }
                    }
                }
            }
            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The position comes from Cursor.Position mapped to client coordinates rather than
            // from e.
            Point mousePosition = this.PointToClient(Cursor.Position);

            if (m_typeHit == -1)
            {
                int nType = HitTest(mousePosition);

                // Masking with 384 sorts the code: -1 has every bit set and gives 384 (no hit,
                // default cursor), 128 or 256 mean a width handle, and 0 means a band marker.
                switch (nType & (MAX_BUFFER_LEN + MAX_BUFFER_LEN / 2))
                {
                    case MAX_BUFFER_LEN + MAX_BUFFER_LEN / 2:
                        this.Cursor = Cursors.Default;
                        break;
                    case MAX_BUFFER_LEN / 2:
                    case MAX_BUFFER_LEN:
                        this.Cursor = Cursors.SizeWE;
                        break;
                    case 0:
                        this.Cursor = Cursors.SizeAll;
                        break;
                }
            }
            else 
            {
                // Dragging continues only while the left button is held; m_typeHit stays set until
                // mouse-up either way.
                if (e.Button == MouseButtons.Left)
                {
                    int nType = m_typeHit;
                    switch (nType & (MAX_BUFFER_LEN + MAX_BUFFER_LEN / 2))
                    {
                        case MAX_BUFFER_LEN + MAX_BUFFER_LEN / 2:
                            break;
                        case MAX_BUFFER_LEN / 2:
                            {
                                // Left handle: the mouse x is mirrored around the band's x so the
                                // same q rule as for the right handle applies.
                                double x = (GetF(2*GetX(m_bpFilter[nType  & 0x7f].freq) - mousePosition.X) - m_bpFilter[nType  & 0x7f].freq) / m_bpFilter[nType  & 0x7f].freq;
                                if (x < 0.02)
                                    x = 0.02;
                                else if (x > 4.0)
                                    x = 4;

                                m_bpFilter[nType  & 0x7f].q = 1 / x;
                                
                                
                                break;
                            }
                        case MAX_BUFFER_LEN:
                            {
                                // Relative offset of the mouse frequency from the band frequency,
                                // clamped to 0.02..4, so q = 1/x stays within 0.25..50; a band at
                                // 1000 Hz with the mouse at 1500 Hz gives x = 0.5 and q = 2, which
                                // puts the handle back under the mouse.
                                double x = (GetF(mousePosition.X) - m_bpFilter[nType  & 0x7f].freq)/ m_bpFilter[nType  & 0x7f].freq;
                                if (x < 0.02)
                                    x = 0.02;
                                else if (x > 4.0)
                                    x = 4;

                                m_bpFilter[nType  & 0x7f].q = 1 / x;
                                break;
                             }
                        case 0:
                             {
                                // Marker drag: the point is clamped to the plot margins, then y
                                // becomes the gain through GetD and x the frequency through GetF,
                                // so the gain stays between MinDb and MaxDb.
                                double x = mousePosition.X;
                                double y = mousePosition.Y;

                                if (y < bgMargin.Top)
                                    y = bgMargin.Top;
                                else if (y > Height - bgMargin.Bottom)
                                    y = Height - bgMargin.Bottom;

                                if (x < bgMargin.Left)
                                    x = bgMargin.Left;
                                else if (x > Width - bgMargin.Right)
                                    x = Width - bgMargin.Right;


                                m_bpFilter[nType  & 0x7f].gain = GetD(y);
                                m_bpFilter[nType & 0x7f].freq = GetF(x);


                                break;
                             }
                    }
                    // Repaint so Draw recomputes the curve from the edited band.
                    this.Invalidate();
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        { 
            if (e.Button == MouseButtons.Left)
            {
                // The hit is kept for the whole drag; a miss leaves -1 and the active band
                // unchanged, since -1 & 384 equals 384.
                m_typeHit = HitTest(this.PointToClient(Cursor.Position));
                if ((m_typeHit & (MAX_BUFFER_LEN + MAX_BUFFER_LEN / 2)) != (MAX_BUFFER_LEN + MAX_BUFFER_LEN / 2))
                {
                    // & 0x7f strips the handle flags and leaves the band index.
                    m_activedFilter = m_typeHit & 0x7f;
                    this.Invalidate();
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        { 
                // Releasing any button ends the drag and returns OnMouseMove to hover mode.
                m_typeHit = -1;
                base.OnMouseUp(e);
        }

        #endregion
    }
}
