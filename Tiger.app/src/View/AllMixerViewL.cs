/*
 * Shows a 16 by 16 routing grid of CheckedButtons, each with a hidden level slider and text box,
 * and keeps it in step with an AllMixerViewLData object. Init builds the controls and UpdateUI
 * lays them out. The ViewData setter binds the controls to the data's MixerValues, Gain and
 * channel names, and subscribes to change notifications so that UpdateMixerStatus can disable
 * cells claimed by the ExtMixer groups, clear their mix flag and give them a list of
 * disabled-state colors. The two toolbars write their selected pages into static fields, which
 * UpdateViewData reads when a topology download completes to fetch fresh data through
 * ViewDataService. Init must run before ViewData is set, because the setter and UpdateUI index the
 * arrays and label lists it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Reflection;

using Tiger.app.Service;
using Tiger.bas;
using Tiger.gui;
using Tiger.gui.UserControls;
using Tiger.app.Configuration;

namespace Tiger.app.View
{
    [ToolboxItem(false)]
    public partial class AllMixerViewL : BaseView
    {
        #region 成员

        /// <summary>
        /// Rubber-band rectangle in client coordinates: DrawStart sets its origin,
        /// ResizeToRectangle its size, and it is emptied again on mouse up.
        /// </summary>
        Rectangle MouseRect = Rectangle.Empty;

        /// <summary>
        /// 最开始的是输入
        /// </summary>
        int inRow = 16;
        /// <summary>
        /// 最开始的是输出
        /// </summary>
        int outCol = 16;
        /// <summary>
        /// 显示的输入
        /// </summary>
        uint in_num = 16;
        /// <summary>
        /// 显示的输出
        /// </summary>
        uint out_num = 16;

        /// <summary>
        /// Horizontal and vertical pitch between grid cells. With 43 by 16 buttons the cells sit 2
        /// pixels apart both ways, and UpdateUI derives every grid, label and slider position from
        /// these values.
        /// </summary>
        int wdistance = 45;
        int hdistance = 18;
        /// <summary>
        /// Size given to grid buttons, column labels, the hidden all-row and all-column buttons and
        /// the level text boxes; the sliders keep this width at a fixed height of 138.
        /// </summary>
        int btnHight = 16;
        int btnWidth = 43;

        /// <summary>
        /// One hidden button per row and one per column, created in Init and placed by UpdateUI to
        /// the right of the grid and below it; their bool values start false.
        /// </summary>
        List<CheckedButton> allInCtn = new List<CheckedButton>();
        List<CheckedButton> allOutCtn = new List<CheckedButton>();

        /// <summary>
        /// Static, so every instance shares the page chosen last on either toolbar; IndexChanged
        /// writes them and UpdateViewData reads them to request data for that page.
        /// </summary>
        public static int CurInSel = 0;
        public static int CurOutSel = 0;
        
        #endregion

        #region 构造器

        public AllMixerViewL()
            : base(4, true)
        {
            // Double buffering combined with user painting and all painting in WM_PAINT keeps the
            // many overlapping child controls from flickering; ResizeRedraw repaints the whole
            // view on every resize.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();

            // 设置双缓存为真 
            this.DoubleBuffered = true;
            // The designer controls must exist before the toolbar events below can be hooked.
            InitializeComponent();
            this.outTooBar.SelectedIndexChanged += new EventHandler(IndexChanged);
            this.inTooBar.SelectedIndexChanged += new EventHandler(IndexChanged);
            gMem = this.CreateGraphics();
            // Widens the view past the 850 pixels set by the designer.
            this.Width = 900;
            // The data is reloaded after every topology download. The handler is static-style and
            // is detached in ViewDispose.
            DevManager.TopoDownLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
        }


        /// <summary>
        /// 设备topo下载完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // Reloads data for the current static page selection, which rebinds every control
            // through the ViewData setter.
            UpdateViewData();
        }

        #endregion

        #region 方法

        /// <summary>
        /// Fires for either toolbar. Both selections are read again so the pair always matches what
        /// the toolbars show, and then a refresh is requested for this view type.
        /// </summary>
        private void IndexChanged(object sender, EventArgs e)
        {
            CurInSel = inTooBar.SelectedIndex;
            CurOutSel = outTooBar.SelectedIndex;
            ViewCollection.UpdateViewData(typeof(AllMixerViewL), CurInSel, CurOutSel);
        }

        private void UpdateUI()
        {
            // The view itself is not a Label, so lbl_MouseDown finds no row. Every row label turns
            // gray and every slider and text box is hidden before the relayout.
            lbl_MouseDown(this, null);

            // With the 16-pixel label height set in Init, y = 16 + 1 + 35 = 52 is the column-label
            // line and x = 115 is the grid's left edge. The input toolbar sits just above that
            // line and the output toolbar sits to the left of the row labels.
            int top = lblIn[0].Height;
            int y;
            y = top+1 + 35;
            y = (y < top) ? top : y;
            int x = 115;
            inTooBar.Location = new Point(x - lblOut[0].Width, y - inTooBar.Height);
            outTooBar.Location = new Point(x - outTooBar.Width - lblOut[0].Width, y);

            // x1 = 16 * 45 + 115 = 835 when all 16 inputs show, the column just right of the grid.
            int x1 = (int)in_num * wdistance + x;
            int x2 = 0;
            int y2 = 0;

            //输入位标
            for (int k = 0; k < 16; k++)
            {
                // Column k's label goes at 115 + 45k, so k = 3 lands at 250; labels at or past
                // in_num are hidden.
                lblIn[k].Location = new Point(x + k * wdistance, y);
                lblIn[k].Visible = k < in_num;
            }

            //满选输入
            x2 = x1;

            // Grid rows start one pitch below the column labels, at 70 in the example above.
            y = y + hdistance;

            //输出位标
            int ii = 0;
            // Each row gets its label right-aligned against x, then 16 buttons 45 pixels apart, so
            // cell [2,3] lands at (250, 106).
            for (int i = 0; i < inRow; i++)
            {
                x2 = x;
                y2 = y + i * hdistance;
                lblOut[i].Location = new Point(x - lblOut[i].Width, y2);

                for (int j = 0; j < 16; j++)
                {
                    checkedButton[i, j].Location = new Point(x2, y2);
                    x2 += wdistance;
                }
                // After the loop x2 is the column right of the grid and y2 is the top of the last
                // row; both are reused for the hidden all-row and all-column buttons.
                x2 = x + (int)in_num * wdistance;
            }

            // The hidden all-row buttons stack in that right-hand column, one beside each row.
            for (int j = 0; j < inRow; j++)
            {
                int t = y + j * hdistance;
                allInCtn[j].Location = new Point(x2, t);
                allInCtn[j].Visible = false;
            }

            // The hidden all-column buttons form one line, one pitch below the last row.
            for (int j = 0; j < outCol; j++)
            {
                int t = x + j * wdistance;
                allOutCtn[j].Location = new Point(t, y2 + hdistance);
                allOutCtn[j].Visible = false;
            }
            // endX stops 2 pixels short of that right-hand column. endY adds out_num rows of 18
            // pixels to the first row label's top and subtracts 2; ii is 0 here.
            endX = x2 - 2;
            endY = (int)out_num + ii;
            endY = endY * hdistance + lblOut[0].Top-2;

            // The input caption's left edge goes at half the view width, 40 pixels above the grid;
            // Init hides it.
            label1_Input.Location = new Point(this.Width / 2, y - 40);

            for (int m = 0; m < inRow; m++)
            {
                for (int n = 0; n < outCol; n++)
                {
                    // A cell's slider and text box go below the button when the space under it
                    // exceeds their heights plus 5, otherwise they stack above it. That is 138 +
                    // 16 + 5 = 159 with Init's sizes. At the designer height of 365, row 0 (bottom
                    // 86) opens downward and row 15 (bottom 356) opens upward.
                    if (this.Height - checkedButton[m, n].Bottom > (levelTrackBars[m, n].Height + myTextBoxs[m, n].Height + 5))
                    {
                        levelTrackBars[m, n].Location = new Point(checkedButton[m, n].Left, checkedButton[m, n].Bottom);
                        myTextBoxs[m, n].Location = new Point(levelTrackBars[m, n].Left, levelTrackBars[m, n].Bottom);

                    }
                    else
                    {
                        levelTrackBars[m, n].Location = new Point(checkedButton[m, n].Left, checkedButton[m, n].Top - levelTrackBars[m, n].Height);
                        myTextBoxs[m, n].Location = new Point(levelTrackBars[m, n].Left, levelTrackBars[m, n].Top - myTextBoxs[m, n].Height);
                    }

                    // The strips stay hidden until a row label is clicked.
                    levelTrackBars[m, n].Visible = false;
                    myTextBoxs[m, n].Visible = false;
                }
            }
        }

        public override void ChangeLanguage()
        {
            this.SuspendLayout();
            base.ChangeLanguage();
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        public override void Init()
        {
            // Everything below is sized by inRow and outCol. The ViewData setter and UpdateUI
            // index these arrays and lists, so this must run before either.
            base.Init();
            this.label1_Input.Visible = false;
            this.label2_Output.Visible = false;
            this.checkedButton = new CheckedButton[inRow, outCol];
            this.saveValue = new bool[inRow, outCol];
            this.saveEnabled = new bool[inRow, outCol];
            this.levelTrackBars = new LevelTrackBar[inRow, outCol];
            this.myTextBoxs = new MyTextBox[inRow, outCol];


            // WaitForm progress steps 60, 70 and 80 bracket the three creation stages.
            WaitForm.ShowMessageImp(60, "");
            for (int i = 0; i < inRow; i++)
            {
                for (int j = 0; j < outCol; j++)
                {
                    this.checkedButton[i, j] = new CheckedButton();
                    this.checkedButton[i, j].ForeColor = Color.Black;
                    // The level text on each button appears only when the system configuration
                    // enables mixer levels.
                    this.checkedButton[i, j].ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel;
                    this.checkedButton[i, j].Size = new Size(btnWidth, btnHight);
                    this.checkedButton[i, j].UnCheckedColor = Color.White;
                    this.checkedButton[i, j].UnEnabledColor = Color.DimGray;
                    this.checkedButton[i, j].CheckedColor = Color.FromArgb(51, 202, 111);
                    this.Controls.Add(this.checkedButton[i, j]);
                    // EnabledChanged keeps the cell's slider and box in step. MouseEnter and
                    // MouseHover both run the same crosshair highlight.
                    this.checkedButton[i, j].EnabledChanged += new EventHandler(btn_EnabledChanged);
                    this.checkedButton[i, j].MouseEnter += new EventHandler(Checkbtn_MouseEnter);
                    this.checkedButton[i, j].MouseHover += new EventHandler(Checkbtn_MouseEnter);
                    this.checkedButton[i, j].MouseLeave += new EventHandler(Checkbtn_MouseLeave);
                    this.checkedButton[i, j].MouseDown += new MouseEventHandler(Checkbtn_MouseDown);
                    this.checkedButton[i, j].MouseUp += new MouseEventHandler(Checkbtn_MouseUp);
                    // Encodes the cell as row = ControlID / outCol and column = ControlID %
                    // outCol, so 37 gives row 2, column 5. The hover handlers decode it this way,
                    // so outCol must not change after Init.
                    this.checkedButton[i, j].ControlID = (ushort)(i * outCol + j);

                    this.levelTrackBars[i, j] = new LevelTrackBar();
                    this.levelTrackBars[i, j].Visible = false;
                    this.levelTrackBars[i, j].ButtonImage = Tiger.app.Properties.Resources.Track_VerticalBtn;
                    this.levelTrackBars[i, j].Size = new Size(btnWidth, 138);
                    this.levelTrackBars[i, j].BackColor = this.BackColor;
                    this.Controls.Add(this.levelTrackBars[i, j]);
                    // Brought to the front so a shown slider overlays the neighbouring buttons
                    // instead of hiding behind them.
                    this.levelTrackBars[i, j].BringToFront();

                    this.myTextBoxs[i, j] = new MyTextBox();
                    this.myTextBoxs[i, j].DecimalOffset = 1;
                    this.myTextBoxs[i, j].Visible = false;

                    this.myTextBoxs[i, j].Size = new Size(btnWidth, btnHight);
                    this.myTextBoxs[i, j].BackColor = Color.Black;
                    this.Controls.Add(this.myTextBoxs[i, j]);
                    this.myTextBoxs[i, j].BringToFront();
                }
            }

            WaitForm.ShowMessageImp(70, "");
            // One row label per row; labelDis.Tag holds the row index that lblOut_MouseDown reads
            // back.
            this.lblOut = new List<MyLabel>();
            for (int i = 0; i < inRow; i++)
            {
                MyLabel lbl = new MyLabel();
                lbl.Value = new NotifyValue<string>();
               
                lbl.Size = new Size(60, btnHight);
                lbl.BackColor = Color.Gray;
                lbl.ForeColor = Color.Black;

                lbl.labelDis.Tag = i;

                this.lblOut.Add(lbl);

                this.Controls.Add(lbl);

                // With mixer levels shown, a click on a row label also toggles that row's slider
                // strip, and the cursor turns into a hand over it. lbl_MouseDown is added first,
                // so it runs before lblOut_MouseDown.
                if (DeviceConfig.SysConfig.IsShowMixerLevel)
                {
                    lbl.labelDis.MouseDown += new MouseEventHandler(lbl_MouseDown);
                    lbl.labelDis.MouseEnter += new EventHandler(lbl_MouseEnter);
                    lbl.labelDis.MouseLeave += new EventHandler(lbl_MouseLeave);
                }
                // Every click on a row label, with any button, checks all 16 buttons of that row.
                lbl.labelDis.MouseDown += new MouseEventHandler(lblOut_MouseDown);
            }

            // One transparent column label per column; its labelDis.Tag holds the column index.
            this.lblIn = new List<MyLabel>();
            for (int i = 0; i < outCol; i++)
            {
                MyLabel lbl = new MyLabel();
                lbl.Value = new NotifyValue<string>();
                lbl.ForeColor = Color.White;
                lbl.BackColor = Color.FromArgb(0, 0, 0, 0);

                lbl.labelDis.Tag = i;

                lbl.Padding = new Padding(0);
                lbl.Size = new Size(btnWidth, btnHight);
                this.lblIn.Add(lbl);

                this.Controls.Add(lbl);

                lbl.labelDis.MouseDown += new MouseEventHandler(lblIn_MouseDown);
            }

            for (int i = 0; i < inRow; i++)
            {
                allInCtn.Add(new CheckedButton());
                allInCtn[i].Size = new Size(btnWidth, btnHight);
                allInCtn[i].ControlID = (ushort)i;
                allInCtn[i].UnCheckedColor = Color.White;
                allInCtn[i].UnEnabledColor = Color.DimGray;
                allInCtn[i].CheckedColor = Color.FromArgb(51, 202, 111);
                // Each hidden button gets its own NotifyValue starting false, and the value's
                // change notification is hooked through INotifyPropertyChanged.
                allInCtn[i].Value = new NotifyValue<bool>(false);
                ((INotifyPropertyChanged)allInCtn[i].Value).PropertyChanged += new PropertyChangedEventHandler(allInCtn_ValueChanged);
                this.Controls.Add(allInCtn[i]);
            }
            for (int i = 0; i < outCol; i++)
            {
                allOutCtn.Add(new CheckedButton());
                allOutCtn[i].Size = new Size(btnWidth, btnHight);
                allOutCtn[i].ControlID = (ushort)i;
                allOutCtn[i].UnCheckedColor = Color.White;
                allOutCtn[i].UnEnabledColor = Color.DimGray;
                allOutCtn[i].CheckedColor = Color.FromArgb(51, 202, 111);
                allOutCtn[i].Value = new NotifyValue<bool>(false);
                ((INotifyPropertyChanged)allOutCtn[i].Value).PropertyChanged += new PropertyChangedEventHandler(allOutCtn_ValueChanged);
                this.Controls.Add(allOutCtn[i]);
                // The real position comes later from UpdateUI.
                allOutCtn[i].Location = new Point();
            }
            WaitForm.ShowMessageImp(80, "");
        }


        void allInCtn_ValueChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        void allOutCtn_ValueChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void lblIn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                Label lbl = sender as Label;
                for (int i = 0; i < 64; i++)
                {
                    int o = 0;
                    if (i < 64)
                    {
                        o++;
                    }
                }
            }
        }

        private void lblOut_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender is the inner labelDis, whose Tag Init set to the row index; the unboxing
            // cast relies on that.
            Label lbl = sender as Label;
            for (int i = 0; i < 16; i++)
            {
                checkedButton[(int)lbl.Tag, i].Checked = true;
            }
        }

        /// <summary>
        /// Drawing the same reversible frame a second time erases it, so this call removes the last
        /// rubber band before the rectangle is cleared. The capture and cursor clip taken in
        /// DrawStart are released here too.
        /// </summary>
        private void frmMain_MouseUp(object sender, MouseEventArgs e)
        {
            this.Capture = false;
            Cursor.Clip = Rectangle.Empty;
            MouseIsDown = false;
            DrawRectangle();//此行代码是为了消除虚线框体
            MouseRect = Rectangle.Empty;
        }

        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            if (MouseIsDown)
                ResizeToRectangle(e.Location);
        }

        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            MouseIsDown = true;
            DrawStart(e.Location);
        }
        //拖动鼠标到某一位置后调用此函数
        private void ResizeToRectangle(Point p)
        {
            // Erases the frame at its old size, resizes it to the mouse position and draws it
            // again. Width and height go negative when dragging up or left of the start point.
            DrawRectangle();
            MouseRect.Width = p.X - MouseRect.Left;
            MouseRect.Height = p.Y - MouseRect.Top;
            DrawRectangle();
        }
        //创建虚线矩形框
        private void DrawRectangle()
        {
            // DrawReversibleFrame works in screen coordinates, hence the conversion from client
            // coordinates.
            Rectangle RectToBeShown = RectangleToScreen(MouseRect);
            ControlPaint.DrawReversibleFrame(RectToBeShown, Color.White, FrameStyle.Dashed);
        }
        //开始鼠标作图
        private void DrawStart(Point StartPoint)
        {
            // Captures the mouse and clips the cursor to the view's client area so the drag cannot
            // leave it; the rectangle starts zero-sized at the press point.
            this.Capture = true;
            Cursor.Clip = RectangleToScreen(new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
            MouseRect = new Rectangle(StartPoint.X, StartPoint.Y, 0, 0);
        }



        private void Checkbtn_MouseDown(object sender, MouseEventArgs e)
        {
            // On a right press the capture taken on mouse down is released, so other buttons can
            // raise enter and leave events while the button is held. isRightMouseDown records the
            // state until the matching mouse up.
            CheckedButton btns = sender as CheckedButton;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                btns.Capture = false;
                isRightMouseDown = true;
            }
        }

        private void Checkbtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                isRightMouseDown = false;
            }
        }

        private void AllMixerView_MouseMove(object sender, MouseEventArgs e)
        {
            // Uses the view's own mouse position. When the child under it is a disabled
            // CheckedButton and no highlight is active, it fades the row and column of the sender:
            // enabled buttons go to alpha 140, disabled ones have their color lists faded in
            // place, and the sender itself goes to alpha 64.
            Control ctn = this.GetChildAtPoint(e.Location);
            if (ctn != null && ctn is CheckedButton)
            {
                // isLeaveUnEableBtn stops the fade from repeating on every move over the same
                // disabled button. When the pointer moves off it, the whole view is invalidated
                // once and the flag is cleared.
                if (!ctn.Enabled && (!isLeaveUnEableBtn))
                {
                    isLeaveUnEableBtn = true;

                    CheckedButton btns = sender as CheckedButton;
                    
                    for (int i = 0; i < outCol; i++)
                    {
                        if (this.checkedButton[btns.ControlID / outCol, i].Enabled)
                        {
                            checkedButton[btns.ControlID / outCol, i].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
                            checkedButton[btns.ControlID / outCol, i].CheckedColor = Color.FromArgb(140, 51, 202, 111);
                        }
                        else
                        {
                            for (int w = 0; w < checkedButton[btns.ControlID / outCol, i].UnEnabledColors.Count; w++)
                            {
                                Color cl = checkedButton[btns.ControlID / outCol, i].UnEnabledColors[w];
                                checkedButton[btns.ControlID / outCol, i].UnEnabledColors[w] = Color.FromArgb(140, cl.R, cl.G, cl.B);
                            }
                        }
                        checkedButton[btns.ControlID / outCol, i].Invalidate();
                    }

                    for (int i = 0; i < inRow; i++)
                    {
                        if (this.checkedButton[i, btns.ControlID % outCol].Enabled)
                        {
                            checkedButton[i, btns.ControlID % outCol].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
                            checkedButton[i, btns.ControlID % outCol].CheckedColor = Color.FromArgb(140, 51, 202, 111);
                        }
                        else
                        {
                            for (int w = 0; w < checkedButton[i, btns.ControlID % outCol].UnEnabledColors.Count; w++)
                            {
                                Color cl = checkedButton[i, btns.ControlID % outCol].UnEnabledColors[w];
                                checkedButton[i, btns.ControlID % outCol].UnEnabledColors[w] = Color.FromArgb(140, cl.R, cl.G, cl.B);
                            }
                        }
                        checkedButton[i, btns.ControlID % outCol].Invalidate();
                    }

                    btns.UnCheckedColor = Color.FromArgb(64, 255, 255, 255);
                    btns.CheckedColor = Color.FromArgb(64, 51, 202, 111);
                    btns.Invalidate();
                }
            }
            else
            {
                if (isLeaveUnEableBtn)
                {
                    this.Invalidate();
                }
                isLeaveUnEableBtn = false;
            }
        }

        private void Checkbtn_MouseEnter(object sender, EventArgs e)
        {
            // Crosshair highlight over every other button sharing the hovered cell's row or
            // column. Taking ControlID 37 as an example, the first loop visits [2,0..15] and the
            // second visits [0..15,5].
            CheckedButton btn = sender as CheckedButton;
            bool mouseDown = isRightMouseDown;

            // Enabled buttons get translucent white and green at alpha 140. Disabled ones have
            // each color in UnEnabledColors rewritten in place with the same RGB and alpha 140.
            // The hovered button itself keeps its full colors.
            for (int i = 0; i < outCol; i++)
            {
                if (checkedButton[btn.ControlID / outCol, i]!=btn)
                {
                    if (this.checkedButton[btn.ControlID / outCol, i].Enabled)
                    {
                        checkedButton[btn.ControlID / outCol, i].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
                        checkedButton[btn.ControlID / outCol, i].CheckedColor = Color.FromArgb(140, 51, 202, 111);
                    }
                    else
                    {
                        for (int w = 0; w < checkedButton[btn.ControlID / outCol, i].UnEnabledColors.Count; w++)
                        {
                            Color cl = checkedButton[btn.ControlID / outCol, i].UnEnabledColors[w];
                            checkedButton[btn.ControlID / outCol, i].UnEnabledColors[w] = Color.FromArgb(140, cl.R, cl.G, cl.B);
                        }
                    }
                    checkedButton[btn.ControlID / outCol, i].Invalidate();
                }
            }

            for (int i = 0; i < inRow; i++)
            {
                if (checkedButton[i, btn.ControlID % outCol] != btn)
                {
                    if (this.checkedButton[i, btn.ControlID % outCol].Enabled)
                    {
                        checkedButton[i, btn.ControlID % outCol].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
                        checkedButton[i, btn.ControlID % outCol].CheckedColor = Color.FromArgb(140, 51, 202, 111);
                    }
                    else
                    {
                        for (int w = 0; w < checkedButton[i, btn.ControlID % outCol].UnEnabledColors.Count; w++)
                        {
                            Color cl = checkedButton[i, btn.ControlID % outCol].UnEnabledColors[w];
                            checkedButton[i, btn.ControlID % outCol].UnEnabledColors[w] = Color.FromArgb(140, cl.R, cl.G, cl.B);
                        }
                    }
                    checkedButton[i, btn.ControlID % outCol].Invalidate();
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }
        private void Checkbtn_MouseLeave(object sender, EventArgs e)
        {
            // Reverses Checkbtn_MouseEnter for the row and column, this time including the button
            // being left. Enabled buttons get plain opaque white and green rather than whatever
            // they held before.
            CheckedButton btn = sender as CheckedButton;


            for (int i = 0; i < outCol; i++)
            {
                if (this.checkedButton[btn.ControlID / outCol, i].Enabled)
                {
                    checkedButton[btn.ControlID / outCol, i].UnCheckedColor = Color.FromArgb(255, 255, 255);
                    checkedButton[btn.ControlID / outCol, i].CheckedColor = Color.FromArgb(51, 202, 111);
                }
                else
                {
                    for (int w = 0; w < checkedButton[btn.ControlID / outCol, i].UnEnabledColors.Count; w++)
                    {
                        Color cl = checkedButton[btn.ControlID / outCol, i].UnEnabledColors[w];
                        // Keeps each color's RGB and sets its alpha back to 255.
                        checkedButton[btn.ControlID / outCol, i].UnEnabledColors[w] = Color.FromArgb(255, cl.R, cl.G, cl.B);
                    }
                }
                checkedButton[btn.ControlID / outCol, i].Invalidate();
            }

            for (int i = 0; i < inRow; i++)
            {
                if (this.checkedButton[i, btn.ControlID % outCol].Enabled)
                {
                    checkedButton[i, btn.ControlID % outCol].UnCheckedColor = Color.FromArgb(255, 255, 255);
                    checkedButton[i, btn.ControlID % outCol].CheckedColor = Color.FromArgb(51, 202, 111);
                }
                else
                {
                    for (int w = 0; w < checkedButton[i, btn.ControlID % outCol].UnEnabledColors.Count; w++)
                    {
                        Color cl = checkedButton[i, btn.ControlID % outCol].UnEnabledColors[w];
                        checkedButton[i, btn.ControlID % outCol].UnEnabledColors[w] = Color.FromArgb(255, cl.R, cl.G, cl.B);
                    }
                }
                checkedButton[i, btn.ControlID % outCol].Invalidate();
            }
        }

        /// <summary>
        /// lable标点击事件
        /// </summary>
        /// <param name="sender">MyLabel</param>
        /// <param name="e">事件参数</param>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender is the inner labelDis, and its Parent is the MyLabel stored in lblOut. If
            // the sender is not a Label, or its parent is not found, row stays at lblOut.Count,
            // which matches no row, so every strip is hidden and every label turns gray.
            Label lbl = sender as Label;
            int row = this.lblOut.Count;

            if (lbl != null)
            {
                for (int i = 0; i < this.lblOut.Count; i++)
                {
                    if (lbl.Parent.Equals(this.lblOut[i]))
                    {
                        row = i;
                        break;
                    }
                }
            }

            for (int i = 0; i < inRow; i++)
            {
                if (i == row)
                {
                    // This is read before the inner loop toggles the strip, so gold (231,217,144)
                    // marks a row whose strip is about to be shown and gray marks one about to be
                    // hidden. i equals row here, so the [row,0] index is always in range.
                    this.lblOut[i].BackColor = this.levelTrackBars[row, 0].Visible ? Color.Gray : Color.FromArgb(231, 217, 144);
                }
                else
                {
                    this.lblOut[i].BackColor = Color.Gray;
                }

                for (int j = 0; j < outCol; j++)
                {
                    // Only the clicked row's visible buttons toggle and every other row is hidden.
                    // At most one row's strips show at a time, and a second click on the same
                    // label hides them.
                    if ((i == row) && this.checkedButton[i, j].Visible)
                    {
                        this.levelTrackBars[i, j].Visible = !this.levelTrackBars[i, j].Visible;
                        this.myTextBoxs[i, j].Visible = !this.myTextBoxs[i, j].Visible;
                        // Repaints the text box at once rather than waiting for the next paint
                        // cycle.
                        this.myTextBoxs[i, j].Refresh();
                    }
                    else
                    {
                        this.levelTrackBars[i, j].Visible = false;
                        this.myTextBoxs[i, j].Visible = false;
                    }
                }



            }

            
        }

        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            lbl.Cursor = Cursors.Hand;
        }

        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            lbl.Cursor = Cursors.Default;
        }

        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            // A linear search over all 256 cells finds the sender, then mirrors its Enabled onto
            // the cell's slider and text box. A cell disabled by UpdateMixerStatus therefore
            // cannot have its gain edited.
            for (int i = 0; i < inRow; i++)
            {
                for (int j = 0; j < outCol; j++)
                {
                    if (this.checkedButton[i, j].Equals(sender))
                    {
                        this.myTextBoxs[i, j].Enabled = this.checkedButton[i, j].Enabled;
                        this.levelTrackBars[i, j].Enabled = this.checkedButton[i, j].Enabled;
                    }
                }
            }
        }

        /// <summary>
        /// 更新输入视图的输出通道状态
        /// </summary>
        public void UpdateViewData()
        {
            // Builds the data type name by appending "Data" to this class's full name, giving
            // Tiger.app.View.AllMixerViewLData, and resolves it in the running assembly. The
            // fetched object goes through the ViewData setter, which rebinds everything.
            Type type = Assembly.GetExecutingAssembly().GetType(this.GetType().Namespace + "." + this.GetType().Name + "Data");
            this.ViewData = ViewDataService.GetViewData(type, CurInSel, CurOutSel);
        }

        #endregion

        #region 属性

        /// <summary>
        /// Current bound data. The ViewData setter moves every subscription from the old object to
        /// the new one.
        /// </summary>
        AllMixerViewLData allMixerData;

        public override IViewData ViewData
        {
            get
            {
                return allMixerData;
            }
            set
            {
                // Detaches from the previous data before rebinding, mirroring the subscription
                // block below: ExtBypass, every ExtMixer flag, MixerValues entries 16 to 19 of
                // each row and every Gain.
                if (allMixerData != null)
                {
                   

                    foreach (NotifyValue<bool> notify in allMixerData.ExtBypass)
                    {
                        notify.PropertyChanged -= ExtBypass_PropertyChanged;
                    }

                    foreach (NotifyValue<bool> notify in allMixerData.ExtMixer.SelectMany(t => t))
                    {
                        notify.PropertyChanged -= ExtMix_PropertyChanged;
                    }

                    // 16 + j covers MixerValues indices 16 to 19, the per-row flags that
                    // UpdateMixerStatus pairs with the four ExtMixer groups. Each row must
                    // therefore hold at least 20 entries.
                    for (int j = 0; j < 4; j++)
                    {
                        for (int i = 0; i < inRow; i++)
                        {
                            allMixerData.MixerValues[i][16 + j].PropertyChanged -= Mixer_PropertyChanged;
                        }
                    }

                    for (int i = 0; i < inRow; i++)
                    {
                        for (int j = 0; j < outCol; j++)
                        {
                            allMixerData.Gain[i][j].PropertyChanged -= LevelTrackBarValue_PropertyChanged;
                        }
                    }
                }

                // A value of any other type leaves allMixerData null and the view unbound, after
                // the old data has already been detached.
                allMixerData = value as AllMixerViewLData;

                if (allMixerData != null)
                {
                    #region 开启属性事件
                    // A failure while subscribing only writes its message to the console; the
                    // labels and buttons below are still filled.
                    try
                    {
                        foreach (var notify in allMixerData.ExtBypass)
                        {
                            notify.PropertyChanged += new PropertyChangedEventHandler(ExtBypass_PropertyChanged);
                        }

                        foreach (var notify in allMixerData.ExtMixer.SelectMany(t => t))
                        {
                            notify.PropertyChanged += new PropertyChangedEventHandler(ExtMix_PropertyChanged);
                        }

                        for (int j = 0; j < 4; j++)
                        {
                            for (int i = 0; i < inRow; i++)
                            {
                                allMixerData.MixerValues[i][16 + j].PropertyChanged += Mixer_PropertyChanged;
                            }
                        }

                        for (int i = 0; i < inRow; i++)
                        {
                            for (int j = 0; j < outCol; j++)
                            {
                                allMixerData.Gain[i][j].PropertyChanged += LevelTrackBarValue_PropertyChanged;
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        Console.WriteLine(err.Message);
                    }
                    #endregion

                    //显示图形用户
                    for (int i = 0; i < 16; i++)
                    {
                        // Names for 16 columns and 16 rows: lblIn takes the input names and lblOut
                        // the output names.
                        lblIn[i].Value = allMixerData.InputChanName[i];
                        lblOut[i].Value = allMixerData.OutputChanName[i];
                    }

                    for (int i = 0; i < inRow; i++)
                    {
                        bool[] ExtMixer = new bool[] { 
                            allMixerData.ExtMixer[0].Any(t => t.Value), 
                            allMixerData.ExtMixer[1].Any(t => t.Value),
                            allMixerData.ExtMixer[2].Any(t => t.Value),
                            allMixerData.ExtMixer[3].Any(t => t.Value)
                        };

                        for (int j = 0; j < outCol; j++)
                        {
                            // Each cell is given the data's NotifyValue objects: the button gets
                            // MixerValues[i][j], and both slider and box get the same Gain[i][j].
                            checkedButton[i, j].Value = allMixerData.MixerValues[i][j];

                            levelTrackBars[i, j].Value = allMixerData.Gain[i][j];
                            myTextBoxs[i, j].Value = allMixerData.Gain[i][j];

                            // Gain is shown on the button divided by 100, so -1250 becomes
                            // "-12.5".
                            short tt = allMixerData.Gain[i][j].Value;
                            float mValue = tt / 100.0F;
                            checkedButton[i, j].MyText = mValue.ToString();

#region 输出通道使能控制
                            // The arguments are column, row, column. With k below 16, only the
                            // disabled-color list is reset to empty and Enabled is left alone.
                            UpdateMixerStatus(j, i, j);
#endregion
                        }
                    
                    }
                    // Layout runs after binding and before the ExtMixer pass below.
                    this.UpdateUI();
#region 全部波形信号控制
                    // Every k from 16 to 21 takes the same k >= 16 branch, so each cell's Enabled
                    // state and disabled colors are recomputed from the ExtMixer groups.
                    for (int k = 16; k < 16 + 6; k++)
                    {
                        for (int j = 0; j < outCol; j++)
                        {
                            for (int i = 0; i < inRow; i++)
                            {
                                UpdateMixerStatus(j, i, k);
                            }
                        }
                    }
#endregion
                }
            }
        }

        /// <summary>
        /// 滑动块的值改变时
        /// </summary>
        /// <param name="sender">LevelTrackBar</param>
        /// <param name="e">事件参数</param>
        private void LevelTrackBarValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < inRow; i++)
            {
                // Array.IndexOf finds which column of row i holds the changed Gain object; the
                // loop stops at the first row containing it.
                int j = Array.IndexOf(allMixerData.Gain[i], sender);
                if (j >= 0)
                {
                    // Reads the value through the slider, which shares that Gain object, and
                    // rewrites the button text as value / 100, so 350 gives "3.5".
                    short tt = (short)levelTrackBars[i, j].Value.Value;
                    float mValue = tt / 100.0F;
                    checkedButton[i, j].MyText = mValue.ToString();
                    break;
                }
            }
        }

        /// <summary>
        /// 当输入输出的属性改变时
        /// </summary>
        /// <param name="sender">LevelTrackBar</param>
        /// <param name="e">事件参数</param>
        private void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

            for (int i = 0; i < inRow; i++)
            {
                // Locates the changed MixerValues entry. An index below 16 refreshes only that
                // cell. One of the flags from 16 up refreshes all 16 columns of the row with k =
                // j, which takes the ExtMixer branch.
                int j = Array.IndexOf(allMixerData.MixerValues[i], sender);
                if (j >= 0)
                {
                    if (j < 16)
                    {
                        UpdateMixerStatus(j, i, j);
                    }
                    else
                    {
                        for (int k = 0; k < 16; k++)
                        {
                            UpdateMixerStatus(k, i, j);
                        }
                    }
                    break;
                }
            }
        }

#region 添加旁通事件通知
        private void ExtBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //不需要自主更新
        }
#endregion

        /// <summary>
        /// 更新按钮状态
        /// </summary>
        /// <param name="j">ControlID</param>
        /// <param name="i">LinkControlID</param>
        /// <param name="k">PropertyIndex</param>
        private void UpdateMixerStatus(int i, int j, int k)
        {
            // Here i is the column and j the row, whatever the XML names say. Rows 16 and up
            // return at once.
            if (j >= 16)
            {
                return;
            }

            // Collects one color per active group pairing; it can only be filled when k >= 16 and
            // the column is below 16.
            List<Color> lsColor = new List<Color>();
            if (k >= 16 && i < 16)
            {
                // A group 0 to 2 whose flag at index 16 is on, together with the row's matching
                // MixerValues flag, counts as group 3 for this cell when ExtMixer[3][column] is
                // set. It adds the same color as group 3 itself, so that color can appear twice.
                if ((allMixerData.ExtMixer[0][16].Value && allMixerData.MixerValues[j][16].Value) || (allMixerData.ExtMixer[1][16].Value && allMixerData.MixerValues[j][17].Value) || (allMixerData.ExtMixer[2][16].Value && allMixerData.MixerValues[j][18].Value))
                {
                    if (allMixerData.ExtMixer[3][i].Value == true)
                    {
                        lsColor.Add(Color.FromArgb(231, 217, 144));
                    }
                }
                if (allMixerData.MixerValues[j][19].Value && allMixerData.ExtMixer[3][i].Value == true)
                {
                    lsColor.Add(Color.FromArgb(231, 217, 144));
                }
                // Group 0 pairs with MixerValues[row][16], group 1 with 17, group 2 with 18 and
                // group 3 with 19. Each pairing also needs the group's flag for this column, and
                // each adds its own color.
                if (allMixerData.MixerValues[j][16].Value && allMixerData.ExtMixer[0][i].Value == true)
                {
                    lsColor.Add(Color.FromArgb(11, 234, 206));
                }
                if (allMixerData.MixerValues[j][18].Value && allMixerData.ExtMixer[2][i].Value == true)
                {
                    lsColor.Add(Color.FromArgb(255, 128, 128));
                }
                if (allMixerData.MixerValues[j][17].Value && allMixerData.ExtMixer[1][i].Value == true)
                {
                    lsColor.Add(Color.FromArgb(162, 239, 125));
                }

#region 
                bool btnEnableTemp = checkedButton[j, i].Enabled;
                // The cell is disabled when any of the pairings above holds, the same tests that
                // add colors. For example, row 2, column 5 with MixerValues[2][17] and
                // ExtMixer[1][5] both true gets color (162,239,125) and is disabled.
                checkedButton[j, i].Enabled = ((allMixerData.MixerValues[j][19].Value && allMixerData.ExtMixer[3][i].Value == true) || (allMixerData.MixerValues[j][16].Value && allMixerData.ExtMixer[0][i].Value == true) || (allMixerData.MixerValues[j][17].Value && allMixerData.ExtMixer[1][i].Value == true) || (allMixerData.MixerValues[j][18].Value && allMixerData.ExtMixer[2][i].Value == true) || (allMixerData.ExtMixer[0][16].Value && allMixerData.MixerValues[j][16].Value && allMixerData.ExtMixer[3][i].Value == true) || (allMixerData.ExtMixer[1][16].Value && allMixerData.MixerValues[j][17].Value && allMixerData.ExtMixer[3][i].Value == true) || (allMixerData.ExtMixer[2][16].Value && allMixerData.MixerValues[j][18].Value && allMixerData.ExtMixer[3][i].Value == true)) ? false : true;
                // The cell's own mix flag is cleared only on the step from enabled to disabled, so
                // a cell taken over by a group does not stay routed. Re-enabling it does not set
                // the flag again.
                if (btnEnableTemp && (!checkedButton[j, i].Enabled))
                {
                    allMixerData.MixerValues[j][i].Value = false;
                }
#endregion
            }

            // The list is always replaced, so with k under 16 the cell ends up with an empty color
            // list.
            if (i < 16)
            {
                checkedButton[j, i].UnEnabledColors = lsColor;
            }
        }
       
        /// <summary>
        /// 波形信号发生器
        /// </summary>
        /// <param name="sender">ExtMixer</param>
        /// <param name="e">事件参数</param>
        private void ExtMix_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Searches each group for the changed flag. A flag at a column index below 16
            // refreshes that column in every row; a flag at index 16 or above refreshes all
            // columns of every row. Both use k = group + 16.
            for (int j = 0; j < allMixerData.ExtMixer.Count(); j++)
            {
                int i = Array.IndexOf(allMixerData.ExtMixer[j], sender);
                if (i >= 0)
                {
                    for (int x = 0; x < inRow; x++)
                    {
                        if (i < 16)
                        {
                            UpdateMixerStatus(i, x, j + 16);
                            UpdateMixerStatus(j + 16, x, j + 16);
                        }
                        else
                        {
                            for (int y = 0; y < outCol; y++)
                            {
                                UpdateMixerStatus(y, x, j + 16);
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region 显示组件
        private Graphics gMem;
        /// <summary>
        /// Indexed [row, column] and sized inRow by outCol in Init.
        /// </summary>
        private CheckedButton[,] checkedButton;
        private LevelTrackBar[,] levelTrackBars;
        private MyTextBox[,] myTextBoxs;

        /// <summary>
        /// lblIn holds one label per column and lblOut one per row, each created in Init.
        /// </summary>
        private List<MyLabel> lblIn;
        private List<MyLabel> lblOut;

        private int endY;
        private int endX;
        /// <summary>
        /// 是否鼠标是按下状态
        /// </summary>
        private bool MouseIsDown = false;
        /// <summary>
        /// 鼠标焦点是否已经离开某个按钮
        /// </summary>
        private bool isLeaveUnEableBtn = false;
        /// <summary>
        /// 是否是鼠标右键已经按下
        /// </summary>
        private bool isRightMouseDown = false;

        private bool[,] saveValue;
        private bool[,] saveEnabled;
        #endregion

        public override void ViewDispose()
        {
            // A new delegate for the same method and instance removes the one added in the
            // constructor, because delegates compare by target and method. This must happen before
            // disposal so later topology downloads no longer reach this view.
            DevManager.TopoDownLoaded -= new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
            base.ViewDispose();
            this.Dispose();
        }

		private void checkedButton1_Click(object sender, EventArgs e)
		{

		}

		private void checkedButton2_Click(object sender, EventArgs e)
		{

		}

		private void inUp_Click(object sender, EventArgs e)
		{

		}

		private void checkedButton3_Click(object sender, EventArgs e)
		{

		}

    }
}
