/*
 * Drag-to-scroll for a UFlowLayoutPanel nested in this panel, with an inertial glide after a fast
 * release and an optional drawn border. The public mouse handlers expect the flow panel as sender:
 * MouseDown records the cursor and scroll origin, MouseMove scrolls by the cursor offset while
 * sampling position and tick time, and MouseUp turns the last samples into a speed. If that speed
 * passes SpeedThreshold and the flow panel is not at either end of its range, smoothSlide runs on
 * a thread-pool thread, sleeping between steps and sending each scroll back through BeginInvoke.
 * Every scroll is mirrored to OtherUFlowLayoutPanel with X negated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.gui.Lib;
using System.Threading;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// 可平滑滑动的面板
    /// </summary>
    public class SmartPanel : Panel
    {
        #region 成员定义

        /// <summary>
        /// 绑定的控件 
        /// </summary>
        private UFlowLayoutPanel ULayoutPanel;

        /// <summary>
        /// 放大倍率
        /// </summary>
        private const int Magnification = 1;

        /// <summary>
        /// 平滑滑动速度休眠时间
        /// </summary>
        private const int SleepTime = 200;

        /// <summary>
        /// 平滑滑动速度计算时间间隔
        /// </summary>
        private const int SlideIntervalTime = 15;

        /// <summary>
        /// 平滑滑动速度阀值   小于阀值不平滑滑动
        /// </summary>
        private const float SpeedThreshold = 0.5f;

        /// <summary>
        /// 滑动起始坐标
        /// </summary>
        Point startPoint;

        /// <summary>
        /// 滑动结束坐标
        /// </summary>
        Point endPoint;

        /// <summary>
        /// 是否显示Border格式样式
        /// </summary>
        bool showBorder = false;

        /// <summary>
        /// 画笔
        /// </summary>
        Pen borderPen = new Pen(Color.FromArgb(24, 66, 99));

        /// <summary>
        /// 按下鼠标左键时滑动UFlowLayoutPanel的X
        /// </summary>
        private int scrollPointX = 0;

        /// <summary>
        /// 按下鼠标左键时滑动UFlowLayoutPanel的Y
        /// </summary>
        private int scrollPointY = 0;

        /// <summary>
        /// 鼠标滑动过程中点的坐标
        /// </summary>
        Point oldEndPoint = new Point(-1, -1);

        /// <summary>
        /// 鼠标抬起瞬间的时间
        /// </summary>
        int tick_count_end = 0;

        /// <summary>
        /// 鼠标按下瞬间的时间
        /// </summary>
        int tick_count_begin = 0;

        /// <summary>
        /// 鼠标按下经过一段时间之后的时间
        /// </summary>
        int tick_count_interval = 0;

        /// <summary>
        /// 最后一次与瞬间之间的时间差内鼠标移动距离值
        /// </summary>
        int preTickPointXY = 0;

        /// <summary>
        /// 最后一次与抬起之间的时间差内鼠标移动距离值
        /// </summary>
        int postTickPointXY = 0;

        /// <summary>
        /// 是否重新设置了事件
        /// </summary>
        bool IsResigetEvent = false;

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造函数并设置绘画样式
        /// </summary>
        public SmartPanel()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            // UserPaint with AllPaintingInWmPaint and double buffering makes the panel paint
            // off-screen in one pass, including the border drawn in OnPaint.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();



        }



        /// <summary>
        /// 显示控件渐变色与浮雕
        /// 中间显示：渐变且true,浮雕效果且 true.
        /// 两面显示：渐变且false,浮雕效果 false.
        /// </summary>
        /// <param name="isUserOld"></param>
        public void SetUpStytle(bool isUserOld)
        {
            // Does nothing until a flow panel has been bound by a mouse-down or a
            // SlideMoveDistance call.
            if (ULayoutPanel != null)
            {
                ULayoutPanel.IsUserOld = isUserOld;
                ULayoutPanel.UpdateControlsLocation();
            }
        }
        /// <summary>
        ///设置显示Border格式样式
        /// </summary>
        public bool ShowBorder
        {
            get { return showBorder; }
            set
            {
                showBorder = value;

                // Invalidate forces a repaint so the border appears or disappears at once.
                this.Invalidate();

            }
        }
        /// <summary>
        ///设置显示Border格式样式线的宽度
        /// </summary>
        public float BorderWidth
        {
            get { return borderPen.Width; }
            set
            {
                borderPen.Width = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 重写绘图时间
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (showBorder)
            {

                DrawBorder(e.Graphics);

            }

        }
        /// <summary>
        ///绘制Border样式 
        /// </summary>
        /// <param name="g"></param>
        private void DrawBorder(Graphics g)
        {
            // A pen width of zero skips drawing even when ShowBorder is true.
            if (borderPen.Width > 0)
            {
                // Width - 1 and Height - 1 keep the right and bottom edges inside the client area.
                g.DrawRectangle(borderPen, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            }

        }
        /// <summary>
        /// 获取是否重绘
        /// </summary>
        public bool IsGetMemoryPaint { get; set; }
        #region 滑动效果定义

        /// <summary>
        /// 定义滑动事件委托
        /// </summary>
        public event SlideHandle SlideEvent;
        /// <summary>
        /// 定义滑动事件委托行为
        /// </summary>
        public delegate void SlideHandle();
        /// <summary>
        /// 前后滑动Flowlayout
        /// </summary>
        /// <param name="_startPoint"></param>
        /// <param name="_endPoint"></param>
        /// <param name="slideOrient"></param>
        /// <param name="quickSlideCount"></param>
        /// <param name="bsetSingal"></param>
        public void SlideControl(Point _startPoint, Point _endPoint, EnumSlideOrient slideOrient, int quickSlideCount, bool bsetSingal)
        {
            // The target is start - end - scrollPoint: if scrollPointX was -100 at press and the
            // cursor moved from X 500 to 470, the value is 500 - 470 + 100 = 130. The
            // AutoScrollPosition setter takes positive offsets, so this scrolls 30 pixels past
            // where the drag began.
            if (ULayoutPanel != null)
            {
                // A horizontal slide needs only a changed X; a vertical slide also requires
                // IsVerticalSlide on the flow panel.
                if (slideOrient == EnumSlideOrient.Horizontal && _startPoint.X != _endPoint.X)
                {

                    SlideMoveDistance(ULayoutPanel,
                            _startPoint.X - _endPoint.X - scrollPointX,
                            ULayoutPanel.AutoScrollPosition.Y, quickSlideCount, bsetSingal);
                }
                else if (slideOrient == EnumSlideOrient.Vertical && _startPoint.Y != _endPoint.Y && ULayoutPanel.IsVerticalSlide)
                {


                    SlideMoveDistance(ULayoutPanel,
                               ULayoutPanel.AutoScrollPosition.X,
                               _startPoint.Y - _endPoint.Y - scrollPointY, quickSlideCount, bsetSingal);
                }

            }
        }
        /// <summary>
        /// 滑动到指定位置方法
        /// </summary>
        /// <param name="_ULayoutPanel"></param>
        /// <param name="xValue"></param>
        /// <param name="yValue"></param>
        /// <param name="quickSlideCount"></param>
        /// <param name="bsetSingal"></param>
        public void SlideMoveDistance(UFlowLayoutPanel _ULayoutPanel, int xValue, int yValue, int quickSlideCount, bool bsetSingal)
        {
            // An already bound flow panel is kept; the argument is used only when none is bound.
            ULayoutPanel = (ULayoutPanel == null ? _ULayoutPanel : ULayoutPanel);
            if (ULayoutPanel != null)
            {
                ULayoutPanel.AutoScrollPosition = new Point(xValue, yValue);
                ULayoutPanel.GetBeginIndex();


                if (ULayoutPanel.OtherUFlowLayoutPanel != null)
                {

                    // The getter returns negative offsets, so negating X gives the setter of the
                    // partner panel the same horizontal offset.
                    ULayoutPanel.OtherUFlowLayoutPanel.AutoScrollPosition = new Point(-ULayoutPanel.AutoScrollPosition.X, ULayoutPanel.AutoScrollPosition.Y);
                    ULayoutPanel.OtherUFlowLayoutPanel.GetBeginIndex();
                }

            }
        }

        /// <summary>
        /// 获取水平滚动位置
        /// </summary>
        /// <returns></returns>
        public int GetScrollPosition()
        {
            // Returns 0 when no flow panel is bound; otherwise it returns X as the getter reports
            // it, zero or negative.
            int tmpScroll = 0;
            if (ULayoutPanel != null)
            {
                tmpScroll = ULayoutPanel.AutoScrollPosition.X;
               
            }
            return tmpScroll;
        }
        /// <summary>
        /// 滑动到指定位置方法
        /// </summary>
        /// <param name="xValue"></param>
        /// <param name="yValue"></param>
        public void SlideMoveDistance(int xValue, int yValue)
        {
            // Rebinds on every call to the first child of this panel's first child, so both must
            // exist; the field becomes null when that control is not a UFlowLayoutPanel.
            ULayoutPanel = (Controls[0].Controls[0] as UFlowLayoutPanel);
            if (ULayoutPanel != null)
            {
                ULayoutPanel.AutoScrollPosition = new Point(xValue, yValue);
                ULayoutPanel.GetBeginIndex();


                if (ULayoutPanel.OtherUFlowLayoutPanel != null)
                {

                    ULayoutPanel.OtherUFlowLayoutPanel.AutoScrollPosition = new Point(-ULayoutPanel.AutoScrollPosition.X, ULayoutPanel.AutoScrollPosition.Y);
                    ULayoutPanel.OtherUFlowLayoutPanel.GetBeginIndex();
                }

            }
        }
        /// <summary>
        /// 平滑滑动
        /// </summary>
        /// <param name="obj"></param>
        public void smoothSlide(object obj)
        {
            // The argument must be a SmoothSlideData. The speed is truncated, and its absolute
            // value sets the number of steps: 2.7 gives two steps, while 0.8 passes SpeedThreshold
            // yet gives no steps and no glide.
            SmoothSlideData dataObj = obj as SmoothSlideData;
            int dSlideSpeed = Math.Abs((int)dataObj.sildeSpeed);//滑动速度
            Point ePoint = dataObj.ePoint;//滑动结束坐标
            Point startPoint = dataObj.sPoint;//滑动开始坐标
            int slideDistance = dataObj.ePotisionXY - dataObj.sPotisionXY;//滑动总距离值
            int slideTime = dataObj.sildeTime;//滑动消息时间
            EnumSlideOrient slideOrient = dataObj.slideOrient;
            //平均休眠滑动减速
            for (int i = dSlideSpeed; i > 0; i--)
            {
                // Each step waits SleepTime (200 ms) on the pool thread, so a glide of n steps
                // lasts about n × 200 ms.
                Thread.Sleep(SleepTime);
                int slideDistanceOnce = GetSlideDistanceOnceTime(slideDistance, slideTime, i, dSlideSpeed);
                Point tmpPoint = Point.Empty;
                if (slideOrient == EnumSlideOrient.Horizontal)
                {
                    // Forces the offset to point in the drag direction from start to end, whatever
                    // the sign of the sampled distance.
                    if ((ePoint.X > startPoint.X && slideDistanceOnce < 0) || (ePoint.X < startPoint.X && slideDistanceOnce > 0))
                    {
                        slideDistanceOnce = -slideDistanceOnce;
                    }
                    // The offset is added to the release point; SlideControl then measures it from
                    // the press point and scrollPointX, so the content keeps moving past where the
                    // drag ended.
                    tmpPoint = new Point(ePoint.X + slideDistanceOnce, ePoint.Y);
                }
                else
                {
                    if ((ePoint.Y > startPoint.Y && slideDistanceOnce < 0) || (ePoint.Y < startPoint.Y && slideDistanceOnce > 0))
                    {
                        slideDistanceOnce = -slideDistanceOnce;
                    }
                    tmpPoint = new Point(ePoint.X, ePoint.Y + slideDistanceOnce);
                }
                // Ends the glide once the panel is disposed or has no window handle, which
                // BeginInvoke needs.
                if (this.IsDisposed || !this.IsHandleCreated)
                {
                    return;
                }
                // If the panel is disposed between the check and the call, BeginInvoke throws one
                // of the two exceptions caught below, and either one ends the glide quietly.
                try
                {
                    // BeginInvoke queues the scroll on the UI thread and returns without waiting;
                    // tmpPoint is declared inside the loop, so each queued call keeps its own
                    // target.
                    this.BeginInvoke((Action)(() =>
                    {
                        SlideControl(startPoint, tmpPoint, slideOrient, dSlideSpeed, true);
                    }));
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
            }

        }

        /// <summary>
        /// 获取滑动速度
        /// </summary>
        /// <param name="slideDistance"></param>
        /// <param name="slideTime"></param>
        /// <returns></returns>
        public double GetSlideSpeed(int slideDistance, int slideTime)
        {
            // A zero interval yields speed 0, which is below SpeedThreshold, so no glide starts
            // and nothing is divided by zero.
            if (slideTime == 0)
            {
                return 0;
            }
            else
            {
                // Pixels per millisecond, since the interval comes from Environment.TickCount: 60
                // pixels over 30 ms gives 2.0.
                return Math.Abs(slideDistance) / (slideTime * 1.0);
            }

        }
        /// <summary>
        /// 判度在总滑动距离下获取每个滑动休眠下睡眠的距离值
        /// </summary>
        /// <param name="slideDistance"></param>
        /// <param name="slideTime"></param>
        /// <returns></returns>
        private int GetSlideDistanceOnceTime(int slideDistance, int slideTime, int step, int totalStep)
        {
            // Returns distance × (step + … + totalStep) / (1 + … + totalStep), truncated: for
            // distance 60 and three steps, step 3 gives 30, step 2 gives 50 and step 1 gives 60.
            // Callers pass step from 1 to totalStep, so the divisor is never zero.
            int sum1 = 0;
            int sum2 = 0;
            for (int i = 1; i <= totalStep; i++)
            {
                sum1 += i;
            }
            for (int i = step; i <= totalStep; i++)
            {
                sum2 += i;
            }
            return (slideDistance * sum2) / sum1;
        }


        #region 鼠标事件


        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SmartPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Binds whichever flow panel raised the event; any other sender sets the field to
            // null, and later moves and the release then do nothing until the next press on a flow
            // panel.
            ULayoutPanel = sender as UFlowLayoutPanel;
            if (ULayoutPanel != null)
            {
                if (!IsResigetEvent)
                {
                    IsResigetEvent = true;
                }
                // Screen coordinates from Cursor.Position keep the start and end points comparable
                // whichever control reports the move.
                startPoint = Cursor.Position;
                // Scroll position at press, zero or negative, which SlideControl subtracts so the
                // drag offset is added to where scrolling began.
                scrollPointX = ULayoutPanel.AutoScrollPosition.X;
                scrollPointY = ULayoutPanel.AutoScrollPosition.Y;
            }
        }

        /// <summary>
        /// 鼠标移动完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SmartPanel_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves without a pressed button are ignored, so hovering neither scrolls nor changes
            // the samples.
            if (e.Button == MouseButtons.None)
            {
                return;
            }
            endPoint = Cursor.Position;

            EnumSlideOrient slideOrient = GetSlideOrient(endPoint, startPoint);

            // The panel scrolls only when at least SlideIntervalTime (15 ms) has passed since the
            // last scroll, and then records postTickPointXY. Moves inside that window instead
            // refresh preTickPointXY and tick_count_begin, at most once per 15 ms. MouseUp divides
            // the change between these samples by tick_count_end - tick_count_begin.
            tick_count_end = Environment.TickCount;
            if (tick_count_end - tick_count_interval < SlideIntervalTime)
            {
                if (tick_count_end - tick_count_begin > SlideIntervalTime || tick_count_begin == 0)
                {

                    preTickPointXY = slideOrient == EnumSlideOrient.Horizontal ? endPoint.X : endPoint.Y;
                    tick_count_begin = Environment.TickCount;

                }
            }
            else
            {
                tick_count_interval = Environment.TickCount;
                postTickPointXY = slideOrient == EnumSlideOrient.Horizontal ? endPoint.X : endPoint.Y;

                SlideControl(startPoint, endPoint, slideOrient, 0, false);


            }
        }
        /// <summary>
        ///鼠标抬起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SmartPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (ULayoutPanel != null)
            {
                endPoint = Cursor.Position;

                double sildeSpeed = GetSlideSpeed(postTickPointXY - preTickPointXY, tick_count_end - tick_count_begin);
                // A glide needs a speed above 0.5 px/ms and the flow panel strictly inside its
                // range along its orientation: with ControlsWidthSum 1000 and Width 400, X must
                // lie between -600 and 0, so a panel resting at either end does not glide.
                if (Math.Abs(sildeSpeed) > SpeedThreshold && ((ULayoutPanel.OrientationHV == Orientation.Horizontal &&
                        (ULayoutPanel.AutoScrollPosition.X < 0 && ULayoutPanel.AutoScrollPosition.X > -(ULayoutPanel.ControlsWidthSum - ULayoutPanel.Width))) || (ULayoutPanel.OrientationHV == Orientation.Vertical &&
                        (ULayoutPanel.AutoScrollPosition.Y < 0 && ULayoutPanel.AutoScrollPosition.Y > -(ULayoutPanel.ControlsHeightSum - ULayoutPanel.Height)))))
                {
                    // The glide runs on a thread-pool thread so its 200 ms sleeps do not block the
                    // UI thread.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(smoothSlide), new SmoothSlideData(preTickPointXY, postTickPointXY, tick_count_end - tick_count_begin, sildeSpeed, endPoint, startPoint, GetSlideOrient(endPoint, startPoint)));
                }


            }
            // SlideEvent fires on every release, whether or not a glide started and even when no
            // flow panel is bound.
            if (SlideEvent != null)
            {
                SlideEvent();
            }

        }
        /// <summary>
        /// 获取容器控制器
        /// </summary>
        /// <param name="c">The c.</param>
        /// <returns></returns>
        public static SmartPanel GetSmartPanel(Control c)
        {
            // Walks up the parent chain and returns the nearest SmartPanel ancestor, never c
            // itself, or null when none exists.
            if (c == null)
            {
                return null;
            }
            else if (c.Parent is SmartPanel)
            {
                return c.Parent as SmartPanel;
            }
            else
            {
                return GetSmartPanel(c.Parent);
            }
        }
        /// <summary>
        /// Gets the u flow layout panel.
        /// </summary>
        /// <param name="c">The c.</param>
        /// <returns></returns>
        public static UFlowLayoutPanel GetUFlowLayoutPanel(Control c)
        {
            // Unlike GetSmartPanel, this accepts c itself, then the nearest UFlowLayoutPanel
            // ancestor, and returns null past the top of the chain.
            if (c == null)
            {
                return null;
            }
            else if (c is UFlowLayoutPanel)
            {
                return c as UFlowLayoutPanel;
            }
            else if (c.Parent is UFlowLayoutPanel)
            {
                return c.Parent as UFlowLayoutPanel;
            }
            else
                return GetUFlowLayoutPanel(c.Parent);
        }
        /// <summary>
        /// 获取滑动方向
        /// </summary>
        /// <param name="ePoint"></param>
        /// <param name="sPoint"></param>
        /// <returns></returns>
        private EnumSlideOrient GetSlideOrient(Point ePoint, Point sPoint)
        {
            // The direction follows the bound flow panel's OrientationHV and defaults to
            // Horizontal when no panel is bound.
            if (ULayoutPanel != null)
            {
                if (ULayoutPanel.OrientationHV == Orientation.Horizontal)
                {
                    return EnumSlideOrient.Horizontal;
                }
                else if (ULayoutPanel.OrientationHV == Orientation.Vertical)
                {
                    return EnumSlideOrient.Vertical;
                }
                else
                    return EnumSlideOrient.Horizontal;
            }
            else
            {
                return EnumSlideOrient.Horizontal;
            }
        }
        /// <summary>
        /// 鼠标滚轮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SmartPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel handler does no scrolling here and only raises SlideEvent.
            if (SlideEvent != null)
            {
                SlideEvent();
            }
        }




        #endregion

        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SmartPanel
            // 
            this.ResumeLayout(false);

        }

        #endregion
    }
}
