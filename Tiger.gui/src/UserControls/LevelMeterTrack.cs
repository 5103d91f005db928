/*
 * A slider (fader) control that maps an integer value onto a vertical or horizontal track through
 * a piecewise scale of divided points. It can show a strip of scale labels on one side and, when a
 * meter image is set, a level bar driven by a separate float value. Mouse drags, the wheel and the
 * arrow keys change CurrentValue, whose setter clamps, snaps to the custom step, repaints, pushes
 * the value into the bound Value and raises ValueChanged. Every paint recomputes the geometry from
 * GetDisplayRect, which the back-image, button and mark rectangles all build on. PaintIts lets
 * another control paint this one, with every rectangle offset by the clip location.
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
	public class LevelMeterTrack : UserControlBase
	{

		/// <summary>
		/// Chooses how the vertical meter image fills: true fills from the top down, false from the
		/// bottom up; only the vertical orientation draws the level bar at all.
		/// </summary>
		public bool IsUpToDown 
        {
            get
            {
                return isUpToDown;
            }
            set
            {
                isUpToDown = value;
                Invalidate();
            }
        }
        /// <summary>
        /// When true, the track is drawn as a double horizontal line, and GetDisplayRect trims
        /// DecLineLen pixels off the right side for the None alignment.
        /// </summary>
        public bool isUseBackImageLine = false;
        /// <summary>
        /// Becomes 10 the first time GetDisplayRect runs with isUseBackImageLine true; otherwise it
        /// stays 0.
        /// </summary>
        private int DecLineLen = 0;//背景刻度左边的短线图片长度

		#region Private Field
		int vaildHeight;
		bool bInButton = false;
        /// <summary>
        /// Environment.TickCount of the last accepted press, drag step or arrow key; the mouse and
        /// key handlers share it, so their throttle intervals count from the same moment.
        /// </summary>
        int tick_count = 0;
        private bool isUpToDown = false;
        private int stepValue = 50;
        /// <summary>
        /// Cached enclosing panel, filled in by the mouse-enter handler.
        /// </summary>
        UFlowLayoutPanel uLayoutPanel = null;
		#endregion

		#region Public Method

        //刻度变化事件
        public event EventHandler ValueChanged = null;

         bool isOnButtonLocation = false;
         /// <summary>
         /// Raises OnButtonLocationChanged only when the flag actually changes; a left press on the
         /// button sets it true, and any other press sets it false.
         /// </summary>
         public bool IsOnButtonLocation 
        {
            get
            {
                return isOnButtonLocation;
            }
            set
            {
                if (isOnButtonLocation == value) return;
                isOnButtonLocation = value;
                if (OnButtonLocationChanged != null)
                {
                    OnButtonLocationChanged(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler OnButtonLocationChanged = null;

		#endregion

        #region Public Proprites
        int m_Value = 0;
        public int CurrentValue
        {
            get
            {
                return m_Value;
            }
            set
            {
                // The unclamped value is compared first, so a value outside the range whose
                // clamped result equals the current one still repaints, syncs and raises
                // ValueChanged.
                if (m_Value != value)
                {
                    m_Value = Math.Min(MaxValue, Math.Max(MinValue, value));
                    if (isCustStep)
                    {
                        // Snapping counts steps up from MinValue and rounds down; after clamping
                        // the difference is never negative, so integer division floors. Example:
                        // MinValue -93, step 50, value 0: 93 % 50 = 43, so m_Value becomes 50 *
                        // (93 / 50) - 93 = -43. custStepValue must be nonzero here, or the %
                        // throws.
                        if ((m_Value - MinValue) % custStepValue != 0)
                        {
                            m_Value = (custStepValue * ((m_Value - MinValue) / custStepValue)) + MinValue;
                        }
                    }
                    Invalidate();
                    // CurrentValue_Changed may read a different value back from Value and assign
                    // it, re-entering this setter, so ValueChanged can fire twice, the inner
                    // assignment's first.
                    CurrentValue_Changed();
                    if (ValueChanged != null)
                    {
                        ValueChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        #region LevelStrength
        private bool isCustStep = true;

        private int custStepValue = 50;

        /// <summary>
        /// Float level shown by the meter image, independent of CurrentValue and starting at -93;
        /// its value, Max and Min must be floats at run time, because DrawTrack unboxes them with
        /// (float)(object) casts.
        /// </summary>
        public Tiger.bas.NetData.INotifyValue _levelValue = new Tiger.bas.NetData.NotifyValue<float>(-93);
        public Tiger.bas.NetData.INotifyValue LevelValue
        {
            get { return _levelValue; }
            // Detaches the handler from the old source before attaching it to the new one, so only
            // the current source triggers repaints; the new value must not be null, since the
            // handler is added to it unconditionally.
            set
            {
                if (_levelValue != null)
                    _levelValue.PropertyChanged -= LevelValueValue_Changed;
                _levelValue = value;
                _levelValue.PropertyChanged += LevelValueValue_Changed;
                Invalidate();
            }
        }

        private void LevelValueValue_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            Invalidate();
        }

        #endregion


        int m_ValidValue = 0;
        /// <summary>
        /// Position of the small orange marker that GetValidValuePoint draws when IsShowGroupPoint
        /// is on; it is clamped to the range but, unlike CurrentValue, neither snapped nor
        /// announced by an event.
        /// </summary>
        public int CurrentValidValue
        {
            get
            {
                return m_ValidValue;
            }
            set
            {
                if (m_ValidValue != value)
                {
                    m_ValidValue = Math.Min(MaxValue, Math.Max(MinValue, value));
                    Invalidate();
                }
            }
        }

        bool isShowGroupPoint = false;
        public bool IsShowGroupPoint
        {
            get
            {
                return isShowGroupPoint;
            }
            set
            {
                if (isShowGroupPoint != value)
                {
                    isShowGroupPoint = value;
                    Invalidate();
                }
            }
        }

        public override Tiger.bas.NetData.INotifyValue Value
        {
            get { return base.Value; }
            // Copies the bound value's Max and Min into the ends of DividedPoints before the base
            // setter runs, so the range is in place for clamping; Convert.ToInt32 rounds
            // fractional limits to the nearest integer.
            set
            {
                if (value != null)
                {
                    MaxValue = Convert.ToInt32(value.Max);
                    MinValue = Convert.ToInt32(value.Min);
                }
                base.Value = value;
            }
        }

        /// <summary>
        /// Set by the mouse-move handler: true while the pointer is over the button rectangle.
        /// </summary>
        public bool IsButtonRec { get; set; }

        Orientation orientation = Orientation.Vertical;
        public Orientation Orientation
        {
            get
            {
                return orientation;
            }
            set
            {
                // Swaps the button bitmap, resets the back-image size and resizes the control:
                // vertical becomes button-wide, horizontal becomes 76 wide, and the mark strip is
                // added to the width for a side mark or to the height for a top or bottom mark.
                if (orientation != value)
                {
                    orientation = value;
                    bool isHasLeftMark = markAlign == Lib.MarkAlign.Left || markAlign == Lib.MarkAlign.Right;
                    bool isHasTopMark = markAlign == Lib.MarkAlign.Top || markAlign == Lib.MarkAlign.Bottom;
                    if (orientation == Orientation.Vertical)
                    {
                        buttonImage = Properties.Resources.Track_VerticalBtn;
                        backImage = new Rectangle(0, 0, 12, 171);
                        Width = buttonImage.Width + (isHasLeftMark ? markWidth : 0);
                        Height = 10 + (isHasTopMark ? markWidth : 0);
                    }
                    else
                    {
                        BackImage = new Rectangle(0, 0, 76, 10);
                        buttonImage = Tiger.gui.Properties.Resources.Track_HorizontalBtn;
                        Width = BackImage.Width + (isHasLeftMark ? markWidth : 0);
                        Height = buttonImage.Height + (isHasTopMark ? markWidth : 0);
                    }

                    // A disabled control gets a greyed copy of the new button bitmap.
                    if (!Enabled)
                    {
                        buttonImage = DrawHelper.GetUnEnableImage((Bitmap)(buttonImage));
                    }
                    Invalidate();
                }
            }
        }

        Image buttonImage = null;
        public Image ButtonImage
        {
            get
            {
                return buttonImage;
            }
            set
            {
                buttonImage = value;
                Invalidate();
            }
        }

        Rectangle backImage = new Rectangle(0, 0, 12, 171);
        public Rectangle BackImage
        {
            get
            {
                return backImage;
            }
            set
            {
                backImage = value;
                Invalidate();
            }
        }

        Image downToUpImage = null;
        public Image DownToUpImage
        {
            get
            {
                return downToUpImage;
            }
            set
            {
                downToUpImage = value;
                Invalidate();
            }
        }
         public Image markImage = null;
        public Image MarkImage
        {
            get
            {
                return markImage;
            }
            set
            {
                markImage = value;
                Invalidate();
            }
        }

        public int ValueDecimalOffset { get; set; }

        /// <summary>
        /// MaxValue and MinValue are the last and first entries of DividedPoints. Their setters
        /// overwrite those entries in place without the ordering check DividedPoints applies, and
        /// since the array is held by reference, an array passed to DividedPoints is changed too.
        /// </summary>
        public int MaxValue
        {
            get
            {
                return dividedPoints[dividedPoints.Length - 1];
            }
            set
            {
                dividedPoints[dividedPoints.Length - 1] = value;
            }
        }

        public int MinValue
        {
            get
            {
                return dividedPoints[0];
            }
            set
            {
                dividedPoints[0] = value;
            }
        }

        /// <summary>
        /// Ascending scale break points, also used as the mark labels; DrawTrack gives each gap
        /// between neighbours an equal share of the track, so gaps can cover different value spans.
        /// </summary>
        int[] dividedPoints = new int[] { -93, 3 };
        public int[] DividedPoints
        {
            get
            {
                return dividedPoints;
            }
            set
            {
                // Arrays that are null, have fewer than two points or whose first point is not
                // below the last are ignored silently, and the old points stay.
                if (value != null && value.Length >= 2 && value[0] < value[value.Length - 1])
                {
                    dividedPoints = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Float break points of the same kind for LevelValue, used only to size the meter image.
        /// </summary>
        float[] ldividedPoints = new float[] { -93, 3 };
        public float[] LDividedPoints
        {
            get
            {
                return ldividedPoints;
            }
            set
            {
                if (value != null && value.Length >= 2 && value[0] < value[value.Length - 1])
                {
                    ldividedPoints = value;
                    Invalidate();
                }
            }
        }

        MarkAlign markAlign = MarkAlign.None;
        public MarkAlign MarkAlign
        {
            get
            {
                return markAlign;
            }
            set
            {
                if (value != markAlign)
                {
                    // Resizes the control so the track area keeps its size. Moving the strip
                    // between a side and top/bottom moves markWidth between Width and Height;
                    // leaving None grows the matching side, and going to None shrinks it. Example:
                    // markWidth 30, Width 16: None to Left gives Width 46, then Left to Top gives
                    // Width 16 and Height plus 30.
                    bool isHorzCurrent = markAlign == MarkAlign.Left || markAlign == MarkAlign.Right;
                    bool isVertCurrent = markAlign == MarkAlign.Top || markAlign == MarkAlign.Bottom;
                    bool isHorzNext = value == MarkAlign.Left || value == MarkAlign.Right;
                    bool isVertNext = value == MarkAlign.Top || value == MarkAlign.Bottom;
                    if (isHorzCurrent && isVertNext)
                    {
                        Width -= MarkWidth;
                        Height += markWidth;
                    }
                    else if (isVertCurrent && isHorzNext)
                    {
                        Height -= markWidth;
                        Width += markWidth;
                    }

                    if (markAlign == MarkAlign.None)
                    {
                        if (isHorzNext)
                        {
                            Width += markWidth;
                        }
                        else
                        {
                            Height += markWidth;
                        }
                    }

                    if (value == MarkAlign.None)
                    {
                        if (isHorzCurrent)
                        {
                            Width -= markWidth;
                        }
                        else
                        {
                            Height -= markWidth;
                        }
                    }

                    markAlign = value;
                    Invalidate();
                }
            }
        }

        int markWidth = 30;
        public int MarkWidth
        {
            get
            {
                return markWidth;
            }
            set
            {
                // Negative widths are ignored; unlike a MarkAlign change, a new width does not
                // resize the control, it only changes the layout inside it.
                if (value >= 0)
                {
                    markWidth = value;
                    Invalidate();
                }
            }
        }

        //所在位置不画的区域，如LevelMeter的bigbackImage
        int blandHeight = 0;
        public int BlandHeight { get => blandHeight; set => blandHeight = value; }

        //单击控制台时步进值
        public int StepValue
        {
            get => stepValue;
            set => stepValue = value;
        }

        public bool IsCustStep
        {
            get => isCustStep;
            set => isCustStep = value;
        }

        public int CustStepValue
        {
            get => custStepValue;
            set => custStepValue = value;
        }
        #endregion



        #region Private method

        /// <summary>
        /// The track area left after the mark strip is cut off on the MarkAlign side; with no mark
        /// it is the whole control minus DecLineLen on the right.
        /// </summary>
        private Rectangle GetDisplayRect()
		{
            if (isUseBackImageLine) DecLineLen = 10;
			Rectangle rect = Rectangle.Empty;
			switch (markAlign)
			{
				case MarkAlign.None:
					rect = new Rectangle(0, 0, Width- DecLineLen, Height);
					break;
				case MarkAlign.Left:
					rect = new Rectangle(markWidth, 0, Width - markWidth, Height);
					break;
				case MarkAlign.Right:
					rect = new Rectangle(0, 0, Width - markWidth, Height);
					break;
				case MarkAlign.Top:
					rect = new Rectangle(0, markWidth, Width, Height - markWidth);
					break;
				case MarkAlign.Bottom:
					rect = new Rectangle(0, 0, Width, Height - markWidth);
					break;
				default:
					break;
			}
			return rect;
		}

		/// <summary>
		/// The strip of markWidth along the MarkAlign side, which is the part GetDisplayRect leaves
		/// out; Rectangle.Empty when there is no mark, and DrawMark still receives it.
		/// </summary>
		private Rectangle GetMarkRect()
		{
			Rectangle rect = Rectangle.Empty;
			switch (markAlign)
			{
				case MarkAlign.None:
					break;
				case MarkAlign.Left:
					rect = new Rectangle(0, 0, markWidth, Height);
					break;
				case MarkAlign.Right:
					rect = new Rectangle(Width - markWidth, 0, markWidth, Height);
					break;
				case MarkAlign.Top:
					rect = new Rectangle(0, 0, Width, markWidth);
					break;
				case MarkAlign.Bottom:
					rect = new Rectangle(0, Height - markWidth, Width, markWidth);
					break;
				default:
					break;
			}
			return rect;
		}

		/// <summary>
		/// Centres the back image across the track area and stretches it along the track. Example,
		/// vertical: display X 30 and width 16 with a back width of 12 give X 30 + (16 - 12) / 2 =
		/// 32.
		/// </summary>
		private Rectangle GetBackImgRect()
		{
			Rectangle dispRect = GetDisplayRect();
			Rectangle rect = Rectangle.Empty;
			if (Orientation == Orientation.Vertical)
			{
				rect = new Rectangle(dispRect.X + (dispRect.Width - backImage.Width) / 2, dispRect.Y, backImage.Width, dispRect.Height);
			}
			else
			{
				rect = new Rectangle(dispRect.X, dispRect.Y + (dispRect.Height - backImage.Height) / 2, dispRect.Width, backImage.Height);
			}
			return rect;
		}

		/// <summary>
		/// The travel is the display length minus the button's size. GetValueLocationOnMark gives
		/// CurrentValue's offset along that travel: vertically it is subtracted from the travel so
		/// that larger values sit higher, and horizontally it is added from the left edge. The
		/// button is then centred across the track.
		/// </summary>
		public Rectangle GetButtonRect()
		{
            Rectangle clientRect = GetDisplayRect();
            Point loc = clientRect.Location;
            int[] points = DividedPoints;
            if (points == null)
            {
                points = new int[] { MinValue, MaxValue };
            }
            if (Orientation == Orientation.Vertical)
            {
                int pointOnTrack = (clientRect.Height - buttonImage.Height);
                int locationOnTrack = DrawHelper.GetValueLocationOnMark(pointOnTrack, CurrentValue, points);
                loc.Y += pointOnTrack - locationOnTrack;
            }
            else
            {
                loc.X += DrawHelper.GetValueLocationOnMark(clientRect.Width - buttonImage.Width, CurrentValue, points);
            }

            Rectangle rect = Rectangle.Empty;
			if (Orientation == Orientation.Vertical)
			{
				rect = new Rectangle(clientRect.X + (clientRect.Width - buttonImage.Width) / 2, loc.Y, buttonImage.Width, buttonImage.Height);
			}
			else
			{
				rect = new Rectangle(loc.X, clientRect.Y + (clientRect.Height - buttonImage.Height) / 2, buttonImage.Width, buttonImage.Height);
			}

			return rect;

		}

		/// <summary>
		/// Builds an 8 by 8 circle at CurrentValidValue with the same travel mapping as
		/// GetButtonRect, but measured inside the back-image rectangle; DrawTrack fills and
		/// disposes the path.
		/// </summary>
		private GraphicsPath GetValidValuePoint()
		{
			Rectangle clientRect = GetBackImgRect();
			Point loc = clientRect.Location;
            int[] points = DividedPoints;

            if (points == null)
            {
                points = new int[] { MinValue, MaxValue };
            }
            GraphicsPath path = new GraphicsPath();

            if (Orientation == Orientation.Vertical)
            {
                int pointOnTrack = (clientRect.Height - buttonImage.Height);
                int locationOnTrack = DrawHelper.GetValueLocationOnMark(pointOnTrack, CurrentValidValue, points);
                loc.Y += pointOnTrack - locationOnTrack + buttonImage.Height / 2 - 3;
                loc.X = clientRect.X + clientRect.Width / 2 - 3;
            }
            else
            {
                loc.X += DrawHelper.GetValueLocationOnMark(clientRect.Width - buttonImage.Width, CurrentValidValue, points);
                loc.Y = clientRect.Y + clientRect.X + clientRect.Height / 2 - 3;
            }

            path.AddEllipse(loc.X, loc.Y, 8, 8);

            return path;
		}
        #endregion

        public LevelMeterTrack()
		{
            ValueDecimalOffset = 1;
			InitializeComponent();
		}



        #region Override Function
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // While Win32.LockControl is set, the wheel is ignored entirely; so it is for a non-admin user unless the
            // view lets him move this fader (IgnoreLock), as with the mouse.
            if (Win32.LockControl || (!Win32.IsAdmin && !IgnoreLock))
            {
                return;
            }
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;
            if (hme != null)
            {
                // Marking the wheel message handled keeps it from being passed on to the parent,
                // so a scrolling container does not scroll under this fader, even when the fader
                // lacks focus.
                hme.Handled = true;
            }
            if (Focused)
            {
                // Each notch moves exactly one stepValue whatever the size of Delta; the setter
                // then clamps and snaps, so with step 50 and snapping on, every wheel move lands
                // 50 steps apart from MinValue.
                if (e.Delta > 0)
                {
                    CurrentValue += stepValue;
                }
                else
                {
                    CurrentValue -= stepValue;

                }
            }
            base.OnMouseWheel(e);
        }
        private void LevelTrackBar_MouseWheel(object sender, MouseEventArgs e)
        {
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;
            if (hme != null)
            {
                hme.Handled = true;
            }
            if (Focused)
            {
                if (e.Delta > 0)
                {
                    CurrentValue += StepValueByOffset.GetPreStepByOffset(ValueDecimalOffset);
                }
                else
                {
                    CurrentValue -= StepValueByOffset.GetPreStepByOffset(ValueDecimalOffset);

                }
            }
        }

        private void LevelTrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            Focus();
            // A left press on the button starts a drag, and presses within 100 ms of the last
            // accepted action are dropped. PointDeff records where the button was grabbed relative
            // to its centre, so ChangeLocation moves it without a jump. Example, vertical: button
            // top at 60 and height 20 with a press at Y 66 give PointDeff 66 - 70 = -4.
            if (e.Button == MouseButtons.Left && GetButtonRect().Contains(e.Location))
            {
                if ((Environment.TickCount - tick_count) < 100) return;
                tick_count = Environment.TickCount;
                bInButton = true;
                if (GetButtonRect().Contains(e.Location))
                {
                    IsOnButtonLocation = true;
                    Point p = GetButtonRect().Location;

                    if (orientation == Orientation.Vertical)
                    {

                        PointDeff = e.Location.Y - (p.Y + buttonImage.Height / 2);
                    }
                    else
                    {
                        PointDeff = e.Location.X - (p.X + buttonImage.Width / 2);
                    }
                }
                else
                {
                    PointDeff = 0;
                    ChangeLocation(e.Location);
                }


            }
            else
            {
                // Any other press, including a right-click on the button, clears the flag.
                IsOnButtonLocation = false;
            }




        }

        private void LevelTrackBar_MouseMove(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left && bInButton)
            {
                // Drag updates are throttled to one every 10 ms.
                if ((Environment.TickCount - tick_count) < 10) return;
                tick_count = Environment.TickCount;

                ChangeLocation(e.Location);
            }

            if (GetButtonRect().Contains(e.Location))
            {
                IsButtonRec = true;
            }
            else IsButtonRec = false;
        }

        private void LevelTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the left button ends the drag, so later moves no longer change the
                // value.
                bInButton = false;
            }
        }

        /// <summary>
        /// Arrow keys are consumed here, so they change the value instead of moving focus: Up and
        /// Right add stepValue, Down and Left subtract it, under the same 100 ms throttle as
        /// presses. While LockControl is set, every dialog key is swallowed.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            Console.WriteLine("mouser key...................");
            if (Win32.LockControl)
            {
                return true;
            }
            else if (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right)
            {
                // As with the mouse, a non-admin user moves only a fader the view lets him move (IgnoreLock).
                if (!Win32.IsAdmin && !IgnoreLock) return true;
                if ((Environment.TickCount - tick_count) < 100) return true;
                tick_count = Environment.TickCount;
                if (keyData == Keys.Up)
                {
                    CurrentValue += stepValue;
                }
                else if (keyData == Keys.Down)
                {
                    CurrentValue -= stepValue;
                }
                else if (keyData == Keys.Right)
                {
                    CurrentValue += stepValue;
                }
                else
                {
                    CurrentValue -= stepValue;
                }

                if (ValueChanged != null)
                {
                    ValueChanged(this, EventArgs.Empty);
                }
                return true;
            }
            else return base.ProcessDialogKey(keyData);
        }

        int PointDeff = 0;
        /// <summary>
        /// Converts a pointer position into CurrentValue. Vertically, the distance above the bottom
        /// end of the travel is clamped to 0..pointOnTrack, with PointDeff shifting the pointer
        /// back to the grabbed centre. Example: display bottom 170, button height 20, PointDeff -4,
        /// pointer Y 100 give 170 - 10 - 100 - 4 = 56 pixels.
        /// </summary>
        private void ChangeLocation(Point point)
        {
            Rectangle clientRect = GetDisplayRect();
            int[] points = DividedPoints;
            if (points == null)
            {
                points = new int[] { MinValue, MaxValue };
            }
            if (Orientation == Orientation.Vertical)
            {
                int pointOnTrack = (clientRect.Height - buttonImage.Height);
                int pointTemp;
                if (point.Y <= clientRect.Top + buttonImage.Height / 2 + PointDeff)
                {
                    pointTemp = pointOnTrack;
                }
                else if (point.Y >= clientRect.Bottom - buttonImage.Height / 2 + PointDeff)
                {
                    pointTemp = 0;
                }
                else
                {
                    pointTemp = clientRect.Bottom - buttonImage.Height / 2 - point.Y+PointDeff;
                }
                if (isCustStep)
                {
                    // Snaps by rounding down from MinValue in steps of custStepValue, the same
                    // rule the setter applies.
                    int pointvalue = DrawHelper.GetPointValueOnMark(pointOnTrack, pointTemp, points);
                    if ((pointvalue - MinValue) % custStepValue != 0 && isCustStep)
                    {
                        pointvalue = (custStepValue * ((pointvalue - MinValue) / custStepValue)) + MinValue;
                    }
                    CurrentValue = pointvalue;
                }
                else
                {
                    CurrentValue = DrawHelper.GetPointValueOnMark(pointOnTrack, pointTemp, points);
                }
            }
            else
            {
                // Horizontally nothing is clamped here; the setter clamps whatever value the
                // mapping returns.
                CurrentValue = DrawHelper.GetPointValueOnMark(clientRect.Width - buttonImage.Width, point.X - clientRect.X - buttonImage.Width / 2-PointDeff, points);
            }
        }

        /// <summary>
        /// Lets another control paint this one into its own PaintEventArgs: while IsExternalPaint
        /// is set, the drawing steps offset their rectangles by e.ClipRectangle.Location, so the
        /// clip must sit where this control should appear. The flag is cleared afterwards so normal
        /// paints use local coordinates.
        /// </summary>
        public void PaintIts(PaintEventArgs e)
        {
            IsExternalPaint = true;
            OnPaint(e);
            IsExternalPaint = false;
        }

        /// <summary>
        /// The track and button are drawn first and the mark labels over them.
        /// </summary>
        protected override void OnDraw(PaintEventArgs e)
        {
            DrawTrack(e);
            DrawMark(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            OnDraw(e);
        }

        void DrawFocusdRect(PaintEventArgs e)
        {
            if (Focused)
            {
                Graphics g = e.Graphics;
                Rectangle rect = GetBackImgRect();
                if (IsExternalPaint)
                {
                    rect.Offset(e.ClipRectangle.Location);
                }
                Rectangle realRect = new Rectangle(rect.Left + Padding.Left, rect.Top + Padding.Top, rect.Width - Padding.Left - Padding.Right, rect.Height - Padding.Top - Padding.Bottom);
                SolidBrush buttonBrush = new SolidBrush(base.FocusBorderColor);
                Pen pen = new Pen(buttonBrush, 1);
                pen.DashStyle = DashStyle.Dash;

                g.DrawRectangle(pen, realRect);

                buttonBrush.Dispose();
                pen.Dispose();
            }
        }

        void DrawTrack(PaintEventArgs e)
        {
            Rectangle displayRect = GetDisplayRect();
            // A negative width means the control is narrower than the mark strip; the track is
            // skipped, but DrawMark still runs.
            if (displayRect.Width < 0) return;



            if (IsExternalPaint)
            {
                displayRect.Offset(e.ClipRectangle.Location);
            }
            Rectangle backImgRect = GetBackImgRect();
            Rectangle buttonRect = GetButtonRect();

            if (IsExternalPaint)
            {
                backImgRect.Offset(e.ClipRectangle.Location);
                buttonRect.Offset(e.ClipRectangle.Location);
            }
            if (isUseBackImageLine)
            {
                e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(2, backImgRect.Top + backImgRect.Height / 2 - 2), new Point(Width - 4 - DecLineLen, backImgRect.Top + backImgRect.Height / 2 - 2));
                e.Graphics.DrawLine(new Pen(Color.Gray, 1), new Point(2, backImgRect.Top + backImgRect.Height / 2), new Point(Width - 4 - DecLineLen, backImgRect.Top + backImgRect.Height / 2));
            }
            else if (downToUpImage== null)
             {
                    
                if (orientation == Orientation.Vertical)
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(backImgRect.Left+backImgRect.Width / 2 - 2, 2), new Point(backImgRect.Left + backImgRect.Width / 2 - 2, Height - 4));
                    e.Graphics.DrawLine(new Pen(Color.Gray, 1), new Point(backImgRect.Left + backImgRect.Width / 2, 2), new Point(backImgRect.Left + backImgRect.Width / 2, Height - 4));
                }
                else
                {
                    e.Graphics.DrawLine(new Pen(Color.Black, 1), new Point(2, backImgRect.Top + backImgRect.Height / 2 - 2), new Point(Width - 4, backImgRect.Top + backImgRect.Height / 2 - 2));
                    e.Graphics.DrawLine(new Pen(Color.Gray, 1), new Point(2, backImgRect.Top + backImgRect.Height / 2), new Point(Width - 4, backImgRect.Top + backImgRect.Height / 2));
                }

            }
            else
            {

                int preHeight = (MaxValue - CurrentValue) * Height / (MaxValue - MinValue);
                int imgHeight = (MaxValue - CurrentValue) * downToUpImage.Height / (MaxValue - MinValue);
                if (DividedPoints != null && CurrentValue != MaxValue && CurrentValue != MinValue )
                {
                    int j = 0;
                    for (; j < DividedPoints.Length - 1; j++)
                    {
                        if (CurrentValue <= DividedPoints[j + 1])
                        {

                            break;
                        }

                    }

                    preHeight = displayRect.Height - (j * displayRect.Height / (DividedPoints.Length - 1) + displayRect.Height * (CurrentValue - DividedPoints[j]) / ((DividedPoints.Length - 1) * (DividedPoints[j + 1] - DividedPoints[j])));

                    imgHeight = preHeight * downToUpImage.Height / displayRect.Height;
                }
                // MarkImage must be set whenever DownToUpImage is, since this branch draws it
                // unconditionally; it is drawn unscaled, cut to the display size from its top-left
                // corner.
                e.Graphics.DrawImage(markImage, displayRect, new Rectangle(default(System.Drawing.Point), displayRect.Size), GraphicsUnit.Pixel);

                if (_levelValue != null)
                {
                    // Linear mapping against LevelValue's own Max and Min; LevelValuepreHeight is
                    // the empty span above the level, and the piecewise mapping below replaces it
                    // when LDividedPoints is set.
                    int LevelValuepreHeight = (int)(((float)(object)_levelValue.Max - (float)(object)_levelValue.Value) * Height / ((float)(object)_levelValue.Max - (float)(object)_levelValue.Min));
                    int LevelValueimgHeight = (int)(((float)(object)_levelValue.Max - (float)(object)_levelValue.Value) * downToUpImage.Height / ((float)(object)_levelValue.Max - (float)(object)_levelValue.Min));

                    if (LDividedPoints != null)
                    {
                        // Finds the first gap whose upper point is at or above the level; every
                        // gap gets an equal share of the height.
                        int j = 0;
                        for (; j < LDividedPoints.Length - 1; j++)
                        {
                            //所取的值小于外层所现实的值时
                            if ((float)(object)_levelValue.Value <= LDividedPoints[j + 1])
                            {
                                break;
                            }

                        }

                        // Example: LDividedPoints {-93, -40, 3}, height 170, level -60 give j 0
                        // and 170 - (int)(170 * 33 / 106) = 170 - 52 = 118, so the bar fills the
                        // bottom 52 pixels.
                        LevelValuepreHeight = displayRect.Height - (int)(j * displayRect.Height / (LDividedPoints.Length - 1) + displayRect.Height * ((float)(object)_levelValue.Value - LDividedPoints[j]) / ((LDividedPoints.Length - 1) * (LDividedPoints[j + 1] - LDividedPoints[j])));

                        LevelValueimgHeight = LevelValuepreHeight * downToUpImage.Height / displayRect.Height;
                    }

                    if (orientation == Orientation.Vertical)
                    {
                        // The source rectangle is cut from the image in the same proportion as the
                        // target, so the image's gradient stays aligned to the scale instead of
                        // being squeezed.
                        if (IsUpToDown)
                        {
                            e.Graphics.DrawImage(downToUpImage, new Rectangle(displayRect.X, displayRect.Y, displayRect.Width, LevelValuepreHeight), new Rectangle(0, 0, downToUpImage.Width, LevelValueimgHeight), GraphicsUnit.Pixel);
                        }
                        else
                        {
                            //垂直刻度条，刻度条渐变
                            e.Graphics.DrawImage(downToUpImage, new Rectangle(displayRect.X, displayRect.Y + LevelValuepreHeight, displayRect.Width, displayRect.Height - LevelValuepreHeight), new Rectangle(0, LevelValueimgHeight, downToUpImage.Width, downToUpImage.Height - LevelValueimgHeight), GraphicsUnit.Pixel);
                        }
                    }
                }

            }
            // The button is drawn over the track at the position GetButtonRect computes from
            // CurrentValue.
            e.Graphics.DrawImage(buttonImage, buttonRect, new Rectangle(new Point(), buttonImage.Size), GraphicsUnit.Pixel);

            if (IsShowGroupPoint)
            {
                GraphicsPath floatPath = GetValidValuePoint();
                // A radial gradient from orange-red at the centre to a light grey edge.
                PathGradientBrush sb = new PathGradientBrush(floatPath);
                sb.CenterColor = Color.OrangeRed;
                sb.SurroundColors = new Color[] { Color.FromArgb(219, 223, 230) };

                DrawHelper.FillPath(e.Graphics, sb, floatPath);
                floatPath.ClearMarkers();
                floatPath.Dispose();
            }
        }

        void DrawMark(PaintEventArgs e)
        {
            // Labels are the divided points divided by the factor for ValueDecimalOffset,
            // truncated toward zero; when any point is negative, non-negative labels get a leading
            // plus. Example with a factor of 1: {-93, 3} gives "-93" and "+3".
            int divider = GetMultiple(ValueDecimalOffset);
            string[] markArray ;
            if (DividedPoints.Min() < 0)
            {
                markArray = DividedPoints
                .Select(d => { int v = d / divider; return (v >= 0 ? "+" : "") + v; })
                .ToArray();
            }
            else
            {
                markArray = DividedPoints
                    .Select(d => (d / divider).ToString())
                    .ToArray();
            }

            if (markAlign == MarkAlign.Left || markAlign==MarkAlign.Right)
            {
                // Side marks are reversed, so the list runs from the largest value down.
                Array.Reverse(markArray);
            }
            Rectangle markRect = GetMarkRect();
            if (IsExternalPaint)
            {
                Point loc = markRect.Location;
                loc.Offset(e.ClipRectangle.Location);
                markRect.Location = loc;
            }
            DrawHelper.DrawMark(e.Graphics, markRect, markArray, markAlign, Font, ForeColor);
        }

        /// <summary>
        /// Pushes CurrentValue into the bound Value when IsSyncToValue is set, then reads it back
        /// if the stored value differs, so the slider shows what was stored. int.Equals is false
        /// for a boxed value of any other type, so a non-int Value is always read back, and the
        /// setter stops the loop once the converted value equals m_Value.
        /// </summary>
        private void CurrentValue_Changed()
        {
            if (Value !=null && IsSyncToValue)
            {
                this.SetValue(CurrentValue);
                if (!CurrentValue.Equals(Value.Value))
                {
                    CurrentValue = Convert.ToInt32(Value.Value);
                }
            }
        }

        /// <summary>
        /// External changes (a typed value, the device's) go through the setter, so they are clamped
        /// and reported through ValueChanged; only the fader's own moves snap to the step, so a typed
        /// value is not sent again as another one.
        /// </summary>
        protected override void Value_Changed(object sender, PropertyChangedEventArgs e)
        {
            // isCustStep is restored after the assignment, so later drags and keys snap again.
            bool step = isCustStep;
            isCustStep = false;
            CurrentValue = Convert.ToInt32(Value.Value);
            isCustStep = step;
        }
        #endregion

         private void LevelTrackBar_MouseEnter(object sender, EventArgs e)
        {
			
            Control senderControl = sender as Control;
            if (senderControl == null) return;
            // The enclosing panel is looked up once and cached, and a null result is looked up
            // again on the next enter. When that panel shows a scroll bar, the cursor is reset,
            // and set to the standard arrow while over the button.
            uLayoutPanel = uLayoutPanel == null ? SmartPanel.GetUFlowLayoutPanel(senderControl) : uLayoutPanel;
            if (uLayoutPanel != null && (uLayoutPanel.HorizontalScroll.Visible || uLayoutPanel.VerticalScroll.Visible))
            {
                this.Cursor = this.DefaultCursor;
                if (this.GetButtonRect().Contains(this.PointToClient(Cursor.Position)))
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        #region 组件设计器生成的代码

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, before the base class
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            this.BackColor = Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.None;
            this.CausesValidation = false;
            this.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.Name = "LevelTrackBar";
            this.Size = new System.Drawing.Size(16, 170);
            this.MouseMove += new MouseEventHandler(LevelTrackBar_MouseMove);
            this.MouseDown += new MouseEventHandler(LevelTrackBar_MouseDown);
            this.MouseUp += new MouseEventHandler(LevelTrackBar_MouseUp);
            this.MouseEnter += new EventHandler(LevelTrackBar_MouseEnter);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
