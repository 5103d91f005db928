/*
 * Base user control for the application's views. It paints its own background, an optional title
 * bar with an ellipsis-shortened caption and close image, an optional square or rounded border,
 * and red or blue frames for the selected and current states. Init hooks one MouseDown handler
 * onto the view and every descendant, so a click anywhere inside changes IsSelected and IsCurrent;
 * those setters raise SelectedChanged and CurrentChanged. Copy and paste go through the
 * right-click menu to ClipboardOperate, while CanPaste and Paste match clipboard IViewData items
 * against CopyViewDataList. Drag-and-drop events are re-raised with the view as sender.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tiger.app.Lib;
using Tiger.app.Service;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseView : UserControl, ISelectedable, IPasteable, ICurrentView, IDragDrop, IPaintChildIts
    {
        #region 变量定义
        [DllImport("Gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int index);

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr ptr);

        /// <summary>
        /// Divisor used by ChangeFontSize. At 96 the font sizes stay the same; at 120, a 12 pt font
        /// becomes 12 * 96 / 120 = 9.6 pt.
        /// </summary>
        private int _dpiSize = 96;

        /// <summary>
        /// Set by the two-argument constructor or by SetView.
        /// </summary>
        public EViewType InOrOut;

        public Size ParnetPanelSize = new Size(0, 0);

        private string _viewtitle = string.Empty;
        private string _title = string.Empty;
        private string _subtitle = string.Empty;

        /// <summary>
        /// Decides whether the close image is drawn. It only shows when the title bar is shown.
        /// </summary>
        public bool Colsebox = false;
        /// <summary>
        /// Recomputed on every paint from Width and _titleHeight, so it follows resizing.
        /// </summary>
        private Rectangle _closeRec;
        private readonly bool _isOnCloseBox;

        private bool _isShowTitle = false;
        private int _titleHeight = 17;
        private int _borderRadius = 0;

        /// <summary>
        /// The colour is exposed through TitleBackColor, and the pen's width and colour through
        /// BorderWidth and BorderColor.
        /// </summary>
        private readonly SolidBrush _titleBrush = new SolidBrush(Color.FromArgb(78, 95, 114));
        private readonly Pen _borderPen = new Pen(Color.FromArgb(24, 66, 99));

        /// <summary>
        /// Only attached as this control's ContextMenuStrip on a right click when CanCopy is true.
        /// </summary>
        protected ContextMenuStrip RightMenu = new ContextMenuStrip();

        private bool _isSelected;
        
        private bool _isCurrent;

        public bool CanCopy = true;

        /// <summary>
        /// Count of loaded view items; LoadingForm sets it back to 0 after an import.
        /// </summary>
        public static int TotalCount;

        #endregion

        /// <summary>
        /// The menu items are named "Copy" and "Paste" so that SetRightMenuText can find them by
        /// key and retranslate them.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseView
            // 
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.FromArgb(0x00, 0x0D, 0x1A);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.White;
            this.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.Name = "BaseView";
            this.RightMenu.Items.Add(new UToolStripMenuItem(Tiger.app.Properties.Resources.MouseMeun_Copy,
                    null, Copy_Click) { Name = "Copy" });

            this.RightMenu.Items.Add(new UToolStripMenuItem(Tiger.app.Properties.Resources.MouseMeun_Paste,
                    null, Paste_Click) { Name = "Paste" });
            this.ResumeLayout(false);

            EnableDoubleBuffering(); // 启用双重缓冲  
            DoubleBuffered = true;
        }
        /// <summary>
        /// At construction the close rectangle uses the default Width. With Width 150 and title
        /// height 17 it is (136, 1, 13, 15). OnPaint recomputes it later anyway.
        /// </summary>
        public BaseView()
        {
            InitializeComponent();

            this._closeRec = new Rectangle(this.Width - this._titleHeight + 3, 1, this._titleHeight - 4,
                this._titleHeight - 2);
        }
        public BaseView(EViewType inOrOut, bool closebox)
        {
            InitializeComponent();

            this.InOrOut = inOrOut;
            this.Colsebox = closebox;
            this._closeRec = new Rectangle(this.Width - this._titleHeight + 3, 1, this._titleHeight - 4,
                this._titleHeight - 2);
        }

        /// <summary>
        /// The base only stores the value; subclasses override it to rebuild for the given view
        /// type.
        /// </summary>
        public virtual void SetView(EViewType inOrOut)
        {
            this.InOrOut = inOrOut;
        }

        // 启用双重缓冲  
        private void EnableDoubleBuffering()
        {
            // With AllPaintingInWmPaint and UserPaint, the control skips the separate background
            // erase and draws everything in OnPaint into a buffer, which avoids flicker.
            SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint,
                true);
            UpdateStyles();
        }

        /// <summary>
        /// Empty hook that subclasses override to release their own resources.
        /// </summary>
        public virtual void ViewDispose()
        {
        }

        /// <summary>
        /// Walks all descendants depth-first and rescales each font by 96 / _dpiSize.
        /// </summary>
        private void ChangeFontSize(Control parent)
        {
            if (parent.Controls != null)
            {
                foreach (Control control in parent.Controls)
                {
                    control.Font = new Font(control.Font.FontFamily,
                        (control.Font.SizeInPoints * 96f) / this._dpiSize);
                    if (control.Controls.Count > 0)
                    {
                        this.ChangeFontSize(control);
                    }
                }
            }
        }

        #region 重写Text
        /// <summary>
        /// Text is mapped onto Title, so anything that assigns Text changes the caption drawn in
        /// the title bar.
        /// </summary>
        public override string Text
        {
            get { return this.Title; }
            set { this.Title = value; }
        }
        #endregion

        #region 设置外观
        //标题栏
        //设置窗口标题
        public string Title
        {
            get { return this._title; }
            // Rebuilds the drawn caption as "Title -SubTitle". For example, Title "A" with
            // SubTitle "B" gives "A -B".
            set
            {
                this._title = value;
                if (this._subtitle != string.Empty || this._subtitle != "")
                {
                    this._viewtitle = this._title + " -" + this._subtitle;
                }
                else
                {
                    this._viewtitle = this._title;
                }

                this.Invalidate();
            }
        }

        public string SubTitle
        {
            get { return this._subtitle; }
            set
            {
                this._subtitle = value;

                // A null or empty subtitle leaves the caption as the bare title.
                if (!string.IsNullOrEmpty(this._subtitle))
                {
                    this._viewtitle = this._title + " -" + this._subtitle;
                }
                else
                {
                    this._viewtitle = this._title;
                }

                this.Invalidate();
            }
        }

        //设置是否显示关闭按钮
        public bool IsShowColseBox
        {
            get { return this.Colsebox; }
            set
            {
                this.Colsebox = value;
                this.Invalidate();
            }
        }

        //设置是否显示标题栏
        public bool IsShowTitle
        {
            get { return this._isShowTitle; }
            set
            {
                this._isShowTitle = value;
                this.Invalidate();
            }
        }

        //设置标题栏高度
        public int TitleHeight
        {
            get { return this._titleHeight; }
            set
            {
                // Negative heights are ignored without error. The close rectangle and title bar
                // both derive from this value.
                if (value >= 0)
                {
                    this._titleHeight = value;
                    this.Invalidate();
                }
            }
        }

        //设置标题栏颜色
        public Color TitleBackColor
        {
            get { return this._titleBrush.Color; }
            set
            {
                this._titleBrush.Color = value;
                this.Invalidate();
            }
        }

        //设置控件边框宽度
        public float BorderWidth
        {
            get { return this._borderPen.Width; }
            set
            {
                this._borderPen.Width = value;
                this.Invalidate();
            }
        }

        //设置控件边框颜色
        public Color BorderColor
        {
            get { return this._borderPen.Color; }
            set
            {
                this._borderPen.Color = value;
                this.Invalidate();
            }
        }

        //设置控件边框曲率
        public int BorderRadius
        {
            get { return this._borderRadius; }
            set
            {
                // Negative values are ignored. A value of 0 gives a plain rectangle, and a larger
                // value gives a rounded path in GetRect.
                if (value >= 0)
                {
                    this._borderRadius = value;
                    this.Invalidate();
                }
            }
        }
        #endregion

        #region 鼠标处理
        /// <summary>
        /// Must be called after the child controls exist, because only the controls present at that
        /// moment get the handler. Calling it again subscribes every control a second time.
        /// </summary>
        public virtual void Init()
        {
            this.InitChildMouseDown(this);
        }

        private void InitChildMouseDown(Control control)
        {
            control.MouseDown += OnControlAndChild_MouseDown;
            if (control.Controls.Count > 0)
            {
                foreach (Control child in control.Controls)
                {
                    this.InitChildMouseDown(child);
                }
            }
        }

        /// <summary>
        /// The code works out to these cases. Ctrl plus left click on a selected view deselects it.
        /// A left click without Ctrl on a selected view sets false and then true, so
        /// SelectedChanged fires twice and the view ends up selected. Any other click selects the
        /// view. A right click also attaches the copy/paste menu when CanCopy is true.
        /// Independently, the view becomes current when CanCurrent is true.
        /// </summary>
        public virtual void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.CanSelected)
            {
                //按住ctrl并且已选择
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control && this.IsSelected)
                {
                    // 左键直接取消选择
                    if (e.Button == MouseButtons.Left)
                    {
                        this.IsSelected = false;
                    }
                }
                else
                {
                    // 左边：抬起来再按下直接取消选择，未选择则直接选择
                    if (e.Button == MouseButtons.Left)
                    {
                        if (this.IsSelected)
                        {
                            this.IsSelected = false;
                        }
                    }
                    // 否则直接选择
                    this.IsSelected = true;
                }
                // 右键
                if (e.Button == MouseButtons.Right)
                {
                    if (this.CanCopy)
                    {
                        this.ContextMenuStrip = this.RightMenu;
                    }
                }
            }

            if (this.CanCurrent)
            {
                this.IsCurrent = true;
            }
        }

        #endregion

        #region 多语言界面设置
        /// <summary>
        /// Delegates to Multilanguage for the control tree. The right-click menu is retranslated
        /// separately by SetRightMenuText.
        /// </summary>
        public virtual void ChangeLanguage()
        {
            Multilanguage.ChangeLanguage(this);
        }
        #endregion

        public int GroupId { get; set; }

        /// <summary>
        /// Re-reads both captions from the resources under the current UI culture. The null checks
        /// skip an item if a subclass has removed it from RightMenu.
        /// </summary>
        public void SetRightMenuText()
        {
            if (this.RightMenu.Items["Copy"] != null)
            {
                this.RightMenu.Items["Copy"].Text = Tiger.app.Properties.Resources.MouseMeun_Copy;
            }

            if (this.RightMenu.Items["Paste"] != null)
            {
                this.RightMenu.Items["Paste"].Text = Tiger.app.Properties.Resources.MouseMeun_Paste;
            }
        }

        /// <summary>
        /// Depth-first walk that calls PaintIts on the given control and on every descendant
        /// implementing IPaintIts, all with the same PaintEventArgs.
        /// </summary>
        public void PaintChildIts(PaintEventArgs e, Control control)
        {
            if (control is IPaintIts)
            {
                (control as IPaintIts).PaintIts(e);
            }

            if (control.Controls.Count > 0)
            {
                foreach (Control subControl in control.Controls)
                {
                    this.PaintChildIts(e, subControl);
                }
            }
        }

        #region 绘图事件函数
        /// <summary>
        /// Layers are painted in order: background, title bar, border, then the selection frames
        /// last so they sit on top of the border.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            this._closeRec = new Rectangle(this.Width - this._titleHeight + 3, 1, this._titleHeight - 4,
                this._titleHeight - 2);
            using (var background = new SolidBrush(this.BackColor))
            {
                e.Graphics.FillRectangle(background, new Rectangle(0, 0, this.Width, this.Height));
            }

            this.DrawTitle(e.Graphics);
            this.DrawBorder(e.Graphics);
            this.DrawSelectedStatus(e.Graphics);
        }

        private void DrawTitle(Graphics g)
        {
            if (this._isShowTitle)
            {
                Rectangle titleRec = new Rectangle(new Point(0, 0), new Size(this.Width, this._titleHeight));
                g.FillRectangle(_titleBrush, titleRec);
                var format = new StringFormat
                {
                    LineAlignment = StringAlignment.Center,
                    Alignment = StringAlignment.Center
                };
                // The caption may use the full width minus 40 pixels. If it is wider, the loop
                // measures shorter prefixes plus "..." from the end down until one fits.
                SizeF size = g.MeasureString(this._viewtitle, this.Font);

                SizeF titleSize = g.MeasureString("...", this.Font);

                int maxSpaceWidth = this.Width - 40;

                if (size.Width > maxSpaceWidth)
                {
                    for (int i = this._viewtitle.Length; i > 0; i--)
                    {
                        int strLength = (int)Math.Ceiling(g.MeasureString(this._viewtitle.Remove(i - 1) + "...",
                            this.Font).Width);

                        if (strLength <= maxSpaceWidth)
                        {
                            // The shortened text replaces _viewtitle itself, so it stays shortened
                            // after a later widening until Title or SubTitle is assigned again.
                            this._viewtitle = this._viewtitle.Substring(0, i) + "...";
                            break;
                        }
                    }
                }

                // The caption is centred both ways inside the title bar rectangle.
                g.DrawString(this._viewtitle, this.Font, new SolidBrush(this.ForeColor), titleRec, format);

                if (this.Colsebox)
                {
                    // _isOnCloseBox chooses between the hot close image and the normal one.
                    if (this._isOnCloseBox)
                    {
                        g.DrawImage(Tiger.app.Properties.Resources.close_hot, this._closeRec);
                    }
                    else
                    {
                        g.DrawImage(Tiger.app.Properties.Resources.newclose, this._closeRec);
                    }
                }
            }
        }

        private void DrawBorder(Graphics g)
        {
            // A pen width of 0 turns the border off entirely.
            if (this._borderPen.Width > 0)
            {
                var path = this.GetRect();
                g.DrawPath(this._borderPen, path);
            }
        }

        private void DrawSelectedStatus(Graphics g)
        {
            // Both selected and current draw a red outer frame with a blue frame one pixel inside.
            // Selected alone draws red, and current alone draws blue. The current state only
            // counts while IsShowCurrent is true.
            if (this._isSelected && this.IsShowCurrent && this.IsCurrent) // 即选择又当前
            {
                var pen = new Pen(Color.Red);
                //外围边框
                Rectangle rect = new Rectangle(new Point(0, 0), new Size(this.Width - 1, this.Height - 1));
                //里围边框
                Rectangle rectBack = new Rectangle(new Point(1, 1), new Size(this.Width - 3, this.Height - 3));
                g.DrawRectangle(pen, rect);
                pen.Color = Color.Blue;
                g.DrawRectangle(pen, rectBack);
                pen.Dispose();
            }
            else if (this._isSelected || (this.IsShowCurrent && this.IsCurrent)) // 1，2，3其一
            {
                int _width = 1; // 边框宽度
                Color _color = this._isSelected ? Color.Red : Color.Blue;
                var pen = new Pen(_color, _width);
                // 边框
                Rectangle rect = new Rectangle(new Point(_width / 2, _width / 2), new Size(this.Width - _width,
                    this.Height - _width));
                g.DrawRectangle(pen, rect);
                pen.Dispose();
            }
        }
        private GraphicsPath GetRect()
        {
            // The rectangle shrinks by the pen width so the right and bottom edges stay visible.
            // For example, a 100x50 view with a 2 px pen gives a 98x48 path.
            Rectangle rect =
                    new Rectangle(new Point(),
                        new Size(this.Width - (int)this._borderPen.Width, this.Height - (int)this._borderPen.Width));
            GraphicsPath path = new GraphicsPath();
            if (this._borderRadius > 0)
            {
                path = DrawHelper.GetRoundedRectPath(rect, this._borderRadius);
            }
            else
            {
                path.AddRectangle(rect);
            }

            return path;
        }
        #endregion

        #region 子类重写部分

        /// <summary>
        /// False by default, so clicks and the IsSelected setter have no effect until it is set to
        /// true.
        /// </summary>
        public virtual bool CanSelected { get; set; }

        public virtual bool IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                // A write that would not change the value, or any write while CanSelected is
                // false, is ignored. The event arguments record whether Ctrl or Shift is held at
                // the moment of the change.
                if (value != this._isSelected && this.CanSelected)
                {
                    this._isSelected = value;
                    this.Invalidate();
                    if (this.SelectedChanged != null)
                    {
                        bool ctrlOrShiftDown = (Control.ModifierKeys & Keys.Control) == Keys.Control ||
                                               (Control.ModifierKeys & Keys.Shift) == Keys.Shift;
                        this.SelectedChanged(this, new SelectedChangedEventArgs(ctrlOrShiftDown));
                    }
                }
            }
        }
        public virtual event SelectedChangedEventHandler SelectedChanged;

        /// <summary>
        /// 获取数据
        /// 在不同的地方做修改，保证View的modify的ViewData是实时的
        /// </summary>
        public virtual IViewData ViewData { get; set; }

        /// <summary>
        /// Does nothing when no ViewData is attached.
        /// </summary>
        protected void ResetViewData(EViewType inOrOut)
        {
            if (this.ViewData != null)
            {
                this.ViewData.Reset(inOrOut);
            }
        }

        /// <summary>
        /// 获取能够复制的数据(通过这个属性和CDataList，RoomData进行Copy和Paste)
        /// 如果这个属性是List，那么获取List的第一个对象
        /// </summary>
        public virtual List<IViewData> CopyViewDataList
        {
            get
            {
                // By default this is a new single-item list holding ViewData, which may be null.
                return new List<IViewData> { this.ViewData };
            }
        }

        // 粘贴的时候，有父母子关系的数据一定要特别注意
        public bool CanPaste(List<IViewData> clipboardDataList)
        {
            // The guard requires both lists to be non-empty and the clipboard to hold at least as
            // many items. For example, 1 clipboard item against 2 targets returns false at once.
            // Past the guard, the first failed pair triggers a scan of every clipboard/target
            // pair, so the result is true as soon as any non-null clipboard item accepts any
            // target.
            if (clipboardDataList.Count > 0 && this.CopyViewDataList.Count > 0
                && clipboardDataList.Count >= this.CopyViewDataList.Count)
            {
                for (int i = 0; i < this.CopyViewDataList.Count; i++)
                {
                    for (int j = 0; j < clipboardDataList.Count; j++)
                    {
                        if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(this.CopyViewDataList[i]))
                        {
                            return true;
                        }
                        else
                        {
                            for (int m = 0; m < clipboardDataList.Count; m++)
                            {
                                for (int n = 0; n < this.CopyViewDataList.Count; n++)
                                {
                                    if (clipboardDataList[m] != null
                                        && clipboardDataList[m].CanPaste(this.CopyViewDataList[n]))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return false;
        }

        public void Paste(List<IViewData> clipboardDataList)
        {
            // Uses the same guard and pair scan as CanPaste, but instead of returning it calls
            // Paste on each accepting pair. The scan continues after a match, so several pairs can
            // be pasted in one call.
            if (clipboardDataList.Count > 0 && this.CopyViewDataList.Count > 0
                && clipboardDataList.Count >= this.CopyViewDataList.Count)
            {
                for (int i = 0; i < this.CopyViewDataList.Count; i++)
                {
                    for (int j = 0; j < clipboardDataList.Count; j++)
                    {
                        if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(this.CopyViewDataList[i]))
                        {
                            this.CopyViewDataList[i].Paste(clipboardDataList[j]);
                        }
                        else
                        {
                            for (int m = 0; m < clipboardDataList.Count; m++)
                            {
                                for (int n = 0; n < this.CopyViewDataList.Count; n++)
                                {
                                    if (clipboardDataList[m] != null
                                        && clipboardDataList[m].CanPaste(this.CopyViewDataList[n]))
                                    {
                                        this.CopyViewDataList[n].Paste(clipboardDataList[m]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region ICurrentView 成员

        /// <summary>
        /// 线路选择为主界面，故而所选线路及其边框显示不受颜色限制，对于代码、报文及其他界面需要仔细分析
        /// </summary>

        private bool _isShowCurrent = true;
        /// <summary>
        /// True by default. Setting it to false hides the blue current-state frame even while
        /// IsCurrent is true. Setting the same value again does not repaint.
        /// </summary>
        public virtual bool IsShowCurrent
        {
            get
            {
                return this._isShowCurrent;
            }
            set
            {
                if (this._isShowCurrent != value)
                {
                    this._isShowCurrent = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// False by default, so clicks never make the view current until it is set to true.
        /// </summary>
        public virtual bool CanCurrent { get; set; }

        public virtual bool IsCurrent
        {
            get
            {
                return this._isCurrent;
            }
            set
            {
                // A write that would not change the value, or any write while CanCurrent is false,
                // is ignored. Otherwise the setter repaints and raises CurrentChanged with empty
                // arguments.
                if (this._isCurrent != value && this.CanCurrent)
                {
                    this._isCurrent = value;
                    this.Invalidate();
                    if (this.CurrentChanged != null)
                    {
                        this.CurrentChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        public virtual event EventHandler CurrentChanged;
        #endregion

        #region IDragDrop 接口实现

        public event MouseEventHandler PanelMouseDown;

        public event DragEventHandler PanelDragEnter;

        public event DragEventHandler PanelDragDrop;

        /// <summary>
        /// Each relay re-raises the event with this view as sender instead of the original control,
        /// so subscribers always get the view.
        /// </summary>
        private void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            if (this.PanelMouseDown != null)
            {
                this.PanelMouseDown(this, e);
            }
        }

        private void OnPanelDragEnter(object sender, DragEventArgs e)
        {
            if (this.PanelDragEnter != null)
            {
                this.PanelDragEnter(this, e);
            }
        }

        private void OnPanelDragDrop(object sender, DragEventArgs e)
        {
            if (this.PanelDragDrop != null)
            {
                this.PanelDragDrop(this, e);
            }
        }

        private bool _isAllowDrop;

        public bool IsAllowDrop
        {
            get
            {
                return this._isAllowDrop;
            }
            set
            {
                // Writes Control.AllowDrop only when the value actually changes.
                if (this._isAllowDrop != value)
                {
                    this._isAllowDrop = value;
                    this.AllowDrop = value;
                }
            }
        }
        public string ViewDataString { get; set; }
        #endregion


        #region 工具栏
        /// <summary>
        /// Static handler: the click passes no view or sender information on to ClipboardOperate.
        /// </summary>
        private static void Copy_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Copy();
        }

        private static void Paste_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Paste();
        }
        #endregion
    }
}
