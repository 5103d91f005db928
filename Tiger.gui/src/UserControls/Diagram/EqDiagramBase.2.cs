/*
 * Draws an interactive equalizer chart: a log-frequency, dB-scaled grid, and the combined response
 * curve of several peaking filters, with mouse handles to edit each filter. OnPaint calls DrawBase
 * for the grid and axis labels, then Draw, which rebuilds the curve through UpdateCurve and
 * UpdateBiquad and adds the handles. GetX, GetY, GetF and GetD map between frequency or dB and
 * pixels using _bgMargin and the graph size cached by DrawBase, so DrawBase must run before Draw
 * and before any hit testing. Mouse down records a hit code from HitTest, mouse move edits that
 * filter's frequency, gain or Q, and mouse up clears the code.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace Tiger.gui.UserControls.Diagram
{
    public class EqDiagramBase : UserControl
    {
        /// <summary>
        /// Set while DrawBase runs, so a nested call returns at once instead of drawing the grid
        /// twice.
        /// </summary>
        private bool _blnBusi;

        /// <summary>
        /// GetX divides the decade count above 10 Hz by this value to spread frequencies across the
        /// width, and GetF multiplies by it to go back.
        /// </summary>
        private const double MaxF = 3.69897000433602;
        private const int MinDb = -18;
        private const int MaxPointCount = 30;
        /// <summary>
        /// Plot height and width cached by DrawBase on each paint; GetY and GetD read the height,
        /// so until the first paint every dB value maps to the top margin.
        /// </summary>
        private int _graphHeight;
        private int _graphWidth;

        /// <summary>
        /// dB levels that get a horizontal grid line and a left-side label; GetY places each one.
        /// </summary>
        public float[] DbArray = {-18f, -15f, -12f, -08f, -04f, 00f, 04f, 08f, 12f, 15f, 18f};
        /// <summary>
        /// Frequencies in Hz that get a vertical grid line; 100, 1000 and 10000 are drawn lighter.
        /// </summary>
        public int[] FArray =
        {
            20, 30, 40, 50, 60, 70, 80, 90, 100, 200, 300, 400, 500, 600, 700, 800, 900, 1000, 2000, 3000, 4000, 5000,
            6000, 7000, 8000, 9000, 10000, 20000
        };

        /// <summary>
        /// Frequencies that get a label under the axis; values of 1000 or more are shown in
        /// thousands with a K suffix.
        /// </summary>
        public int[] FTextArray = {20, 50, 100, 200, 500, 1000, 2000, 5000, 10000, 20000};

        /// <summary>
        /// Space around the plot for the axis labels; every pixel mapping offsets by these values.
        /// </summary>
        private Padding _bgMargin = new Padding(32, 8, 32, 18);

        /// <summary>
        /// Highest frequency on the axis; the constructor sets the right margin so that this
        /// frequency falls on the plot's right edge.
        /// </summary>
        [Category("CurveDiagram")]
        public int MaxFre { get; set; } = 32000;

        /// <summary>
        /// Reads and writes a static field, so a change applies to every instance.
        /// </summary>
        [Browsable(false)]
        protected Size MinSize
        {
            get { return _minSize; }
            set { _minSize = value; }
        }

        protected Pen CurrentLinePen = new Pen(Color.GreenYellow, 2);
        private Padding _defaultMarkPadding = new Padding(0, 0, 0, 0);

        [Category("CurveDiagram")]
        public Color GridColor
        {
            get { return _gridPen.Color; }
            set
            {
                _gridPen.Color = value;
                Invalidate();
            }
        }

        [Category("CurveDiagram")]
        public Color LineColor
        {
            get { return LinePen.Color; }
            set
            {
                LinePen.Color = value;
                Invalidate();
            }
        }

        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            get { return _gridBursh.Color; }
            set
            {
                _gridBursh.Color = value;
                Invalidate();
            }
        }

        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            // UpdateSize must see the old and the new sides before the field changes, and
            // UpdateGridMargin must run after it because it reads the new value.
            get { return _markAround; }
            set
            {
                if (value != _markAround)
                {
                    UpdateSize(_markAround, value);
                    _markAround = value;
                    UpdateGridMargin();
                    OnLocationChanged(EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        [Category("CurveDiagram")]
        public Padding BgMargin
        {
            get { return _bgMargin; }
            set { _bgMargin = value; }
        }

        private Image _gridBackImage = Properties.Resources.Chart_8EQ;

        public Image GridBackImage
        {
            get { return _gridBackImage; }
            set
            {
                _gridBackImage = value;
                Invalidate();
            }
        }

        private int _gridNotMarkWidth = 10;

        public int GridNotMarkWidth
        {
            get { return _gridNotMarkWidth; }
            set
            {
                // Negative widths are ignored and the old value is kept.
                if (value >= 0)
                {
                    _gridNotMarkWidth = value;
                    UpdateGridMargin();
                    Invalidate();
                }
            }
        }

        private readonly SolidBrush _gridBursh = new SolidBrush(Color.Black);
        private Padding _gridMargin = new Padding(0, 0, 0, 0);
        private Padding _gridPadding = new Padding(0, 0, 0, 0);
        private readonly Pen _gridPen = new Pen(Color.Green);

        public Padding MarkPadding
        {
            get { return _defaultMarkPadding; }
            set
            {
                _defaultMarkPadding = value;
                UpdateGridMargin();
                Invalidate();
            }
        }

        [TypeConverter(typeof(PaddingConverter))]
        [Category("CurveDiagram")]
        public Padding GridPadding
        {
            get { return _gridPadding; }
            set
            {
                _gridPadding = value;
                Invalidate();
            }
        }

        protected Pen LinePen = new Pen(Color.Blue, 1);
        private int _mFilterNum = 5;

        /// <summary>
        /// Text form of the filters: entries separated by ';', each "freq,gain,q"; for example
        /// "1000,6,2;5000,-3,1" sets the first two filters.
        /// </summary>
        [Category("CurveDiagram")]
        public string Filter
        {
            get { return _mSFilter; }
            set
            {
                var strlist = value.Split(';');
                // Only the first _mFilterNum entries are read; filters with no entry keep their
                // current values.
                for (int i = 0; i < strlist.Length && i < _mFilterNum; i++)
                {
                    var strfilter = strlist[i].Split(',');
                    _mBpFilter[i] = new BiquadParam();
                    if (strfilter.Length == 3)
                    {
                        _mBpFilter[i].Freq = Convert.ToDouble(strfilter[0]);
                        _mBpFilter[i].Gain = Convert.ToDouble(strfilter[1]);
                        _mBpFilter[i].Q = Convert.ToDouble(strfilter[2]);
                    }
                }
                _mSFilter = value;
            }
        }

        private BiquadParam[] _mBpFilter = Enumerable.Range(0, 5).Select(i => new BiquadParam()).ToArray();

        [Category("CurveDiagram")]
        public int FilterNum
        {
            get { return _mFilterNum; }
            // Reallocates the filter array and rebuilds every filter from the last Filter string,
            // so values changed by dragging are replaced with the parsed ones or defaults.
            set
            {
                _mFilterNum = value;
                _mBpFilter = new BiquadParam[_mFilterNum];
                // Keeps the active index inside the new array; a count of zero clamps it to 0.
                if (ActivedFilter >= _mFilterNum) ActivedFilter = Math.Max(0, _mFilterNum - 1);
                var strlist = _mSFilter.Split(';');
                for (var i = 0; i < _mFilterNum; i++)
                {
                    _mBpFilter[i] = new BiquadParam();
                    if (i >= strlist.Length) continue;
                    var strfilter = strlist[i].Split(',');
                    if (strfilter.Length != 3) continue;
                    _mBpFilter[i].Freq = Convert.ToDouble(strfilter[0]);
                    _mBpFilter[i].Gain = Convert.ToDouble(strfilter[1]);
                    _mBpFilter[i].Q = Convert.ToDouble(strfilter[2]);
                }
            }
        }

        /// <summary>
        /// Pixel points of the response curve, rebuilt by UpdateCurve on each Draw.
        /// </summary>
        private Point[] _mPtCurve = new Point[2];
        private string _mSFilter = "";

        /// <summary>
        /// Index of the filter whose width handles are drawn and hit-tested; set by OnMouseDown.
        /// </summary>
        [Category("CurveDiagram")]
        public int ActivedFilter { get; set; }

        /// <summary>
        /// Sides that hold axis marks; each marked side takes its space from MarkPadding and each
        /// unmarked side from GridNotMarkWidth.
        /// </summary>
        private AnchorStyles _markAround = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        private SolidBrush _markBrush = new SolidBrush(Color.White);

        [Browsable(false)]
        public Rectangle GridRect
        {
            get
            {
                return new Rectangle(_bgMargin.Left, _bgMargin.Top, Width - _bgMargin.Left - _bgMargin.Right,
                    Height - _bgMargin.Top - _bgMargin.Bottom - 1);
            }
        }

        /// <summary>
        /// Same origin as GridRect, but sized from the values cached by the last DrawBase.
        /// </summary>
        public Rectangle GridValueRect
        {
            get { return new Rectangle(_bgMargin.Left, _bgMargin.Top, _graphWidth, _graphHeight); }
        }

        /// <summary>
        /// Grows or shrinks the control on each side that gains or loses marks by the difference
        /// between its mark padding and the unmarked width. For example, with MarkPadding.Left 40
        /// and GridNotMarkWidth 10, adding Left widens the control by 30 and removing it narrows it
        /// by 30.
        /// </summary>
        private void UpdateSize(AnchorStyles oldAround, AnchorStyles newAround)
        {
            var oldLeft = (oldAround & AnchorStyles.Left) == AnchorStyles.Left;
            var oldRight = (oldAround & AnchorStyles.Right) == AnchorStyles.Right;
            var oldTop = (oldAround & AnchorStyles.Top) == AnchorStyles.Top;
            var oldBottom = (oldAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;
            var newLeft = (newAround & AnchorStyles.Left) == AnchorStyles.Left;
            var newRight = (newAround & AnchorStyles.Right) == AnchorStyles.Right;
            var newTop = (newAround & AnchorStyles.Top) == AnchorStyles.Top;
            var newBottom = (newAround & AnchorStyles.Bottom) == AnchorStyles.Bottom;

            if (oldLeft && !newLeft)
                Width -= _defaultMarkPadding.Left - _gridNotMarkWidth;
            else if (!oldLeft & newLeft)
                Width += _defaultMarkPadding.Left - _gridNotMarkWidth;

            if (oldRight && !newRight)
                Width -= _defaultMarkPadding.Right - _gridNotMarkWidth;
            else if (!oldRight & newRight)
                Width += _defaultMarkPadding.Right - _gridNotMarkWidth;

            if (oldTop && !newTop)
                Height -= _defaultMarkPadding.Top - _gridNotMarkWidth;
            else if (!oldTop & newTop)
                Height += _defaultMarkPadding.Top - _gridNotMarkWidth;

            if (oldBottom && !newBottom)
                Height -= _defaultMarkPadding.Bottom - _gridNotMarkWidth;
            else if (!oldBottom & newBottom)
                Height += _defaultMarkPadding.Bottom - _gridNotMarkWidth;
        }

        /// <summary>
        /// Stretches the background image over the whole plot area, or fills and outlines the area
        /// when there is no image.
        /// </summary>
        private void DrawGrid(Graphics g)
        {
            if (_gridBackImage != null)
            {
                g.DrawImage(_gridBackImage, GridRect, new Rectangle(new Point(), _gridBackImage.Size),
                    GraphicsUnit.Pixel);
            }
            else
                DrawGridRect(g);
        }

        private void DrawGridRect(Graphics g)
        {
            g.FillRectangle(_gridBursh, GridRect);
            g.DrawRectangle(_gridPen, GridRect);
        }

        /// <summary>
        /// Starts with GridNotMarkWidth on all four sides, then replaces the value on each marked
        /// side with the matching MarkPadding value.
        /// </summary>
        private void UpdateGridMargin()
        {
            Padding tempPadding = new Padding(_gridNotMarkWidth);
            if ((_markAround & AnchorStyles.Left) == AnchorStyles.Left)
                tempPadding.Left = _defaultMarkPadding.Left;
            if ((_markAround & AnchorStyles.Top) == AnchorStyles.Top)
                tempPadding.Top = _defaultMarkPadding.Top;
            if ((_markAround & AnchorStyles.Right) == AnchorStyles.Right)
                tempPadding.Right = _defaultMarkPadding.Right;
            if ((_markAround & AnchorStyles.Bottom) == AnchorStyles.Bottom)
                tempPadding.Bottom = _defaultMarkPadding.Bottom;
            _gridMargin = tempPadding;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The clip is narrowed to the client area while drawing and restored before returning,
            // so later painting keeps the clip it started with.
            Region saveRegion = e.Graphics.Clip;
            e.Graphics.Clip = new Region(ClientRectangle);

            e.Graphics.FillRectangle(_gridBursh, GridRect);
            e.Graphics.DrawRectangle(_gridPen, GridRect);

            // Grid first, because it refreshes the cached graph size that the curve mapping relies
            // on.
            DrawBase(e.Graphics);
            // The curve is skipped in the designer, which shows only the grid.
            if (!DesignMode)
                Draw(e.Graphics);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            e.Graphics.Clip = saveRegion;
        }

        /// <summary>
        /// Builds the curve from one sample per pixel across the plot, plus each filter's centre
        /// frequency. Sorting these makes the curve pass exactly through every peak. For example,
        /// with GridRect 336 pixels wide and 5 filters there are 341 points.
        /// </summary>
        protected void UpdateCurve()
        {
            {
                long index;
                long sampleStep = 1;
                var arraySize = (int) Math.Ceiling((double) (GridRect.Right - GridRect.Left)/sampleStep);
                arraySize += _mFilterNum;
                var dbValuesx = new double[arraySize];
                for (index = 0; index < _mFilterNum; index++)
                    dbValuesx[index] = _mBpFilter[index].Freq;

                long graphPos = GridRect.Left;
                // Pixel positions are turned into frequencies with GetF; graphPos is capped at the
                // right edge so no sample lies past the plot.
                for (; index < arraySize; index++)
                {
                    if (graphPos > GridRect.Right) graphPos = GridRect.Right;
                    dbValuesx[index] = GetF(graphPos);
                    graphPos += sampleStep;
                }

                Array.Sort(dbValuesx);
                var dbValuesy = new double[arraySize];
                // Every frequency starts at 0 dB, and each filter then adds its own response in
                // dB.
                for (index = 0; index < dbValuesy.Length; index++) dbValuesy[index] = 0f;
                for (index = 0; index < _mBpFilter.Length; index++)
                    UpdateBiquad(_mBpFilter[index].Freq, _mBpFilter[index].Gain, _mBpFilter[index].Q, dbValuesx,
                        ref dbValuesy);

                _mPtCurve = new Point[arraySize];
                for (index = 0; index < dbValuesy.Length; index++)
                {
                    _mPtCurve[index].X = (int) GetX(dbValuesx[index]);
                    _mPtCurve[index].Y = (int) GetY(dbValuesy[index]);

                    // Points above the top margin or below the bottom margin are clamped to them,
                    // so large gains flatten at the border instead of leaving the plot.
                    if (_mPtCurve[index].Y < _bgMargin.Top)
                        _mPtCurve[index].Y = _bgMargin.Top;
                    if (_mPtCurve[index].Y > Height - _bgMargin.Bottom)
                        _mPtCurve[index].Y = Height - _bgMargin.Bottom;
                }
            }
        }

        /// <summary>
        /// Adds one peaking filter's magnitude response, in dB, to ay at each frequency in ax.
        /// Adding dB values is the same as multiplying the magnitudes, which gives the response of
        /// the filters in series.
        /// </summary>
        protected void UpdateBiquad(double fc, double gain, double q, double[] ax, ref double[] ay)
        {
            var w01 = 2*Math.PI*fc;
            var w02 = w01*w01;
            var w03 = w01*w02;

            // pow10 is the square root of the linear gain, so pow102 is the full linear gain: 6 dB
            // gives about 1.41 and 2.0.
            var pow10 = Math.Pow(10, gain/40.0);
            var pow102 = pow10*pow10;
            var q2 = q*q;

            var pp202 = w02/q2;

            var pp20p1002 = (pow102 - 1)/(pow10*q);
            {
                double tempx, w0, wx2, wx3, wx02, lValue, mValue;
                for (long index = 0; index < ax.Length; index++)
                {
                    tempx = ax[index];
                    w0 = 2*Math.PI*tempx;
                    wx2 = w0*w0;
                    wx3 = w0*wx2;
                    var w02PlusWx2 = (w02 - wx2)*(w02 - wx2);
                    wx02 = pp202*wx2;
                    lValue = w02PlusWx2 + wx02;
                    mValue = pp20p1002*(w03*w0 - w01*wx3);
                    // At the centre frequency the first term is zero and mValue cancels to zero,
                    // so mm/nn reduces to pow102 and the curve reaches exactly the set gain; far
                    // from the centre the ratio tends to 1, which is 0 dB.
                    var mm = Math.Sqrt(lValue*lValue + mValue*mValue);
                    var nn = w02PlusWx2 + wx02/pow102;

                    ay[index] = ay[index] + 20*Math.Log10(mm/nn);
                }
            }
        }

        /// <summary>
        /// Paints the filled curve, a red circle at each filter's frequency and gain, and two width
        /// handles for the active filter.
        /// </summary>
        protected virtual void Draw(Graphics g)
        {
            var gp = new GraphicsPath();
            var rcGraph = GridRect;

            UpdateCurve();

            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The path joins the curve ends to the bottom corners and the 0 dB centre line, so the
            // area around the curve is filled as a region before the curve outline is drawn on
            // top.
            gp.AddLine(_mPtCurve.First(), new Point(rcGraph.Left, rcGraph.Bottom));
            gp.AddLine(new Point(rcGraph.Left, rcGraph.Bottom - rcGraph.Height/2),
                new Point(rcGraph.Right, rcGraph.Bottom - rcGraph.Height/2));
            gp.AddLine(new Point(rcGraph.Right, rcGraph.Bottom), _mPtCurve.Last());
            gp.AddCurve(_mPtCurve);
            g.FillRegion(new SolidBrush(Color.FromArgb(125, 0, 95, 130)), new Region(gp));
            g.DrawCurve(new Pen(Color.FromArgb(192, 0, 95, 130), 1.5F), _mPtCurve);
            for (var i = 0; i < _mBpFilter.Length; i++)
            {
                g.DrawEllipse(new Pen(_mBpFilter[i].ClrCircle, 2), GetX(_mBpFilter[i].Freq) - 2,
                    GetY(_mBpFilter[i].Gain) - 2, 4, 4);
            }
            // Width handle frequency fc*(1+1/Q); for 1000 Hz and Q 2 this is 1500 Hz. The second
            // handle is mirrored around the centre on the log axis.
            var f = _mBpFilter[ActivedFilter].Freq*(1 + 1/_mBpFilter[ActivedFilter].Q);
            var tempY = GetY(_mBpFilter[ActivedFilter].Gain);
            if (f > 0)
            {
                var tempX = GetX(f) - 2;

                // Each handle is drawn only while it stays inside the left or right margin.
                if (tempX < Width - _bgMargin.Right - 4)
                    g.DrawEllipse(new Pen(Color.FromArgb(192, 255, 255, 0), 2), tempX, tempY - 2, 4, 4);
                tempX = 2*GetX(_mBpFilter[ActivedFilter].Freq) - GetX(f) - 2;

                if (tempX > _bgMargin.Left)
                    g.DrawEllipse(new Pen(Color.FromArgb(192, 255, 255, 0), 2), tempX, tempY - 2, 4, 4);
            }
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            DoubleBuffered = true;
            Font = new Font("微软雅黑", 8F);
            Name = "BiquadDiagram";
            ResumeLayout(false);
        }

        /// <summary>
        /// Turns on user painting with double buffering and redraw on resize, then sets the right
        /// margin so that GetX(MaxFre) lands on Width minus that margin.
        /// </summary>
        public EqDiagramBase()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);

            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();
            DoubleBuffered = true;

            _bgMargin.Right = Width - (int) GetX(MaxFre);
            InitializeComponent();
            InitElementStyle();
        }

        /// <summary>
        /// Arrow keys are consumed here so they do not move focus to another control.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                    Console.WriteLine(@"key...........................");
                    return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Returns 10 raised to decimalOffset by padding a "1" with zeros; for example 3 gives
        /// "1000", which is 1000.
        /// </summary>
        protected int GetMultiple(int decimalOffset)
        {
            return int.Parse("1".PadRight(decimalOffset + 1, '0'));
        }

        /// <summary>
        /// Top of the dB scale; GetY maps it to the top margin, and MinDb maps to the bottom of the
        /// plot.
        /// </summary>
        public int MaxDb = 18;

        private void InitElementStyle()
        {
            Width = DefaultSize.Width;
            Height = DefaultSize.Height;
        }

        /// <summary>
        /// Sizes the control to the right and bottom grid margins taken from the last
        /// UpdateGridMargin.
        /// </summary>
        protected void SetdefautSize()
        {
            Width = _gridMargin.Right;
            Height = _gridMargin.Bottom;
        }

        public void DrawBase(Graphics g)
        {
            if (_blnBusi) return;

            // Cached here for GetY and GetD, which hit testing and mouse editing also use between
            // paints.
            _graphHeight = Height - _bgMargin.Bottom - _bgMargin.Top;
            _graphWidth = Width - _bgMargin.Left - _bgMargin.Right;

            _blnBusi = true;
            var zeroY = GetY(0);
            long index;

            for (index = 0; index < DbArray.Length; index++)
            {
                // The 0 dB line is drawn lighter; positive levels are labelled with a leading '+',
                // and labels are right-aligned just left of the plot.
                var clrPenLine = DbArray[index] == 0.0 ? Color.LightGray : Color.Gray;
                var y = GetY(DbArray[index]);
                g.DrawLine(new Pen(clrPenLine),
                    _bgMargin.Left, y, _graphWidth + _bgMargin.Left, y);

                var str = DbArray[index] > 0 ? @"+" + DbArray[index] : DbArray[index].ToString();
                var fSize = g.MeasureString(str, Font);
                g.DrawString(str, Font, new SolidBrush(Color.White),
                    _bgMargin.Left - fSize.Width - 2, y - fSize.Height/2);
            }

            for (index = 0; index < FArray.Length; index++)
            {
                var clrPenLine = FArray[index] == 100 || FArray[index] == 1000 || FArray[index] == 10000
                    ? Color.LightGray
                    : Color.Gray;
                var x = GetX(FArray[index]);
                g.DrawLine(new Pen(clrPenLine),
                    x, _bgMargin.Top, x, _graphHeight + _bgMargin.Top);
            }

            for (index = 0; index < FTextArray.Length; index++)
            {
                var str = FTextArray[index] >= 1000 ? (FTextArray[index]/1000) + @"K" : FTextArray[index].ToString();
                var fSize = g.MeasureString(str, Font);
                var x = GetX(FTextArray[index]);
                g.DrawString(str, Font, new SolidBrush(Color.LightGray),
                    x - fSize.Width/2, _graphHeight + _bgMargin.Top + 4);
            }
            _blnBusi = false;
        }

        /// <summary>
        /// Log frequency to pixel: 10 Hz maps to the left margin, and each decade moves right by
        /// (Width - Left)/MaxF pixels. GetF is the exact inverse.
        /// </summary>
        protected float GetX(double frequen)
        {
            return
                (float)
                    ((Math.Log(frequen)/Math.Log(10) - 1)/MaxF*(Width - _bgMargin.Left)) + _bgMargin.Left;
        }
        /// <summary>
        /// dB to pixel: with 18 and -18 limits, 18 dB maps to the top margin, 0 dB to mid-height
        /// and -18 dB to the bottom of the plot.
        /// </summary>
        protected float GetY(double db)
        {
            return (float) ((MaxDb - db)/(MaxDb - MinDb)*_graphHeight) + _bgMargin.Top;
        }

        protected float GetF(double X)
        {
            return (float) Math.Pow(10, (X - _bgMargin.Left)*MaxF/(Width - _bgMargin.Left) + 1);
        }

        /// <summary>
        /// Inverse of GetY: the top margin gives 18 dB and the bottom of the plot gives -18 dB.
        /// </summary>
        protected float GetD(double Y)
        {
            return
                (float)
                    -((Y - _bgMargin.Top)/_graphHeight*(MaxDb - MinDb) + -18);
        }

        /// <summary>
        /// Hit code saved at mouse down and cleared at mouse up; -1 means no drag is active.
        /// </summary>
        private int _mTypeHit = -1;

        /// <summary>
        /// Returns the filter index for a hit on a centre handle, 256 plus the index for the active
        /// filter's upper width handle, 128 plus the index for the mirrored lower one, and -1 for
        /// none. Each handle is a 6 by 6 pixel box, and filters are checked in index order, so the
        /// first match wins.
        /// </summary>
        protected int HitTest(Point pt)
        {
            for (var i = 0; i < _mBpFilter.Length; i++)
            {
                var rect = new Rectangle((int) GetX(_mBpFilter[i].Freq) - 3, (int) GetY(_mBpFilter[i].Gain) - 3,
                    6, 6);
                if (rect.Contains(pt))
                {
                    return i;
                }
                if (i == ActivedFilter)
                {
                    var f = _mBpFilter[i].Freq*(1 + 1/_mBpFilter[i].Q);
                    if (f > 0)
                    {
                        var rectSourcef =
                            new Rectangle((int) (2*GetX(_mBpFilter[i].Freq) - GetX(f)) - 3, rect.Top, rect.Width,
                                rect.Height);
                        var rectResultf = new Rectangle((int) GetX(f) - 3, rect.Top, rect.Width, rect.Height);
                        if (rectResultf.Contains(pt)) 
                        {
                            return 256 + i;
                        }
                        if (rectSourcef.Contains(pt))
                        {
                            return 128 + i;
                        }

                    }
                }
            }

            return -1;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            var pt = PointToClient(MousePosition);
            if (_mTypeHit == -1)
            {
                // Masking with 384 keeps only the handle type: a plain index gives 0, and -1 gives
                // 384, which restores the default cursor.
                switch (HitTest(pt)&384)
                {
                    case 0:
                        Cursor = Cursors.SizeAll;
                        break;
                    case 128:
                    case 256:
                        Cursor = Cursors.SizeWE;
                        break;
                    case 384:
                        Cursor = Cursors.Default;
                        break;
                }
                return;
            }

            // Handles are dragged only while the left button is held and mouse down recorded a
            // hit; the low seven bits of the code give the filter index.
            if (e.Button == MouseButtons.Left)
            {
                var tempHit = _mTypeHit;
                switch (tempHit&384)
                {
                    case 128:
                    {
                        // The mouse x is mirrored around the centre so the lower handle sets the
                        // same relative width as the upper one.
                        var s = (GetF(2*GetX(_mBpFilter[tempHit & 127].Freq) - pt.X) - _mBpFilter[tempHit & 127].Freq)/
                                _mBpFilter[tempHit & 127].Freq;
                        if (s < 0.02)
                            s = 0.02;
                        else if (s > 4)
                            s = 4;
                        _mBpFilter[tempHit & 127].Q = 1/s;
                    }
                        break;
                    case 256:
                    {
                        // Relative distance from the centre, clamped to 0.02 to 4, becomes Q =
                        // 1/b; dragging to 1500 Hz on a 1000 Hz filter gives b 0.5 and Q 2, which
                        // puts the handle back under the cursor.
                        var b = (GetF(pt.X) - _mBpFilter[tempHit & 127].Freq)/_mBpFilter[tempHit & 127].Freq;
                        if (b < 0.02)
                            b = 0.02;
                        else if (b > 4)
                            b = 4;
                        _mBpFilter[tempHit & 127].Q = 1/b;

                        break;
                    }
                    case 0:
                    {
                        // The point is clamped to the plot before conversion, so the frequency and
                        // gain of a dragged centre stay on the axes.
                        var tempX = pt.X;
                        var tempY = pt.Y;
                        if (tempY < _bgMargin.Top)
                            tempY = _bgMargin.Top;
                        else if (tempY > Height - _bgMargin.Bottom)
                            tempY = Height - _bgMargin.Bottom;
                        if (tempX < _bgMargin.Left)
                            tempX = _bgMargin.Left;
                        else if (tempX > Width - _bgMargin.Right)
                            tempX = Width - _bgMargin.Right;
                        _mBpFilter[tempHit & 127].Gain = GetD(tempY);
                        _mBpFilter[tempHit & 127].Freq = GetF(tempX);

                        break;
                    }
                    case 384:
                    {
                        break;
                    }
                }
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            if (e.Button == MouseButtons.Left)
            {
                _mTypeHit = HitTest(PointToClient(MousePosition));
                // A miss gives -1, which masks to 384, so clicking empty space leaves the active
                // filter unchanged.
                if ((_mTypeHit & 384) != 384)
                {
                    ActivedFilter = _mTypeHit & 127;
                    Invalidate();
                }
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _mTypeHit = -1;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// One peaking filter: centre frequency in Hz, gain in dB and Q, defaulting to 1000 Hz, 0
        /// dB and Q 2.
        /// </summary>
        private class BiquadParam
        {
            public double Bandwidth;
            public double Freq;
            public double Gain;

            public readonly Color ClrCircle = Color.FromArgb(255, 0, 0);
            public double Q;

            public BiquadParam()
            {
                Gain = 0.0;
                Q = 2.0;
                Freq = 1000.0;
                Bandwidth = 1/Q;
            }
        }

        private static Size _minSize = new Size(150, 150);
    }
}
