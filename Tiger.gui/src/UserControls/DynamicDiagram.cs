/*
 * Draws a dynamics transfer chart and lets the user edit it by dragging. Layout is computed on
 * every paint from the client size: GridRect removes the mark or plain margins, GridValueRect
 * removes GridPadding, and the mark arrays map values linearly onto that area in both directions.
 * At construction the line and control-point arrays are sized from the virtual counts and
 * InitParmEvent runs; each paint then clears the points and calls UpdateLineAndPoint to rebuild
 * them. A left press on a control point sets its IsControlPoints flag and captures the mouse.
 * Moves clamp the cursor to the value area, pass it to UpdateParamValueByCtrlPoint and repaint; a
 * release clears every flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Tiger.gui.Lib;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Base of the dynamics charts (AGC, compressor, limiter, expander, gate, DEQ threshold):
    /// a grid with value marks, a polyline (LinePoints) built by the derived class from its
    /// parameter, and control points the user drags to change that parameter.
    /// </summary>
    [Serializable]
    public class DynamicDiagram : UserControl
    {
        private Pen gridPen = new Pen(Color.FromArgb(76, 71, 70));
        private SolidBrush gridBrush = new SolidBrush(Color.Black);
        private SolidBrush ctrlPointBrush = new SolidBrush(Color.FromArgb(200, Color.White));
        /// <summary>
        /// Drawn stretched over GridRect, on top of the fill colour and under the grid lines.
        /// </summary>
        private Image gridBackImage;
        private AnchorStyles markAround = AnchorStyles.Left | AnchorStyles.Bottom;
        private Padding markPadding = new Padding(30, 10, 10, 20);
        private Padding gridPadding = new Padding(0);
        private int gridNotMarkWidth = 10;
        private float[] feqrXPoints;

        /// <summary>Mark values along x, left to right, and along y, top to bottom.</summary>
        private float[] xMarks = new float[] { -48, -42, -36, -30, -24, -18, -12, -6, 0 };
        /// <summary>
        /// With these defaults both axes run from -48 to 0, with 0 at the top of y, so equal input
        /// and output fall on the diagonal.
        /// </summary>
        private float[] yMarks = new float[] { 0, -6, -12, -18, -24, -30, -36, -42, -48 };

        protected Pen LinePen = new Pen(Color.FromArgb(255, 76, 129, 220), 2f);
        protected Pen DottedLinePen = new Pen(Color.Gray, 1f) { DashStyle = DashStyle.Dash };
        /// <summary>
        /// Sized once from LinePointNumber in the constructor; each paint resets every point and
        /// lets the derived class refill it.
        /// </summary>
        protected Point[] LinePoints;
        /// <summary>
        /// Drawn only when its two ends differ, so leaving both at Point.Empty hides the dotted
        /// line.
        /// </summary>
        protected Point[] DottedLinePoints = new Point[2];
        /// <summary>
        /// One path per control point, created once. Hit testing and drawing both use these paths,
        /// so an empty path is an invisible point that cannot be grabbed.
        /// </summary>
        protected GraphicsPath[] CtrlPointPaths;
        /// <summary>Which control point is being dragged.</summary>
        protected bool[] IsControlPoints;

        /// <summary>
        /// Taken by InitCoordRange from the ends and first step of the x marks, e.g. -48, 0 and 6
        /// for the defaults.
        /// </summary>
        protected int MinScale = -48;
        protected int MaxScale = 0;
        protected int ScaleSetp = 6;

        /// <summary>Radius of a drawn control point.</summary>
        protected int CtrlPointRadius = 5;

        /// <summary>
        /// LinePointNumber, CtrlPointNumber and InitParmEvent are virtual calls made here. Their
        /// overrides therefore run before the derived constructor body and may rely only on the
        /// derived class's field initializers.
        /// </summary>
        public DynamicDiagram()
        {
            // ResizeRedraw repaints on every resize, which the layout needs because GridRect is
            // computed from the current size; the buffering avoids flicker while dragging.
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            DoubleBuffered = true;
            LinePoints = new Point[LinePointNumber];
            CtrlPointPaths = new GraphicsPath[CtrlPointNumber];
            for (int i = 0; i < CtrlPointPaths.Length; i++)
            {
                CtrlPointPaths[i] = new GraphicsPath();
            }
            IsControlPoints = new bool[CtrlPointNumber];
            InitParmEvent();
        }

        #region overridable
        /// <summary>Number of points of the drawn line.</summary>
        protected virtual int LinePointNumber
        {
            // The default counts give a two-segment line with two handles.
            get { return 3; }
        }

        /// <summary>Number of draggable control points.</summary>
        protected virtual int CtrlPointNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// Called from the constructor.
        /// </summary>
        protected virtual void InitParmEvent()
        {
        }

        /// <summary>Fills LinePoints and the control point paths from the parameter.</summary>
        protected virtual void UpdateLineAndPoint()
        {
        }

        /// <summary>Writes the parameter from the dragged control point (IsControlPoints).</summary>
        protected virtual void UpdateParamValueByCtrlPoint(Point point)
        {
        }
        #endregion

        #region public properties
        [Category("CurveDiagram")]
        public Image GridBackImage
        {
            get { return gridBackImage; }
            set { gridBackImage = value; Invalidate(); }
        }

        [Category("CurveDiagram")]
        public Color GridBackColor
        {
            get { return gridBrush.Color; }
            set { gridBrush.Color = value; Invalidate(); }
        }

        [Category("CurveDiagram")]
        public Color GridColor
        {
            get { return gridPen.Color; }
            set { gridPen.Color = value; Invalidate(); }
        }

        [Category("CurveDiagram")]
        public Color LineColor
        {
            get { return LinePen.Color; }
            set { LinePen.Color = value; Invalidate(); }
        }

        /// <summary>Grid margin on the sides without marks; negative values are ignored.</summary>
        [Category("CurveDiagram")]
        public int GridNotMarkWidth
        {
            get { return gridNotMarkWidth; }
            set
            {
                if (value >= 0)
                {
                    gridNotMarkWidth = value;
                    Invalidate();
                }
            }
        }

        /// <summary>Space between the grid border and the value area.</summary>
        [TypeConverter(typeof(PaddingConverter))]
        [Category("CurveDiagram")]
        public Padding GridPadding
        {
            get { return gridPadding; }
            set { gridPadding = value; Invalidate(); }
        }

        /// <summary>Grid margin on the sides that carry marks.</summary>
        [Category("CurveDiagram")]
        public Padding MarkPadding
        {
            get { return markPadding; }
            set { markPadding = value; Invalidate(); }
        }

        /// <summary>Sides of the grid that carry marks: Left/Right the y marks, Top/Bottom the x marks.</summary>
        [Category("CurveDiagram")]
        public AnchorStyles MarkAround
        {
            get { return markAround; }
            set { markAround = value; Invalidate(); }
        }

        [Category("CurveDiagram")]
        public float[] FeqrXPoints
        {
            get { return feqrXPoints; }
            set { feqrXPoints = value; }
        }

        [Browsable(false)]
        public float[] Feqr_X_Points
        {
            get { return FeqrXPoints; }
            set { FeqrXPoints = value; }
        }
        #endregion

        #region coordinates
        /// <summary>
        /// x runs from xMin to xMax (left to right) in steps of xStep; y from yTop to yBottom (top to
        /// bottom) in steps of yStep. For example (-48, 0, 6, 0, -48, -6).
        /// </summary>
        public void InitCoordRange(int xMin, int xMax, int xStep, int yTop, int yBottom, int yStep)
        {
            // Casting xMin to float selects the all-float overload; without the cast this call
            // would resolve to itself.
            InitCoordRange((float)xMin, xMax, xStep, yTop, yBottom, yStep);
        }

        public void InitCoordRange(int xMin, int xMax, int xStep, int yTop, float yBottom, int yStep)
        {
            InitCoordRange((float)xMin, xMax, xStep, yTop, yBottom, yStep);
        }

        public void InitCoordRange(float xMin, float xMax, float xStep, float yTop, float yBottom, float yStep)
        {
            InitCoordRange(GetMarks(xMin, xMax, xStep), GetMarks(yTop, yBottom, yStep));
        }

        /// <summary>Mark values along x (left to right) and y (top to bottom).</summary>
        public void InitCoordRange(float[] xValues, float[] yValues)
        {
            xMarks = xValues;
            yMarks = yValues;
            // Min and Max take the first and last marks in either order. An empty array makes
            // First throw, and a single mark leaves ScaleSetp as it was.
            MinScale = (int)Math.Min(xValues.First(), xValues.Last());
            MaxScale = (int)Math.Max(xValues.First(), xValues.Last());
            if (xValues.Length > 1)
            {
                ScaleSetp = (int)Math.Abs(xValues[1] - xValues[0]);
            }
            Invalidate();
        }

        private static float[] GetMarks(float from, float to, float step)
        {
            // From -48 to 0 in steps of 6 gives round(48 / 6) + 1 = 9 marks, -48 to 0. A zero
            // step, or one pointing away from to (0 to -48 by 6 gives count -7), yields just the
            // two ends. Because of the rounding, the last mark can miss to when the span is not a
            // whole number of steps.
            int count = step == 0 ? 1 : (int)Math.Round((to - from) / step) + 1;
            if (count < 2)
            {
                return new float[] { from, to };
            }
            float[] marks = new float[count];
            for (int i = 0; i < count; i++)
            {
                marks[i] = from + step * i;
            }
            return marks;
        }

        /// <summary>Rectangle of the grid: client area less MarkPadding on marked sides, GridNotMarkWidth elsewhere.</summary>
        protected Rectangle GridRect
        {
            get
            {
                // With the defaults (marks Left and Bottom, MarkPadding 30,10,10,20), a 200 x 150
                // control gives left 30, top 10 and right 10 from GridNotMarkWidth, and bottom 20,
                // so the grid is (30, 10, 159, 119).
                int left = (markAround & AnchorStyles.Left) != 0 ? markPadding.Left : gridNotMarkWidth;
                int top = (markAround & AnchorStyles.Top) != 0 ? markPadding.Top : gridNotMarkWidth;
                int right = (markAround & AnchorStyles.Right) != 0 ? markPadding.Right : gridNotMarkWidth;
                int bottom = (markAround & AnchorStyles.Bottom) != 0 ? markPadding.Bottom : gridNotMarkWidth;
                // The extra 1 keeps the border, which DrawRectangle draws out to Right and Bottom,
                // inside the client area. Neither size falls below 1.
                return new Rectangle(left, top, Math.Max(Width - left - right - 1, 1), Math.Max(Height - top - bottom - 1, 1));
            }
        }

        /// <summary>Part of the grid the values map onto (GridRect less GridPadding).</summary>
        protected Rectangle GridValueRect
        {
            get
            {
                Rectangle r = GridRect;
                return new Rectangle(r.Left + gridPadding.Left, r.Top + gridPadding.Top,
                    Math.Max(r.Width - gridPadding.Horizontal, 1), Math.Max(r.Height - gridPadding.Vertical, 1));
            }
        }

        /// <summary>10 to the power decimalOffset, e.g. 2 gives 100.</summary>
        protected int GetMultiple(int decimalOffset)
        {
            // Negative offsets truncate to 0; for example, -1 gives 0.1 and so 0.
            return (int)Math.Pow(10, decimalOffset);
        }

        /// <summary>Pixel of the value pair (x = input level, y = output level).</summary>
        protected Point GetPointByFreqGain(float x, float y)
        {
            // The mapping is linear on both axes. With the default marks and a grid of (30, 10,
            // 159, 119), x -24 gives 30 + round(0.5 * 159) = 110 and y -12 gives 10 + round(0.25 *
            // 119) = 40. y grows downward because yMarks runs top to bottom.
            Rectangle r = GridValueRect;
            float x0 = xMarks.First(), x1 = xMarks.Last();
            float y0 = yMarks.First(), y1 = yMarks.Last();
            return new Point(r.Left + (int)Math.Round((x - x0) / (x1 - x0) * r.Width),
                r.Top + (int)Math.Round((y - y0) / (y1 - y0) * r.Height));
        }

        /// <summary>x value at a pixel column, limited to the x range.</summary>
        protected float GetFreqByHorizontalPoint(int px)
        {
            Rectangle r = GridValueRect;
            float x0 = xMarks.First(), x1 = xMarks.Last();
            // This is the inverse of GetPointByFreqGain. Columns outside the value area clamp to
            // the nearest end, so the result never leaves the span of the x marks.
            float v = x0 + (float)(px - r.Left) / r.Width * (x1 - x0);
            return Math.Max(Math.Min(x0, x1), Math.Min(Math.Max(x0, x1), v));
        }

        /// <summary>y value at a pixel row, limited to the y range.</summary>
        protected float GetGainByVerticalPoint(int py)
        {
            Rectangle r = GridValueRect;
            float y0 = yMarks.First(), y1 = yMarks.Last();
            float v = y0 + (float)(py - r.Top) / r.Height * (y1 - y0);
            return Math.Max(Math.Min(y0, y1), Math.Min(Math.Max(y0, y1), v));
        }

        /// <summary>Sets path to a circle around point; with isVisible false the path is left empty (point hidden).</summary>
        protected void UpdateCtrlPointPath(GraphicsPath path, Point point, bool isVisible = true)
        {
            // Reset comes first so the old circle never remains. A hidden point has an empty path,
            // which IsVisible never hits, so the point cannot be grabbed.
            path.Reset();
            if (isVisible)
            {
                path.AddEllipse(point.X - CtrlPointRadius, point.Y - CtrlPointRadius, CtrlPointRadius * 2, CtrlPointRadius * 2);
            }
        }
        #endregion

        #region painting
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle grid = GridRect;
            // The layers go in this order: fill, optional image, grid lines, border, marks; the
            // curve and points follow on top.
            g.FillRectangle(gridBrush, grid);
            if (gridBackImage != null)
            {
                g.DrawImage(gridBackImage, grid);
            }
            DrawGridLines(g);
            g.DrawRectangle(gridPen, grid);
            DrawMarks(g);

            // The curve is skipped in the designer and while no parameter has been bound.
            if (DesignMode)
            {
                return;
            }
            // Any point the derived class leaves unset stays at Point.Empty, the client origin.
            for (int i = 0; i < LinePoints.Length; i++)
            {
                LinePoints[i] = Point.Empty;
            }
            DottedLinePoints[0] = DottedLinePoints[1] = Point.Empty;
            // The grid and marks are already drawn at this point, so a missing parameter leaves
            // out only the curve and the points.
            try
            {
                UpdateLineAndPoint();
            }
            catch (NullReferenceException)
            {
                return;
            }
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Clipping to the grid keeps the line and the circles out of the mark margins;
            // ResetClip lifts the clip again afterwards.
            g.SetClip(grid);
            if (DottedLinePoints[0] != DottedLinePoints[1])
            {
                g.DrawLines(DottedLinePen, DottedLinePoints);
            }
            g.DrawLines(LinePen, LinePoints);
            foreach (GraphicsPath path in CtrlPointPaths)
            {
                g.FillPath(ctrlPointBrush, path);
                g.DrawPath(LinePen, path);
            }
            g.ResetClip();
        }

        private void DrawGridLines(Graphics g)
        {
            Rectangle r = GridValueRect;
            foreach (float x in xMarks)
            {
                // Only the X of the mapped point is used. The grid lines span GridValueRect, not
                // the bordered GridRect.
                int px = GetPointByFreqGain(x, yMarks[0]).X;
                g.DrawLine(gridPen, px, r.Top, px, r.Bottom);
            }
            foreach (float y in yMarks)
            {
                int py = GetPointByFreqGain(xMarks[0], y).Y;
                g.DrawLine(gridPen, r.Left, py, r.Right, py);
            }
        }

        private void DrawMarks(Graphics g)
        {
            Rectangle grid = GridRect;
            using (SolidBrush brush = new SolidBrush(ForeColor))
            using (StringFormat format = new StringFormat())
            {
                format.LineAlignment = StringAlignment.Center;
                foreach (float y in yMarks)
                {
                    int py = GetPointByFreqGain(xMarks[0], y).Y;
                    if ((markAround & AnchorStyles.Left) != 0)
                    {
                        format.Alignment = StringAlignment.Far;
                        // Each y label sits in a box two font heights tall, centred on its row and
                        // right-aligned to end 2 px left of the grid.
                        g.DrawString(y.ToString(), Font, brush, new RectangleF(0, py - Font.Height, grid.Left - 2, Font.Height * 2), format);
                    }
                    if ((markAround & AnchorStyles.Right) != 0)
                    {
                        format.Alignment = StringAlignment.Near;
                        // On the right side, labels start 2 px past the grid and are left-aligned.
                        g.DrawString(y.ToString(), Font, brush, new RectangleF(grid.Right + 2, py - Font.Height, Width - grid.Right - 2, Font.Height * 2), format);
                    }
                }
                format.Alignment = StringAlignment.Center;
                foreach (float x in xMarks)
                {
                    int px = GetPointByFreqGain(x, yMarks[0]).X;
                    if ((markAround & AnchorStyles.Bottom) != 0)
                    {
                        // x labels get a 40 px box centred on their column, below or above the
                        // grid.
                        g.DrawString(x.ToString(), Font, brush, new RectangleF(px - 20, grid.Bottom + 1, 40, Height - grid.Bottom - 1), format);
                    }
                    if ((markAround & AnchorStyles.Top) != 0)
                    {
                        g.DrawString(x.ToString(), Font, brush, new RectangleF(px - 20, 0, 40, grid.Top - 1), format);
                    }
                }
            }
        }
        #endregion

        #region mouse
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // No drag starts while controls are locked, for a non-admin user, or with a button
            // other than the left.
            if (Win32.LockControl || !Win32.IsAdmin || e.Button != MouseButtons.Left)
            {
                return;
            }
            // Only the first control point under the cursor is taken.
            for (int i = 0; i < CtrlPointPaths.Length; i++)
            {
                if (CtrlPointPaths[i].IsVisible(e.Location))
                {
                    IsControlPoints[i] = true;
                    // Capture keeps move and release messages coming here after the cursor leaves
                    // the control, so the drag can still end in OnMouseUp.
                    Capture = true;
                    break;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (IsControlPoints.Contains(true))
            {
                Rectangle r = GridValueRect;
                // The cursor is clamped to the value area. For example, x 5 with the area's left
                // edge at 30 is passed as 30, so the parameter cannot go past the scale.
                Point point = new Point(Math.Max(r.Left, Math.Min(r.Right, e.X)), Math.Max(r.Top, Math.Min(r.Bottom, e.Y)));
                UpdateParamValueByCtrlPoint(point);
                Invalidate();
            }
            else
            {
                // While nothing is being dragged, the cursor only shows whether a control point is
                // under it.
                Cursor = CtrlPointPaths.Any(p => p.IsVisible(e.Location)) ? Cursors.Hand : Cursors.Default;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Any button release ends every drag and frees the capture.
            for (int i = 0; i < IsControlPoints.Length; i++)
            {
                IsControlPoints[i] = false;
            }
            Capture = false;
        }
        #endregion
    }
}
