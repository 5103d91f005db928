/*
 * A WinForms view base that draws its own background, optional title strip with close image,
 * border and selection outlines, and tracks selected and current state from clicks anywhere in its
 * child tree. The usual order is: construct (InitializeComponent builds the Copy/Paste menu), add
 * child controls, call Init to hook child mouse events and rescale child fonts, then let OnLoad
 * apply the language. The isSelected, isCurrent and isShowCurrent flags are set through properties
 * that invalidate the control, and OnPaint reads them back in DrawSelectedStatus. Copy and paste
 * go through ViewData, which CanPaste and Paste match item by item against clipboard data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tiger.app.Lib;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.app.View.SimpleView;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.View
{
    /// <summary>
    /// The old-generation base: a SimpleView.BaseView that keeps the int InOrOut and the old
    /// member names; data, selection and current state are the base's virtual members.
    /// </summary>
    [ToolboxItem(false)]
    public class BaseView : SimpleView.BaseView ,ISelectedable,IPasteable,ICurrentView,IDragDrop,IPaintChildIts
    {
        [DllImport("Gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int Index);

        [DllImport("user32.dll", EntryPoint = "GetDC")]
        private static extern IntPtr GetDC(IntPtr ptr);

        /// <summary>
        /// Hides the base member of the same name; the two-argument constructor sets both this int
        /// and the base's gui.EViewType, while the default constructor leaves this one at 0.
        /// </summary>
        public int InOrOut = 0;

        /// <summary>
        /// Divisor in ChangeFontSize; the default of 96 makes the scale factor exactly 1 until Init
        /// replaces it with the screen's vertical DPI.
        /// </summary>
        private int DpiSize = 96;
        public bool showchannelnum = false;
        /// <summary>
        /// Backing flag for isShowColseBox; the close image is drawn only when the title strip is
        /// also shown.
        /// </summary>
        public bool colsebox = false;

        public Size parnetPanelSize = new Size(0,0);

        /// <summary>
        /// Gates the right-click context menu: when false, OnControlAndChild_MouseDown does not
        /// attach rightMenu.
        /// </summary>
        public bool CanCopy = true;

        #region 变量
        /// <summary>
        /// Text actually drawn in the title strip, rebuilt by the Title and SubTitle setters from
        /// title plus an optional " -" and subtitle.
        /// </summary>
        private string viewtitle = string.Empty;
        private string title = string.Empty;
        private string subtitle = string.Empty;
        private bool isShowTitle = false;
        /// <summary>
        /// Height in pixels of the title strip, which also sizes and places the close image in
        /// DrawTitle.
        /// </summary>
        private int titleHeight = 17;
        private int borderRadius = 0;
        private bool isSelected = false;
        private SolidBrush titleBrush = new SolidBrush(Color.FromArgb(78, 95, 114));
        private Pen borderPen = new Pen(Color.FromArgb(24, 66, 99));
        #endregion

        #region 属性

        /// <summary>
        /// Redirects Text to Title, so any code setting Text changes the drawn header and repaints.
        /// </summary>
        public override string Text
        {
            get { return Title; }
            set { Title = value; }
        }

        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                if (subtitle != string.Empty || subtitle != "")
                {
                    viewtitle = title + " -" + subtitle;
                }
                else
                {
                    viewtitle = title;
                }
                this.Invalidate();
            }
        }

        public string SubTitle
        {
            get { return subtitle; }
            set
            {
                subtitle = value;
                // Example: Title "Input" and SubTitle "A" give viewtitle "Input -A"; setting
                // SubTitle back to empty gives "Input".
                if (subtitle != string.Empty && subtitle != "" && subtitle != null)
                {
                    viewtitle = title + " -" + subtitle;
                }
                else
                {
                    viewtitle = title;
                }
                this.Invalidate();
            }
        }

        public bool isShowColseBox
        {
            get { return colsebox; }
            set
            {
                colsebox = value;
                this.Invalidate();
            }
        }
        public bool IsShowTitle
        {
            get { return isShowTitle; }
            set
            {
                isShowTitle = value;
                this.Invalidate();
            }
        }
        public int TitleHeight
        {
            get { return titleHeight; }
            set
            {
                // Negative heights are ignored silently and keep the previous value without
                // repainting.
                if (value >= 0)
                {
                    titleHeight = value;
                    this.Invalidate();
                }
            }
        }
        public Color TitleBackColor
        {
            get { return titleBrush.Color; }
            set
            {
                titleBrush.Color = value;
                this.Invalidate();
            }
        }
        public float BorderWidth
        {
            get { return borderPen.Width; }
            set
            {
                // A width of 0 turns off DrawBorder; the width is also subtracted from the GetRect
                // size so the stroke stays inside the control.
                borderPen.Width = value;
                this.Invalidate();
            }
        }
        public Color BorderColor
        {
            get { return borderPen.Color; }
            set
            {
                borderPen.Color = value;
                this.Invalidate();
            }
        }
        public int BorderRadius
        {
            get { return borderRadius; }
            set
            {
                // Negative radii are ignored; 0 draws a plain rectangle and anything larger goes
                // through the rounded path in GetRect.
                if (value >= 0)
                {
                    borderRadius = value;
                    this.Invalidate();
                }
            }
        }
        #endregion
        /// <summary>
        /// Not shown by default: it becomes this control's ContextMenuStrip only after a
        /// right-button mouse down while CanCopy is true.
        /// </summary>
        protected ContextMenuStrip rightMenu = new ContextMenuStrip();
        
        public BaseView()
        {
            InitializeComponent();
            EnableDoubleBuffering();
            this.DoubleBuffered = true;
        }



        public BaseView(int inOrOut,bool _closebox)
        {
            InitializeComponent();
            EnableDoubleBuffering();
            this.DoubleBuffered = true;
       
            // Both copies of InOrOut must be set, because this class and the base each read their
            // own field.
            this.InOrOut = inOrOut;
            base.InOrOut = (gui.EViewType)inOrOut;
             this.colsebox = _closebox;
        }
        
        public virtual void SetView(int inOrOut)
        {
            
        }


        private void GetFontSize(Control parent)  
        {             
        }

        /// <summary>
        /// Walks the tree depth-first, scaling grandchildren before their parent; the control
        /// passed in keeps its own font and only its descendants are rescaled.
        /// </summary>
        private void ChangeFontSize(Control parent)
        {    
            if (parent.Controls != null)
            {
                foreach(Control c in parent.Controls)
                {
                    if(c.Controls.Count>0)
                    {
                        ChangeFontSize(c);
                    }
                    // Example: with DpiSize 144 a 9 pt child font becomes 9 * 96 / 144 = 6 pt; at
                    // 96 DPI the size is unchanged.
                    c.Font = new System.Drawing.Font(c.Font.FontFamily, c.Font.SizeInPoints * 96 / DpiSize, c.Font.Style);
                }
            }
        }

        private void EnableDoubleBuffering()
        {
            // UpdateStyles is needed so the new style bits take effect on an existing window
            // instead of waiting for the handle to be recreated.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        public override void Init()
        {
            // Subscribes the selection handler on this control and every descendant, so a click on
            // any child selects the whole view.
            InitChildMouseDown(this);
            // The value read here (the screen's vertical DPI, as GetDeviceCaps(GetDC(0), LOGPIXELSY),
            // without user32 and without creating this control's handle) replaces the default of
            // 96 and becomes the divisor in ChangeFontSize. Call Init only after all child controls
            // have been added, because both the mouse hookup and the font scaling reach only the
            // controls present at that moment.
            using (var g = Graphics.FromHwnd(IntPtr.Zero))
            {
                DpiSize = (int)g.DpiY;
            }
            // Runs after DpiSize is read, so the divisor reflects the current screen rather than
            // the default.
            ChangeFontSize(this);
        }

        /// <summary>
        /// The language is applied after the base load, once the child controls exist for
        /// Multilanguage to visit.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ChangeLanguage();
        }

        /// <summary>
        /// Each call adds another subscription, so calling it twice on the same tree makes the
        /// handler run twice per click.
        /// </summary>
        private void InitChildMouseDown(Control control)
        {
            control.MouseDown += OnControlAndChild_MouseDown;
            if(control.Controls.Count > 0)
            {
                foreach(Control c in control.Controls)
                {
                    InitChildMouseDown(c);
                }
            }
        }

        /// <summary>
        /// Gets its sender from this view or any descendant, because InitChildMouseDown attached it
        /// throughout the tree.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (CanSelected)
            {
                // Ctrl plus a left click on an already selected view deselects it; other buttons
                // with Ctrl leave the selection alone.
                if ((ModifierKeys & Keys.Control) == Keys.Control && IsSelected)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        this.IsSelected = false;
                    }
                }
                else
                {
                    // A plain left click on a selected view sets false then true, so
                    // SelectedChanged fires twice and listeners still hear about the click
                    // although the view stays selected.
                    if (e.Button == MouseButtons.Left && IsSelected)
                    {
                        this.IsSelected = false;
                    }
                    this.IsSelected = true;
                }
                // The menu is attached at this point rather than in the constructor, so views with
                // CanCopy false never get it.
                if (e.Button == MouseButtons.Right && CanCopy)
                {
                    this.ContextMenuStrip = rightMenu;                 
                }
            }
            // Runs whether or not selection is allowed; IsCurrent ignores the assignment unless
            // CanCurrent is also true.
            if (this.CanCurrent)
            {
                this.IsCurrent = true;
            }
        }

        public override void ChangeLanguage()
        {
            gui.Lib.Multilanguage.ChangeLanguage(this);
        }

        public int GroupID { get; set; }

        /// <summary>
        /// AutoScaleMode None leaves the DPI rescaling in Init as the only font scaling applied to
        /// children.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(0, 13, 26);
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.ForeColor = Color.White;
            this.Margin = new Padding(3, 0, 3, 0);
            this.Name = "BaseView";
            rightMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MouseMeun_Copy, null, Copy_Click) { Name = "Copy" });
            rightMenu.Items.Add(new uToolStripMenuItem(Properties.Resources.MouseMeun_Paste, null, Paste_Click) { Name = "Paste" });
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Finds the items by the Name keys "Copy" and "Paste" given in InitializeComponent, and
        /// skips any item that has been removed.
        /// </summary>
        public void SetRightMenuText()
        {
            if(rightMenu.Items["Copy"] != null)
            {
                rightMenu.Items["Copy"].Text = Properties.Resources.MouseMeun_Copy;
            }
            if (rightMenu.Items["Paste"] != null)
            {
                rightMenu.Items["Paste"].Text = Properties.Resources.MouseMeun_Paste;
            }
        }

        #region UI

        /// <summary>
        /// Visits the control and every descendant, calling PaintIts on each one that implements
        /// IPaintIts with the same PaintEventArgs, so all of them draw onto one Graphics.
        /// </summary>
        public void PaintChildIts(PaintEventArgs e,Control control)
        {
            if(control is IPaintIts)
            {
                (control as IPaintIts).PaintIts(e);
            }
            if (control.Controls.Count > 0)
            {
                foreach (Control c in control.Controls)
                {
                    PaintChildIts(e, c);
                }
            }
        }

        /// <summary>
        /// Calls OnPaint directly so another control can have this view draw itself onto its own
        /// surface.
        /// </summary>
        public void PaintIts(PaintEventArgs e)
        {
            OnPaint(e);
        }

        /// <summary>
        /// The order matters: background first, then title and border, with the selection outlines
        /// last so they stay visible on top.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(0, 0, this.Width, this.Height));
            DrawTitle(e.Graphics);
            DrawBorder(e.Graphics);
            DrawSelectedStatus(e.Graphics);
        }

        private void DrawBack(Graphics g)
        {
            g.FillPath(new SolidBrush(this.BackColor), GetRect());
        }

        /// <summary>
        /// Draws nothing when isShowTitle is false, including the close image.
        /// </summary>
        private void DrawTitle(Graphics g)
        {
            if (isShowTitle)
            {
                Rectangle titleRect = new Rectangle(new Point(0, 0), new Size(this.Width, titleHeight));
                g.FillRectangle(titleBrush, titleRect);

                StringFormat format = new StringFormat();
                format.LineAlignment = StringAlignment.Center;
                format.Alignment = StringAlignment.Center;


                SizeF size = g.MeasureString(viewtitle, this.Font);
                SizeF size1 = g.MeasureString("...", this.Font);

                // The text budget is the width minus 40 pixels, leaving room for the close image;
                // at Width 200 the title may use 160 pixels before it is shortened and given a
                // trailing "...".
                int titleWith = this.Width - 40;
                if (size.Width > titleWith)
                {
                    for (int i = viewtitle.Length; i > 0; i--)
                    {
                        SizeF sz = g.MeasureString(viewtitle.Remove(i - 1) + "...", this.Font);
                        int SZ = (int)Math.Ceiling((double)sz.Width);
                        if (SZ <= titleWith)
                        {
                            viewtitle = viewtitle.Substring(0,i) +"...";
                            break;
                        }
                    }
                }
                
                
                g.DrawString(viewtitle, this.Font, new SolidBrush(this.ForeColor), titleRect, format);

                if (colsebox)
                {
                    // Example: with Width 200 and titleHeight 17 the image is drawn at x = 186, y
                    // = 1, sized 13 by 15.
                    g.DrawImage(Resources.newclose, this.Width - titleHeight + 3, 1, titleHeight - 4, titleHeight - 2);
                }   
            }
        }

        private void DrawBorder(Graphics g)
        {
            if (borderPen.Width > 0)
            {
                GraphicsPath borderRect = GetRect();
                g.DrawPath(borderPen, borderRect);
            }
        }

        /// <summary>
        /// Three visual states: selected and shown-current gives a red outer and blue inner
        /// outline, selected alone gives red, and shown-current alone gives blue.
        /// </summary>
        private void DrawSelectedStatus(Graphics g)
        {
            if (isSelected == true && IsShowCurrent == true && IsCurrent == true)
            {
                Pen pen = new Pen(Color.Red);
                Rectangle RecCurrent = new Rectangle(new Point(0, 0), new Size(this.Width - 1, this.Height - 1));
                // Inset by one pixel on each side so the blue rectangle sits just inside the red
                // one instead of overwriting it.
                Rectangle RecCurrent1 = new Rectangle(new Point(1, 1), new Size(this.Width - 3, this.Height - 3));

                g.DrawRectangle(pen, RecCurrent);
                pen.Color = Color.Blue;
                g.DrawRectangle(pen, RecCurrent1);

                pen.Dispose();
                pen = null;
            }
            else if (isSelected == true || (IsShowCurrent == true && IsCurrent == true))
            {
                int penwidth = 1;
                Color penColor = isSelected ? Color.Red : Color.Blue;
                Pen pen = new Pen(penColor, penwidth);
                // With penwidth 1 the offset penwidth / 2 is 0 in integer maths, giving a
                // rectangle from (0,0) of Width-1 by Height-1 that fits exactly inside the
                // control.
                Rectangle RecCurrent = new Rectangle(new Point(penwidth / 2, penwidth / 2), new Size(this.Width - penwidth, this.Height - penwidth));
                g.DrawRectangle(pen, RecCurrent);
                pen.Dispose();
                pen = null;
            }

        }

        private void DrawStatusBorder(Graphics g, Color color)
        {
            int penWidth = 2;
            Pen pen = new Pen(color, penWidth);
            Rectangle RecCurrent = new Rectangle(new Point(penWidth / 2, penWidth / 2), new Size(this.Width - penWidth, this.Height - penWidth));
            g.DrawRectangle(pen, RecCurrent);
            pen.Dispose();
            pen = null;
        }

        /// <summary>
        /// Builds the border outline shrunk by the pen width so the stroke isn't clipped at the
        /// right and bottom edges.
        /// </summary>
        private GraphicsPath GetRect()
        {
            Rectangle rect = new Rectangle(new Point(0, 0), new Size(this.Width - (int)borderPen.Width, this.Height - (int)borderPen.Width));
            GraphicsPath roundedRect = new GraphicsPath();
            if (borderRadius > 0)
            {
                roundedRect = DrawHelper.GetRoundedRectPath(rect, borderRadius);
            }
            else
            {
                roundedRect.AddRectangle(rect);
            }
            return roundedRect;
        }

        #endregion

        #region 释放资源
        public override void ViewDispose()
        {
        }
        #endregion

        #region ISelectedable
        public override bool CanSelected { get; set; }
        public override bool IsSelected
        {
            get { return isSelected; }
            set
            {
                // Assigning the current value, or any value while CanSelected is false, changes
                // nothing and raises no event.
                if (value != isSelected)
                {
                    if (CanSelected == true)
                    {
                        isSelected = value;
                        this.Invalidate();
                        if (SelectedChanged != null)
                        {
                            // The event args report Ctrl or Shift as a single flag, so listeners
                            // cannot tell which modifier was held.
                            bool isControlKeyDown = (ModifierKeys & Keys.Control) == Keys.Control || (ModifierKeys & Keys.Shift) == Keys.Shift;
                            SelectedChangedEventArgs e = new SelectedChangedEventArgs(isControlKeyDown);
                            SelectedChanged(this, e);
                        }
                    }
                }
            }
        }
        public override event SelectedChangedEventHandler SelectedChanged;
        #endregion
        #region IPasteable
        public override IViewData ViewData { get; set; }
        /// <summary>
        /// Does nothing when ViewData is null; the int is cast to gui.EViewType just as the
        /// constructor does.
        /// </summary>
        protected void ResetViewData(int inOrOut)
        {
            if (ViewData != null)
            {
                ViewData.Reset((gui.EViewType)inOrOut);
            }
        }
        /// <summary>
        /// Builds a new one-element list on every read, wrapping ViewData even when it is null, so
        /// its Count is always 1.
        /// </summary>
        public override List<IViewData> CopyViewDataList
        {
            get
            {
                List<IViewData> ViewDataList = new List<IViewData>() { this.ViewData };
                return ViewDataList;
            }
        }

        /// <summary>
        /// Returns true as soon as any non-null clipboard item reports it can paste into any of
        /// this view's data items; an empty clipboard list returns false.
        /// </summary>
        public bool CanPaste(List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0 && CopyViewDataList.Count > 0)
            {
                if (clipboardDataList.Count >= CopyViewDataList.Count)
                {
                    for (int i = 0; i < CopyViewDataList.Count; i++)
                    {
                        for (int j = 0; j < clipboardDataList.Count; j++)
                        {
                            // Null clipboard entries are skipped instead of failing, so a list
                            // with gaps can still match.
                            if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i]))
                            {
                                return true;
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < clipboardDataList.Count; i++)
                    {
                        for (int j = 0; j < CopyViewDataList.Count; j++)
                        {
                            if (clipboardDataList[i] != null && clipboardDataList[i].CanPaste(CopyViewDataList[j]))
                            {
                                return true;
                            }
                        }
                    }
                }
                
            }
            return false;
        }

        /// <summary>
        /// Uses the same matching as CanPaste but does not stop at the first match: every
        /// compatible pair leads to a Paste call, in loop order.
        /// </summary>
        public void Paste(List<IViewData> clipboardDataList)
        {
            if (clipboardDataList.Count > 0&&CopyViewDataList.Count>0)
            {

                if (clipboardDataList.Count >= CopyViewDataList.Count)
                {
                    for (int i = 0; i < CopyViewDataList.Count; i++)
                    {
                        for (int j = 0; j < clipboardDataList.Count; j++)
                        {
                            if (clipboardDataList[j] != null && clipboardDataList[j].CanPaste(CopyViewDataList[i]))
                            {
                                CopyViewDataList[i].Paste(clipboardDataList[j]);
                            }
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < clipboardDataList.Count; i++)
                    {
                        for (int j = 0; j < CopyViewDataList.Count; j++)
                        {
                            if (clipboardDataList[i] != null && clipboardDataList[i].CanPaste(CopyViewDataList[j]))
                            {
                                CopyViewDataList[j].Paste(clipboardDataList[i]);
                            }
                        }
                    }
                }
               
            }
        }
        #endregion

        #region ICurrentView
        private bool isShowCurrent = true;
        /// <summary>
        /// Controls only whether the current state is drawn; IsCurrent and CurrentChanged work the
        /// same when it is false.
        /// </summary>
        public override bool IsShowCurrent
        {
            get { return isShowCurrent; }
            set
            {
                if (isShowCurrent != value)
                {
                    isShowCurrent = value;
                    this.Invalidate();
                }
            }
        }
        //是否允许当选
        public override bool CanCurrent { get; set; }
        //是否当前
        private bool isCurrent = false;
        private static void Copy_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Copy();
        }
        private static void Paste_Click(object sender, EventArgs e)
        {
            ClipboardOperate.Paste();
        }

        /// <summary>
        /// Like IsSelected, the value changes only when it differs and CanCurrent is true;
        /// otherwise the assignment is dropped silently.
        /// </summary>
        public override bool IsCurrent
        {
            get { return isCurrent; }
            set
            {
                if (isCurrent != value && CanCurrent)
                {
                    isCurrent = value;
                    this.Invalidate();
                    if (CurrentChanged != null)
                    {
                        // Raised after the repaint is queued, with empty event args; listeners
                        // read IsCurrent from the sender.
                        CurrentChanged(this, new EventArgs());
                    }
                }
            }
        }
        public override event System.EventHandler CurrentChanged;
        #endregion

        #region IDragDrop

        public event MouseEventHandler PanelMouseDown;
        public event DragEventHandler PanelDragEnter;
        public event DragEventHandler PanelDragDrop;


        private bool isAllowDrop;

        /// <summary>
        /// Re-raises the event with this view as the sender, so subscribers see the view and not
        /// the control that received the input.
        /// </summary>
        void OnPanelMouseDown(object sender, MouseEventArgs e)
        {
            if (PanelMouseDown != null)
                PanelMouseDown(this, e);
        }

        void OnPanelDragEnter(object sender, DragEventArgs e)
        {
            if (PanelDragEnter != null)
                PanelDragEnter(this, e);
        }

        void OnPanelDragDrop(object sender, DragEventArgs e)
        {
            if (PanelDragDrop != null)
                PanelDragDrop(this, e);
        }

        /// <summary>
        /// 允许拖放
        /// </summary>
        public bool IsAllowDrop
        {
            // Keeps the WinForms AllowDrop in step with this flag, and touches it only when the
            // value actually changes.
            get { return isAllowDrop; }
            set
            {
                if (isAllowDrop != value)
                {
                    isAllowDrop = value;
                    this.AllowDrop = value;
                }
            }
        }
        #endregion


    }
}
