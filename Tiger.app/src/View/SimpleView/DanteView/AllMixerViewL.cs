/*
 * Shows a 16 × 16 grid of mixer crosspoints for one input bank and one output bank, each
 * crosspoint with a gain slider and a text box. Init builds the buttons, sliders, text boxes, name
 * labels and the row and column buttons. Setting ViewData binds them to an AllMixerViewLData
 * object, subscribes to its change notifications and calls UpdateUi to place them. A bank choice
 * goes from the two toolbars into the static CurInSel and CurOutSel, then through ViewCollection
 * and UpdateViewData to ViewDataService, and the new data comes back through the ViewData setter.
 * Changes to bus flags (ExtMixer) or bus sends (MixerValues columns 16 to 19) go through
 * UpdateMixerStatus, which greys out, colours and unroutes crosspoints reached through a bus. Init
 * must run before ViewData is set, because the setter and UpdateUi index the arrays and lists Init
 * fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tiger.app.View.SimpleView;
using Tiger.gui;
using Tiger.gui.UserControls;
using Tiger.bas.NetData;
using Tiger.bas.Manager;
using Tiger.app.Configuration;
using Tiger.app.Forms;
using Tiger.app.Service;

namespace Tiger.app.View.SimpleView.DanteView
{
    /// <summary>
    /// Kept out of the designer toolbox. The base constructor marks the view as a Matrix view.
    /// </summary>
    [ToolboxItem(false)]
    public class AllMixerViewL : BaseView
    {

        /// <summary>
        /// These are static, so every instance shares the selected bank (toolbar index 0 to 3,
        /// labelled 1-16 to 49-64). UpdateViewData reads them when it fetches data.
        /// </summary>
        public static int CurInSel;
         public static int CurOutSel;

        /// <summary>
        /// The int and uint counts describe the same 16×16 grid and must stay equal. Several loops
        /// also use the literal 16.
        /// </summary>
        private readonly int _inRow = 16;
        private readonly int _outCol = 16;

        /// <summary>
        /// These are the unsigned copies of the grid size. UpdateUi casts them to int, using _inNum
        /// for widths and _outNum for heights.
        /// </summary>
        private readonly uint _inNum = 16;
        private readonly uint _outNum = 16;

        /// <summary>
        /// Column pitch is 45 px against a 43 px button, which leaves a 2 px gap between columns.
        /// </summary>
        private readonly int _wdistance = 45;
        /// <summary>
        /// Row pitch is 18 px against a 16 px button, which leaves a 2 px gap between rows.
        /// </summary>
        private readonly int _hdistance = 18;

        /// <summary>
        /// Buttons, text boxes and name labels all share this 16 px height, so one row of each
        /// lines up on the 18 px pitch.
        /// </summary>
        private readonly int _btnHight = 16;
        private readonly int _btnWidth = 43;

        /// <summary>
        /// One button per row, with ControlId equal to the row index. UpdateUi places these just
        /// right of the grid and hides them.
        /// </summary>
        private readonly List<CheckedButton> _allInCtn = new List<CheckedButton>();
        /// <summary>
        /// One button per column, with ControlId equal to the column index. UpdateUi places these
        /// one row below the grid and hides them.
        /// </summary>
        private readonly List<CheckedButton> _allOutCtn = new List<CheckedButton>();

        /// <summary>
        /// State for the dashed drag rectangle drawn by the frmMain_* handlers. _mouseRect is in
        /// client coordinates, and its width or height goes negative when the pointer moves left of
        /// or above the start point.
        /// </summary>
        private bool _mouseIsDown = false;
        private Rectangle _mouseRect = Rectangle.Empty;



        /// <summary>
        /// True while the pointer is over a disabled crosspoint. AllMixerView_MouseMove sets it so
        /// the fade runs only on the first move onto that button.
        /// </summary>
        private bool _isLeaveUnEableBtn;
        /// <summary>
        /// Set by Checkbtn_MouseDown and cleared by Checkbtn_MouseUp, for the right mouse button
        /// only.
        /// </summary>
        private bool _isRightMouseDown;


        private Graphics _gMem = null;

        /// <summary>
        /// All three grids are indexed [row, column] and created together in Init, so the same
        /// index pair always names the button, slider and text box of one crosspoint.
        /// </summary>
        private CheckedButton[,] _checkedButton;
        private LevelTrackBar[,] _levelTrackBars;
        private MyTextBox[,] _myTextBoxs;

        /// <summary>
        /// _lblIn has one label per column, shown above the grid and bound to InputChanName.
        /// _lblOut has one label per row, shown left of the grid and bound to OutputChanName.
        /// </summary>
        private List<MyLabel> _lblIn;
        private List<MyLabel> _lblOut;

        /// <summary>
        /// Set in UpdateUi to 2 px inside the right and bottom edges of the grid.
        /// </summary>
        private int _endY;
        private int _endX;
        private bool[,] _saveValue;
        private bool[,] _saveEnabled;
        /// <summary>
        /// The data currently shown. The change handlers are attached only to values of this
        /// object, so they run only while it is set.
        /// </summary>
        private AllMixerViewLData _allMixerData;

        /// <summary>
        /// Owns the tooltip, and Dispose(bool) disposes it.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip;
        private Label label2_Output;
        private Label label1_Input;
        /// <summary>
        /// outTooBar stacks its four bank items vertically (40 × 216) beside the row labels.
        /// inTooBar lays its items out horizontally (216 × 30) above the columns.
        /// </summary>
        private Tiger.gui.UserControls.ToolBar outTooBar;
        private Tiger.gui.UserControls.ToolBar inTooBar;
        private CheckedButton inUp;
        private CheckedButton checkedButton1;
        private CheckedButton checkedButton2;
        private CheckedButton checkedButton3;

        /// <summary>
        /// Paint styles are set before InitializeComponent. The toolbar handlers are attached after
        /// it, because the toolbars only exist once it has run.
        /// </summary>
        public AllMixerViewL() 
            : base(EViewType.Matrix, true)
        {
            // ResizeRedraw repaints the whole view on every resize instead of only the newly
            // exposed area.
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            // 通知控件绘制的最后阶段自动地刷新其客户端区域的所有像素，而不是通过擦除背景来擦除控件。
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            // UpdateStyles applies the style bits set above to the window straight away.
            this.UpdateStyles();

            DoubleBuffered = true;
            // This creates the toolbars, labels and hidden buttons that the following lines use.
            InitializeComponent();
            outTooBar.SelectedIndexChanged += IndexChanged;
            inTooBar.SelectedIndexChanged += IndexChanged;
            // A Graphics object for the view's window, created once here.
            _gMem = this.CreateGraphics();
            // This overrides the 850 px width that InitializeComponent sets.
            Width = 900;

            //程序加载时下载设备数据初始化菜单
            DevManager.TopoDownLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
           
        }

        /// <summary>
        /// Each topology download refetches the matrix for the banks currently selected.
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            UpdateViewData();
        }

        /// <summary>
        /// Both toolbars share this handler. Reading both indexes on every change keeps the stored
        /// pair consistent whichever toolbar fired.
        /// </summary>
        private void IndexChanged(object sender, EventArgs e)
        {
            CurInSel = inTooBar.SelectedIndex ;
            CurOutSel = outTooBar.SelectedIndex;
            // The new bank pair is passed on so the matrix data can be fetched for it.
            ViewCollection.UpdateViewData(typeof(AllMixerViewL), CurInSel,CurOutSel);
        }

        private void UpdateUi()
        {
            //解决设备运行时，UpdateUi还能调用变化：再调用一次lbl_MouseDown使面板闭合
            lbl_MouseDown(this, null);

            // The first column label's height sets the y of the label row. For example, 16 gives a
            // label row at y 52.
            var capH = _lblIn[0].Height;
            // This is the caption height plus 36. For example, capH 16 gives 52.
            var haeght = capH + 1 + 35;
            haeght = haeght < capH ? capH : haeght;

            // x 115 is the left edge of the grid. The row labels are right-aligned to it, and
            // every column x is measured from it.
            int width = 115;

            // inTooBar starts at 115 − 60 = 55 for the 60 px row labels, and its bottom edge rests
            // on the column label row.
            inTooBar.Location = new Point(width - _lblOut[0].Width, haeght - inTooBar.Height);
            // outTooBar ends at the left edge of the row labels. For example, 115 − 40 − 60 = 15
            // gives its x, and it starts at the label row's y.
            outTooBar.Location = new Point(width - outTooBar.Width - _lblOut[0].Width, haeght);

            int lineW = (int)_inNum * _wdistance + width; ;
            int lineH = 0;
            int hight = 0;

            //输入通道
            for (int i = 0; i < 16; i++)
            {
                // Column i's label x is 115 + i × 45. For example, column 3 sits at x 250, above
                // column 3 of the grid.
                _lblIn[i].Location = new Point(width + i * _wdistance, haeght);
                _lblIn[i].Visible = i < (int)_inNum;
            }

            // The grid starts one pitch below the column labels, so row 0 sits 18 px under them.
            haeght += _hdistance;
            //输出通道
            for (int i = 0; i < _inRow; ++i)
            {
                lineW = width;
                // Row i's y is the grid top plus i × 18. For example, with a grid top of 70, row 4
                // is at 142.
                hight = haeght + i * _hdistance;
                // Each row label's right edge touches x 115, whatever the label's width.
                _lblOut[i].Location = new Point(width - _lblOut[i].Width, hight);
                for (int j = 0; j < 16; j++)
                {
                    _checkedButton[i, j].Location = new Point(lineW, hight);
                    lineW += _wdistance;
                }
                // After the rows, lineW is 115 + 16 × 45 = 835, the x just right of the grid. The
                // row buttons and _endX use it.
                lineW = width + (int)_inNum * _wdistance;
            }

            //输入行选中组件
            for (int j = 0; j < _inRow; j++)
            {
                // Row buttons take the same y as their row, at x 835, just right of column 15.
                int _hight = haeght + j * _hdistance;
                _allInCtn[j].Location = new Point(lineW, _hight);
                _allInCtn[j].Visible = false;
            }

            //输出列选中组件
            for (int j = 0; j < _outCol; ++j)
            {
                // Column buttons take the same x as their grid column.
                int width2 = width + j * _wdistance;
                // hight still holds the last row's y, so the column buttons sit one row below the
                // grid.
                _allOutCtn[j].Location = new Point(width2, hight + _hdistance);
                _allOutCtn[j].Visible = false;
            }
            _endX = lineW - 2;
            // lineH is 0, so for example a first output label top of 70 gives 16 × 18 + 70 − 2 =
            // 356.
            _endY = (int)(_outNum + lineH) * _hdistance + _lblOut[0].Top - 2;
            //右上角输入输出通道公共文字标签
            label1_Input.Location = new Point(Width / 2, haeght - 40);


            // Every crosspoint gets a slider and text box position here. Both stay hidden until
            // lbl_MouseDown opens their row.
            for (int i = 0; i < _inRow; i++)
            {
                for (int j = 0; j < _outCol; j++)
                {
                    // The slider and text box go below the button if there is room with a 5 px
                    // margin, otherwise above. For example, with Height 365 and the button bottom
                    // at 300, 65 < 138 + 16 + 5, so they go above.
                    if (Height - _checkedButton[i, j].Bottom > _levelTrackBars[i, j].Height + _myTextBoxs[i, j].Height + 5)
                    {
                        // Below the button, the order from the top is button, slider, text box.
                        _levelTrackBars[i, j].Location = new Point(_checkedButton[i, j].Left, _checkedButton[i, j].Bottom);
                        _myTextBoxs[i, j].Location = new Point(_levelTrackBars[i, j].Left, _levelTrackBars[i, j].Bottom);
                    }
                    else
                    {
                        // Above the button, the text box sits on top of the slider, so the order
                        // from the top is text box, slider, button.
                        _levelTrackBars[i, j].Location = new Point(_checkedButton[i, j].Left, _checkedButton[i, j].Top - _levelTrackBars[i, j].Height);
                        _myTextBoxs[i, j].Location = new Point(_levelTrackBars[i, j].Left, _levelTrackBars[i, j].Top - _myTextBoxs[i, j].Height);

                    }
                    _levelTrackBars[i, j].Visible = false;
                    _myTextBoxs[i, j].Visible = false;
                }
            }
        }

        /// <summary>改变语言</summary>
        public override void ChangeLanguage()
        {
            SuspendLayout();
            base.ChangeLanguage();
        }

        /// <summary>初始化</summary>
        public override void Init()
        {
            // Init must run before ViewData is first set. It creates 256 buttons, 256 sliders and
            // 256 text boxes (16 × 16), plus 16 names and 16 row or column buttons for each side.
            base.Init();
            label1_Input.Visible = false;
            label2_Output.Visible = false;
            _checkedButton = new CheckedButton[_inRow, _outCol];
            _saveValue = new bool[_inRow, _outCol];
            _saveEnabled = new bool[_inRow, _outCol];

            //对应对角滑动条
            _levelTrackBars = new LevelTrackBar[_inRow, _outCol];
            _myTextBoxs = new MyTextBox[_inRow, _outCol];
            // Reports progress to the wait form at 60, 70 and 80 as the three construction stages
            // finish.
            WaitForm.ShowMessageImp(60, "");

            for (int i = 0; i < _inRow; i++)
            {
                for (int j = 0; j < _outCol; j++)
                {
                    // ShowMytext is read from the configuration once here, so buttons built
                    // earlier keep the setting that applied when they were made.
                    _checkedButton[i, j] = new CheckedButton()
                    {
                        ForeColor = Color.Black,
                        ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel,
                        Size = new Size(_btnWidth, _btnHight),
                        UnCheckedColor = Color.White,
                        UnEnabledColor = Color.DimGray,
                        CheckedColor = Color.FromArgb(51, 202, 111)
                    };
                    Controls.Add(_checkedButton[i, j]);
                    // Through this handler a disabled button also disables its slider and text
                    // box.
                    _checkedButton[i, j].EnabledChanged += btn_EnabledChanged;
                    _checkedButton[i, j].MouseEnter += Checkbtn_MouseEnter;
                    // Hover runs the same crosshair code again. Only alpha is replaced, so a
                    // second pass gives the same colours.
                    _checkedButton[i, j].MouseHover += Checkbtn_MouseEnter;
                    _checkedButton[i, j].MouseLeave += Checkbtn_MouseLeave;
                    // The down and up handlers track only the right mouse button.
                    _checkedButton[i, j].MouseDown += Checkbtn_MouseDown;
                    _checkedButton[i, j].MouseUp += Checkbtn_MouseUp;
                    // The id encodes row * _outCol + column. For example, row 2, column 5 gives
                    // 37, and the hover handlers recover row 37 / 16 = 2 and column 37 % 16 = 5.
                    _checkedButton[i, j].ControlId = (ushort)(i * _outCol + j);
                    // The slider is as wide as the button, so it stacks exactly over its column.
                    // BringToFront lets it cover the buttons of neighbouring rows when shown.
                    _levelTrackBars[i, j] = new LevelTrackBar()
                    {
                        Visible = false,
                        ButtonImage = Properties.Resources.Track_VerticalBtn,
                        Size = new Size(_btnWidth, 138),
                        BackColor = BackColor
                    };
                    Controls.Add(_levelTrackBars[i, j]);
                    _levelTrackBars[i, j].BringToFront();

                    _myTextBoxs[i, j] = new MyTextBox()
                    {
                        DecimalOffset = 1,
                        Visible = false,
                        Size = new Size(_btnWidth, _btnHight),
                        BackColor = Color.Black,
                    };
                    Controls.Add(_myTextBoxs[i, j]);
                    _myTextBoxs[i, j].BringToFront();
                }
            }
            WaitForm.ShowMessageImp(70, "");
            _lblOut = new List<MyLabel>();
            //输出名称
            for (int i = 0; i < _inRow; i++)
            {
                // Row names are 60 px wide. UpdateUi uses _lblOut[0].Width to right-align them and
                // to place the toolbars.
                MyLabel lab = new MyLabel
                {
                    Size = new Size(60, _btnHight),
                    BackColor = Color.Gray,
                    ForeColor = Color.Black,
                    Value = new NotifyValue<string>()
                };
                // Clicks arrive on the inner labelDis, so the row index goes on its Tag, where
                // lblOut_MouseDown reads it.
                lab.labelDis.Tag = i;
                _lblOut.Add(lab);
                this.Controls.Add(lab);
                // The slider panel handlers are attached only when mixer levels are shown. Without
                // them, clicking a name only checks its row.
                if (DeviceConfig.SysConfig.IsShowMixerLevel)
                {
                    lab.labelDis.MouseDown += lbl_MouseDown;
                    lab.labelDis.MouseEnter += lbl_MouseEnter;
                    lab.labelDis.MouseLeave += lbl_MouseLeave;
                }

                // Attached after the slider handler, so when levels are shown one click both
                // toggles the slider row and checks every crosspoint in it.
                lab.labelDis.MouseDown += lblOut_MouseDown;
            }

            _lblIn = new List<MyLabel>();

            for (int i = 0; i < _outCol; i++)
            {
                MyLabel lab = new MyLabel
                {
                    Value = new NotifyValue<string>(),
                    ForeColor = Color.White,
                    BackColor = Color.FromArgb(0, 0, 0, 0)
                };
                // The column index, matching the column of _checkedButton that this label heads.
                lab.labelDis.Tag = i;

                lab.Padding = new Padding(0);
                lab.Size = new Size(_btnWidth, _btnHight);
                
                _lblIn.Add(lab);
                this.Controls.Add(lab);
                lab.labelDis.MouseDown += lblIn_MouseDown;
            }

            // These row buttons reuse the colours of the grid crosspoints.
            for (int i = 0; i < _inRow; i++)
            {
                _allInCtn.Add(new CheckedButton());
                _allInCtn[i].Size = new Size(_btnWidth, _btnHight);
                _allInCtn[i].ControlId = (ushort)i;
                _allInCtn[i].UnCheckedColor = Color.White;
                _allInCtn[i].UnEnabledColor = Color.DimGray;
                _allInCtn[i].CheckedColor = Color.FromArgb(51, 202, 111);
                _allInCtn[i].Value = new NotifyValue<bool>(false);
                _allInCtn[i].Value.PropertyChanged += allInCtn_ValueChanged;
                Controls.Add(_allInCtn[i]);
            }
            for (int i = 0; i < _outCol; i++)
            {
                _allOutCtn.Add(new CheckedButton());
                _allOutCtn[i].Size = new Size(_btnWidth, _btnHight);
                _allOutCtn[i].ControlId = (ushort)i;
                _allOutCtn[i].UnCheckedColor = Color.White;
                _allOutCtn[i].UnEnabledColor = Color.DimGray;
                _allOutCtn[i].CheckedColor = Color.FromArgb(51, 202, 111);
                _allOutCtn[i].Value = new NotifyValue<bool>(false);
                _allOutCtn[i].Value.PropertyChanged += allOutCtn_ValueChanged;
                Controls.Add(_allOutCtn[i]);
                // UpdateUi replaces this position with one below the grid.
                _allOutCtn[i].Location = new Point();
            }

            WaitForm.ShowMessageImp(80, "");
        }

        private void allInCtn_ValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

        }

        private void allOutCtn_ValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

        }

        /// <summary>输入名称事件</summary>
        private void lblIn_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Label lab = sender as Label;
                for (int i = 0; i < 64; i++)
                {
                    int sec = 0;
                    while (sec < 64)
                    {
                        sec++;
                    }
                }
            }
        }

        /// <summary>输出名称事件</summary>
        private void lblOut_MouseDown(object sender, MouseEventArgs e)
        {
            // The Tag holds the row index set in Init; clicking an output name checks every
            // crosspoint in that row.
            Label lab = sender as Label;
            // No mouse button is checked, so a left, right or middle click checks the whole row.
            for (int i = 0; i < _outCol; i++)
            {
                _checkedButton[(int)lab.Tag, i].Checked = true;
            }
        }

        /// <summary>mouse松开事件</summary>
        private void frmMain_MouseUp(object sender, MouseEventArgs e)
        {
            // This undoes both the capture and the cursor clip that DrawStart set, so the pointer
            // can leave the view again.
            this.Capture = false;
            Cursor.Clip = Rectangle.Empty;
            _mouseIsDown = false;
            // This erases the last frame before the rectangle is cleared; otherwise it would stay
            // on screen.
            DrawRectangle();
            _mouseRect = Rectangle.Empty;
        }

        /// <summary>Mouse移动事件</summary>
        private void frmMain_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves with no button held draw nothing.
            if (_mouseIsDown)
            {
                ResizeToRectangle(e.Location);
            }
        }

        /// <summary>Mouse按下事件</summary>
        private void frmMain_MouseDown(object sender, MouseEventArgs e)
        {
            _mouseIsDown = true;
            // DrawStart only records the start point. The first frame is drawn on the first move.
            DrawStart(e.Location);
        }

        private void ResizeToRectangle(Point p)
        {
            // DrawReversibleFrame inverts pixels, so drawing the old rectangle again erases it
            // before the new size is drawn.
            DrawRectangle();
            // The top-left corner stays at the press point. Dragging left or up gives a negative
            // width or height.
            _mouseRect.Width = p.X - _mouseRect.Left;
            _mouseRect.Height = p.Y - _mouseRect.Top;
            DrawRectangle();
        }

        private void DrawRectangle()
        {
            // DrawReversibleFrame works in screen coordinates, so the client rectangle is
            // converted first.
            Rectangle _rectToDraw = this.RectangleToScreen(_mouseRect);
            ControlPaint.DrawReversibleFrame(_rectToDraw, Color.White, FrameStyle.Dashed);
        }

        private void DrawStart(Point startPoint)
        {
            // Capture keeps mouse moves arriving outside the control, and the clip keeps the
            // cursor inside the client area while dragging.
            this.Capture = true;
            Cursor.Clip = this.RectangleToScreen(new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height));
            // A zero-size rectangle at the press point, so the first erase in ResizeToRectangle
            // draws nothing visible.
            _mouseRect = new Rectangle(startPoint.X, startPoint.Y, 0, 0);
        }

        private void Checkbtn_MouseDown(object sender, MouseEventArgs e)
        {
            CheckedButton btn = sender as CheckedButton;
            if (e.Button == MouseButtons.Right)
            {
                // This releases the capture Windows Forms takes on mouse down, so other buttons
                // get enter and leave events while the right button is held.
                btn.Capture = false;
                _isRightMouseDown = true;
            }
        }


        private void Checkbtn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Only a right button release clears the flag.
                _isRightMouseDown = false;
            }
        }

        private void AllMixerView_MouseMove(object sender, MouseEventArgs e)
        {
            // A disabled control receives no mouse events, so hovering over a greyed crosspoint is
            // detected by hit-testing the parent.
            var crlItem = GetChildAtPoint(e.Location);
            if (crlItem != null && crlItem is CheckedButton)
            {
                // The flag lets the fade run once per entry onto a disabled button.
                if (crlItem.Enabled == false && !_isLeaveUnEableBtn)
                {
                    _isLeaveUnEableBtn = true;
                    var btn = sender as CheckedButton;
                    for (int j = 0; j < _outCol; j++)
                    {
                        if (_checkedButton[btn.ControlId / _outCol, j].Enabled != false)
                        {
                            _checkedButton[btn.ControlId / _outCol, j].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
                            _checkedButton[btn.ControlId / _outCol, j].CheckedColor = Color.FromArgb(140, 51, 202, 111);
                        }
                        else
                        {
                            for (int i = 0; i < _checkedButton[btn.ControlId / _outCol, j].UnEnabledColors.Count; i++)
                            {
                                Color color = _checkedButton[btn.ControlId / _outCol, j].UnEnabledColors[i];
                                _checkedButton[btn.ControlId / _outCol, j].UnEnabledColors[i] = Color.FromArgb(140, color.R, color.G, color.B);
                            }
                        }

                        _checkedButton[btn.ControlId / _outCol, j].Invalidate();
                    }

                    for (int i = 0; i < _inRow; i++)
                    {
                        if (_checkedButton[i, btn.ControlId % _outCol].Enabled != false)
                        {
                            _checkedButton[i, btn.ControlId % _outCol].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
                            _checkedButton[i, btn.ControlId % _outCol].CheckedColor = Color.FromArgb(140, 51, 202, 111);

                        }
                        else
                        {
                            for (int j = 0; j < _checkedButton[i, btn.ControlId % _outCol].UnEnabledColors.Count; j++)
                            {
                                Color color = _checkedButton[i, btn.ControlId % _outCol].UnEnabledColors[j];
                                _checkedButton[i, btn.ControlId % _outCol].UnEnabledColors[j] = Color.FromArgb(140, color.R, color.G, color.B);
                            }
                        }

                        _checkedButton[i, btn.ControlId % _outCol].Invalidate();
                    }
                    // The hovered disabled button fades further, to alpha 64, than its row and
                    // column at 140.
                    btn.UnCheckedColor = Color.FromArgb(64, 255, 255, 255);
                    btn.CheckedColor = Color.FromArgb(64, 51, 202, 111);

                    btn.Invalidate();
                }
            }
            else
            {
                // On leaving the disabled button, one repaint of the view is requested and the
                // flag is cleared.
                if (_isLeaveUnEableBtn)
                {
                    Invalidate();
                }

                _isLeaveUnEableBtn = false;
            }
        }

        private void Checkbtn_MouseEnter(object sender, EventArgs e)
        {
            // ControlId / _outCol gives the row and ControlId % _outCol the column. For example,
            // id 200 gives row 12 and column 8.
            CheckedButton btn = sender as CheckedButton;

            // This draws a crosshair: every other button in the hovered row and column fades to
            // alpha 140, and the hovered one keeps its colours. Disabled buttons fade their colour
            // list in place, so an empty list stays unchanged.
            for (int j = 0; j < _outCol; j++)
            {
                //横排
                if (_checkedButton[btn.ControlId / _outCol, j] == btn)
                    continue;
                // Enabled buttons fade their two main colours. Disabled ones draw from
                // UnEnabledColors, which UpdateMixerStatus fills.
                if (_checkedButton[btn.ControlId / _outCol, j].Enabled == true)
                {
                    _checkedButton[btn.ControlId / _outCol, j].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
                    _checkedButton[btn.ControlId / _outCol, j].CheckedColor = Color.FromArgb(140, 51, 202, 111);
                }
                else
                {
                    for (int i = 0; i < _checkedButton[btn.ControlId / _outCol, j].UnEnabledColors.Count; i++)
                    {
                        Color color = _checkedButton[btn.ControlId / _outCol, j].UnEnabledColors[i];
                        // Only alpha changes and RGB is kept, so Checkbtn_MouseLeave can restore
                        // the colour exactly.
                        _checkedButton[btn.ControlId / _outCol, j].UnEnabledColors[i] = Color.FromArgb(140, color.R, color.G, color.B);
                    }
                }

                _checkedButton[btn.ControlId / _outCol, j].Invalidate();
            }

            for (int i = 0; i < _inRow; i++)
            {
                //竖排
                if (_checkedButton[i, btn.ControlId % _outCol] == btn)
                    continue;
                if (_checkedButton[i, btn.ControlId % _outCol].Enabled == true)
                {
                    _checkedButton[i, btn.ControlId % _outCol].UnCheckedColor = Color.FromArgb(140, 255, 255, 255);
                    _checkedButton[i, btn.ControlId % _outCol].CheckedColor = Color.FromArgb(140, 51, 202, 111);
                }
                else
                {
                    for (int j = 0; j < _checkedButton[i, btn.ControlId % _outCol].UnEnabledColors.Count; j++)
                    {
                        Color color = _checkedButton[i, btn.ControlId % _outCol].UnEnabledColors[j];
                        _checkedButton[i, btn.ControlId % _outCol].UnEnabledColors[j] = Color.FromArgb(140, color.R, color.G, color.B);
                    }
                }

                _checkedButton[i, btn.ControlId % _outCol].Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// This undoes Checkbtn_MouseEnter for the same row and column. The hovered button is
        /// included here but skipped on entry, and it is reset to the same values Init gave it.
        /// </summary>
        private void Checkbtn_MouseLeave(object sender, EventArgs e)
        {
            CheckedButton btn = sender as CheckedButton;
            // This restores alpha 255 on the whole row and column, including the hovered button.
            // Only alpha was changed, so the RGB values come back unchanged.
            for (int j = 0; j < _outCol; j++)
            {
                if (_checkedButton[btn.ControlId / _outCol, j].Enabled == true)
                {
                    // These values equal the Init colours White and (51, 202, 111) at full alpha.
                    _checkedButton[btn.ControlId / _outCol, j].UnCheckedColor = Color.FromArgb(255, 255, 255);
                    _checkedButton[btn.ControlId / _outCol, j].CheckedColor = Color.FromArgb(51, 202, 111);
                }
                else
                {
                    for (int i = 0; i < _checkedButton[btn.ControlId / _outCol, j].UnEnabledColors.Count; i++)
                    {
                        Color color = _checkedButton[btn.ControlId / _outCol, j].UnEnabledColors[i];
                        _checkedButton[btn.ControlId / _outCol, j].UnEnabledColors[i] = Color.FromArgb(255, color.R, color.G, color.B);
                    }
                }

                _checkedButton[btn.ControlId / _outCol, j].Invalidate();
            }
            for (int i = 0; i < _inRow; i++)
            {

                if (_checkedButton[i, btn.ControlId % _outCol].Enabled == true)
                {
                    _checkedButton[i, btn.ControlId % _outCol].UnCheckedColor = Color.FromArgb(255, 255, 255);
                    _checkedButton[i, btn.ControlId % _outCol].CheckedColor = Color.FromArgb(51, 202, 111);
                }
                else
                {
                    for (int j = 0; j < _checkedButton[i, btn.ControlId % _outCol].UnEnabledColors.Count; j++)
                    {
                        Color color = _checkedButton[i, btn.ControlId % _outCol].UnEnabledColors[j];
                        _checkedButton[i, btn.ControlId % _outCol].UnEnabledColors[j] = Color.FromArgb(255, color.R, color.G, color.B);
                    }
                }

                _checkedButton[i, btn.ControlId % _outCol].Invalidate();
            }
        }

        /// <summary>输出名称点击事件：显示该行滑动条</summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            // Calls from UpdateUi and from the view's own MouseDown pass a non-Label sender, so
            // lab is null and every row closes.
            Label lab = sender as Label;
            // The default is _lblOut.Count, an index no row has, which means "close all rows".
            int offset = _lblOut.Count;
            if (lab != null)
            {
                for (int i = 0; i < _lblOut.Count; i++)
                {
                    // The click arrives on the inner labelDis, whose parent is the MyLabel kept in
                    // _lblOut.
                    if (lab.Parent.Equals(_lblOut[i]))
                    {
                        offset = i;
                        break;
                    }
                }
            }

            for (int i = 0; i < _inRow; i++)
            {
                // Only the clicked row's name can turn yellow. All others are reset to grey every
                // time.
                if (i == offset)
                {
                    // This reads the visibility before the toggle below: a row that was open goes
                    // grey and one being opened is highlighted.
                    _lblOut[i].BackColor = _levelTrackBars[offset, 0].Visible ? Color.Gray : Color.FromArgb(231, 217, 144);
                }
                else
                {
                    _lblOut[i].BackColor = Color.Gray;
                }

                for (int j = 0; j < _outCol; j++)
                {
                    // Only the clicked row toggles, and every other row is hidden, so at most one
                    // row of sliders is open.
                    if (i == offset && _checkedButton[i, j].Visible)
                    {
                        // Slider and text box are always shown and hidden together, so toggling
                        // each one keeps them in step.
                        _levelTrackBars[i, j].Visible = !_levelTrackBars[i, j].Visible;
                        _myTextBoxs[i, j].Visible = !_myTextBoxs[i, j].Visible;
                        // Refresh paints the text box at once instead of waiting for the next
                        // paint cycle.
                        _myTextBoxs[i, j].Refresh();
                    }
                    else
                    {
                        _levelTrackBars[i, j].Visible = false;
                        _myTextBoxs[i, j].Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// This handler and lbl_MouseLeave are attached only when mixer levels are shown, so the
        /// hand cursor appears only where a click opens sliders.
        /// </summary>
        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Hand;
        }

        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Default;
        }

        /// <summary>
        /// This keeps each crosspoint's slider and text box enabled state in step with its button.
        /// </summary>
        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            // The sender is found by scanning all 256 buttons. Each button matches only its own
            // cell, so exactly one slider and text box change.
            for (int i = 0; i < _inRow; i++)
            {
                for (int j = 0; j < _outCol; j++)
                {
                    if (_checkedButton[i, j].Equals(sender))
                    {
                        _myTextBoxs[i, j].Enabled = _checkedButton[i, j].Enabled;

                        _levelTrackBars[i, j].Enabled = _checkedButton[i, j].Enabled;
                    }
                }
            }
        }



        /// <summary>
        /// The fetch uses the static bank pair, so it reflects the last toolbar change from any
        /// instance. The result is assigned through the ViewData setter.
        /// </summary>
        public void UpdateViewData()
        {
            // The data type is found by name: this class's namespace and name plus "Data".
            // Renaming or moving either class breaks the lookup.
            var tp = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + "." + GetType().Name + "Data");
            ViewData = ViewDataService.GetViewData(tp, CurInSel, CurOutSel);
        }



        /// <summary>ViewData</summary>
        public override IViewData ViewData
        {
            get
            {
                return _allMixerData;
            }
            set
            {
                // Detach from the old data before replacing it, so changes on objects no longer
                // shown do not update these controls. The detach loops must cover the same values
                // as the attach loops below.
                if (_allMixerData != null)
                {
                    // Each loop here mirrors one attach loop below, in the same order.
                    foreach (NotifyValue<bool> byp in _allMixerData.ExtBypass)
                    {
                        byp.PropertyChanged -= ExtBypass_PropertyChanged;
                    }

                    foreach (NotifyValue<bool>[] mix in _allMixerData.ExtMixer)
                    {
                        foreach (NotifyValue<bool> ex in mix)
                        {
                            ex.PropertyChanged -= ExtMix_PropertyChanged;
                        }
                    }

                    // Columns _outCol to _outCol + 3 of each row are its sends to the four buses,
                    // so every MixerValues row needs at least _outCol + 4 entries.
                    for (var j = 0; j < 4; j++)
                    {
                        for (var i = 0; i < _inRow; i++)
                        {
                            _allMixerData.MixerValues[i][_outCol + j].PropertyChanged -= Mixer_PropertyChanged;
                        }
                    }

                    for (int i = 0; i < _inRow; i++)
                    {
                        for (int j = 0; j < _outCol; j++)
                        {
                            _allMixerData.Gain[i][j].PropertyChanged -= LevelTrackBarValue_PropertyChanged;
                        }
                    }
                }

                // Anything other than AllMixerViewLData gives null here. The handlers are then
                // removed and the controls keep their previous values.
                _allMixerData = value as AllMixerViewLData;

                if (_allMixerData != null)
                {
                    // If an array is shorter than expected, the exception stops the remaining
                    // subscriptions, but names, values and layout below are still bound.
                    try
                    {
                        // ExtBypass and ExtMixer are walked in full, so their lengths do not need
                        // to match the grid.
                        foreach (NotifyValue<bool> byp in _allMixerData.ExtBypass)
                        {
                            byp.PropertyChanged += ExtBypass_PropertyChanged;
                        }

                        foreach (NotifyValue<bool>[] mix in _allMixerData.ExtMixer)
                        {
                            foreach (NotifyValue<bool> ex in mix)
                            {
                                ex.PropertyChanged += ExtMix_PropertyChanged;
                            }
                        }

                        for (var j = 0; j < 4; j++)
                        {
                            for (var i = 0; i < _inRow; i++)
                            {
                                // Only the four bus send columns are subscribed. Crosspoint
                                // columns 0 to 15 reach the buttons through their Value binding.
                                _allMixerData.MixerValues[i][_outCol + j].PropertyChanged += Mixer_PropertyChanged;
                            }
                        }

                        for (int i = 0; i < _inRow; i++)
                        {
                            for (int j = 0; j < _outCol; j++)
                            {
                                _allMixerData.Gain[i][j].PropertyChanged += LevelTrackBarValue_PropertyChanged;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }

                    // The literal 16 relies on _inRow and _outCol both being 16 and on both name
                    // arrays holding at least 16 entries.
                    for (int i = 0; i < 16; i++)
                    {
                        // Names follow the bank pair chosen when the data was fetched.
                        _lblIn[i].Value = _allMixerData.InputChanName[i];
                        _lblOut[i].Value = _allMixerData.OutputChanName[i];
                    }

                    for (int i = 0; i < _inRow; i++)
                    {
                        for (int j = 0; j < _outCol; j++)
                        {
                            // The button, slider and text box of one crosspoint are bound from the
                            // same row and column of the data.
                            _checkedButton[i, j].Value = _allMixerData.MixerValues[i][j];
                            _levelTrackBars[i, j].Value = _allMixerData.Gain[i][j];
                            _myTextBoxs[i, j].Value = _allMixerData.Gain[i][j];
                            // Gain is stored in hundredths: 250 shows as "2.5" and -1200 as "-12".
                            // float.ToString uses the current culture's decimal separator.
                            short v = _allMixerData.Gain[i][j].Value;
                            float f = v / 100.0f;
                            _checkedButton[i, j].MyText = f.ToString();

                            // With k = j (< _outCol) this only resets the colour list. The bus
                            // rules are applied by the loop after UpdateUi.
                            UpdateMixerStatus(j, i, j);
                        }
                    }
                    // UpdateUi also hides every slider row, so an open row never keeps showing
                    // after new data arrives.
                    UpdateUi();

                    // This re-evaluates every crosspoint against the buses once all data is bound:
                    // 6 × 16 × 16 = 1536 calls. k only needs to be ≥ _outCol, so the result
                    // depends on the current data alone.
                    for (int k = _outCol; k < _outCol + 6; k++)
                    {
                        for (int j = 0; j < _outCol; j++)
                        {
                            for (int i = 0; i < _inRow; i++)
                            {
                                UpdateMixerStatus(j, i, k);
                            }
                        }
                    }

                }
            }
        }

        /// <summary>更改Mixer值</summary>
        void Mixer_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Rows are searched in order until the sender's row is found, and at most one row is
            // processed.
            for (int j = 0; j < _inRow; j++)
            {
                // The sender is matched by reference, row by row. The first row that contains it
                // wins.
                int offset = System.Array.IndexOf(_allMixerData.MixerValues[j], sender);

                if (offset >= 0)
                {
                    // A crosspoint column only resets its own button's colour list. A bus column
                    // (16 to 19) re-evaluates all 16 crosspoints of that row, because a send to a
                    // bus can lock any output the bus reaches.
                    if (offset < _outCol)
                    {
                        UpdateMixerStatus(offset, j, offset);
                    }
                    else
                    {
                        for (int i = 0; i < _outCol; i++)
                        {
                            UpdateMixerStatus(i, j, offset);
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>增益值改变时更新按钮文字</summary>
        private void LevelTrackBarValue_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The search uses Gain by reference, the same arrays the sliders were bound to, so the
            // row and column found index the matching button.
            for (int i = 0; i < _inRow; i++)
            {
                int offset = System.Array.IndexOf(_allMixerData.Gain[i], sender);

                if (offset >= 0)
                {
                    // The trackbar was bound to this same Gain value, so its value is the new
                    // gain; the button text uses the same hundredths scale as the setter.
                    short v = (short)_levelTrackBars[i, offset].Value.Value;
                    float f = v / 100.0f;
                    _checkedButton[i, offset].MyText = f.ToString();
                    return;
                }
            }
        }

        //内外Bypass（外【输入】、内【输出】）
        void ExtBypass_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// i is the output column and j is the input row, so the button is _checkedButton[j, i]. k
        /// is the column whose data changed. Any k ≥ _outCol triggers the full bus evaluation. A
        /// row past _inRow is ignored.
        /// </summary>
        private void UpdateMixerStatus(int i, int j, int k)
        {
            if (j >= _inRow) return;
            // A new list on every call, so colours never build up across calls.
            List<Color> clist = new List<Color>();

            // The enabled state and colours are only recomputed when a bus column changed. Several
            // colours can stack on one crosspoint when several buses reach it.
            if (k >= _outCol && i < _outCol)
            {
                //混音进行中
                if ((_allMixerData.ExtMixer[0][_outCol].Value && _allMixerData.MixerValues[j][_outCol].Value)
                    || (_allMixerData.ExtMixer[1][_outCol].Value && _allMixerData.MixerValues[j][_outCol + 1].Value)
                    || (_allMixerData.ExtMixer[2][_outCol].Value && _allMixerData.MixerValues[j][_outCol + 2].Value))
                {
                    if (_allMixerData.ExtMixer[3][i].Value)
                    {
                        clist.Add(Color.FromArgb(231, 217, 144));
                    }
                }

                // A direct send to bus 3 adds the same colour, so the list can hold it twice when
                // both paths apply.
                if (_allMixerData.MixerValues[j][_outCol + 3].Value && _allMixerData.ExtMixer[3][i].Value)
                {
                    clist.Add(Color.FromArgb(231, 217, 144));
                }

                // Each bus has its own colour: bus 0 (11, 234, 206), bus 1 (162, 239, 125), bus 2
                // (255, 128, 128), bus 3 (231, 217, 144). For example, a row sending to bus 0 with
                // bus 0 reaching output 5 gets one entry in column 5.
                if (_allMixerData.MixerValues[j][_outCol].Value && _allMixerData.ExtMixer[0][i].Value)
                {
                    clist.Add(Color.FromArgb(11, 234, 206));
                }


                if (_allMixerData.MixerValues[j][_outCol + 2].Value && _allMixerData.ExtMixer[2][i].Value)
                {
                    clist.Add(Color.FromArgb(255, 128, 128));
                }

                if (_allMixerData.MixerValues[j][_outCol + 1].Value && _allMixerData.ExtMixer[1][i].Value)
                {
                    clist.Add(Color.FromArgb(162, 239, 125));
                }

                // The old enabled state is taken before the recompute so the change from enabled
                // to disabled can be detected below.
                bool last = _checkedButton[j, i].Enabled;

                // Columns 16 to 19 here are _outCol + 0 to _outCol + 3 written as literals, so
                // they must change with _outCol. The crosspoint is locked when its row sends to a
                // bus that reaches output i, or when buses 0 to 2 chain through bus 3 to output i.
                _checkedButton[j, i].Enabled = !(_allMixerData.MixerValues[j][19].Value && _allMixerData.ExtMixer[3][i].Value
                                               || _allMixerData.MixerValues[j][16].Value && _allMixerData.ExtMixer[0][i].Value
                                               || _allMixerData.MixerValues[j][17].Value && _allMixerData.ExtMixer[1][i].Value
                                               || _allMixerData.MixerValues[j][18].Value && _allMixerData.ExtMixer[2][i].Value
                                               || _allMixerData.ExtMixer[0][16].Value && _allMixerData.MixerValues[j][16].Value && _allMixerData.ExtMixer[3][i].Value
                                               || _allMixerData.ExtMixer[1][16].Value && _allMixerData.MixerValues[j][17].Value && _allMixerData.ExtMixer[3][i].Value
                                               || _allMixerData.ExtMixer[2][16].Value && _allMixerData.MixerValues[j][18].Value && _allMixerData.ExtMixer[3][i].Value);


                // Only a change from enabled to disabled clears the route, so a crosspoint that
                // becomes greyed out never stays checked. Re-evaluating an already locked
                // crosspoint leaves its value alone.
                if (last && !_checkedButton[j, i].Enabled)
                {
                    // For example, if row 3 starts sending to bus 1 and bus 1 reaches output 9,
                    // crosspoint [3, 9] is disabled and its route is set false in the data.
                    _allMixerData.MixerValues[j][i].Value = false;
                }
            }

            // Column indices at or past _outCol are bus columns and have no button in the grid.
            if (i >= _outCol) return;
            // Every call that reaches here replaces the colour list. A call with a crosspoint
            // column (k < _outCol) assigns an empty list, so the bus colours return only after a
            // later call with a bus column.
            _checkedButton[j, i].UnEnabledColors = clist;
        }

        //外部Mix（输入）
        void ExtMix_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The sender is found by reference. Row i of ExtMixer is bus i, and its status column
            // is i + _outCol.
            for (int i = 0; i < _allMixerData.ExtMixer.Count(); i++)
            {
                // The loop does not stop at a match, so a value held in several bus rows is
                // processed once for each.
                int offset = System.Array.IndexOf(_allMixerData.ExtMixer[i], sender);
                if (offset >= 0)
                {
                    for (int j = 0; j < _inRow; j++)
                    {
                        // A flag below _outCol belongs to a single output column, so only that
                        // column is re-evaluated for every row. The flag at _outCol or above
                        // changes the chaining, which can affect all 16 columns.
                        if (offset < _outCol)
                        {
                            // For example, when bus 2's flag for output 7 changes, output 7 is
                            // re-evaluated in all 16 rows with k = 18.
                            UpdateMixerStatus(offset, j, i + _outCol);
                            UpdateMixerStatus(i + _outCol, j, i + _outCol);
                        }
                        else
                        {
                            // 16 rows × 16 columns = 256 re-evaluations for one chain flag change.
                            for (int k = 0; k < _outCol; k++)
                            {
                                UpdateMixerStatus(k, j, i + _outCol);
                            }
                        }
                    }
                }
            }
        }

        public override void ViewDispose()
        {
            // The event handler is detached first, so no topology download can reach the view
            // while it is being disposed.
            DevManager.TopoDownLoaded -= PresetManager_TopoDownLoaded;
            base.ViewDispose();
            // Dispose() on the control goes through Dispose(true), which also disposes the
            // components container.
            base.Dispose();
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer-made controls: two bank toolbars with four items each, two caption
        /// labels, four hidden small buttons and a tooltip. The view's own MouseDown goes to
        /// lbl_MouseDown with the view as sender, so a click on empty space closes any open slider
        /// row. The size set here is 850 × 365. The constructor then widens the view to 900, and
        /// UpdateUi uses the 365 height to place sliders above or below their buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ToolItem toolItem1 = new ToolItem();
            ToolItem toolItem2 = new ToolItem();
            ToolItem toolItem3 = new ToolItem();
            ToolItem toolItem4 = new ToolItem();
            ToolItem toolItem5 = new ToolItem();
            ToolItem toolItem6 = new ToolItem();
            ToolItem toolItem7 = new ToolItem();
            ToolItem toolItem8 = new ToolItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label2_Output = new Label();
            this.label1_Input = new Label();
            this.outTooBar = new Tiger.gui.UserControls.ToolBar();
            this.inTooBar = new Tiger.gui.UserControls.ToolBar();
            this.inUp = new CheckedButton();
            this.checkedButton1 = new CheckedButton();
            this.checkedButton2 = new CheckedButton();
            this.checkedButton3 = new CheckedButton();
            this.SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 500;
            this.toolTip.ReshowDelay = 500;
            this.toolTip.ShowAlways = true;
            // 
            // label2_Output
            // 
            this.label2_Output.AutoSize = true;
            this.label2_Output.Font = new Font("微软雅黑", 9F);
            this.label2_Output.Location = new Point(3, 184);
            this.label2_Output.Name = "label2_Output";
            this.label2_Output.Size = new Size(32, 17);
            this.label2_Output.TabIndex = 77;
            this.label2_Output.Text = "输出";
            // 
            // label1_Input
            // 
            this.label1_Input.AutoSize = true;
            this.label1_Input.Location = new Point(257, 18);
            this.label1_Input.Name = "label1_Input";
            this.label1_Input.Size = new Size(35, 19);
            this.label1_Input.TabIndex = 76;
            this.label1_Input.Text = "输入";
            // 
            // outTooBar
            // 
            this.outTooBar.BackColor = Color.Transparent;
            this.outTooBar.IsNormal = false;
            toolItem1.Image = null;
            toolItem1.Tag = null;
            toolItem1.Text = "1-16";
            toolItem2.Image = null;
            toolItem2.Tag = null;
            toolItem2.Text = "17-32";
            toolItem3.Image = null;
            toolItem3.Tag = null;
            toolItem3.Text = "33-48";
            toolItem4.Image = null;
            toolItem4.Tag = null;
            toolItem4.Text = "49-64";
            this.outTooBar.Items.Add(toolItem1);
            this.outTooBar.Items.Add(toolItem2);
            this.outTooBar.Items.Add(toolItem3);
            this.outTooBar.Items.Add(toolItem4);
            this.outTooBar.ItemSize = new Size(40, 50);
            this.outTooBar.ItemSpace = 5;
            this.outTooBar.Location = new Point(6, 59);
            this.outTooBar.Name = "outTooBar";
            this.outTooBar.SelColor = Color.FromArgb(51, 202, 111);
            this.outTooBar.Size = new Size(40, 216);
            this.outTooBar.TabIndex = 78;
            this.outTooBar.Text = "toolBar1";
            // 
            // inTooBar
            // 
            this.inTooBar.BackColor = Color.Transparent;
            this.inTooBar.IsNormal = true;
            toolItem5.Image = null;
            toolItem5.Tag = null;
            toolItem5.Text = "1-16";
            toolItem6.Image = null;
            toolItem6.Tag = null;
            toolItem6.Text = "17-32";
            toolItem7.Image = null;
            toolItem7.Tag = null;
            toolItem7.Text = "33-48";
            toolItem8.Image = null;
            toolItem8.Tag = null;
            toolItem8.Text = "49-64";
            this.inTooBar.Items.Add(toolItem5);
            this.inTooBar.Items.Add(toolItem6);
            this.inTooBar.Items.Add(toolItem7);
            this.inTooBar.Items.Add(toolItem8);
            this.inTooBar.ItemSize = new Size(50, 30);
            this.inTooBar.ItemSpace = 5;
            this.inTooBar.Location = new Point(66, 26);
            this.inTooBar.Name = "inTooBar";
            this.inTooBar.SelColor = Color.FromArgb(51, 202, 111);
            this.inTooBar.Size = new Size(216, 30);
            this.inTooBar.TabIndex = 78;
            this.inTooBar.Text = "toolBar1";
            // 
            // inUp
            // 
            this.inUp.BackColor = Color.Transparent;
            this.inUp.Checked = false;
            this.inUp.CheckedBackPic = Properties.Resources.leftcon;
            this.inUp.CheckedColor = Color.Transparent;
            this.inUp.CheckText = null;
            this.inUp.ControlId = 0;
            this.inUp.Cursor = Cursors.Default;
            this.inUp.DefalutColor = Color.Red;
            this.inUp.EnterColor = Color.Yellow;
            this.inUp.FocusBorderColor = Color.Black;
            this.inUp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.inUp.ForeColor = Color.White;
            this.inUp.ImageLeftRightSpiltWidth = 5;
            this.inUp.IsAutoSpiltStretchGb = true;
            this.inUp.IsChangeMvColor = false;
            this.inUp.IsExternalPaint = false;
            this.inUp.IsSetp = false;
            this.inUp.LinkControlId = 0;
            this.inUp.Location = new Point(18, 281);
            this.inUp.MyText = " ";
            this.inUp.Name = "inUp";
            this.inUp.ShowCheckedPic = true;
            this.inUp.ShowMytext = true;
            this.inUp.ShowPic = true;
            this.inUp.ShowRound = false;
            this.inUp.ShowText = true;
            this.inUp.Size = new Size(17, 17);
            this.inUp.TabIndex = 79;
            this.inUp.TextAlign = ContentAlignment.MiddleCenter;
            this.inUp.UnCheckedBackPic = Properties.Resources.leftcon;
            this.inUp.UnCheckedColor = Color.Transparent;
            this.inUp.UnCheckText = null;
            this.inUp.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.inUp.UnEnabledColors = null;
            this.inUp.UnEnablePic = Properties.Resources.leftcon2;
            this.inUp.UnEnableText = null;
            this.inUp.Visible = false;
            this.inUp.Click += new EventHandler(this.inUp_Click);
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = Properties.Resources.leftcon;
            this.checkedButton1.CheckedColor = Color.Transparent;
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlId = 0;
            this.checkedButton1.Cursor = Cursors.Default;
            this.checkedButton1.DefalutColor = Color.Red;
            this.checkedButton1.EnterColor = Color.Yellow;
            this.checkedButton1.FocusBorderColor = Color.Black;
            this.checkedButton1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = Color.White;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = 0;
            this.checkedButton1.Location = new Point(359, 26);
            this.checkedButton1.MyText = " ";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new Size(17, 17);
            this.checkedButton1.TabIndex = 79;
            this.checkedButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = Properties.Resources.leftcon;
            this.checkedButton1.UnCheckedColor = Color.Transparent;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = Properties.Resources.leftcon2;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Visible = false;
            this.checkedButton1.Click += new EventHandler(this.checkedButton1_Click);
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = Properties.Resources.leftcon;
            this.checkedButton2.CheckedColor = Color.Transparent;
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlId = 0;
            this.checkedButton2.Cursor = Cursors.Default;
            this.checkedButton2.DefalutColor = Color.Red;
            this.checkedButton2.EnterColor = Color.Yellow;
            this.checkedButton2.FocusBorderColor = Color.Black;
            this.checkedButton2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = Color.White;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = 0;
            this.checkedButton2.Location = new Point(413, 26);
            this.checkedButton2.MyText = " ";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new Size(18, 17);
            this.checkedButton2.TabIndex = 79;
            this.checkedButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = Properties.Resources.leftcon;
            this.checkedButton2.UnCheckedColor = Color.Transparent;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = Properties.Resources.leftcon2;
            this.checkedButton2.UnEnableText = null;
            this.checkedButton2.Visible = false;
            this.checkedButton2.Click += new EventHandler(this.checkedButton2_Click);
            // 
            // checkedButton3
            // 
            this.checkedButton3.BackColor = Color.Transparent;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = Properties.Resources.leftcon;
            this.checkedButton3.CheckedColor = Color.Transparent;
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlId = 0;
            this.checkedButton3.Cursor = Cursors.Default;
            this.checkedButton3.DefalutColor = Color.Red;
            this.checkedButton3.EnterColor = Color.Yellow;
            this.checkedButton3.FocusBorderColor = Color.Black;
            this.checkedButton3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = Color.White;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGb = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlId = 0;
            this.checkedButton3.Location = new Point(18, 304);
            this.checkedButton3.MyText = " ";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = true;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new Size(18, 17);
            this.checkedButton3.TabIndex = 79;
            this.checkedButton3.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton3.UnCheckedBackPic = Properties.Resources.leftcon;
            this.checkedButton3.UnCheckedColor = Color.Transparent;
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = Color.FromArgb(133, 146, 159);
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = Properties.Resources.leftcon2;
            this.checkedButton3.UnEnableText = null;
            this.checkedButton3.Visible = false;
            this.checkedButton3.Click += new EventHandler(this.checkedButton3_Click);
            // 
            // AllMixerViewL
            // 
            this.BackColor = Color.FromArgb(9, 23, 38);
            this.Controls.Add(this.checkedButton3);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.inUp);
            this.Controls.Add(this.inTooBar);
            this.Controls.Add(this.outTooBar);
            this.Controls.Add(this.label2_Output);
            this.Controls.Add(this.label1_Input);
            this.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "AllMixerViewL";
            this.Size = new Size(850, 365);
            this.Title = "输出混音";
            this.MouseDown += new MouseEventHandler(this.lbl_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
