/*
 * Builds and drives a routing grid of 18 rows by 22 columns of toggle buttons. Rows are 16 outputs
 * plus a REC row and a TEL row; columns are 16 inputs plus AFC, ANS, AEC, AM, playback and TEL.
 * Init must run first: it creates every button once, each with a hidden gain bar and text box. The
 * ViewData setter then binds the cells to an AllMixerViewData, subscribes to its processor tables
 * and calls UpdateUI, which places and shows only the cells that the module's channel counts and
 * USB/TEL flags allow. UpdateMixerStatus locks an input cell whenever its row already receives
 * that input through a processing column, saving the user's route and restoring it on unlock.
 * Hover handlers tint a button's row and column, and clicking an output label opens that row's
 * gain controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.gui.UserControls;
using Tiger.app.Properties;
using System.Linq;


namespace Tiger.app.View
{
    [ToolboxItem(false)]
    public partial class AllMixerView : BaseView
    {
        /// <summary>
        /// Set while the pointer rests on a disabled button, so AllMixerView_MouseMove applies the
        /// row and column tint only once per visit; it is cleared when the pointer leaves all
        /// buttons.
        /// </summary>
        private bool isLeaveUnEableBtn = false;
        /// <summary>
        /// Layout pitch in pixels: columns are 45 apart and rows 18 apart. Buttons are 43×16, which
        /// leaves a 2-pixel gap in each direction.
        /// </summary>
        private int wdistance = 45;
        private int hdistance = 18;
        private int btnHight = 16;
        private int btnWidth = 43;
        /// <summary>
        /// Extra rows below the outputs. It starts at 1, and UpdateUI adds one for USB and one for
        /// TEL each time it rebuilds, then uses the total to centre the grid vertically.
        /// </summary>
        int tnum = 1;//有几个额外控件（emp:RecPlayOut、ForwardOut）
        /// <summary>
        /// in_num, out_num, usbrec and tel hold the values UpdateUI last laid out. Comparing them
        /// with BasicConfig lets UpdateUI skip the rebuild when nothing has changed.
        /// </summary>
        uint in_num;
        uint out_num;
        /// <summary>
        /// UpdateUI sets afc, aec, amx and ans to false. As a result, processor columns 16–19 and
        /// their input labels stay hidden in the layout.
        /// </summary>
        bool afc;
        bool aec;
        bool amx;
        bool ans;
        bool usbrec;
        bool tel;
        bool dante;
        /// <summary>
        /// Rows 0–15 are outputs, row 16 is REC and row 17 is TEL. Columns 0–15 are inputs, then 16
        /// AFC, 17 ANS, 18 AEC, 19 AM, 20 playback and 21 TEL, matching the labels Init assigns.
        /// Processor column c uses ExtMixer[c − 16] and ExtBypass[c − 16].
        /// </summary>
        const int TotalRow = 18;
        const int TotalCol = 22;
        Graphics gMem;
        /// <summary>
        /// All three arrays are indexed [row, column]. A button, its level bar and its text box
        /// share the same indices, so one index pair finds all three.
        /// </summary>
        CheckedButton[,] checkedButton;
        LevelTrackBar[,] levelTrackBars;
        MyTextBox[,] myTextBoxs;
        /// <summary>
        /// Stores the route an input cell had just before UpdateMixerStatus locked it, at [0, row,
        /// column]. The value is written back when the cell unlocks.
        /// </summary>
        bool[,,] saveStatus = new bool[5, TotalCol, TotalRow];
        List<MyLabel> lblIn;//输入label
        List<MyLabel> lblOut;//输出label
        /// <summary>
        /// Bottom-right edge of the laid-out grid, computed at the end of UpdateUI.
        /// </summary>
        int endY = 0;
        int endX = 0;

        bool[,] saveValue;
        bool[,] saveEnabled;
        private AllMixerViewData allMixerData;

        #region UI 更改
        /// <summary>
        ///UI 更改
        /// </summary>
        private void UpdateUI()
        {
            // Skips the rebuild when the channel counts and the USB/TEL flags match the last
            // layout. Because in_num and out_num start at 0 and the flags at false, the first call
            // always rebuilds unless the module reports no channels, no USB and no TEL.
            if (BasicConfig.ModuleInfo.InChnnNum == in_num && BasicConfig.ModuleInfo.OutChnnNum == out_num && BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB == usbrec && BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL == tel)
                return;
            // Passing the view itself as sender matches no output label. lbl_MouseDown therefore
            // closes every open level panel and greys every label before positions change.
            lbl_MouseDown(this, null);
            in_num = BasicConfig.ModuleInfo.InChnnNum;
            out_num = BasicConfig.ModuleInfo.OutChnnNum;
            amx = false;
            aec = false;
            afc = false;
            ans = false;
            usbrec = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
            tel = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL;
            int y;
            int h = lblIn[0].Height;
            tnum += (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? 1 : 0);//两个混音矩阵+usb的输入输出
            tnum += (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? 1 : 0);//两个混音矩阵+tel的输入输出
            // Centres (out_num + tnum) rows of hdistance in the space below one label height, and
            // never starts higher than h. Example: with Height 365, h 16, out_num 8 and tnum 1,
            // (365 − 16 − 162) / 2 = 93, so y = 109.
            y = (h) + (int)(Height - h - (out_num + tnum) * hdistance) / 2;
            y = y < h ? h : y;

            // The grid starts at x = 65, leaving 60 pixels on the left for the output labels.
            int x = 60 + 5;
            int EndX = (int)(in_num * wdistance) + x;
            int x1 = 0, y1 = 0;
            for (int i = 0; i < 16; i++)
            {
                lblIn[i].Location = new Point(60 + 5 + i * wdistance, y);
                lblIn[i].Visible = (i < in_num) ? true : false;
            }
            // Extra input columns follow the last visible input in this order: playback (20), TEL
            // (21), AM (19), AFC (16), AEC (18), ANS (17). x1 advances only past visible columns,
            // so hidden ones take no width. Example: with in_num 8 and only USB present, playback
            // sits at 425 and every later column at 470.
            x1 = EndX;
            lblIn[20].Visible = usbrec;
            lblIn[20].Location = new Point(x1, y);
            x1 += usbrec ? wdistance : 0;
            lblIn[21].Visible = tel;
            lblIn[21].Location = new Point(x1, y);
            x1 += tel ? wdistance : 0;
            lblIn[19].Visible = amx;
            lblIn[19].Location = new Point(x1, y);
            x1 += amx ? wdistance : 0;
            lblIn[16].Visible = afc;
            lblIn[16].Location = new Point(x1, y);
            x1 += afc ? wdistance : 0;
            lblIn[18].Visible = aec;
            lblIn[18].Location = new Point(x1, y);
            x1 += aec ? wdistance : 0;
            lblIn[17].Visible = ans;
            lblIn[17].Location = new Point(x1, y);
            x1 += ans ? wdistance : 0;
            // Button rows start one label height below the input labels.
            y += lblIn[17].Height;

            int tnum1 = 0;

            for (int i = 0; i < TotalRow; i++)
            {
                // tnum1 counts the USB and TEL rows. It is recomputed on every pass, and its final
                // value feeds endY.
                tnum1 = 0;
                tnum1 += (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? 1 : 0);//两个混音矩阵+usb的输入输出
                tnum1 += (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? 1 : 0);//两个混音矩阵+tel的输入输出
                x1 = 60 + 5;
                // Output rows 0–15 stack down from y. Rows 16 and 17 sit directly below the last
                // real output, and row 17 drops one more pitch when the USB row is present.
                // Example: with y 125, out_num 8, USB and TEL, row 16 is at 269 and row 17 at 287.
                y1 = i < 16 ? y + i * hdistance : y + (int)(out_num) * hdistance;
                y1 = i == 17 && usbrec ? (y1 + hdistance) : y1;
                y1 = i >= 18 ? y1 + (i - 18 + tnum1) * hdistance : y1;
                lblOut[i].Location = new Point((60 + 5 - lblOut[i].Width), y1);
                // A row is shown when it is a real output, when it is the USB row and USB is
                // present, or when it is the TEL row and TEL is present.
                lblOut[i].Visible = i < out_num || (i == 16 && usbrec) || (i == 17 && tel) || (i >= 18 && dante);
                // Input cells keep fixed x positions whether shown or not, so they stay aligned
                // with the input labels above.
                for (int j = 0; j < 16; j++)
                {
                    checkedButton[i, j].Location = new Point(x1, y1);
                    checkedButton[i, j].Visible = (j < in_num) && (i < out_num || (i == 16 && usbrec) || (i == 17 && tel) || (i >= 18 && dante));
                    x1 += wdistance;

                }
                // Extra columns restart at the same x as the extra input labels and use the same
                // order and collapse rule, so each button lines up under its header.
                x1 = 60 + 5 + (int)(in_num * wdistance);

                checkedButton[i, 20].Location = new Point(x1, y1);

                checkedButton[i, 20].Visible = usbrec && (i < out_num || (i == 16 && usbrec) || (i == 17 && tel) || (i >= 18 && dante));
                x1 += usbrec ? wdistance : 0;

                checkedButton[i, 21].Location = new Point(x1, y1);
                checkedButton[i, 21].Visible = tel && (i < out_num || (i == 16 && usbrec) || (i == 17 && tel) || (i >= 18 && dante));
                x1 += tel ? wdistance : 0;

                checkedButton[i, 19].Location = new Point(x1, y1);
                checkedButton[i, 19].Visible = amx && (i < out_num || (i == 16 && usbrec) || (i == 17 && tel) || (i >= 18 && dante));
                x1 += amx ? wdistance : 0;

                checkedButton[i, 16].Location = new Point(x1, y1);
                checkedButton[i, 16].Visible = afc && (i < out_num || (i == 16 && usbrec) || (i == 17 && tel) || (i >= 18 && dante));
                x1 += afc ? wdistance : 0;

                checkedButton[i, 18].Location = new Point(x1, y1);
                checkedButton[i, 18].Visible = aec && (i < out_num || (i == 16 && usbrec) || (i == 17 && tel) || (i >= 18 && dante));
                x1 += aec ? wdistance : 0;

                checkedButton[i, 17].Location = new Point(x1, y1);
                checkedButton[i, 17].Visible = ans && (i < out_num || (i == 16 && usbrec) || (i == 17 && tel) || (i >= 18 && dante));
                x1 += ans ? wdistance : 0;


            }
            endX = x1 - 2;
            endY = (int)(out_num + tnum1) * hdistance + this.lblOut[0].Top - 2;

            // The view's width follows the rightmost used column, plus a 10-pixel margin.
            this.Width = x1 + 10;
            this.label1_Input.Location = new Point(this.Width / 2, y - 40);
            // Every cell's level bar and text box is moved next to its button but left hidden;
            // lbl_MouseDown shows them on demand.
            for (int i = 0; i < TotalRow; i++)
            {
                for (int j = 0; j < TotalCol; j++)
                {
                    // Places the bar and box below the button when more than bar height + box
                    // height + 5 pixels remain below it; otherwise it stacks them upward above the
                    // button. Example: a 138 bar and a 16 box need more than 159 pixels, so a
                    // button ending at 300 in a 365-high view gets them above.
                    if (this.Height - (checkedButton[i, j].Bottom) > (levelTrackBars[i, j].Height + myTextBoxs[i, j].Height + 5))
                    {
                        levelTrackBars[i, j].Location = new Point(checkedButton[i, j].Left, checkedButton[i, j].Bottom);
                        myTextBoxs[i, j].Location = new Point(levelTrackBars[i, j].Left, levelTrackBars[i, j].Bottom);
                    }
                    else
                    {
                        levelTrackBars[i, j].Location = new Point(checkedButton[i, j].Left, checkedButton[i, j].Top - levelTrackBars[i, j].Height);
                        myTextBoxs[i, j].Location = new Point(levelTrackBars[i, j].Left, levelTrackBars[i, j].Top - myTextBoxs[i, j].Height);
                    }
                    levelTrackBars[i, j].Visible = false;
                    myTextBoxs[i, j].Visible = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// ChangeLanguage
        /// </summary>
        public override void ChangeLanguage()
        {
            SuspendLayout();
            // Reapplies the localized titles of the REC/TEL rows and the playback/TEL columns. The
            // guard skips this when Init has not yet built the label lists.
            if (lblOut != null && lblIn != null && lblOut.Count > TotalRow - 2 && lblIn.Count > TotalCol - 2)
            {
                lblOut[TotalRow - 2].MyText = Resources.RECTitle;
                lblOut[TotalRow - 1].MyText = Resources.TEL_Title;
                lblIn[TotalCol - 2].MyText = Resources.PLAYTitle;
                lblIn[TotalCol - 1].MyText = Resources.TEL_Title;
            }
            base.ChangeLanguage();

        }

        public AllMixerView() : base(2, true)
        {
            // Double-buffered user painting, so the many child buttons redraw with less flicker.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            UpdateStyles();
            DoubleBuffered = true;
            InitializeComponent();
            gMem = CreateGraphics();


        }

        /// <summary>
        /// 初始化混音界面
        /// </summary>
        public override void Init()
        {
            // Must run before ViewData is assigned, because the setter and UpdateUI index these
            // arrays and label lists.
            base.Init();

            label1_Input.Visible = false;
            label2_Output.Visible = false;

            checkedButton = new CheckedButton[TotalRow, TotalCol];
            saveValue = new bool[TotalRow, TotalCol];
            saveEnabled = new bool[TotalRow, TotalCol];
            levelTrackBars = new LevelTrackBar[TotalRow, TotalCol];
            myTextBoxs = new MyTextBox[TotalRow, TotalCol];
            WaitForm.ShowMessageImp(60);

            // Creates all 18×22 cells up front, 396 of each control. UpdateUI later only moves and
            // shows them.
            for (int i = 0; i < TotalRow; i++)
            {
                for (int j = 0; j < TotalCol; j++)
                {
                    CheckedButton btn = new CheckedButton
                    {
                        ForeColor = Color.Black,
                        ShowMytext = false,
                        Size = new Size(btnWidth, btnHight),
                        UnCheckedColor = Color.White,
                        UnEnabledColor = Color.DimGray,
                        CheckedColor = Color.FromArgb(51, 202, 111)
                    };
                    Controls.Add(btn);

                    checkedButton[i, j] = btn;

                    // EnabledChanged keeps the cell's bar and box in the same enabled state as the
                    // button. MouseHover reuses the enter handler.
                    btn.EnabledChanged += btn_EnabledChanged;
                    checkedButton[i, j].MouseEnter += Checkbtn_MouseEnter;
                    checkedButton[i, j].MouseHover += Checkbtn_MouseEnter;
                    checkedButton[i, j].MouseLeave += Checkbtn_MouseLeave;

                    // Packs row and column as row × 22 + column, so the hover handlers can recover
                    // both. Example: ID 49 gives row 49 / 22 = 2 and column 49 % 22 = 5.
                    checkedButton[i, j].ControlID = (ushort)(i * TotalCol + j);

                    LevelTrackBar levelTrackBar = new LevelTrackBar
                    {
                        Visible = false,
                        ButtonImage = Resources.Track_VerticalBtn,
                        Size = new Size(btnWidth, 138),
                        BackColor = BackColor

                    };
                    Controls.Add(levelTrackBar);
                    // Keeps the bar and box above the neighbouring buttons they overlap when
                    // shown.
                    levelTrackBar.BringToFront();

                    levelTrackBars[i, j] = levelTrackBar;

                    MyTextBox myTextBox = new MyTextBox
                    {
                        DecimalOffset = 1,
                        Visible = false,
                        Size = new Size(btnWidth, btnHight),
                        BackColor = Color.Black
                    };
                    Controls.Add(myTextBox);
                    myTextBox.BringToFront();
                    myTextBoxs[i, j] = myTextBox;
                }
            }

            WaitForm.ShowMessageImp(70);
            lblOut = new List<MyLabel>();
            // Output labels 0–15 get a placeholder value, which the ViewData setter replaces with
            // the channel name.
            for (int i = 0; i < 16; i++)
            {
                MyLabel lbl = new MyLabel
                {
                    Size = new Size(60, btnHight),
                    BackColor = Color.Gray,
                    ForeColor = Color.Black,
                    Value = new NotifyValue<string>()
                };
                lblOut.Add(lbl);
                Controls.Add(lbl);
                // With IsShowMixerLevel set, a click on the label's inner labelDis toggles that
                // row's gain controls. lbl_MouseDown finds the row through the sender's Parent.
                if (Configuration.DeviceConfig.SysConfig.IsShowMixerLevel)
                {
                    lbl.labelDis.MouseDown += lbl_MouseDown;
                    lbl.labelDis.MouseEnter += lbl_MouseEnter;
                    lbl.labelDis.MouseLeave += lbl_MouseLeave;
                }

            }
            // Rows 16 and 17 start hidden; UpdateUI shows them when USB or TEL is present. Their
            // titles are set from resources just below.
            for (int i = 16; i < TotalRow; i++)
            {
                MyLabel lbl = new MyLabel
                {
                    Size = new Size(60, btnHight),
                    BackColor = Color.Gray,
                    ForeColor = Color.Black,
                    Padding = new Padding(0),
                    Text = "Out" + i.ToString(),
                    MyText = "Out" + i.ToString()
                };
                lblOut.Add(lbl);
                Controls.Add(lbl);

                lbl.Visible = false;
                if (Configuration.DeviceConfig.SysConfig.IsShowMixerLevel)
                {
                    lbl.labelDis.MouseDown += lbl_MouseDown;
                    lbl.labelDis.MouseEnter += lbl_MouseEnter;
                    lbl.labelDis.MouseLeave += lbl_MouseLeave;
                }

            }
            lblOut[TotalRow - 2].MyText = Resources.RECTitle;
            lblOut[TotalRow - 1].MyText = Resources.TEL_Title;
            lblIn = new List<MyLabel>();
            for (int i = 0; i < 16; i++)
            {
                MyLabel lbl = new MyLabel
                {

                    Value = new NotifyValue<string>(),
                    ForeColor = Color.White,
                    BackColor = Color.FromArgb(0, 0, 0, 0),
                    Padding = new Padding(0),
                    Size = new Size(btnWidth, btnHight)
                };
                lblIn.Add(lbl);
                Controls.Add(lbl);
            }
            // Input labels 16–21 start hidden; their processor names and resource titles are set
            // after the loop.
            for (int i = 16; i < TotalCol; i++)
            {
                MyLabel lbl = new MyLabel
                {
                    Text = "In" + i.ToString(),
                    Size = new Size(btnWidth, btnHight)
                };
                lblIn.Add(lbl);
                lbl.Visible = false;
                Controls.Add(lbl);
            }
            // TotalRow − 2 and TotalRow − 1 are 16 and 17, so these two lines set the AFC and ANS
            // column labels, not output rows. TotalCol − 4 through TotalCol − 1 are columns 18–21.
            lblIn[TotalRow - 2].MyText = "AFC";
            lblIn[TotalRow - 1].MyText = "ANS";
            lblIn[TotalCol - 4].MyText = "AEC";
            lblIn[TotalCol - 3].MyText = "AM";
            lblIn[TotalCol - 2].MyText = Resources.PLAYTitle;
            lblIn[TotalCol - 1].MyText = Resources.TEL_Title;
            WaitForm.ShowMessageImp(80);

        }

        #region 按钮更改

        /// <summary>
        /// 按钮更改
        /// </summary>
        private void AllMixerView_MouseMove(object o, MouseEventArgs e)
        {
            Control curMouseOnControl = GetChildAtPoint(e.Location);
            if (curMouseOnControl != null && curMouseOnControl is CheckedButton)
            {
                // Tints once per visit to a disabled button. Its whole row and column go to alpha
                // 140, and disabled cells have their UnEnabledColors stripes faded in place. The
                // button itself then goes to alpha 64.
                if (!curMouseOnControl.Enabled && !isLeaveUnEableBtn)
                {
                    isLeaveUnEableBtn = true;
                    CheckedButton chkControl = (curMouseOnControl as CheckedButton);
                    for (int i = 0; i < TotalCol; i++)
                    {

                        // ControlID / TotalCol gives the hovered button's row, and ControlID %
                        // TotalCol its column.
                        if (checkedButton[chkControl.ControlID / TotalCol, i].Enabled)
                        {
                            checkedButton[chkControl.ControlID / TotalCol, i].UnCheckedColor =
                                Color.FromArgb(140, 255, 255, 255);
                            checkedButton[chkControl.ControlID / TotalCol, i].CheckedColor = Color.FromArgb(140, 51, 202,
                                111);
                        }
                        else
                        {
                            for (int j = 0; j < checkedButton[chkControl.ControlID / TotalCol, i].UnEnabledColors.Count;
                                j++)
                            {
                                Color color = checkedButton[chkControl.ControlID / TotalCol, i].UnEnabledColors[j];
                                checkedButton[chkControl.ControlID / TotalCol, i].UnEnabledColors[j] =
                                    Color.FromArgb(140, color.R, color.G, color.B);
                            }
                        }
                        checkedButton[chkControl.ControlID / TotalCol, i].Invalidate();
                    }
                    for (int i = 0; i < TotalRow; i++)
                    {
                        if (checkedButton[i, chkControl.ControlID % TotalCol].Enabled)
                        {
                            checkedButton[i, chkControl.ControlID % TotalCol].UnCheckedColor =
                                Color.FromArgb(140, 255, 255, 255);
                            checkedButton[i, chkControl.ControlID % TotalCol].CheckedColor = Color.FromArgb(140, 51, 202,
                                111);
                        }
                        else
                        {
                            for (int j = 0; j < checkedButton[i, chkControl.ControlID % TotalCol].UnEnabledColors.Count;
                                j++)
                            {
                                Color color = checkedButton[i, chkControl.ControlID % TotalCol].UnEnabledColors[j];
                                checkedButton[i, chkControl.ControlID % TotalCol].UnEnabledColors[j] =
                                    Color.FromArgb(140, color.R, color.G, color.B);
                            }
                        }
                        checkedButton[i, chkControl.ControlID % TotalCol].Invalidate();
                    }
                    chkControl.UnCheckedColor = Color.FromArgb(64, 255, 255, 255);
                    chkControl.CheckedColor = Color.FromArgb(64, 51, 202, 111);
                    chkControl.Invalidate();

                }
            }
            else
            {
                // The pointer is off every button: the view repaints once if a disabled button had
                // been tinted, and the flag resets so the next visit tints again.
                if (isLeaveUnEableBtn)
                {
                    Invalidate();
                }
                isLeaveUnEableBtn = false;
            }
        }

        /// <summary>
        /// Fades every other button in the hovered button's row and column to alpha 140, so the
        /// crossing lines stand out. The hovered button keeps its own colors.
        /// </summary>
        private void Checkbtn_MouseEnter(object sender, EventArgs e)
        {
            CheckedButton chkControl = (sender as CheckedButton);
            for (int i = 0; i < TotalCol; i++)
            {
                if (checkedButton[chkControl.ControlID / TotalCol, i] != chkControl)
                {
                    if (checkedButton[chkControl.ControlID / TotalCol, i].Enabled)
                    {
                        checkedButton[chkControl.ControlID / TotalCol, i].UnCheckedColor =
                            Color.FromArgb(140, 255, 255, 255);
                        checkedButton[chkControl.ControlID / TotalCol, i].CheckedColor = Color.FromArgb(140, 51, 202,
                            111);
                    }
                    else
                    {
                        // Disabled cells draw stripes from UnEnabledColors rather than the checked
                        // or unchecked colors, so each stripe entry is faded instead.
                        for (int j = 0; j < checkedButton[chkControl.ControlID / TotalCol, i].UnEnabledColors.Count;
                            j++)
                        {
                            Color color = checkedButton[chkControl.ControlID / TotalCol, i].UnEnabledColors[j];
                            checkedButton[chkControl.ControlID / TotalCol, i].UnEnabledColors[j] =
                                Color.FromArgb(140, color.R, color.G, color.B);
                        }
                    }
                    checkedButton[chkControl.ControlID / TotalCol, i].Invalidate();
                }
            }
            for (int i = 0; i < TotalRow; i++)
            {
                if (checkedButton[i, chkControl.ControlID % TotalCol] != chkControl)
                {
                    if (checkedButton[i, chkControl.ControlID % TotalCol].Enabled)
                    {
                        checkedButton[i, chkControl.ControlID % TotalCol].UnCheckedColor =
                            Color.FromArgb(140, 255, 255, 255);
                        checkedButton[i, chkControl.ControlID % TotalCol].CheckedColor = Color.FromArgb(140, 51, 202,
                            111);
                    }
                    else
                    {
                        for (int j = 0; j < checkedButton[i, chkControl.ControlID % TotalCol].UnEnabledColors.Count;
                            j++)
                        {
                            Color color = checkedButton[i, chkControl.ControlID % TotalCol].UnEnabledColors[j];
                            checkedButton[i, chkControl.ControlID % TotalCol].UnEnabledColors[j] =
                                Color.FromArgb(140, color.R, color.G, color.B);
                        }
                    }
                    checkedButton[i, chkControl.ControlID % TotalCol].Invalidate();
                }
            }
        }



        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        /// <summary>
        /// Restores opaque white and the green used in Init across the whole row and column, the
        /// hovered button included. Stripe colors of disabled cells go back to alpha 255.
        /// </summary>
        private void Checkbtn_MouseLeave(object sender, EventArgs e)
        {
            CheckedButton chkControl = (sender as CheckedButton);
            for (int i = 0; i < TotalCol; i++)
            {
                if (checkedButton[chkControl.ControlID / TotalCol, i].Enabled)
                {
                    checkedButton[chkControl.ControlID / TotalCol, i].UnCheckedColor = Color.FromArgb(255, 255, 255);
                    checkedButton[chkControl.ControlID / TotalCol, i].CheckedColor = Color.FromArgb(51, 202, 111);

                }
                else
                {
                    for (int j = 0;
                        j < checkedButton[chkControl.ControlID / TotalCol, i].UnEnabledColors.Count;
                        j++)
                    {
                        Color color = checkedButton[chkControl.ControlID / TotalCol, i].UnEnabledColors[j];
                        checkedButton[chkControl.ControlID / TotalCol, i].UnEnabledColors[j] =
                            Color.FromArgb(255, color.R, color.G, color.B);
                    }
                }
                checkedButton[chkControl.ControlID / TotalCol, i].Invalidate();
            }
            for (int i = 0; i < TotalRow; i++)
            {
                if (checkedButton[i, chkControl.ControlID % TotalCol].Enabled)
                {
                    checkedButton[i, chkControl.ControlID % TotalCol].UnCheckedColor = Color.FromArgb(255, 255, 255);
                    checkedButton[i, chkControl.ControlID % TotalCol].CheckedColor = Color.FromArgb(51, 202, 111);
                }
                else
                {
                    for (int j = 0; j < checkedButton[i, chkControl.ControlID % TotalCol].UnEnabledColors.Count; j++)
                    {
                        Color color = checkedButton[i, chkControl.ControlID % TotalCol].UnEnabledColors[j];
                        checkedButton[i, chkControl.ControlID % TotalCol].UnEnabledColors[j] =
                            Color.FromArgb(255, color.R, color.G, color.B);
                    }
                }
                checkedButton[i, chkControl.ControlID % TotalCol].Invalidate();
            }
        }

        #endregion 按钮更改

        #region level
        /// <summary>
        /// level
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender is the inner labelDis, whose Parent is the MyLabel held in lblOut.
            var parentLabel = (sender as Label);
            var lblIndex = lblOut.Count;//面板大力超出控件大小用来判断控件是否为面板lbl
            if (parentLabel != null)
                for (int i = 0; i < lblOut.Count; i++)//寻找label父面板在lblOut中的位置
                    if (parentLabel.Parent.Equals(lblOut[i]))
                    {
                        lblIndex = i;
                        break;
                    }
            // When no label matches, including the null-argument call from UpdateUI, lblIndex
            // stays at lblOut.Count (18). That matches no row, so every panel closes.
            for (int i = 0; i < TotalRow; i++)
            {
                if (i == lblIndex)
                {
                    // Reads the column-0 bar before the toggle. If it is hidden, the panel is
                    // opening and the label turns yellow; if it is shown, the panel is closing and
                    // the label goes grey.
                    var bool_isVisible = levelTrackBars[lblIndex, 0].Visible;
                    lblOut[i].BackColor = bool_isVisible ? Color.Gray : Color.FromArgb(231, 217, 144);
                }
                else
                    lblOut[i].BackColor = Color.Gray;
                for (int j = 0; j < TotalCol; j++)
                {
                    // Only visible cells in the clicked row toggle. Every other row's bars and
                    // boxes are hidden, so at most one row's gain controls show at a time.
                    if (i == lblIndex && checkedButton[i, j].Visible)
                    {
                        levelTrackBars[i, j].Visible = !levelTrackBars[i, j].Visible;
                        myTextBoxs[i, j].Visible = !myTextBoxs[i, j].Visible;
                        myTextBoxs[i, j].Refresh();
                    }
                    else
                    {
                        levelTrackBars[i, j].Visible = false;
                        myTextBoxs[i, j].Visible = false;
                    }
                }


            }
        }

        /// <summary>
        /// 鼠标响应显示range,Lable变色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            // The hand cursor marks the label as clickable while the pointer is over it.
            Label cl = (Label)(sender);
            cl.Cursor = Cursors.Hand;
        }
        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            Label cl = (Label)(sender);
            cl.Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// 属性改变
        /// </summary>
        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            // Finds the sender by scanning all 396 buttons, then copies its Enabled state to that
            // cell's bar and box. Locked cells therefore also lock their gain controls.
            for (int i = 0; i < TotalRow; i++)
            {
                for (int j = 0; j < TotalCol; j++)
                {
                    if (checkedButton[i, j].Equals(sender))
                    {
                        myTextBoxs[i, j].Enabled = checkedButton[i, j].Enabled;
                        levelTrackBars[i, j].Enabled = checkedButton[i, j].Enabled;
                    }
                }
            }
        }

        public override IViewData ViewData
        {
            get { return allMixerData; }
            set
            {
                // Detaches from the previous data first, so a replaced object stops driving this
                // view. This covers its bypass flags, its processor tables and columns 16–19 of
                // each row's routes.
                if (allMixerData != null)
                {
                    foreach (NotifyValue<bool> notifyValue in allMixerData.ExtBypass)
                    {
                        notifyValue.PropertyChanged -= ExtBypass_PropertyChanged;
                    }
                    foreach (NotifyValue<bool>[] notifyValuese in allMixerData.ExtMixer)
                    {
                        foreach (NotifyValue<bool> notifyBoolese in notifyValuese)
                        {
                            notifyBoolese.PropertyChanged -= ExtMix_PropertyChanged;
                        }
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        for (int j = 0; j < TotalRow; j++)
                        {
                            allMixerData.MixerValues[j][16 + i].PropertyChanged -= Mixer_PropertyChanged;
                        }
                    }
                }

                // Any value that is not an AllMixerViewData gives null. The code after the
                // subscription block reads allMixerData directly, so value must be an
                // AllMixerViewData.
                allMixerData = value as AllMixerViewData;

                if (allMixerData != null)
                {
                    foreach (NotifyValue<bool> notifyValue in allMixerData.ExtBypass)
                    {
                        notifyValue.PropertyChanged += ExtBypass_PropertyChanged;
                    }
                    foreach (NotifyValue<bool>[] notifyValuese in allMixerData.ExtMixer)
                    {
                        foreach (NotifyValue<bool> notifyBoolese in notifyValuese)
                        {
                            notifyBoolese.PropertyChanged += ExtMix_PropertyChanged;
                        }
                    }

                    // Only processor columns 16–19 are watched. Changing one re-evaluates the
                    // locks on that row's input cells through Mixer_PropertyChanged.
                    for (int i = 0; i < 4; i++)
                    {
                        for (int j = 0; j < TotalRow; j++)
                        {
                            allMixerData.MixerValues[j][16 + i].PropertyChanged += Mixer_PropertyChanged;
                        }
                    }
                }
                for (int i = 0; i < 16; i++)
                {
                    lblIn[i].Value = allMixerData.InputChanName[i];
                    lblOut[i].Value = allMixerData.OutputChanName[i];
                }

                for (int i = 0; i < TotalRow; i++)
                {
                    // bools[p] is true when processor p has any entry set in its ExtMixer table;
                    // the result is the same for every row.
                    var bools = new[]
                    {
                                                    Array.Exists(allMixerData.ExtMixer[0], d => d.Value),
                                                    Array.Exists(allMixerData.ExtMixer[1], d => d.Value),
                                                    Array.Exists(allMixerData.ExtMixer[2], d => d.Value),
                                                    Array.Exists(allMixerData.ExtMixer[3], d => d.Value)
                                                };
                        for (int j = 0; j < TotalCol; j++)
                        {
                            // The button binds to the route flag; the bar and the box bind to the
                            // same gain value.
                            checkedButton[i, j].Value = allMixerData.MixerValues[i][j];
                            levelTrackBars[i, j].Value = allMixerData.Gain[i][j];
                            myTextBoxs[i, j].Value = allMixerData.Gain[i][j];
                            // The button caption shows gain / 100. Example: a gain of -650 reads
                            // "-6.5".
                            var data = allMixerData.Gain[i][j].Value;
                            var num = data / 100.0f;
                            checkedButton[i, j].MyText = num.ToString();

                            // TotalCol − 6 is 16. For an input column k equals j, which is below
                            // 16, so UpdateMixerStatus only clears the stripes. Processor columns
                            // 16–19 are enabled when that processor has any entry set; playback
                            // and TEL (20–21) are always enabled.
                            if (j < TotalCol - 6)
                            {
                                UpdateMixerStatus(j, i, j);
                            }
                            else
                            {
                                if (j < 20)
                                    checkedButton[i, j].Enabled = bools[j - 16];
                                else
                                {
                                    checkedButton[i, j].Enabled = true;
                                }

                            }
                        }
                }

                // Layout runs after binding; UpdateUI returns early if channel counts and flags
                // are unchanged.
                UpdateUI();


                // Calls UpdateMixerStatus for every cell once per extra column 16–21. This applies
                // the lock rules, bypass state and saved routes to the whole grid. k only has to
                // be at least 16 for the rules to run, so each pass repeats the same evaluation.
                for (int i = 16; i < TotalCol; i++)
                {
                    for (int j = 0; j < TotalCol; j++)
                    {
                        for (int k = 0; k < TotalRow; k++)
                        {
                            UpdateMixerStatus(j, k, i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds the sender by searching each row's Gain array, then rewrites that button's caption
        /// with one decimal. Example: 1200 becomes "12.0".
        /// </summary>
        private void LevelTrackBarValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < TotalRow; i++)
            {
                int j = Array.IndexOf(allMixerData.Gain[i], sender);
                if (j >= 0)
                {
                    var data = (short)levelTrackBars[i, j].Value.Value;

                    var num = data / 100.0f;
                    checkedButton[i, j].MyText = num.ToString("F1");
                    break;
                }
            }
        }

        /// <summary>
        /// Locates the row and column of the changed route flag. A change in a processor column
        /// re-evaluates all 16 input cells in that row, because their locks depend on that row's
        /// processor routes.
        /// </summary>
        private void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int i = 0; i < TotalRow; i++)
            {
                var j = Array.IndexOf(allMixerData.MixerValues[i], sender);
                if (j >= 0)
                {
                    // A change in an input column re-checks only that cell.
                    if (j < TotalCol - 6)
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

        /// <summary>
        /// j is the processor index. Column j + 16 is enabled in every row only when the processor
        /// has any ExtMixer entry set and is not bypassed. Every row's route to that column is then
        /// cleared, enabled or not.
        /// </summary>
        private void ExtBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var j = Array.IndexOf(allMixerData.ExtBypass, sender);
            var enabled = Array.Exists(allMixerData.ExtMixer[j], d => d.Value) && !allMixerData.ExtBypass[j].Value;
            for (int i = 0; i < TotalRow; i++)
            {
                checkedButton[i, j + 16].Enabled = enabled;

                if (allMixerData.MixerValues[i][j + 16].Value)
                {
                    allMixerData.MixerValues[i][j + 16].Value = false;
                }
            }
        }

        /// <summary>
        /// i is the cell's column, j its row, and k the column whose change triggered the call.
        /// With k below 16, the only effect is an empty stripe list. For an input cell, each
        /// processing path that already carries input i to row j adds one stripe color.
        /// </summary>
        private void UpdateMixerStatus(int i, int j, int k)
        {
            var list = new List<Color>();
            if (k >= 16)
            {
                // ExtMixer[p][i] means processor p takes input i, and MixerValues[j][16 + p] means
                // row j routes processor p. If ExtMixer[p][16] is set for AFC, ANS or AEC and the
                // row routes that column, an input in AM's table also counts, giving the same
                // yellow as a direct AM route.
                if (i < 16)
                {
                    //AFC || ANS || AEC
                    if ((allMixerData.ExtMixer[0][16].Value && allMixerData.MixerValues[j][16].Value) ||
                         (allMixerData.ExtMixer[1][16].Value && allMixerData.MixerValues[j][17].Value) ||
                         (allMixerData.ExtMixer[2][16].Value && allMixerData.MixerValues[j][18].Value))
                    {
                        if (allMixerData.ExtMixer[3][i].Value)
                        {
                            list.Add(Color.FromArgb(231, 217, 144));
                        }
                    }
                    //AM
                    if (allMixerData.MixerValues[j][19].Value && allMixerData.ExtMixer[3][i].Value)
                    {
                        list.Add(Color.FromArgb(231, 217, 144));
                    }

                    if (allMixerData.MixerValues[j][16].Value && allMixerData.ExtMixer[0][i].Value)
                    {
                        list.Add(Color.FromArgb(11, 234, 206));
                    }

                    if (allMixerData.MixerValues[j][18].Value && allMixerData.ExtMixer[2][i].Value)
                    {
                        list.Add(Color.FromArgb(255, 128, 128));
                    }

                    if (allMixerData.MixerValues[j][17].Value && allMixerData.ExtMixer[1][i].Value)
                    {
                        list.Add(Color.FromArgb(162, 239, 125));
                    }

                    // The previous state is kept so that only transitions save or restore.
                    // Example: if row 3 routes AFC and ExtMixer[0][5] is set, cell [3,5] locks
                    // with a cyan stripe. Its route is saved and then cleared. Later calls while
                    // it stays locked leave the saved value untouched.
                    var tmpEnabled = checkedButton[j, i].Enabled;
                    checkedButton[j, i].Enabled = !((allMixerData.MixerValues[j][19].Value && allMixerData.ExtMixer[3][i].Value)
                                                    || (allMixerData.MixerValues[j][16].Value && allMixerData.ExtMixer[0][i].Value)
                                                    || (allMixerData.MixerValues[j][17].Value && allMixerData.ExtMixer[1][i].Value)
                                                    || (allMixerData.MixerValues[j][18].Value && allMixerData.ExtMixer[2][i].Value)
                                                    || (allMixerData.ExtMixer[0][16].Value && allMixerData.MixerValues[j][16].Value && allMixerData.ExtMixer[3][i].Value)
                                                    || (allMixerData.ExtMixer[1][16].Value && allMixerData.MixerValues[j][17].Value && allMixerData.ExtMixer[3][i].Value)
                                                    || (allMixerData.ExtMixer[2][16].Value && allMixerData.MixerValues[j][18].Value && allMixerData.ExtMixer[3][i].Value)
                                                    );

                    // On lock, the user's setting is saved, and the route
                    // is cleared so it is not sent while locked.
                    if (tmpEnabled && !checkedButton[j, i].Enabled)
                    {
                        saveStatus[0, j, i] = allMixerData.MixerValues[j][i].Value;

                        allMixerData.MixerValues[j][i].Value = false;
                    }
                    // On unlock, the saved route is restored, whichever extra column caused the
                    // lock.
                    if (!tmpEnabled && checkedButton[j, i].Enabled)
                    {
                        allMixerData.MixerValues[j][i].Value = saveStatus[0, j, i];
                        Console.WriteLine("saveStatus[k - 16, j, i]=======" + saveStatus[0, j, i]);
                    }
                }
                else
                {
                    // For columns 16–19, the cell is enabled only when the processor has any entry
                    // set and is not bypassed; columns 20–21 keep their current state. A disabled
                    // cell's route is cleared and, unlike input cells, not saved.
                    var tmpEnabled = checkedButton[j, i].Enabled;
                    if (i < 20)
                    {
                        checkedButton[j, i].Enabled = Array.Exists(allMixerData.ExtMixer[i - 16], d => d.Value) && !allMixerData.ExtBypass[i - 16].Value;
                    }
                    if (!checkedButton[j, i].Enabled && allMixerData.MixerValues[j][i].Value)
                    {
                        allMixerData.MixerValues[j][i].Value = false;
                    }
                }
            }
            // Assigned on every call, so the stripes always match the current locks and replace
            // any list the hover handlers faded.
            checkedButton[j, i].UnEnabledColors = list;
        }

        /// <summary>
        /// index is the processor whose table changed, and j the changed entry within it.
        /// </summary>
        private void ExtMix_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            for (int index = 0; index < allMixerData.ExtMixer.Count(); index++)
            {
                var j = Array.IndexOf(allMixerData.ExtMixer[index], sender);
                if (j >= 0)
                {

                    for (int i = 0; i < TotalRow; i++)
                    {
                        // For an input entry, every row re-checks that input cell and the
                        // processor's own column, whose enabled state depends on the table having
                        // any entry set.
                        if (j < 16)
                        {
                            UpdateMixerStatus(j, i, index + 16);
                            UpdateMixerStatus(index + 16, i, index + 16);
                        }
                        else
                        {
                            // For an entry at 16 or above, every column of every row is
                            // re-checked, because these entries feed the AM-based locks on all
                            // input cells.
                            for (int k = 0; k < TotalCol; k++)
                            {
                                UpdateMixerStatus(k, i, index + 16);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the base cleanup, then disposes the control, which also releases the designer's
        /// components.
        /// </summary>
        public override void ViewDispose()
        {
            base.ViewDispose();
            Dispose();
        }

    }
}
