/*
 * Lays out child controls in a single row or column inside a scrollable UserControl and tracks the
 * first child in view through BeginShowIndex, whose setter turns an index into a scroll offset.
 * UpdatePanelStatus is the central relayout: it places every child from its predecessor's edge,
 * then spreads margins, centres the run or shifts it toward the far edge, puts the saved start
 * index back, repaints and raises the static AutoLayOutEvent. Paging and stepping methods work out
 * a new start index from the summed child spans given by GetControlWH. Drag and drop reorders
 * children by removing and re-adding them from the target onward. Mouse handlers on the panel and
 * on each descendant feed a drag-to-scroll helper, and WndProc hides the native scroll bars on
 * Windows while AutoScroll stays on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Tiger.gui.Lib;
using Tiger.gui.Properties;

namespace Tiger.gui.UserControls
{
    /// <summary>
    /// Derives from UserControl rather than FlowLayoutPanel, so no built-in flow layout runs. Child
    /// positions come from this class's own layout methods and stay as set until one of them runs
    /// again, for example after AddControl, which does not lay out by itself.
    /// </summary>
    public class UFlowLayoutPanel : UserControl, IDisposable
    {
        #region 属性

        /// <summary>
        /// Win32 ShowScrollBar. WndProc calls it with the handle of each message it receives, and
        /// its return value is never checked.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int ShowScrollBar(IntPtr hWnd, int bar, int show);

        /// <summary>
        /// When false, UpdatePanelStatus returns at its first check, so resizing, orientation
        /// changes and reorders leave children where they are until it is set back to true and a
        /// relayout runs.
        /// </summary>
        private bool isAllowUpdate = true;

        public bool IsAllowUpdate
        {
            get { return isAllowUpdate; }
            set { isAllowUpdate = value; }
        }

        private bool isAllowScale = false;

        public bool IsAllowScale
        {
            get { return isAllowScale; }
            set { isAllowScale = value; }
        }

        /// <summary>
        /// Chooses between the two placement schemes in GetControlLocation. True chains each child
        /// off the previous child's far edge. False places each visible child by how many visible
        /// children have a smaller int Tag, and puts hidden ones at the origin.
        /// </summary>
        private bool isUserOld = true;
        public bool IsUserOld
        {
            get { return isUserOld; }
            set { isUserOld = value; }
        }

        /// <summary>
        /// Axis of the run. Every span and offset calculation branches on it: Horizontal uses
        /// Width, Left and Right margins and X, while Vertical uses Height, Top and Bottom margins
        /// and Y.
        /// </summary>
        private Orientation orientationHV = Orientation.Horizontal;

        /// <summary>
        /// 水平垂直
        /// </summary>
        public Orientation OrientationHV
        {
            get { return orientationHV; }
            set
            {
                // Only a real change relayouts. The field is assigned before UpdatePanelStatus
                // because every layout helper reads orientationHV, not the value being set.
                if (orientationHV != value)
                {
                    orientationHV = value;
                    UpdatePanelStatus();
                }
            }
        }

        /// <summary>
        /// Second name for the same setting. It forwards to OrientationHV, so the change check and
        /// relayout apply through either name.
        /// </summary>
        public Orientation OrientationHv
        {
            get { return OrientationHV; }
            set { OrientationHV = value; }
        }

        public new Size Size
        {
            get { return base.Size; }
            set
            {
                base.Size = value;
            }
        }

        /// <summary>
        /// Linked panel. After each wheel event on this panel, its scroll position is copied across
        /// and it recalculates its own start index; assigning the same panel again does nothing.
        /// </summary>
        private UFlowLayoutPanel otherUFlowLayoutPanel;
        public UFlowLayoutPanel OtherUFlowLayoutPanel
        {
            get { return otherUFlowLayoutPanel; }
            set
            {
                if (otherUFlowLayoutPanel != value)
                {
                    otherUFlowLayoutPanel = value;
                }
            }
        }


        public bool IsVerticalSlide
        {
            get;
            set;
        }

        /// <summary>
        /// UpdatePanelStatus centres the run only while this is true, the view is at the first
        /// visible child, and the last visible child ends short of the far edge.
        /// </summary>
        private bool isSetCenter = true;

        /// <summary>
        /// 是否全展示情况下中心显示
        /// </summary>
        public bool IsSetCenter
        {
            get { return isSetCenter; }
            set
            {
                if (isSetCenter != value)
                {
                    isSetCenter = value;
                }
            }
        }

        /// <summary>
        /// 记录拖拽时变化的矩形
        /// </summary>
        Rectangle recreDraw;

        /// <summary>
        /// 记录拖拽时用刷新背景
        /// </summary>
        private Rectangle RecreDraw
        {
            // Holds the strip where the last insertion line was drawn. The drag handlers
            // invalidate it before drawing a new line, on DragLeave and after a reorder, so the
            // old line is painted over.
            get { return recreDraw; }
            set { recreDraw = value; }
        }

        /// <summary>
        /// 记录最后一次拖拽进来的控件
        /// </summary>
        private Control LastDragEnterControl { get; set; }

        /// <summary>
        /// Padding at both ends of the axis plus every child's span, filled by
        /// UpdateControlsLocation. With padding 5 and 5 and three children 100 wide with margins 2
        /// and 2, it is 10 + 3 × 104 = 322.
        /// </summary>
        private int controlsWH;//组件宽度总和

        /// <summary>
        /// 最小间距
        /// </summary>
        private int minMargin = 1;

        /// <summary>
        /// 最小间距
        /// </summary>
        public int MinMargin
        {
            // Per-side floor margin for AutoAdjustMargin. It decides how many children fit, and
            // the spare space is then added on top of it.
            get { return minMargin; }
            set { minMargin = value; }
        }

        /// <summary>
        /// Index in Controls of the first child in view. UpdatePanelStatus and GetBeginIndex write
        /// this field directly when they must change the index without moving the scroll position;
        /// the property setter always scrolls on change.
        /// </summary>
        private int beginShowIndex = 0;

        /// <summary>
        /// 开始显示的索引
        /// </summary>
        public int BeginShowIndex
        {
            get { return beginShowIndex; }
            set
            {
                // Assigning the current value does nothing, so the scroll position is not
                // re-applied. LeftMove and PageUp set AutoScrollPosition themselves when they need
                // to snap back at index 0.
                if (beginShowIndex != value)
                {
                    int oldvalue = beginShowIndex;
                    beginShowIndex = value;
                    if (OrientationHV == Orientation.Horizontal)
                    {
                        // The offset is the summed span of all children before the index. With
                        // spans of 104 and index 3, the view scrolls to X = 312 and Y keeps the
                        // value read back.
                        AutoScrollPosition = new Point(GetContorlWidthIndex(beginShowIndex), AutoScrollPosition.Y);
                    }
                    else
                    {
                        AutoScrollPosition = new Point(AutoScrollPosition.X, GetContorlWidthIndex(beginShowIndex));
                    }
                    CheckFirtAndLastControlVisible();
                    // Moving forward repaints again after the Refresh already done by
                    // CheckFirtAndLastControlVisible; moving back repaints once.
                    if (oldvalue < beginShowIndex)
                    {
                        Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// 是否支持拖拽
        /// </summary>
        private bool IsAllowDrop { get; set; }

        /// <summary>
        /// 是否自动调整间距填充
        /// </summary>
        public bool IsAutoMargin { get; set; }

        /// <summary>
        /// 是否在移出区域时隐藏
        /// </summary>
        public bool IsHideOutOfRect { get; set; }

        /// <summary>
        /// 组件长度总和
        /// </summary>
        public int ControlsWidthSum
        {
            // UpdateControlsLocation fills both sums from GetControlWH, so each holds spans along
            // the current orientation's axis, minus the first child's right or bottom margin
            // respectively.
            get;
            private set;
        }

        /// <summary>
        /// 组件高度总和
        /// </summary>
        public int ControlsHeightSum { get; private set; }

        /// <summary>
        /// Backing flag for IsShiftSelected. Its setter raises IsShiftSelectedChange on every
        /// assignment, including when the value does not change.
        /// </summary>
        private bool isShiftSelected = false;

        //是否支持shift多选
        public bool IsShiftSelected
        {
            get { return isShiftSelected; }
            set
            {
                isShiftSelected = value;
                if (IsShiftSelectedChange != null)
                {
                    IsShiftSelectedChange(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 是否强制允许缩放
        /// </summary>
        public bool IsCompelScale { get; set; }

        /// <summary>
        /// shift多选状态改变事件
        /// </summary>
        public event EventHandler IsShiftSelectedChange;
        #endregion

        /// <summary>
        /// Signature of the static AutoLayOutEvent: no arguments, so handlers are not told which
        /// panel laid out.
        /// </summary>
        public delegate void AutoLayOut();

        /// <summary>
        /// Static, so one subscriber list is shared by every UFlowLayoutPanel, and each
        /// UpdatePanelStatus that gets past its first check raises it for all subscribers.
        /// </summary>
        public static event AutoLayOut AutoLayOutEvent;


        #region 构造函数
        /// <summary>
        /// Builds the panel and switches on flicker-free painting. Children, orientation and layout
        /// flags are set afterwards by the caller.
        /// </summary>
        public UFlowLayoutPanel()
        {
            InitializeComponent();

            // DoubleBuffered is also set in InitializeComponent. UserPaint with
            // AllPaintingInWmPaint makes the control draw its background and content in one
            // WM_PAINT pass into the buffer, and UpdateStyles applies the styles to the existing
            // window.
            this.DoubleBuffered = true;

            // 显示开启双缓冲  
            this.SetStyle(ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

        }

        /// <summary>
        /// Wires the panel's own mouse and drag events to the same handlers that AddChildMouseDown
        /// attaches to children, so a press or drag on empty background reaches the slide and drop
        /// logic just like one on an item.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UFlowLayoutPanel
            // 
            this.DoubleBuffered = true;
            this.Name = "UFlowLayoutPanel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Load += new System.EventHandler(this.UFlowLayoutPanel_Load);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.UFlowLayoutPanel_MouseWheel);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnControlAndChild_MouseMove);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MyFlowLayoutPanel_DragDrop);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnControlAndChild_MouseDown);
            this.DragLeave += new System.EventHandler(this.MyFlowLayoutPanel_DragLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnControlAndChild_MouseUp);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MyFlowLayoutPanel_DragEnter);
            this.MouseEnter += new System.EventHandler(this.OnControlAndChild_MouseEnter);
            this.ResumeLayout(false);
        }
        #endregion

        #region 公有方法

        /// <summary>
        /// 添加可拖拽到其他FlowLayoutPanel的控件
        /// </summary>
        /// <param name="dragDropData"></param>
        public void AdddragControl(IDragDrop dragDropData)
        {
            // Drag events are attached only when the item reports IsAllowDrop. The item is then
            // added as an ordinary child with the slide mouse handlers, whatever that flag is.
            if (dragDropData.IsAllowDrop)
            {
                dragDropData.PanelDragEnter += new DragEventHandler(control_DragEnter);
                dragDropData.PanelMouseDown += new MouseEventHandler(control_MouseDown);
                dragDropData.PanelDragDrop += new DragEventHandler(control_DragDrop);
            }
            Control control = dragDropData as Control;
            if (Controls.Contains(control)) return;
            // Controls.Add appends, so the new child takes the last index and is placed last by
            // the next UpdatePanelStatus. Adding does not relayout by itself.
            Controls.Add(control);
            AddChildMouseDown(control);
            control.Refresh();
        }

        /// <summary>
        /// Same as AdddragControl without the drag events. A control already present is left
        /// untouched, and the caller must run UpdatePanelStatus to give it a position.
        /// </summary>
        public void AddControl(Control control)
        {
            if (Controls.Contains(control)) return;
            Controls.Add(control);
            AddChildMouseDown(control);
            control.Refresh();
        }

        /// <summary>
        /// 递归添加子控件的鼠标事件
        /// </summary>
        /// <param name="control"></param>
        private void AddChildMouseDown(Control control)
        {
            // A nested UFlowLayoutPanel is skipped because it wires the same handlers to itself in
            // InitializeComponent. Its children are still reached by the recursion below and get
            // this panel's handlers.
            if (!(control is UFlowLayoutPanel))
            {
                control.MouseDown += new System.Windows.Forms.MouseEventHandler(OnControlAndChild_MouseDown);
                control.MouseMove += new System.Windows.Forms.MouseEventHandler(OnControlAndChild_MouseMove);
                control.MouseUp += new System.Windows.Forms.MouseEventHandler(OnControlAndChild_MouseUp);
                control.MouseEnter += new System.EventHandler(OnControlAndChild_MouseEnter);
            }

            // Only descendants present at this moment are hooked; controls added to a descendant
            // later get no slide handlers.
            if (control.Controls.Count > 0)
            {
                foreach (Control tempControl in control.Controls)
                {
                    AddChildMouseDown(tempControl);
                }
            }
        }

        /// <summary>
        /// 递归删除子控件的鼠标点击事件
        /// </summary>
        /// <param name="control"></param>
        private void RemoveChildMouseDown(Control control)
        {
            // Removing a delegate that was never added does nothing, and -= matches by target
            // instance as well as method. Handlers a nested panel attached to itself therefore
            // stay in place.
            control.MouseDown -= new System.Windows.Forms.MouseEventHandler(OnControlAndChild_MouseDown);
            control.MouseMove -= new System.Windows.Forms.MouseEventHandler(OnControlAndChild_MouseMove);
            control.MouseUp -= new System.Windows.Forms.MouseEventHandler(OnControlAndChild_MouseUp);
            control.MouseEnter -= new System.EventHandler(OnControlAndChild_MouseEnter);
            if (control.Controls.Count > 0)
            {
                foreach (Control tempControl in control.Controls)
                {
                    RemoveChildMouseDown(tempControl);
                }
            }
        }

        /// <summary>
        /// 移除Controls中的某个控件
        /// </summary>
        /// <param name="control"></param>
        public void RemoveControl(Control control)
        {

            // Items added through AdddragControl unhook from the Panel* events. Other controls
            // unhook from the standard drag events only while the private IsAllowDrop is true, and
            // that property is false unless set.
            if (control is IDragDrop)
            {
                IDragDrop dragDrop = control as IDragDrop;
                dragDrop.PanelDragDrop -= new DragEventHandler(control_DragDrop);
                dragDrop.PanelDragEnter -= new DragEventHandler(control_DragEnter);
                dragDrop.PanelMouseDown -= new MouseEventHandler(control_MouseDown);
            }
            else
            {
                if (IsAllowDrop)
                {
                    control.DragDrop -= new DragEventHandler(control_DragDrop);
                    control.DragEnter -= new DragEventHandler(control_DragEnter);
                    control.MouseDown -= new MouseEventHandler(control_MouseDown);
                }
            }
            // Removal shifts every later child down one index. beginShowIndex is not adjusted and
            // no relayout runs here.
            Controls.Remove(control);
            RemoveChildMouseDown(control);
        }

        /// <summary>
        /// 向左移动
        /// </summary>
        public void LeftMove()
        {
            // Layout is suspended around the index change and then run once by PerformLayout.
            SuspendLayout();
            if (BeginShowIndex > 0)
            {
                BeginShowIndex--;
            }
            else
            {
                // At index 0 the setter would see no change, so the offset for index 0, which is
                // 0, is applied directly. A partly scrolled view snaps back to the start.
                AutoScrollPosition = new Point(GetContorlWidthIndex(beginShowIndex), AutoScrollPosition.Y);
            }
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 向右移
        /// </summary>
        public void RightMove()
        {
            SuspendLayout();
            // Moves one step on only while the last child still reaches past the panel's right or
            // bottom edge. Both are taken in the panel's client coordinates.
            if (BeginShowIndex < Controls.Count)
            {
                if ((OrientationHV == System.Windows.Forms.Orientation.Horizontal ?
                      Controls[Controls.Count - 1].Right > ClientSize.Width : Controls[Controls.Count - 1].Bottom > ClientSize.Height))
                {
                    // Goes through the setter, which scrolls to the summed span of the children
                    // before the new index. The outer test also guarantees at least one child when
                    // the index is non-negative, so Controls[Count - 1] exists.
                    BeginShowIndex++;
                }
            }
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// 按下向上的按键
        /// </summary>
        public void PageUp()
        {
            // After the step back, an index of 0 may equal the old value, so the setter would not
            // scroll. The block below then forces the offset for index 0.
            BeginShowIndex = GetNewBeginIndexUp(BeginShowIndex);
            if (BeginShowIndex == 0)
            {
                if (OrientationHV == System.Windows.Forms.Orientation.Horizontal)
                {
                    AutoScrollPosition = new Point(GetContorlWidthIndex(beginShowIndex), AutoScrollPosition.Y);
                }
                else
                {
                    AutoScrollPosition = new Point(AutoScrollPosition.X, GetContorlWidthIndex(beginShowIndex));
                }
            }
        }

        /// <summary>
        /// 按下向下的按键
        /// </summary>
        public void PageDown()
        {
            // Unlike PageUp there is no snap afterwards; GetNewBeginIndexDown already caps the
            // result at GetMaxBeginIndex.
            BeginShowIndex = GetNewBeginIndexDown(BeginShowIndex);
        }

        /// <summary>
        /// 获取新的开始下标
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int GetNewBeginIndexDown(int index)
        {
            // Adds child spans from index onward until they cover the panel length plus the first
            // child's leading margin, and returns the child that crosses it. With Width 300,
            // margin 2 and spans of 104: 104, 208, 312 ≥ 302, so the result is index + 2. If index
            // is at or past Count, the loop never runs and 0 is returned.
            int widthSum = 0;
            int newBeginIndex = 0;
            for (int i = index; i < this.Controls.Count; i++)
            {
                widthSum += GetControlWH(this.Controls[i]);
                newBeginIndex = i;
                if (OrientationHV == System.Windows.Forms.Orientation.Horizontal)
                {
                    if (widthSum >= this.Width + this.Controls[0].Margin.Left)
                    {
                        break;
                    }
                }
                else
                {
                    if (widthSum >= this.Height + this.Controls[0].Margin.Top)
                    {
                        break;
                    }
                }
            }

            // Capping keeps the last page full: the index never goes past the point where the tail
            // of the run just fits.
            int maxBeginIndex = GetMaxBeginIndex();

            newBeginIndex = newBeginIndex > maxBeginIndex ? maxBeginIndex : newBeginIndex;
            return newBeginIndex;
        }

        /// <summary>
        /// 获取Up操作后的开始索引
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int GetNewBeginIndexUp(int index)
        {
            // Walks backward from the child before index, adding spans until they cover the panel
            // length plus the first child's leading margin. The child after the one that crosses
            // becomes the new start. With index 5, Width 300, margin 2 and spans of 104: 104, 208,
            // 312 at i = 2, so the result is 3.
            int widthSum = 0;
            int newBeginIndex = 0;
            for (int i = (index - 1); i >= 0; i--)
            {
                widthSum += GetControlWH(this.Controls[i]);
                newBeginIndex = i;
                if (OrientationHV == System.Windows.Forms.Orientation.Horizontal)
                {
                    if (widthSum >= this.Width + this.Controls[0].Margin.Left)
                    {
                        // The crossing child would not fit fully in front of the old first child,
                        // so the page starts one later. If the walk reaches 0 without crossing,
                        // the result is 0, and index 0 returns 0 at once.
                        newBeginIndex += 1;
                        break;
                    }
                }
                else
                {
                    if (widthSum >= this.Height + this.Controls[0].Margin.Top)
                    {
                        newBeginIndex += 1;
                        break;
                    }
                }
            }
            return newBeginIndex;
        }

        /// <summary>
        /// 依据当前设置重绘控件位置
        /// </summary>
        public void UpdatePanelStatus()
        {
            // With no children there is nothing to place, and every helper below reads Controls[0]
            // or Controls[Count - 1].
            if (this.Controls.Count == 0 || !isAllowUpdate)
            {
                return;
            }
            // The start index is put back through the setter at the end, so the user's scroll
            // position survives the relayout.
            int oldIndex = beginShowIndex;
            // The field is set without scrolling to the first visible child, or 0 if none is
            // visible. The centring and docking helpers below test this value, not the saved one.
            beginShowIndex = 0;
            //寻找第一个可见的控件开始
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].Visible)
                {
                    beginShowIndex = i;
                    break;
                }
            }
            //设置滚动条不可见
            this.AutoScroll = false;
            UpdateControlsLocation();
            // Starts from the last child, so with no visible child the last one is used for the
            // edge test.
            Control lastVisibleControl = Controls[Controls.Count - 1];
            foreach (Control item in this.Controls)
            {
                if (item.Visible)
                    lastVisibleControl = item;
            }

            if (IsAutoMargin)
            {
                AutoAdjustMargin();
            }
            else
            {
                // Children are centred only when the view is at the start and the last visible
                // child ends short of the far edge. Otherwise the run is pushed to the far
                // edge, unless IsHideOutOfRect is set.
                if (BeginShowIndex == 0 && (orientationHV == System.Windows.Forms.Orientation.Horizontal ?
                    (lastVisibleControl.Right + lastVisibleControl.Margin.Right + this.Padding.Right) < Width :
                    (lastVisibleControl.Bottom + lastVisibleControl.Margin.Bottom + this.Padding.Bottom) < Height) && IsSetCenter)
                {
                    SetCenterIfShowOver();
                }
                else
                {
                    if (!IsHideOutOfRect)
                    {
                        SetLastControlDockRight();
                    }
                }
            }
            this.AutoScroll = true;
            // Goes through the setter. If the first-visible index differs from the saved index, it
            // scrolls back to the saved index's offset. For example, with saved index 3, first
            // visible index 0 and spans of 104, it scrolls to 312.
            BeginShowIndex = oldIndex;
            CheckFirtAndLastControlVisible();
            // Raised after every relayout that got past the first check, for whichever panel ran
            // it.
            if (AutoLayOutEvent != null)
            {
                AutoLayOutEvent();
            }
        }



        /// <summary>
        /// 设置最后一个控件贴右侧
        /// </summary>
        private void SetLastControlDockRight()
        {
            // Measures the free space after the last child, including its margin and the padding.
            // Only when the first visible index is above 0 does it shift the children from that
            // index onward by that space.
            Control lastcontrol = Controls[Controls.Count - 1];

            int widthRightSpace = 0;
            if (orientationHV == System.Windows.Forms.Orientation.Horizontal)
            {
                widthRightSpace = Width - this.Padding.Right - lastcontrol.Right - lastcontrol.Margin.Right;
            }
            else
            {
                widthRightSpace = Height - this.Padding.Bottom - lastcontrol.Bottom - lastcontrol.Margin.Bottom;
            }
            // Both conditions matter: with beginShowIndex 0 there is no earlier child to pull in,
            // and without free space there is nothing to fill.
            if (beginShowIndex > 0 && widthRightSpace > 0)
            {
                if (orientationHV == System.Windows.Forms.Orientation.Horizontal)
                {
                    for (int i = this.Controls.Count - 1; i >= beginShowIndex; i--)
                    {
                        this.Controls[i].Location = new Point(this.Controls[i].Location.X + widthRightSpace, this.Controls[i].Location.Y);
                    }
                }
                else
                {
                    for (int i = this.Controls.Count - 1; i >= beginShowIndex; i--)
                    {
                        this.Controls[i].Location = new Point(this.Controls[i].Location.X, this.Controls[i].Location.Y + widthRightSpace);
                    }
                }
                // beginShowIndex is above 0 here, so the child just before it exists. Children
                // earlier than that one keep their positions.
                Control preControl = this.Controls[beginShowIndex - 1];

                if (orientationHV == System.Windows.Forms.Orientation.Horizontal)
                {
                    // This puts the child's trailing margin edge exactly at Padding.Left +
                    // widthRightSpace. For example, with padding 0, margin 2, span 104 and space
                    // 58, X = 2 − 46 = −44, the right edge is 56 and the margin ends at 58.
                    preControl.Location = new Point(this.Padding.Left + preControl.Margin.Left - (GetControlWH(preControl) - widthRightSpace), preControl.Location.Y);

                }
                else
                {
                    preControl.Location = new Point(preControl.Location.X, this.Padding.Top + preControl.Margin.Top - (GetControlWH(preControl) - widthRightSpace));

                }
            }
        }

        /// <summary>
        /// Sums the spans of all children before index, hidden ones included. A negative index, or
        /// one at or past Count, gives 0. With spans of 104 and index 3, the result is 312.
        /// </summary>
        private int GetContorlWidthIndex(int index)
        {
            int widthHeight = 0;
            if (index >= 0 && index < this.Controls.Count)
            {
                for (int i = 0; i < index; i++)
                {
                    widthHeight += GetControlWH(this.Controls[i]);
                }
            }
            return widthHeight;
        }

        /// <summary>
        /// 设置控件的Location
        /// </summary>
        public void UpdateControlsLocation()
        {
            // With a zero or negative size there is nothing to fit, and the positions are left as
            // they were.
            if (this.Width <= 0 || this.Height <= 0)
            {
                return;
            }
            controlsWH = 0;
            if (orientationHV == System.Windows.Forms.Orientation.Horizontal)
            {
                controlsWH = this.Padding.Left + this.Padding.Right;
            }
            else
            {
                controlsWH = this.Padding.Top + this.Padding.Bottom;
            }
            ControlsWidthSum = 0;
            ControlsHeightSum = 0;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                // Children are placed in ascending order because GetControlLocation reads the
                // previous child's Right or Bottom, which must already hold its new value.
                controlsWH += GetControlWH(this.Controls[i]);
                ControlsWidthSum += GetControlWH(this.Controls[i]);
                ControlsHeightSum += GetControlWH(this.Controls[i]);

                int id = 0;
                // An int Tag is the ordering id for the Tag-based scheme of GetControlLocation.
                // Any other Tag counts as 0.
                if (this.Controls[i].Tag is int)
                {
                    id = (int)(this.Controls[i]).Tag;
                }

                this.Controls[i].Location = GetControlLocation(i, id);
            }
            // Reads Controls[0], so it expects at least one child; UpdatePanelStatus checks this
            // before calling.
            ControlsWidthSum = ControlsWidthSum - this.Controls[0].Margin.Right;
            ControlsHeightSum = ControlsHeightSum - this.Controls[0].Margin.Bottom;
        }

        /// <summary>
        /// 自动调整间距
        /// </summary>
        public void AutoAdjustMargin()
        {
            // Counts how many children fit from the start with minMargin on both sides, then
            // spreads the rest of the length evenly as extra margin. Every child, not only those
            // counted, gets the resulting margin and is repositioned.
            int controlsSumWH = orientationHV == System.Windows.Forms.Orientation.Horizontal ? this.Padding.Left + this.Padding.Right : this.Padding.Top + this.Padding.Bottom;

            int showNum = 0;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                int tempx = orientationHV == System.Windows.Forms.Orientation.Horizontal ? this.Controls[i].Width + minMargin * 2 : this.Controls[i].Height + minMargin * 2;
                // The strict less-than stops at the first child that would reach the far edge
                // exactly.
                if ((controlsSumWH + tempx) < (orientationHV == System.Windows.Forms.Orientation.Horizontal ? this.Width : this.Height))
                {
                    controlsSumWH += tempx;
                    showNum++;
                }
                else
                {
                    break;
                }
            }
            int autoMargin = minMargin;
            if (showNum > 0)
            {
                // Integer division drops the remainder. With Width 400, padding 0, minMargin 1 and
                // children 100 wide: three fit (306), so the margin is 1 + 94 / 6 = 16, and three
                // children then take 396, leaving 4. If none fit, the margin stays minMargin.
                autoMargin += (((orientationHV == System.Windows.Forms.Orientation.Horizontal ? this.Width : this.Height) - controlsSumWH) / (showNum * 2));
            }
            // The cross-axis margins are kept, and only the two along the axis are replaced.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Margin = orientationHV == System.Windows.Forms.Orientation.Horizontal ? new Padding(autoMargin, this.Controls[i].Margin.Top, autoMargin, this.Controls[i].Margin.Bottom) :
                    new Padding(this.Controls[i].Margin.Left, autoMargin, this.Controls[i].Margin.Right, autoMargin);

                int id = 0;
                if (this.Controls[i].Tag is int)
                {
                    id = (int)(this.Controls[i]).Tag;
                }

                this.Controls[i].Location = GetControlLocation(i, id);
            }
        }

        /// <summary>
        /// 当全部显示在中心显示
        /// </summary>

        private void SetCenterIfShowOver()
        {
            // The half of the free space is integer-divided. With Width 400, padding 0, last
            // visible Right 300 and margin 2, the free space is 98 and each visible child moves
            // 49; an odd pixel is lost.
            if (this.Controls.Count > 0)
            {
                Control lastControl = this.Controls[this.Controls.Count - 1];
                foreach (Control item in this.Controls)
                {
                    if (item.Visible)
                        lastControl = item;
                }
                int widthSpace = orientationHV == System.Windows.Forms.Orientation.Horizontal ?
                    this.Width - (lastControl.Right + lastControl.Margin.Right + this.Padding.Right) :
                    this.Height - (lastControl.Bottom + lastControl.Margin.Bottom + this.Padding.Bottom);

                // Every visible child is moved along by half of the free space.
                if (BeginShowIndex == 0 && widthSpace > 0)
                {
                    // Hidden children are not moved, so they keep the positions
                    // UpdateControlsLocation gave them.
                    widthSpace = widthSpace / 2;
                    if (orientationHV == System.Windows.Forms.Orientation.Horizontal)
                    {
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].Visible)
                                this.Controls[i].Left += widthSpace;
                        }
                    }
                    else
                    {
                        for (int i = 0; i < this.Controls.Count; i++)
                        {
                            if (this.Controls[i].Visible)
                                this.Controls[i].Top += widthSpace;
                        }
                    }


                }
            }

        }

        /// <summary>
        /// 获取当前应设置的坐标
        /// </summary>
        /// <param name="showControlIndex"></param>
        /// <returns></returns>
        public Point GetControlLocationB(int showControlIndex)
        {
            // The leading edge is Padding at index 0, or the previous child's far edge plus its
            // margin. With previous Right 107 and margin 2, x = 109, and the child's own leading
            // margin of 2 gives 111. The cross axis is fixed at padding plus the child's own
            // margin.
            int x = showControlIndex == 0 ? (orientationHV == Orientation.Horizontal) ? this.Padding.Left : this.Padding.Top
                : (orientationHV == Orientation.Horizontal)
                ? this.Controls[showControlIndex - 1].Right + this.Controls[showControlIndex - 1].Margin.Right
                : Controls[showControlIndex - 1].Bottom + Controls[showControlIndex - 1].Margin.Bottom;
            Point p = orientationHV == Orientation.Horizontal ? new Point(x + this.Controls[showControlIndex].Margin.Left,
             this.Padding.Top + this.Controls[showControlIndex].Margin.Top) : new Point(this.Padding.Left + this.Controls[showControlIndex].Margin.Left,
             x + this.Controls[showControlIndex].Margin.Top);

            return p;
        }

        /// <summary>
        /// Returns where child showControlIndex should sit. In chained mode it uses the previous
        /// child's current edge, so callers must place children in ascending order. In Tag mode it
        /// uses the visible count and a start offset, and in that mode it always lays out along X.
        /// </summary>
        public Point GetControlLocation(int showControlIndex, int id)
        {
            int x = 0;
            // GetBeginPoint loops over every child on each call, but its result is used only in
            // the Tag-based branch.
            Point controlXY = GetBeginPoint();
            if (isUserOld)
            {
                x = showControlIndex == 0 ? (orientationHV == Orientation.Horizontal) ? this.Padding.Left : this.Padding.Top
              : (orientationHV == Orientation.Horizontal)
              ? this.Controls[showControlIndex - 1].Right + this.Controls[showControlIndex - 1].Margin.Right
              : Controls[showControlIndex - 1].Bottom + Controls[showControlIndex - 1].Margin.Bottom;
            }
            else
            {
                // Hidden children are parked at the origin, and the visible ones below close the
                // gap.
                if (!this.Controls[showControlIndex].Visible)
                    return new Point(0, 0);
                int tempWid = 0;
                // Uses this child's width plus a fixed 4 for every earlier visible child, so equal
                // widths are assumed. With id 3, two visible children with smaller Tags and width
                // 80, the offset is 168, plus this child's left margin and the start X.
                tempWid = GetVisiableNum(id) * (this.Controls[showControlIndex].Width + 4);
                return new Point(tempWid + this.Controls[showControlIndex].Margin.Left + controlXY.X, this.Padding.Top + this.Controls[showControlIndex].Margin.Top);
            }
            Point p = orientationHV == Orientation.Horizontal ? new Point(x + this.Controls[showControlIndex].Margin.Left,
            this.Padding.Top + this.Controls[showControlIndex].Margin.Top) : new Point(this.Padding.Left + this.Controls[showControlIndex].Margin.Left,
            x + this.Controls[showControlIndex].Margin.Top);

            return p;
        }

        private int GetBeginShowIndex()
        {
            int index = 0;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].Visible)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Sums the widths of the visible children without margins or gaps. If the run is narrower
        /// than the panel, it starts centred: with Width 400 and two children 80 wide, left =
        /// Padding.Left + 120.
        /// </summary>
        private Point GetBeginPoint()
        {
            int subItemwitdh = 0;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].Visible)
                {
                    subItemwitdh += this.Controls[i].Width;
                }
            }
            // The wider case starts at Padding.Left. The 4-pixel steps and margins added in
            // GetControlLocation are not part of this width.
            int left = subItemwitdh >= this.Width ? this.Padding.Left : this.Padding.Left + (this.Width - subItemwitdh) / 2;
            return new Point(left, this.Padding.Top);
        }

        /// <summary>
        /// Counts visible children whose int Tag is below id; a non-int Tag is not counted.
        /// Children sharing an id do not count each other, so they get the same X.
        /// </summary>
        private int GetVisiableNum(int id)
        {
            int visibleCount = 0;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                if (this.Controls[i].Tag is int)
                {
                    if ((int)this.Controls[i].Tag < id && this.Controls[i].Visible)
                    {
                        visibleCount++;
                    }
                }
            }
            return visibleCount;
        }

        /// <summary>
        /// Steps back from index − 1 to the nearest visible child. It returns index − 1 at once
        /// when that child is visible, stops at 0 even if child 0 is hidden, and returns −1 for
        /// index 0.
        /// </summary>
        private int GetLastVisiableIndex(int index)
        {
            int loopIndex = index - 1;
            if (loopIndex >= 0)
            {
                while (this.Controls[loopIndex].Visible == false)
                {
                    if (loopIndex > 0)
                    {
                        loopIndex--;
                    }
                    else
                    {
                        break;
                    }
                }
            }
            return loopIndex;
        }

        /// <summary>
        /// 获取子控件水平跨度
        /// </summary>
        /// <returns></returns>
        public int GetControlWH(Control control)
        {
            // Returns the span along the axis with both margins included. A child 100 wide with
            // margins 2 and 2 spans 104, and this is the unit every paging and offset calculation
            // sums.
            if (orientationHV == System.Windows.Forms.Orientation.Horizontal)
            {
                return control.Width + control.Margin.Left + control.Margin.Right;
            }
            else
            {
                return control.Height + control.Margin.Top + control.Margin.Bottom;
            }
        }

        /// <summary>
        /// 获取开始显示的Controls关键字
        /// </summary>
        public void GetBeginIndex()
        {
            // Recovers the first child in view from the scroll position after a wheel or slide.
            // AutoScrollPosition reads as zero or negative, so its magnitude is used as the
            // offset.
            Point point = this.AutoScrollPosition;
            SlideEndScrollPosition = this.AutoScrollPosition;
            int widthAllLocation = 0;
            beginShowIndex = 0;
            if (orientationHV == System.Windows.Forms.Orientation.Horizontal)
            {
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    // Picks the first child whose trailing margin edge reaches the offset, meaning
                    // a child only partly scrolled off counts as first. With offset 250 and spans
                    // of 104: 104, 208, 312 ≥ 250, so index 2. An offset of 0 leaves index 0.
                    if (Math.Abs(point.X) > 0)
                    {
                        widthAllLocation += GetControlWH(this.Controls[i]);
                        if (widthAllLocation >= Math.Abs(point.X))
                        {
                            beginShowIndex = i;
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    if (Math.Abs(point.Y) > 0)
                    {
                        widthAllLocation += GetControlWH(Controls[i]);
                        if (widthAllLocation >= Math.Abs(point.Y))
                        {
                            beginShowIndex = i;
                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // The cap is the same one PageDown uses, so a scroll past the last full page reports
            // the capped index.
            int maxbeginindex = GetMaxBeginIndex();

            // The field already holds the index, so the setter moves the view only when the cap
            // applies: otherwise it stays where the scroll left it (MainForm's page buttons rest
            // on that to reach the exact end).
            BeginShowIndex = beginShowIndex > maxbeginindex ? maxbeginindex : beginShowIndex;

            CheckFirtAndLastControlVisible();
        }

        /// <summary>
        /// 获取最大的开始下标
        /// </summary>
        /// <returns></returns>
        public int GetMaxBeginIndex()
        {
            // Walks back from the last child, adding spans until they exceed the panel length plus
            // the first child's leading margin. It returns the smallest start index at which the
            // tail fits. With ten spans of 104, Width 300 and margin 2: 104, 208, 312 > 302 at i =
            // 7, so the result is 8.
            int tempbegin = 0;
            int showSum = 0;

            for (int i = Controls.Count - 1; i >= 0; i--)
            {
                tempbegin = i;
                showSum += GetControlWH(this.Controls[i]);

                if (orientationHV == Orientation.Horizontal)
                {
                    // Uses a strict greater-than, unlike the ≥ in the paging methods. When all
                    // children fit, or there are none, the result is 0.
                    if (showSum > Width + Controls[0].Margin.Left)
                    {
                        tempbegin = i + 1;
                        break;
                    }
                }
                else
                {
                    if (showSum > Height + Controls[0].Margin.Top)
                    {
                        tempbegin = i + 1;
                        break;
                    }
                }
            }
            return tempbegin;
        }

        /// <summary>
        /// 检测第一个和最后一个是否能显示全
        /// </summary>
        private void CheckFirtAndLastControlVisible()
        {
            // Refresh invalidates and repaints at once, so callers see the new positions drawn
            // before they continue.
            Refresh();
        }
        #endregion

        #region 事件方法

        /// <summary>
        /// 处理界面大小改变时调整位置
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            // While IsAddScroll is true a resize changes nothing here. Otherwise every size change
            // relayouts and repaints.
            if (IsAddScroll) return;
            base.OnRegionChanged(e);
            UpdatePanelStatus();
            Refresh();
        }

        /// <summary>
        /// 绘制时附加绘制边框
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The border is drawn after the base paint, so it sits on top of the background, at
            // run time as well as in the designer.
            base.OnPaint(e);
            DrawDesignModeStyle(e.Graphics);
        }

        /// <summary>
        /// 绘制框架
        /// </summary>
        /// <param name="g"></param>
        private void DrawDesignModeStyle(Graphics g)
        {
            // Width − 1 and Height − 1 are used because DrawRectangle covers one pixel more than
            // the given size, and this keeps the 1-pixel frame inside the client area.
            Rectangle desginRect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            g.DrawRectangle(new Pen(Color.FromArgb(24, 66, 99), 1), desginRect);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// True only for direct children of this panel, so drags from another panel are not
        /// reordered here.
        /// </summary>
        private bool IsInOneFlowLayoutPanel(Control control)
        {
            int index = Controls.IndexOf(control);
            if (index == -1)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 开始拖动的可支持拖拽控件的MouseDown事件
        /// </summary>
        /// <remarks>鼠标点击并且拖拽控件，实现放置</remarks>
        private void control_MouseDown(object sender, MouseEventArgs e)
        {
            // A left press on a drag item starts the drag; other buttons fall through to the slide
            // handlers.
            if (e.Button == MouseButtons.Left)
            {
                // DoDragDrop returns only when the drop ends or is cancelled, and the DragEnter
                // and DragDrop handlers run during the call. A Control passed as data is stored
                // under its type's name, which is why the handlers read it back through
                // GetFormats()[0].
                this.DoDragDrop(sender as Control, DragDropEffects.Copy);
            }
        }

        /// <summary>
        /// 拖动控件到达任一控件区域
        /// </summary>
        private void control_DragEnter(object sender, DragEventArgs e)
        {
            // The control is read back from the first available format, whatever its concrete
            // type. The target is remembered even when it is not a valid one, so a later drop on
            // empty space uses it.
            if (e.Data.GetDataPresent(e.Data.GetFormats()[0]))
            {
                Control sourceControl = e.Data.GetData(e.Data.GetFormats()[0]) as Control;
                Control targetControl = sender as Control;
                LastDragEnterControl = targetControl;

                // Only a different control from this same panel gets the Copy effect and an
                // insertion line.
                if (sourceControl != targetControl && IsInOneFlowLayoutPanel(sourceControl))
                {
                    e.Effect = DragDropEffects.Copy;
                    ReDrawDargRectanger(sourceControl, targetControl);
                }
                else
                {
                    // For an invalid target, the last insertion line is erased and no new one is
                    // drawn.
                    this.Invalidate(RecreDraw);
                    this.Update();
                }
            }
        }

        /// <summary>
        /// 在任一控件内发生了放置操作
        /// </summary>
        private void control_DragDrop(object sender, DragEventArgs e)
        {
            Control sourceControl = e.Data.GetData(e.Data.GetFormats()[0]) as Control;
            Control targetControl = sender as Control;

            SetControlPosition(sourceControl, targetControl);
        }

        /// <summary>
        /// 绘制拖动到某控件上时的预插入线
        /// </summary>
        /// <param name="sourceControl">被拖动的原控件</param>
        /// <param name="targetControl">拖动控件到达的目标控件</param>
        private void ReDrawDargRectanger(Control sourceControl, Control targetControl)
        {
            // Draws straight onto the screen through CreateGraphics. The line is not part of
            // OnPaint, and any repaint of that strip removes it.
            Pen myPen = new Pen(Color.Orange);
            Graphics formGraphics;
            formGraphics = this.CreateGraphics();
            Point pointBegin;
            Point pointEnd;
            Rectangle rectangle;
            if (orientationHV == System.Windows.Forms.Orientation.Horizontal)
            {
                // When the source comes after the target, the line goes at the target's leading
                // margin edge because the source will be inserted before it. Otherwise it goes at
                // the trailing margin edge.
                if (this.Controls.IndexOf(sourceControl) > this.Controls.IndexOf(targetControl))
                {
                    pointBegin = new Point(targetControl.Left - targetControl.Margin.Left, targetControl.Top);
                    pointEnd = new Point(targetControl.Left - targetControl.Margin.Left, targetControl.Top + targetControl.Height);
                    rectangle = new Rectangle(targetControl.Left - targetControl.Margin.Left, targetControl.Top, 2, targetControl.Height);
                }
                else
                {
                    pointBegin = new Point(targetControl.Right + targetControl.Margin.Right, targetControl.Top);
                    pointEnd = new Point(targetControl.Right + targetControl.Margin.Right, targetControl.Top + targetControl.Height);
                    rectangle = new Rectangle(targetControl.Right + targetControl.Margin.Right, targetControl.Top, 2, targetControl.Height);
                }
            }
            else
            {
                if (this.Controls.IndexOf(sourceControl) > this.Controls.IndexOf(targetControl))
                {
                    pointBegin = new Point(targetControl.Left, targetControl.Top - targetControl.Margin.Top);
                    pointEnd = new Point(targetControl.Left + targetControl.Width, targetControl.Top - targetControl.Margin.Top);
                    rectangle = new Rectangle(targetControl.Left, targetControl.Top - targetControl.Margin.Top, targetControl.Width, 2);
                }
                else
                {
                    pointBegin = new Point(targetControl.Left, targetControl.Bottom + targetControl.Margin.Bottom);
                    pointEnd = new Point(targetControl.Left + targetControl.Width, targetControl.Bottom + targetControl.Margin.Bottom);
                    rectangle = new Rectangle(targetControl.Left, targetControl.Bottom + targetControl.Margin.Bottom, targetControl.Width, 2);
                }
            }
            // The old strip is repainted before drawing, and Update forces that paint now. Drawing
            // first would let the pending repaint wipe the new line. The 2-pixel strip is then
            // recorded for the next erase.
            this.Invalidate(RecreDraw);
            this.Update();
            RecreDraw = rectangle;
            formGraphics.DrawLine(myPen, pointBegin, pointEnd);
            myPen.Dispose();
            formGraphics.Dispose();
        }

        /// <summary>
        /// 实现拖动动作，调换控件顺序
        /// </summary>
        /// <param name="sourceControl">被拖动的原控件</param>
        /// <param name="targetControl">拖动控件到达的目标控件</param>
        public void SetControlPosition(Control sourceControl, Control targetControl)
        {
            // Moves sourceControl to targetControl's index. Nothing is moved unless both are
            // direct children and differ; the paging step below can run even then.
            int sourceIndex = this.Controls.IndexOf(sourceControl);
            int targetIndex = this.Controls.IndexOf(targetControl);
            // If the target is off screen, the view pages toward it first. The comparison uses
            // the panel's client coordinates.
            if (targetIndex >= 0 && Controls[targetIndex].Left < 0)
            {
                PageUp();
            }
            else if (targetIndex >= 0 && Controls[targetIndex].Right > ClientSize.Width)
            {
                PageDown();
            }
            if (targetIndex >= 0 && sourceIndex >= 0 && sourceIndex != targetIndex && IsInOneFlowLayoutPanel(sourceControl))
            {
                this.AutoScroll = false;
                // The array holds the children from the target to the end, with the source's slot
                // emptied. When the source comes after the target, the entries before that slot
                // shift one place right and the source goes first. For example, A B C D E with
                // target B and source D gives [D, B, C, E].
                Control[] replacCtrArr = new Control[this.Controls.Count - targetIndex];
                int sourceIndexInTempArray = 0;
                for (int i = 0; i < this.Controls.Count - targetIndex; i++)
                {
                    replacCtrArr[i] = Controls[i + targetIndex];
                    if (replacCtrArr[i] == sourceControl)
                    {
                        replacCtrArr[i] = null;
                        sourceIndexInTempArray = i;
                    }
                }
                if (replacCtrArr[0] == null)
                {
                    replacCtrArr[0] = sourceControl;
                }
                else
                {
                    // Shifting from the emptied slot down to 1 closes the gap left by the source
                    // and opens slot 0 for it.
                    for (int i = sourceIndexInTempArray; i > 0; i--)
                    {
                        replacCtrArr[i] = replacCtrArr[i - 1];
                    }
                    replacCtrArr[0] = sourceControl;
                }
                // Removing the whole tail and adding it back appends the entries in array order,
                // so in the example the order becomes A D B C E. Re-adding goes through
                // AdddragControl, so every entry must implement IDragDrop.
                for (int i = 0; i < replacCtrArr.Length; i++)
                {
                    RemoveControl(replacCtrArr[i]);
                }
                for (int i = 0; i < replacCtrArr.Length; i++)
                {
                    AdddragControl(replacCtrArr[i] as IDragDrop);
                }

                // Positions are recomputed from the new order, and AutoScroll, turned off above,
                // is turned back on.
                UpdatePanelStatus();

                this.Invalidate(RecreDraw);
                this.Update();
            }
        }

        /// <summary>
        /// 拖动控件到达FlowLayoutPanel且没有接触到Panel上的任何Item控件时，依然可以找到targetControl并重绘预插入线条
        /// </summary>
        private void MyFlowLayoutPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Handles a drag entering the panel's empty area. The cursor picks the target child,
            // and the same logic as a drag onto an item then runs.
            if (e.Data.GetDataPresent(e.Data.GetFormats()[0]))
            {
                Control sourceControl = e.Data.GetData(e.Data.GetFormats()[0]) as Control;
                // e.X and e.Y are screen coordinates; TargetControlIndex converts them with
                // PointToClient.
                TargetControlIndex(new Point(e.X, e.Y), sourceControl);
                if (LastDragEnterControl != null)
                {
                    control_DragEnter(LastDragEnterControl, e);
                }
            }
        }

        /// <summary>
        /// 不拖动控件而离开时刷新背景
        /// </summary>
        private void MyFlowLayoutPanel_DragLeave(object sender, EventArgs e)
        {
            // Erases the insertion line when the drag leaves without dropping.
            this.Invalidate(RecreDraw);
            this.Update();
        }

        /// <summary>
        /// 在空白区域发生了放置控件动作后，让控件像DragEnter的情况下一样顺次调整位置
        /// </summary>
        private void MyFlowLayoutPanel_DragDrop(object sender, DragEventArgs e)
        {
            // A drop on empty space reorders against the last child the drag entered or was
            // resolved to.
            control_DragDrop(LastDragEnterControl, e);
        }

        /// <summary>
        /// 在FlowLayoutPanel上拖动时，根据控件当前的位置，判断拖动到的目标控件
        /// </summary>
        private void TargetControlIndex(Point point, Control sourceControl)
        {
            // Builds hit rectangles for every child except the source, widened by the child
            // margins along X and by the panel's own Margin along Y. The first rectangle holding
            // the cursor becomes LastDragEnterControl. If the source is not a child, the previous
            // target stays.
            if (IsInOneFlowLayoutPanel(sourceControl))
            {
                int sourceIndex = this.Controls.IndexOf(sourceControl);
                int sum = this.Controls.Count;
                // There is one slot fewer than the child count because the source is left out.
                // Children before it use slot i, and children after it use slot i − 1.
                Rectangle[] rectangleArray = new Rectangle[sum - 1];
                for (int i = 0; i < sourceIndex; i++)
                {
                    if (i == 0)
                    {
                        rectangleArray[i] = new Rectangle(
                            this.Controls[i].Location.X - Controls[i].Margin.Left,
                            this.Controls[i].Location.Y - this.Margin.Top,
                            this.Controls[i].ClientRectangle.Width + Controls[i].Margin.Left,
                            this.Controls[i].ClientRectangle.Height + this.Margin.Top + this.Margin.Bottom);
                    }
                    else
                    {
                        rectangleArray[i] = new Rectangle(
                            this.Controls[i].Location.X - Controls[i].Margin.Left - Controls[i].Margin.Right,
                            this.Controls[i].Location.Y - this.Margin.Top,
                            this.Controls[i].ClientRectangle.Width + Controls[i].Margin.Left + Controls[i].Margin.Right,
                            this.Controls[i].ClientRectangle.Height + this.Margin.Top + this.Margin.Bottom);
                    }
                }
                for (int i = sourceIndex + 1; i < sum; i++)
                {
                    if (i == sum - 1)
                    {
                        rectangleArray[i - 1] = new Rectangle(this.Controls[i].Location.X,
                            this.Controls[i].Location.Y,
                            this.Controls[i].ClientRectangle.Width + Controls[i].Margin.Right,
                            this.Controls[i].ClientRectangle.Height + this.Margin.Top + this.Margin.Bottom);
                    }
                    else
                    {
                        rectangleArray[i - 1] = new Rectangle(this.Controls[i].Location.X,
                            this.Controls[i].Location.Y,
                            this.Controls[i].ClientRectangle.Width + Controls[i].Margin.Left + Controls[i].Margin.Right,
                            this.Controls[i].ClientRectangle.Height + this.Margin.Top + this.Margin.Bottom);
                    }
                }
                for (int i = 0; i < rectangleArray.Length; i++)
                {
                    if (rectangleArray[i].Contains(this.PointToClient(point)))
                    {
                        // The slot is mapped back to its child: slots below sourceIndex are the
                        // same index, and later slots are one higher because of the skipped
                        // source.
                        if (i < sourceIndex)
                        {
                            LastDragEnterControl = this.Controls[i];
                            break;
                        }
                        else
                        {
                            LastDragEnterControl = this.Controls[i + 1];
                            break;
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Only turns AutoScroll on. The bars themselves stay hidden by WndProc.
        /// </summary>
        public void HideScroll()
        {
            AutoScroll = true;
        }

        private void UFlowLayoutPanel_Load(object sender, EventArgs e)
        {
        }

        protected override void WndProc(ref Message m_Msg)
        {
            // Runs before every message is handled. Bar value 3 covers both scroll bars and show
            // value 0 hides them, so AutoScroll keeps scrolling while no bar is ever drawn.
            // user32 exists only on Windows.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                ShowScrollBar(m_Msg.HWnd, 3, 0);
            base.WndProc(ref m_Msg);

        }

        #region 可鼠标控制移动遮罩ScrollSlide

        private const int WM_VSCROLL = 0x115;
        private const int WM_HSCROLL = 0x114;
        private const int WM_CTLCOLORSCROLLBAR = 0x137;

        /// <summary>
        /// Returning the current position means focusing a child never scrolls the panel to bring
        /// it into view, so clicks do not jump the content.
        /// </summary>
        protected override Point ScrollToControl(Control activeControl)
        {
            return AutoScrollPosition;
        }
        const int ScrollMolecularConst = 5;
        const int ScrollDenominatorConst = 4;
        /// <summary>
        /// GetBeginIndex overwrites this with the raw AutoScrollPosition, whose parts are zero or
        /// negative.
        /// </summary>
        public Point SlideEndScrollPosition = Point.Empty;//滑动结束的时刻
        public int ScrollMolecular = ScrollMolecularConst;
        public int ScrollDenominator = ScrollDenominatorConst;
        /// <summary>
        /// While true, OnResize returns before any relayout.
        /// </summary>
        private bool IsAddScroll = false;

        /// <summary>
        /// 鼠标按下可控制滑动控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender is the panel or any descendant hooked by AddChildMouseDown. A press that
            // passes every test below starts a slide and is forwarded to the SmartPanel found for
            // the sender.
            Control control = sender as Control;

            // A press inside a LevelTrackBar's button rectangle, or while IsOnButtonLocation
            // reports true, starts no slide, so the track bar keeps the mouse.
            if (control is LevelTrackBar && (control as LevelTrackBar).GetButtonRect().Contains(e.Location))
            {
            }
            else
            {
                if (control is LevelTrackBar)
                {
                    if ((control as LevelTrackBar).IsOnButtonLocation)
                        return;
                }
                // For most controls, a slide starts only when IsCompelScale is set; see
                // IsMouseOnControlSlide.
                if (!IsMouseOnControlSlide(control))
                {
                    return;
                }
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                this.Focus();
                IsMouseDown = true;
                startPoint = System.Windows.Forms.Cursor.Position;
                // The SmartPanel is looked up only while the cache is null. Once found, every
                // later event from any child goes to that same instance. ULayoutPanel is looked up
                // on every press.
                smartPanel = smartPanel == null ? SmartPanel.GetSmartPanel(sender as Control) : smartPanel;
                ULayoutPanel = SmartPanel.GetUFlowLayoutPanel(sender as System.Windows.Forms.Control);
                if (smartPanel != null)
                {
                    smartPanel.SmartPanel_MouseDown(ULayoutPanel, e);
                }
            }
        }

        /// <summary>
        /// 按下后移动时滑动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnControlAndChild_MouseMove(object sender, MouseEventArgs e)
        {
            // The cursor is updated on every move, pressed or not.
            SetCursor(sender);
            if (IsMouseDown)
            {
                // startPoint and Cursor.Position are both screen coordinates, so any real movement
                // after the press counts as a slide.
                if (startPoint != System.Windows.Forms.Cursor.Position)
                {
                    // oldX is static, so the last X is shared by every panel instance.
                    oldX = System.Windows.Forms.Cursor.Position.X;
                    IsMouseMove = true;
                    smartPanel = smartPanel == null ? SmartPanel.GetSmartPanel(sender as Control) : smartPanel;
                    if (smartPanel != null)
                    {
                        smartPanel.SmartPanel_MouseMove(this, e);
                    }
                }
            }
        }

        /// <summary>
        /// 鼠标松开结束点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnControlAndChild_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a press that moved is forwarded, so a plain click never reaches
            // SmartPanel_MouseUp.
            if (IsMouseMove)
            {
                smartPanel = smartPanel == null ? SmartPanel.GetSmartPanel(sender as Control) : smartPanel;
                if (smartPanel != null)
                {
                    smartPanel.SmartPanel_MouseUp(this, e);
                }
            }
            // Runs on every release, so a press that started no slide also clears the flags.
            clearSlideData();
        }

        /// <summary>
        /// 清除滑动数据
        /// </summary>
        private void clearSlideData()
        {
            // oldX goes back to −1, the same value it starts at.
            IsMouseMove = false;
            IsMouseDown = false;
            oldX = -1;
        }

        /// <summary>
        /// 鼠标移动到其他控件上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnControlAndChild_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 设置鼠标显示的样式
        /// </summary>
        /// <param name="sender"></param>
        private void SetCursor(object sender)
        {
            // Shows the hand only where a slide is allowed for that control and the panel reports
            // a scroll bar in either direction. A LevelTrackBar whose IsButtonRec is true keeps
            // the default cursor.
            Control control = sender as Control;
            if (control != null)
            {
                if (IsMouseOnControlSlide(control) && (this.VerticalScroll.Visible || this.HorizontalScroll.Visible))
                {
                    if (control is LevelTrackBar && (control as LevelTrackBar).IsButtonRec)
                    {
                        this.Cursor = Cursors.Default;
                    }
                    else
                    {
                        this.Cursor = Cursors.Hand;
                    }
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }
        /// <summary>
        /// Cached after the first successful lookup and reused by every later mouse and wheel
        /// event.
        /// </summary>
        private SmartPanel smartPanel = null;
        private UFlowLayoutPanel ULayoutPanel = null;
        /// <summary>
        /// Screen position of the press, compared on each move to detect dragging.
        /// </summary>
        private Point startPoint = Point.Empty;
        private bool IsMouseDown = false;
        private bool IsMouseMove = false;
        private Point oldEndPoint = new Point(-1, -1);
        /// <summary>
        /// Static, so all panels share the last X written by MouseMove.
        /// </summary>
        private static int oldX = -1;
        /// <summary>
        /// Scroll value left by the last wheel step. A backward turn while the value still equals
        /// it is ignored.
        /// </summary>
        private int lastRightPanelHorizontalScrollValue = -1;

        #endregion

        #region 鼠标滚轮控制移动

        /// <summary>
        /// Wheel events come only from the panel itself, because AddChildMouseDown does not hook
        /// MouseWheel on children.
        /// </summary>
        private void UFlowLayoutPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            // Events arriving less than 10 ms after Win32.LastWheelTick are dropped before any
            // scrolling.
            if (Environment.TickCount - Win32.LastWheelTick < 10)
                return;

            if (VerticalScroll.Visible && OrientationHV == Orientation.Vertical)
            {
            }
            else if (HorizontalScroll.Visible && OrientationHV == Orientation.Horizontal)
            {
                // Wheel turns that would go past the start, or stay stuck at the last reached end,
                // are ignored. Any other turn moves the scroll 10 back or forward with the wheel,
                // kept within the scroll range.
                if (HorizontalScroll.Visible)
                    if (this.HorizontalScroll.Value == 0 && e.Delta > 0
                        || this.HorizontalScroll.Value == lastRightPanelHorizontalScrollValue && e.Delta < 0)
                {
                }
                else
                {
                    // A positive Delta moves back by 10, a negative one forward by 10. From 40, a
                    // Delta of +120 gives 30 and −120 gives 50, clamped to the scroll range.
                    int newValue = this.HorizontalScroll.Value + (e.Delta > 0 ? -10 : 10);
                    this.HorizontalScroll.Value = Math.Max(this.HorizontalScroll.Minimum, Math.Min(this.HorizontalScroll.Maximum, newValue));
                    this.lastRightPanelHorizontalScrollValue = this.HorizontalScroll.Value;
                    this.Refresh();
                }
                smartPanel = smartPanel == null ? SmartPanel.GetSmartPanel(sender as Control) : smartPanel;
                if (smartPanel != null)
                {
                    smartPanel.SmartPanel_MouseWheel(this, e);
                }
            }
            // Runs after every wheel event that passes the tick check, in either orientation, so
            // BeginShowIndex follows whatever the scroll position now is.
            GetBeginIndex();
            if (otherUFlowLayoutPanel != null)
            {
                // AutoScrollPosition reads back negative but is set with positive values, so X is
                // negated to give the linked panel the same offset. Y is passed as read.
                otherUFlowLayoutPanel.AutoScrollPosition = new Point(-AutoScrollPosition.X, AutoScrollPosition.Y);
                otherUFlowLayoutPanel.GetBeginIndex();
            }
        }

        //支持控制控件滑动控件
        private bool IsMouseOnControlSlide(Control c)
        {
            // Returns true for null and for buttons, TurnKnob, PictureBox and TextBox controls
            // while no drawing is in progress. Any other control, or any control while
            // IsDrawingPoint is set, gets IsCompelScale. For example, a Label with IsCompelScale
            // false gives false, so MouseDown starts no slide.
            if ((c != null && !(c is ButtonBase) && !(c is TurnKnob) && !(c is PictureBox) && !(c is TextBox)) || UFlowLayoutPanel.IsDrawingPoint)
            {
                if (IsCompelScale)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        #region 判断是否正在绘图

        /// <summary>
        /// Static, so setting it affects the slide checks of every panel at once.
        /// </summary>
        public static bool IsDrawingPoint = false; //判断是否正在绘图

        #endregion

        #endregion
    }
}
