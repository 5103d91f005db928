/*
 * Draws an output-by-input routing grid of toggle buttons, 18 output rows by 22 input columns,
 * each bound to a boolean in the view data, with a hidden gain slider and text box beside every
 * button. Init builds all controls once and must run first, since every other method indexes the
 * arrays and lists it creates. The ViewData setter binds those controls to the data and subscribes
 * to its change events. UpdateUi then positions and shows only the cells the current device
 * configuration uses. Columns 16 to 19 are processing paths: when a row routes to one of them,
 * inputs that belong to that path are disabled in that row, with their values saved in _saveStatus
 * and later restored. Clicking an output label opens that row's gain controls, and longer channel
 * names widen the columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tiger.app.Configuration.DeviceConfig;
using Tiger.app.Forms;
using Tiger.app.Properties;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.bas.Helper;
using Tiger.bas.NetData;
using Tiger.gui;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    ///     所有输出Amixer
    /// </summary>
    [ToolboxItem(false)]
    public partial class AllMixerView : BaseView
    {
        /// <summary>
        /// Rows 0 to 15 are output channels. Init gives row 16 the record title and row 17 the TEL
        /// title.
        /// </summary>
        private const int TotalRow = 18; // 总输出数

        /// <summary>
        /// Columns 0 to 15 are input channels. Init labels 16 to 19 AFC, ANS, AEC and AM, column 20
        /// with the play title and column 21 with the TEL title.
        /// </summary>
        private const int TotalCol = 22; // 总输入数

        /// <summary>
        /// Default width of the output labels to the left of the grid. LblOut_Changed widens them
        /// past this only when their text needs the room.
        /// </summary>
        private const int Outlblwidth = 60; // 输出通道的Lbl宽度

        /// <summary>
        /// Horizontal pitch between columns: a 43-pixel button plus a 2-pixel gap.
        /// </summary>
        private readonly int _wdistance = 45;

        /// <summary>
        /// Vertical pitch between rows: a 16-pixel button plus a 2-pixel gap.
        /// </summary>
        private readonly int _hdistance = 18;

        private readonly int _btnHight = 16;

        private readonly int _btnWidth = 43;

        private bool _isLeaveUnEableBtn;

        /// <summary>
        /// Input count, output count and the USB and TEL flags from the last layout. UpdateUi
        /// compares them with the configuration and skips the relayout when none of them differ.
        /// </summary>
        private uint _inNum;

        private uint _outNum;

        /// <summary>
        /// Flags for the AFC, AEC, AM and ANS columns. UpdateUi sets them all to false, so those
        /// columns are laid out with zero width and stay hidden.
        /// </summary>
        private bool _afc;

        private bool _aec;

        private bool _amx;

        private bool _ans;

        private bool _usbrec;

        /// <summary>
        /// Label at the grid's top-left corner. Clicking it switches off every crosspoint in the
        /// data.
        /// </summary>
        private System.Windows.Forms.Label lbl_reset;

        private bool _tel;

        private readonly bool _dante;

        /// <summary>
        /// Crosspoint buttons indexed [output row, input column]. Each button's ControlId encodes
        /// row * TotalCol + col, so the hover handlers can recover its row and column.
        /// </summary>
        private CheckedButton[,] _checkedButton;

        /// <summary>
        /// One gain slider per crosspoint. It stays hidden until its output label is clicked.
        /// </summary>
        private LevelTrackBar[,] _levelTrackBars;

        private List<List<CheckedButton>> _visiBtnList = new List<List<CheckedButton>>();

        private readonly List<int> _mixeBtnWidths = new List<int>();

        /// <summary>
        /// One gain text box per crosspoint, bound to the same gain value object as its slider.
        /// </summary>
        private MyTextBox[,] _myTextBoxs;

        /// <summary>
        /// Column header labels, one per input column, in column order. Each one's Tag holds its
        /// column index.
        /// </summary>
        private List<MyLabel> _lblIn;

        /// <summary>
        /// Row labels, one per output row, in row order. Each one's Tag holds its row index.
        /// </summary>
        private List<MyLabel> _lblOut;

        private int _endY;

        private int _endX;

        /// <summary>
        /// Saved crosspoint values indexed [slot, row, col]. UpdateMixerStatus reads and writes
        /// slot 0 only. The ViewData setter fills every slot, but only the first time data is
        /// bound.
        /// </summary>
        private readonly bool[,,] _saveStatus = new bool[5, TotalRow, TotalCol];

        /// <summary>
        /// Set after the first data binding, so later bindings leave _saveStatus as it is.
        /// </summary>
        private bool _isSaveInit;

        private bool[,] _saveValue;

        private bool[,] _saveEnabled;

        /// <summary>
        /// The bound data. It is null until ViewData is set with an AllMixerViewData, and every
        /// data-driven handler here reads it.
        /// </summary>
        private AllMixerViewData _allMixerData;

        /// <summary>
        ///     Gains the value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        // ReSharper disable once InconsistentNaming
        private void LevelTrackBarValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Gain values carry no position, so the sender is found by searching each row's array.
            // The first match wins.
            for (int row = 0; row < TotalRow; row++)
            {
                int i = Array.IndexOf(_allMixerData.Gain[row], sender);
                if (i >= 0)
                {
                    // Reads the value through the slider, which the ViewData setter binds to this
                    // same gain object. Gains are stored in hundredths, so -350 prints as -3.5 and
                    // 1234 as 12.3 with one decimal.
                    short outChannelNum = (short)_levelTrackBars[row, i].Value.Value;
                    var realGain = outChannelNum/100.0f;
                    _checkedButton[row, i].MyText = realGain.ToString("F1");
                    
                    break;
                }
            }
        }

        /// <summary>
        /// View销毁函数
        /// </summary>
        public override void ViewDispose()
        {
            // Runs the base cleanup first, then Dispose, which releases the designer's component
            // container and the control itself.
            base.ViewDispose();
            Dispose();
        }

        /// <summary>Initializes a new instance of the <see cref="AllMixerView" /> class.</summary>
        public AllMixerView()
            : base(EViewType.AllMixer, true)
        {
            InitializeComponent();
            // The view is hidden before the VisibleChanged handler is attached, so this first
            // change runs no layout. UpdateUi needs the labels that Init creates.
            Visible = false;
            VisibleChanged += Visible_Changed;
        }

        /// <summary>Sets the view.</summary>
        /// <param name="inOrOut">The in or out.</param>
        public override void SetView(EViewType inOrOut)
        {
            // The view-type argument is not used. Only the background colour is taken from the
            // system configuration.
            BackColor =
                    ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
        }

        /// <summary>Handles the VisibleChanged event of the Visible control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void Visible_Changed(object sender, EventArgs e)
        {
            // Relays out the view each time it is shown or hidden. UpdateUi returns at once when
            // the configuration has not changed.
            UpdateUi();
        }

        /// <summary>
        ///     更新界面
        /// </summary>
        private void UpdateUi()
        {
            // Counts the row steps below the real outputs: one base step, plus one for the USB
            // record row and one for the TEL row.
            int moreHeight = 1;
            // Nothing needs to move when the channel counts and the USB and TEL flags all match
            // the last layout.
            if ((BasicConfig.ModuleInfo.InChnnNum == _inNum) && (BasicConfig.ModuleInfo.OutChnnNum == _outNum)
                && (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB == _usbrec)
                && (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL == _tel))
            {
                return;
            }

            // Passing the view itself as sender matches no output label, so every gain slider and
            // text box is hidden before the controls move.
            lbl_MouseDown(this, null);
            _inNum = BasicConfig.ModuleInfo.InChnnNum;
            _outNum = BasicConfig.ModuleInfo.OutChnnNum;
            _amx = false;
            _aec = false;
            _afc = false;
            _ans = false;
            _usbrec = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
            _tel = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL;
            int startY;
            // The header row is as tall as the first input label. The grid is never placed above
            // it.
            int starttelY = _lblIn[0].Height;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB)
            {
                moreHeight++;
            }
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
            {
                moreHeight++;
            }
            // Centres the grid vertically. With Height 365, a 16-pixel header, 8 outputs and no
            // USB or TEL, this gives (365 - 16 - 8*18 - 1*18) / 2 + 16 = 93 + 16 = 109. The
            // IsUnNormal layout leaves out four output rows, so four fewer steps are subtracted.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
            {
                startY = (Height - starttelY - (((int) _outNum - 4) * _hdistance) - _hdistance*moreHeight)/2 + starttelY;
            }
            else
            {
                startY = (Height - starttelY - (((int)_outNum) * _hdistance) - _hdistance*moreHeight) / 2 + starttelY;
            }
            // A grid taller than the view would start above the header, so the start is clamped to
            // the header height.
            startY = (startY < starttelY) ? starttelY : startY;

            // Left edge of the grid. The output labels are right-aligned to it.
            int starX = 65;
            int endX = (int)_inNum * _wdistance + starX;
            int contentStartY = 0;
            int x_dis = starX;
            // Only the 16 channel headers are placed here. In the IsUnNormal layout, inputs 4 to 7
            // are hidden and x advances only past visible headers, so header 8 takes column 4's
            // place at 65 + 4*45 = 245.
            for (int i = 0; i < 16; i++)
            {
                _lblIn[i].Location = new Point(x_dis, startY);
                _lblIn[i].Visible = i < _inNum;
                if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                {
                    endX = ((int)_inNum - 4) * _wdistance + starX;
                    _lblIn[i].Visible = i < 4 || i >= 8;
                    if (i < 4 || i >= 8)
                    {
                        x_dis += _wdistance;
                    }
                }
                else
                {
                    x_dis += _wdistance;
                }
            }
            // Extra columns follow the channel columns in this order: play, TEL, AM, AFC, AEC,
            // ANS. A hidden column takes no width, so the next one sits where the hidden one would
            // have been.
            _lblIn[20].Visible = _usbrec;
            _lblIn[20].Location = new Point(endX, startY);
            endX += (_usbrec ? _wdistance : 0);
            _lblIn[21].Visible = _tel;
            _lblIn[21].Location = new Point(endX, startY);
            endX += (_tel ? _wdistance : 0);
            _lblIn[19].Visible = _amx;
            _lblIn[19].Location = new Point(endX, startY);
            endX += (_amx ? _wdistance : 0);
            _lblIn[16].Visible = _afc;
            _lblIn[16].Location = new Point(endX, startY);
            endX += (_afc ? _wdistance : 0);
            _lblIn[18].Visible = _aec;
            _lblIn[18].Location = new Point(endX, startY);
            endX += (_aec ? _wdistance : 0);
            _lblIn[17].Visible = _ans;
            _lblIn[17].Location = new Point(endX, startY);
            endX += (_ans ? _wdistance : 0);

            // The rows start directly below the header.
            startY += _lblIn[17].Height;
            int MoveUi = 0;
            // The reset label is right-aligned to the grid edge, two pixels above the first row.
            lbl_reset.Location = new Point(starX-lbl_reset.Width,startY-lbl_reset.Height-2);
            // In the IsUnNormal layout each kept row adds one step, so this start value sits one
            // step above the first row.
            contentStartY = startY - _hdistance + 1;
            for (int i = 0; i < TotalRow; i++)
            {
                // MoveUi counts the USB and TEL rows. After the loop, its value feeds _endY.
                MoveUi = 0;
                MoveUi += (BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? 1 : 0);
                MoveUi += (BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? 1 : 0);
                endX = starX;
                if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                {
                    // In the IsUnNormal layout only rows 0 to 3 and 8 to 15 advance, so rows 4 to
                    // 7 share row 3's y. Rows 16 and 17 go just under the last kept output.
                    if ((i < 4 || i >= 8))
                    {
                        contentStartY = (i < 16) ? contentStartY + _hdistance : (startY + ((int) _outNum - 4) * _hdistance + 2);
                    }
                }
                else
                {
                    // In the normal layout, row i sits at startY + i*18. Rows 16 and 17 both start
                    // one step after the last real output, which is startY + 144 with 8 outputs.
                    contentStartY = (i < 16) ? startY + i * _hdistance : (startY + ((int)_outNum) * _hdistance);
                }
                if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                {
                    // Row 17 moves one more step down when the USB row is present, so rows 16 and
                    // 17 do not overlap.
                    contentStartY = ((i == 17 && _usbrec) || (_tel && i == 18)) ? contentStartY + _hdistance : contentStartY;
                    contentStartY = ((i >= 18) ? (contentStartY + ((i - 18) + MoveUi - 4) * _hdistance) : contentStartY);
                }
                else
                {
                    // Row 17 moves one more step down when the USB row is present, so rows 16 and
                    // 17 do not overlap.
                    contentStartY = ((i == 17 && _usbrec) || (_tel && i == 18)) ? contentStartY + _hdistance : contentStartY;
                    contentStartY = ((i >= 18) ? (contentStartY + ((i - 18) + MoveUi) * _hdistance) : contentStartY);
                }
               
                // The output labels end at the grid's left edge, whatever their width.
                _lblOut[i].Location = new Point(starX - _lblOut[i].Width, contentStartY);
                if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                {
                    _lblOut[i].Visible = i >= _outNum || (i >= 4 && i < 8) ? ((i == 16 && _usbrec) || (_tel && i == 17) || (i >= 18 ? _dante : false)) : true;
                   
                }
                else
                {
                    // Rows at or beyond the device's output count are shown only when they are the
                    // USB row (16) or the TEL row (17) and that feature is present.
                    _lblOut[i].Visible = i >= _outNum ? ((i == 16 && _usbrec) || (_tel && i == 17) || (i >= 18 ? _dante : false)) : true;
                }
                // Each of the row's 16 channel buttons gets the row's y and the current column x.
                for (int col = 0; col < 16; col++)
                {
                    _checkedButton[i, col].Location = new Point(endX, contentStartY);
                    if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                    {
                        // In the IsUnNormal layout, a button in a real output row is shown only
                        // when both its row and its column lie outside 4 to 7. Rows 16 and 17
                        // follow the USB and TEL flags. x advances only for kept row-and-column
                        // pairs.
                        _checkedButton[i, col].Visible = col < _inNum &&
                                                         ((i >= _outNum) ||
                                                          !((i < 4 && (col < 4 || col >= 8)) || (i >= 8 && (col < 4 || col >= 8)))
                                                          ? ((i == 16 && _usbrec) || (_tel && i == 17) || (i >= 18 ? _dante : false))
                                                          : true);
                        if ((i < 4 && (col < 4 || col >= 8)) || (i >= 8 && (col < 4 || col >= 8)))
                        {
                            endX += _wdistance;
                        }
                    }
                    else
                    {
                        // In the normal layout, a channel button is shown when its input exists
                        // and its row is a real output, or is the USB or TEL row being shown.
                        _checkedButton[i, col].Visible = col < _inNum &&
                                                         (i >= _outNum
                                                          ? ((i == 16 && _usbrec) || (_tel && i == 17) || (i >= 18 ? _dante : false))
                                                          : true);
                        endX += _wdistance;
                    }
                   
                }
                // Extra columns start right after the channel columns, whatever x the loop above
                // ended on.
                if (BasicConfig.ModuleConfig.ModuleInfo.IsUnNormal)
                {
                    endX = starX + ((int)_inNum - 4)*_wdistance;
                }
                else
                {
                    endX = starX + ((int)_inNum) * _wdistance;
                }
                // Extra buttons follow the same order and zero-width rule as the extra headers, so
                // each one stays under its header. Each button's visibility also requires its
                // column's own feature flag.
                _checkedButton[i, 20].Location = new Point(endX, contentStartY);
                _checkedButton[i, 20].Visible = (_usbrec && (i >= _outNum ? ((i == 16 && _usbrec) || (_tel && i == 17) || (i >= 18 ? _dante : false)) : true));
                endX += _usbrec ? _wdistance : 0;
                _checkedButton[i, 21].Location = new Point(endX, contentStartY);
                _checkedButton[i, 21].Visible = (_tel && (i >= _outNum ? ((i == 16 && _usbrec) || (_tel && i == 17) || (i >= 18 ? _dante : false)) : true));
                endX += _tel ? _wdistance : 0;
                _checkedButton[i, 19].Location = new Point(endX, contentStartY);
                _checkedButton[i, 19].Visible = (_amx && (i >= _outNum ? ((i == 16 && _usbrec) || (_tel && i == 17) || (i >= 18 ? _dante : false)) : true));
                endX += _amx ? _wdistance : 0;
                _checkedButton[i, 16].Location = new Point(endX, contentStartY);
                _checkedButton[i, 16].Visible = (_afc && (i >= _outNum ? ((i == 16 && _usbrec) || (_tel && i == 17) || (i >= 18 ? _dante : false)) : true));
                endX += _afc ? _wdistance : 0;
                _checkedButton[i, 18].Location = new Point(endX, contentStartY);
                _checkedButton[i, 18].Visible = (_aec && (i >= _outNum ? ((i == 16 && _usbrec) || (_tel && i == 17) || (i >= 18 ? _dante : false)) : true));
                endX += _aec ? _wdistance : 0;
                _checkedButton[i, 17].Location = new Point(endX, contentStartY);
                _checkedButton[i, 17].Visible = (_ans && (i >= _outNum ? ((i == 16 && _usbrec) || (_tel && i == 17) || (i >= 18 ? _dante : false)) : true));
                endX += _ans ? _wdistance : 0;
            }
            // endX now holds the right edge of the last visible column.
            _endX = endX-2;
            _endY = ((int)_outNum + MoveUi) * _hdistance + _lblOut[0].Top - 2;
            // The view is 10 pixels wider than the grid.
            Width = endX + 10;
            // Places the input caption 40 pixels above the first row, with its left edge at the
            // view's midpoint. Init hides this caption.
            label1_Input.Location = new Point(Width / 2, startY-40);
            if (Parent != null)
            {
                // The parent's location is saved and restored around the width change, so resizing
                // does not move the parent.
                Point p = Parent.Location;
                Parent.Width = Width;
                Parent.Location = p;
            }
            for (int row = 0; row < TotalRow; row++)
            {
                for (int col = 0; col < TotalCol; col++)
                {
                    // Each slider and text box opens below its button when more than slider + text
                    // box + 5 pixels remain (159 with a 138-pixel slider and a 16-pixel box).
                    // Otherwise they stack above the button. All of them start hidden.
                    if (Height - _checkedButton[row, col].Bottom > _levelTrackBars[row, col].Height + _myTextBoxs[row, col].Height + 5)
                    {
                        _levelTrackBars[row, col].Location = new Point(_checkedButton[row, col].Left, _checkedButton[row, col].Bottom);
                        _myTextBoxs[row, col].Location = new Point(_levelTrackBars[row, col].Left, _levelTrackBars[row, col].Bottom);
                    }
                    else
                    {
                        _levelTrackBars[row, col].Location = new Point(_checkedButton[row, col].Left, _checkedButton[row, col].Top - _levelTrackBars[row, col].Height);
                        _myTextBoxs[row, col].Location = new Point(_levelTrackBars[row, col].Left, _levelTrackBars[row, col].Top - _myTextBoxs[row, col].Height);
                    }
                    _levelTrackBars[row, col].Visible = false;
                    _myTextBoxs[row, col].Visible = false;
                }
            }
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        public override void ChangeLanguage()
        {
            SuspendLayout();
            // The labels exist only after Init has run. Indexes 17 and 21 need at least 18 row
            // labels and 22 column labels.
            if ((_lblOut != null) && (_lblIn != null) && (_lblOut.Count > 17) && (_lblIn.Count > 21))
            {
                _lblOut[16].MyText = Resources.RECTitle;
                _lblOut[17].MyText = Resources.TEL_Title;
                _lblIn[20].MyText = Resources.PLAYTitle;
                _lblIn[21].MyText = Resources.TEL_Title;
                
            }
            Title = Resources.AllMixerView_Text;

            // The reset label is likewise created by Init, so it can be null before then.
            if (lbl_reset != null)
            {
                lbl_reset.Text = Resources.AllMixerView_Clear;
            }
            base.ChangeLanguage();
        }

        /// <summary>Inits this instance.</summary>
        public override void Init()
        {
            base.Init();

            _mixeBtnWidths.Clear();
            for (int i = 0; i < TotalCol; i++)
            {
                _mixeBtnWidths.Add(_btnWidth);
            }
            label1_Input.Visible = false;
            label2_Output.Visible = false;
            // The grids are created fresh here, so Init has to run before UpdateUi, ViewData or
            // any handler that indexes them.
            _checkedButton = new CheckedButton[TotalRow, TotalCol];
            _saveValue = new bool[TotalRow, TotalCol];
            _saveEnabled = new bool[TotalRow, TotalCol];
            _levelTrackBars = new LevelTrackBar[TotalRow, TotalCol];
            _myTextBoxs = new MyTextBox[TotalRow, TotalCol];
            WaitForm.ShowMessageImp(Outlblwidth, "");
            for (int row = 0; row < TotalRow; row++)
            {
                for (int col = 0; col < TotalCol; col++)
                {
                    // Level text on the buttons is shown only when the system configuration
                    // enables mixer levels.
                    var checkBtn = new CheckedButton
                                       {
                                           ForeColor = Color.Black,
                                           ShowMytext = DeviceConfig.SysConfig.IsShowMixerLevel,
                                           Size = new Size(_btnWidth, _btnHight),
                                           UnCheckedColor = Color.White,
                                           UnEnabledColor = Color.DimGray,
                                           CheckedColor = Color.FromArgb(51, 202, 111)
                                       };

                    Controls.Add(checkBtn);
                    _checkedButton[row, col] = checkBtn;
                    // The EnabledChanged handler keeps each slider and text box enabled in step
                    // with its button. The hover handlers dim the button's row and column.
                    checkBtn.EnabledChanged += btn_EnabledChanged;
                    _checkedButton[row, col].MouseEnter += Checkbtn_MouseEnter;
                    _checkedButton[row, col].MouseHover += Checkbtn_MouseEnter;
                    _checkedButton[row, col].MouseLeave += Checkbtn_MouseLeave;
                    // Encodes the button's position. Row 2, column 5 gives 2*22 + 5 = 49. The
                    // handlers divide by TotalCol to get the row (2) and take the remainder to get
                    // the column (5).
                    _checkedButton[row, col].ControlId = (ushort)(row * TotalCol + col);
                    var tempTrackBar = new LevelTrackBar
                    {
                        Visible = false,
                        ButtonImage = Resources.Track_VerticalBtn,
                        Size = new Size(_btnWidth, 138),
                        BackColor = BackColor
                    };
                    Controls.Add(tempTrackBar);
                    // BringToFront keeps the slider and text box above the neighbouring buttons
                    // they open over.
                    tempTrackBar.BringToFront();
                    _levelTrackBars[row, col] = tempTrackBar;
                    var tempTextBox = new MyTextBox
                    {
                        DecimalOffset = 1,
                        Visible = false,
                        Size = new Size(_btnWidth, _btnHight),
                        BackColor = Color.Black
                    };
                    Controls.Add(tempTextBox);
                    tempTextBox.BringToFront();
                    _myTextBoxs[row, col] = tempTextBox;
                }
            }
            WaitForm.ShowMessageImp(70, "");
            lbl_reset = new System.Windows.Forms.Label
            {
                Size = new Size(Outlblwidth, _btnHight),
                BackColor = Color.Gray,
                ForeColor = Color.White,
                TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                Text = "Reset",
            };
            // The click clears every crosspoint value in the bound data.
            lbl_reset.Click += normalButton_ResetAll_Click;
            lbl_reset.Visible = true;
            Controls.Add(lbl_reset);
            _lblOut = new List<MyLabel>();
            // 输出写在左边
            for (int i = 0; i < 16; i++)
            {
                // Channel row labels get an empty placeholder value. The ViewData setter replaces
                // it with the channel name object from the data.
                var labelTemp = new MyLabel()
                                    {
                                        Size = new Size(Outlblwidth, _btnHight),
                                        BackColor = Color.Gray,
                                        ForeColor = Color.White,
                                        Value = new NotifyValue<string>(),
                                        Tag = i
                                    };
                _lblOut.Add(labelTemp);
                
                Controls.Add(labelTemp);
                if (DeviceConfig.SysConfig.IsShowMixerLevel)
                {
                    // Row labels respond to clicks only when mixer levels are shown, because a
                    // click opens that row's gain controls. The handlers sit on the inner
                    // labelDis, whose Parent is the MyLabel that lbl_MouseDown searches for.
                    labelTemp.labelDis.MouseDown += lbl_MouseDown;
                    labelTemp.labelDis.MouseEnter += lbl_MouseEnter;
                    labelTemp.labelDis.MouseLeave += lbl_MouseLeave;
                }
            }
            // Rows 16 and 17 start hidden. UpdateUi shows them when USB or TEL is present.
            for (int i = 16; i < TotalRow; i++)
            {
                var labelTemp = new MyLabel()
                {
                    Size = new Size(Outlblwidth, _btnHight),
                    BackColor = Color.Gray,
                    ForeColor = Color.White,
                    Padding = new Padding(0),
                    Text = "Out" + i,
                    MyText = "Out" + i,
                    Tag = i
                };
                _lblOut.Add(labelTemp);

                Controls.Add(labelTemp);
                labelTemp.Visible = false;
                if (DeviceConfig.SysConfig.IsShowMixerLevel)
                {
                    labelTemp.labelDis.MouseDown += lbl_MouseDown;
                    labelTemp.labelDis.MouseEnter += lbl_MouseEnter;
                    labelTemp.labelDis.MouseLeave += lbl_MouseLeave;
                }
            }
            // Fixed titles for the two extra rows. ChangeLanguage sets them again when the
            // language changes.
            _lblOut[16].MyText = Resources.RECTitle;
            _lblOut[17].MyText = Resources.TEL_Title;
            _lblIn = new List<MyLabel>();
            for (int i = 0; i < 16; i++)
            {
                // Channel headers have a transparent background. Their names are bound later from
                // the data.
                MyLabel muLabel = new MyLabel()
                {
                    Value = new NotifyValue<string>(),
                    ForeColor = Color.White,
                    BackColor = Color.FromArgb(0,0,0,0),
                    Tag = i,
                    Padding = new Padding(0),
                    Size = new Size(_btnWidth, _btnHight)
                };
                _lblIn.Add(muLabel);
                Controls.Add(muLabel);
            }
            // Columns 16 to 21 start hidden. UpdateUi shows them according to the feature flags.
            for (int i = 16; i < TotalCol; i++)
            {
                MyLabel muLabel = new MyLabel()
                {
                    Tag=i,
                    Text = "In" + i,
                    Size = new Size(_btnWidth, _btnHight)
                };
                _lblIn.Add(muLabel);
                muLabel.Visible = false;
                Controls.Add(muLabel);
            }

            _lblIn[16].MyText = "AFC";
            _lblIn[17].MyText = "ANS";
            _lblIn[18].MyText = "AEC";
            _lblIn[19].MyText = "AM";
            _lblIn[20].MyText = Resources.PLAYTitle;
            _lblIn[21].MyText = Resources.TEL_Title;
            WaitForm.ShowMessageImp(80, "");
        }

        /// <summary>Handles the MouseMove event of the AllMixerView control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs" /> instance containing the event data.</param>
        private void AllMixerView_MouseMove(object sender, MouseEventArgs e)
        {
            Control control = GetChildAtPoint(e.Location);
            if ((control != null) && ((object) control is CheckedButton))
            {
                if (!control.Enabled && !_isLeaveUnEableBtn)
                {
                    _isLeaveUnEableBtn = true;
                    CheckedButton tempControl = control as CheckedButton;
                    for (int col = 0; col < TotalCol; col++)
                    {
                        if (_checkedButton[tempControl.ControlId/TotalCol, col].Enabled)
                        {
                            _checkedButton[tempControl.ControlId/TotalCol, col].UnCheckedColor =
                                    Color.FromArgb(140, 255, 255, 255);
                            _checkedButton[tempControl.ControlId/TotalCol, col].CheckedColor =
                                    Color.FromArgb(140, 51, 202, 111);
                        }
                        else
                        {
                            for (int i = 0; i < _checkedButton[tempControl.ControlId/TotalCol, col].UnEnabledColors.Count; i++)
                            {
                                Color tempColor = _checkedButton[tempControl.ControlId/TotalCol, col].UnEnabledColors[i];
                                _checkedButton[tempControl.ControlId/TotalCol, col].UnEnabledColors[i] =
                                        Color.FromArgb(140,tempColor.R,tempColor.G,tempColor.B);
                            }
                        }
                        _checkedButton[tempControl.ControlId/TotalCol, col].Invalidate();
                    }
                    for (int row = 0; row < TotalRow; row++)
                    {
                        if (_checkedButton[row, tempControl.ControlId%TotalCol].Enabled)
                        {
                            _checkedButton[row, tempControl.ControlId%TotalCol].UnCheckedColor =
                                    Color.FromArgb(140, 255, 255, 255);
                            _checkedButton[row, tempControl.ControlId%TotalCol].CheckedColor =
                                    Color.FromArgb(140, 51, 202, 111);
                        }
                        else
                        {
                            for (int i = 0; i < _checkedButton[row, tempControl.ControlId%TotalCol].UnEnabledColors.Count; i++)
                            {
                                Color tempColor = _checkedButton[row, tempControl.ControlId%TotalCol].UnEnabledColors[i];
                                _checkedButton[row, tempControl.ControlId%TotalCol].UnEnabledColors[i] =
                                        Color.FromArgb(140, tempColor.R, tempColor.G, tempColor.B);
                            }
                        }
                        _checkedButton[row, tempControl.ControlId%TotalCol].Invalidate();
                    }
                    tempControl.UnCheckedColor = Color.FromArgb(64, 255, 255, 255);
                    tempControl.CheckedColor = Color.FromArgb(64, 51, 202, 111);
                    tempControl.Invalidate();
                }
            }
            else
            {
                if (_isLeaveUnEableBtn)
                {
                    Invalidate();
                }
                _isLeaveUnEableBtn = false;
            }
        }

        /// <summary>Handles the MouseEnter event of the Checkbtn control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Checkbtn_MouseEnter(object sender, EventArgs e)
        {
            // The row and column come from ControlId. Every other button in the same row and
            // column is redrawn at alpha 140: enabled buttons through their checked and unchecked
            // colours, disabled buttons by rewriting each entry of UnEnabledColors. The alpha is
            // set to a fixed value rather than scaled, so repeated enter and hover events do not
            // dim further.
            CheckedButton tempControl = sender as CheckedButton;
            for (int col = 0; col < TotalCol; col++)
            {
                // The hovered button itself keeps full colour.
                if (!ReferenceEquals(_checkedButton[tempControl.ControlId / TotalCol, col], tempControl))
                {
                    if (_checkedButton[tempControl.ControlId / TotalCol, col].Enabled)
                    {
                        _checkedButton[tempControl.ControlId / TotalCol, col].UnCheckedColor =
                                Color.FromArgb(140, 255, 255, 255);
                        _checkedButton[tempControl.ControlId / TotalCol, col].CheckedColor =
                                Color.FromArgb(140, 51, 202, 111);
                    }
                    else
                    {
                        for (int i = 0; i < _checkedButton[tempControl.ControlId / TotalCol, col].UnEnabledColors.Count; i++)
                        {
                            Color tempColor = _checkedButton[tempControl.ControlId / TotalCol, col].UnEnabledColors[i];
                            _checkedButton[tempControl.ControlId / TotalCol, col].UnEnabledColors[i] =
                                    Color.FromArgb(140, tempColor.R, tempColor.G, tempColor.B);
                        }
                    }
                    _checkedButton[tempControl.ControlId / TotalCol, col].Invalidate();
                }
            }
            for (int row = 0; row < TotalRow; row++)
            {
                if (!ReferenceEquals(_checkedButton[row, tempControl.ControlId % TotalCol], tempControl))
                {
                    if (_checkedButton[row, tempControl.ControlId % TotalCol].Enabled)
                    {
                        _checkedButton[row, tempControl.ControlId % TotalCol].UnCheckedColor =
                                Color.FromArgb(140, 255, 255, 255);
                        _checkedButton[row, tempControl.ControlId % TotalCol].CheckedColor =
                                Color.FromArgb(140, 51, 202, 111);
                    }
                    else
                    {
                        for (int i = 0; i < _checkedButton[row, tempControl.ControlId % TotalCol].UnEnabledColors.Count; i++)
                        {
                            Color tempColor = _checkedButton[row, tempControl.ControlId % TotalCol].UnEnabledColors[i];
                            _checkedButton[row, tempControl.ControlId % TotalCol].UnEnabledColors[i] =
                                    Color.FromArgb(140, tempColor.R, tempColor.G, tempColor.B);
                        }
                    }
                    _checkedButton[row, tempControl.ControlId % TotalCol].Invalidate();
                }
            }
        }

        /// <summary>Handles the MouseLeave event of the Checkbtn control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Checkbtn_MouseLeave(object sender, EventArgs e)
        {
            // Restores alpha 255 across the whole row and column, including the hovered button,
            // undoing Checkbtn_MouseEnter.
            CheckedButton tempControl = sender as CheckedButton;
            for (int col = 0; col < TotalCol; col++)
            {
                if (_checkedButton[tempControl.ControlId / TotalCol, col].Enabled)
                {
                    _checkedButton[tempControl.ControlId / TotalCol, col].UnCheckedColor =
                            Color.FromArgb(255, 255, 255);
                    _checkedButton[tempControl.ControlId / TotalCol, col].CheckedColor =
                            Color.FromArgb(51, 202, 111);
                }
                else
                {
                    for (int i = 0; i < _checkedButton[tempControl.ControlId / TotalCol, col].UnEnabledColors.Count; i++)
                    {
                        Color tempColor = _checkedButton[tempControl.ControlId / TotalCol, col].UnEnabledColors[i];
                        _checkedButton[tempControl.ControlId / TotalCol, col].UnEnabledColors[i] =
                                Color.FromArgb(255, tempColor.R, tempColor.G, tempColor.B);
                    }
                }
                _checkedButton[tempControl.ControlId / TotalCol, col].Invalidate();
            }
            for (int row = 0; row < TotalRow; row++)
            {
                if (_checkedButton[row, tempControl.ControlId % TotalCol].Enabled)
                {
                    _checkedButton[row, tempControl.ControlId % TotalCol].UnCheckedColor =
                            Color.FromArgb(255, 255, 255);
                    _checkedButton[row, tempControl.ControlId % TotalCol].CheckedColor =
                            Color.FromArgb(51, 202, 111);
                }
                else
                {
                    for (int i = 0; i < _checkedButton[row, tempControl.ControlId % TotalCol].UnEnabledColors.Count; i++)
                    {
                        Color tempColor = _checkedButton[row, tempControl.ControlId % TotalCol].UnEnabledColors[i];
                        _checkedButton[row, tempControl.ControlId % TotalCol].UnEnabledColors[i] =
                                Color.FromArgb(255, tempColor.R, tempColor.G, tempColor.B);
                    }
                }
                _checkedButton[row, tempControl.ControlId % TotalCol].Invalidate();
            }
        }

        /// <summary>Handles the MouseDown event of the lbl control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            // A sender that is not a label leaves the index at _lblOut.Count, which matches no
            // row, so every slider and text box is hidden. UpdateUi passes the view itself, and
            // the designer wires the view's own MouseDown here.
            Label labelTemp = sender as Label;
            int in_win_index = _lblOut.Count;
            if (labelTemp != null)
            {
                for (int i = 0; i < _lblOut.Count; i++)
                {
                    // The handlers sit on the inner labelDis, so its Parent is compared with each
                    // row label.
                    if (labelTemp.Parent.Equals(_lblOut[i]))
                    {
                        in_win_index = i;
                        break;
                    }
                }
            }
            for (int row = 0; row < TotalRow; row++)
            {
                // The colour is decided before the loop below toggles the sliders. A closed row
                // turns highlighted as it opens, and an open row turns grey as it closes. Clicking
                // a different row closes the previous one, since every other row is forced hidden.
                _lblOut[row].BackColor = (row == in_win_index)
                        ? (_levelTrackBars[in_win_index, 0].Visible)
                                  ? Color.Gray
                                  : Color.FromArgb(231, 217, 144)
                        : Color.Gray;
                for (int col = 0; col < TotalCol; col++)
                {
                    // Only visible buttons get a slider. Cells that are hidden stay closed.
                    if ((row == in_win_index) && (_checkedButton[row, col].Visible))
                    {
                        _levelTrackBars[row, col].Visible = !_levelTrackBars[row, col].Visible;
                        _myTextBoxs[row, col].Visible = !_myTextBoxs[row, col].Visible;
                        _myTextBoxs[row, col].Refresh();
                    }
                    else
                    {
                        _levelTrackBars[row, col].Visible = false;
                        _myTextBoxs[row, col].Visible = false;
                    }
                }
            }
        }

        /// <summary>Handles the MouseEnter event of the lbl control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Hand;
        }

        /// <summary>Handles the MouseLeave event of the lbl control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Default;
        }

        /// <summary>Handles the EnabledChanged event of the btn control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            // Searches all 396 buttons for the sender, then copies its Enabled state to the
            // matching slider and text box.
            for (int row = 0; row < TotalRow; row++)
            {
                for (int col = 0; col < TotalCol; col++)
                {
                    if (_checkedButton[row, col].Equals(sender))
                    {
                        _myTextBoxs[row, col].Enabled = _checkedButton[row, col].Enabled;
                        _levelTrackBars[row, col].Enabled = _checkedButton[row, col].Enabled;
                    }
                }
            }
        }

        /// <summary>Gets or sets the view data.</summary>
        /// <value>The view data.</value>
        public override IViewData ViewData
        {
            get { return _allMixerData; }
            set
            {
                // Handlers are removed from the old data first. A replaced data object then no
                // longer drives this view, and rebinding the same object does not subscribe twice.
                if (_allMixerData != null)
                {
                    foreach (var value in _allMixerData.ExtBypass)
                    {
                        value.PropertyChanged -= ExtBypass_PropertyChanged;
                    }
                    foreach (var values in _allMixerData.ExtMixer)
                    {
                        foreach (var value in values)
                        {
                            value.PropertyChanged -= ExtMix_PropertyChanged;
                        }
                    }
                    // Of the crosspoints, only the processing columns 16 to 19 are watched,
                    // because only they change which inputs are blocked.
                    for (int i = 0; i < 4; i++)
                    {
                        for (int j = 0; j < TotalRow; j++)
                        {
                            _allMixerData.MixerValues[j][16 + i].PropertyChanged -= Mixer_PropertyChanged;
                        }
                    }
                    for (int row = 0; row < TotalRow; row++)
                    {
                        for (int col = 0; col < TotalCol; col++)
                        {
                            _allMixerData.Gain[row][col].PropertyChanged -= LevelTrackBarValue_PropertyChanged;
                        }
                    }
                }
                // A value of any other type leaves the view unbound (null), but the layout below
                // still runs.
                _allMixerData = value as AllMixerViewData;
                if (_allMixerData != null)
                {
                    foreach (var value in _allMixerData.ExtBypass)
                    {
                        value.PropertyChanged += ExtBypass_PropertyChanged;
                    }
                    foreach (var values in _allMixerData.ExtMixer)
                    {
                        foreach (var value in values)
                        {
                            value.PropertyChanged += ExtMix_PropertyChanged;
                        }
                    }
                    for (int i = 0; i < 4; i++)
                    {
                        for (int j = 0; j < TotalRow; j++)
                        {
                            _allMixerData.MixerValues[j][16 + i].PropertyChanged += Mixer_PropertyChanged;
                        }
                    }
                    for (int row = 0; row < TotalRow; row++)
                    {
                        for (int col = 0; col < TotalCol; col++)
                        {
                            _allMixerData.Gain[row][col].PropertyChanged += LevelTrackBarValue_PropertyChanged;
                        }
                    }
                    // The channel labels share the data's name objects, so the row and column
                    // titles follow the data.
                    for (int i = 0; i < 16; i++)
                    {
                        _lblIn[i].Value = _allMixerData.InputChanName[i];
                        _lblOut[i].Value = _allMixerData.OutputChanName[i];
                    }
                    for (int i = 0; i < 16; i++)
                    {
                        // Removing each handler before adding it keeps exactly one subscription
                        // per name object when the same names are bound again.
                        if (DeviceConfig.SysConfig.IsChangeMixerSize)
                        {
                            ((INotifyPropertyChanged) _lblIn[i].Value).PropertyChanged -= LblIn_Changed;
                            ((INotifyPropertyChanged) _lblOut[i].Value).PropertyChanged -= LblOut_Changed;
                            ((INotifyPropertyChanged) _lblIn[i].Value).PropertyChanged += LblIn_Changed;
                            ((INotifyPropertyChanged) _lblOut[i].Value).PropertyChanged += LblOut_Changed;
                        }
                    }
                    for (int row = 0; row < TotalRow; row++)
                    {
                        // One flag per processing path 0 to 3, true when any entry of that path's
                        // ExtMixer array is on. A path with no members leaves its column disabled.
                        bool[] isEableExtMixer =
                                {
                                        Array.Exists(_allMixerData.ExtMixer[0], d => d.Value),
                                        Array.Exists(_allMixerData.ExtMixer[1], d => d.Value),
                                        Array.Exists(_allMixerData.ExtMixer[2], d => d.Value),
                                        Array.Exists(_allMixerData.ExtMixer[3], d => d.Value)
                                };
                        for (int col = 0; col < TotalCol; col++)
                        {
                            _checkedButton[row, col].Value = _allMixerData.MixerValues[row][col];
                            // The snapshot is taken only on the first binding, so values saved by
                            // UpdateMixerStatus survive later bindings.
                            if (!_isSaveInit)
                            {
                                for (int channel = 0; channel < 5; channel++)
                                {
                                    _saveStatus[channel, row, col] = _allMixerData.MixerValues[row][col].Value;
                                }
                            }
                            _levelTrackBars[row, col].Value = _allMixerData.Gain[row][col];
                            _myTextBoxs[row, col].Value = _allMixerData.Gain[row][col];
                            // Here the gain is shown with default formatting, so 1234 gives 12.34.
                            // Later slider changes print one decimal.
                            short outChannelNum = _allMixerData.Gain[row][col].Value;
                            var realGain = outChannelNum/100.0f;
                            _checkedButton[row, col].MyText = realGain.ToString();
                            // For channel columns, UpdateMixerStatus with k below 16 only clears
                            // the blocked colours. Columns 16 to 19 follow the path flags, and
                            // columns 20 and 21 are always enabled.
                            if (col < 16)
                            {
                                UpdateMixerStatus(col, row, col);
                            }
                            else if (col < 20)
                            {
                                _checkedButton[row, col].Enabled = isEableExtMixer[col - 16];
                            }
                            else
                            {
                                _checkedButton[row, col].Enabled = true;
                            }
                        }
                    }
                    _isSaveInit = true;
                }
                // UpdateUi runs even when nothing is bound.
                UpdateUi();
                // After the layout, every crosspoint in every row is rechecked with k set to each
                // extra column from 16 to 21. Blocking then reflects all routes in the data. Input
                // cells get the full check for any k of 16 or more, 20 and 21 included.
                for (int firstCol = 16; firstCol < TotalCol; firstCol++)
                {
                    for (int secondCol = 0; secondCol < TotalCol; secondCol++)
                    {
                        for (int row = 0; row < TotalRow; row++)
                        {
                            UpdateMixerStatus(secondCol, row, firstCol);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// LblOut_Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblOut_Changed(object sender, PropertyChangedEventArgs e)
        {
            // The sender is a channel name object. The row label bound to it is found by
            // reference.
            NotifyValue<String> mystring = sender as NotifyValue<String>;
            var indexInDictionay = _lblOut.FindIndex((d => ReferenceEquals(d.Value, mystring)));
            MyLabel muLabel = null;
            if (indexInDictionay >= 0)
            {
                muLabel = _lblOut[indexInDictionay];
            }
            if (muLabel != null)
            {
                var startIndex = (int)muLabel.Tag;
                // All row labels share one width, so the widest text among them decides the width.
                // The changed label's own text is the starting value.
                Size size = TextRenderer.MeasureText(muLabel.MyText, muLabel.Font);
                int itextWidth = size.Width;
                for (int i = 0; i < _lblOut.Count; i++)
                {
                    Size textSize = TextRenderer.MeasureText(_lblOut[i].MyText, muLabel.Font);
                    if (textSize.Width > itextWidth)
                    {
                        itextWidth = textSize.Width;
                    }
                }
                // Text wider than 60 widens every row label to fit. Otherwise the labels go back
                // to 60, except when the widest text measures exactly the button width.
                // UpdateUibyOutText changes nothing when the labels are already 60 wide, since the
                // delta is then zero.
                if (itextWidth > Outlblwidth)
                {
                    UpdateUibyOutText(startIndex, itextWidth);
                }
                else
                {
                    if (itextWidth != _btnWidth)
                    {
                        UpdateUibyOutText(startIndex, Outlblwidth);
                    }
                }
            }
        }

        /// <summary>
        /// UpdateUIbyOutText
        /// </summary>
        /// <param name="startCol"></param>
        /// <param name="width"></param>
        private void UpdateUibyOutText(int startCol, int width)
        {
            // The change is measured against row label startCol, which has the same width as every
            // other row label. Going from 60 to 84 moves every header and grid control 24 pixels
            // right and widens the view by 24.
            int deltax = width - _lblOut[startCol].Width;
            for (int i = 0; i < TotalRow; i++)
            {
                _lblOut[i].Width = width;
            }
            for (int i = 0; i < TotalCol; i++)
            {
                _lblIn[i].Left += deltax;
            }
            for (int row = 0; row < TotalRow; row++)
            {
                for (int col = 0; col < TotalCol; col++)
                {
                    _checkedButton[row, col].Left += deltax;
                    _levelTrackBars[row, col].Left += deltax;
                    _myTextBoxs[row, col].Left += deltax;
                }
            }
            Width += deltax;
            if (Parent != null)
            {
                // The parent container is widened to keep the shifted grid inside it.
                Parent.Width = Width;
                Invalidate();
            }

        }

        /// <summary>
        /// UpdateUibyText
        /// </summary>
        /// <param name="startCol"></param>
        /// <param name="width"></param>
        private void UpdateUibyText(int startCol, int width)
        {
            // Widens input column startCol only. Headers to its right shift by the label's change,
            // and in each row the buttons and text boxes to its right shift by that row's button
            // change. Widening column 3 from 43 to 55 moves columns 4 to 21 right by 12 pixels.
            int deltax = width - _lblIn[startCol].Width;
            _lblIn[startCol].Width = width;
            for (int i = startCol + 1; i < TotalCol; i++)
            {
                _lblIn[i].Left += deltax;
            }

            for (int row = 0; row < TotalRow; row++)
            {
                int btnDeltax = width - _checkedButton[row, startCol].Width;
                _checkedButton[row, startCol].Width = width;
                _levelTrackBars[row, startCol].Width = width;
                _myTextBoxs[row, startCol].Width = width;
                for (int i = startCol + 1; i < TotalCol; i++)
                {
                    _checkedButton[row, i].Left += btnDeltax;
                    _myTextBoxs[row, i].Left += btnDeltax;
                }
                // Sliders are realigned to their buttons afterwards rather than shifted, so each
                // slider follows its button's new Left.
                for (int i = 0; i < TotalCol; i++)
                {
                    _levelTrackBars[row, i].Left = _checkedButton[row, i].Left;
                    _levelTrackBars[row, i].Invalidate();
                }
            }
            Width += deltax;
            if (Parent != null)
            {
                Parent.Width = Width;
                Invalidate();
            }
        }

        /// <summary>
        /// 输入通道宽度变化调整UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LblIn_Changed(object sender, PropertyChangedEventArgs e)
        {
            NotifyValue<String> mystring = sender as NotifyValue<String>;
            var indexInDictionay = _lblIn.FindIndex((d => ReferenceEquals(d.Value, mystring)));
            MyLabel muLabel = null;
            if (indexInDictionay>=0)
            {
                  muLabel = _lblIn[indexInDictionay];   
            }
            
            if (muLabel != null)
            {
                // Tag holds the column index set in Init.
                int startIndex = (int) muLabel.Tag;
                Size size = TextRenderer.MeasureText(muLabel.MyText, muLabel.Font);
                // Text wider than a 43-pixel button widens the column to fit the text. Narrower
                // text restores 43 if the column had been widened.
                if (size.Width > _btnWidth)
                {
                    //输入通道的宽度存储
                    UpdateUibyText(startIndex, size.Width);
                }
                else
                {
                    if (muLabel.Width != _btnWidth)
                    {
                        UpdateUibyText(startIndex, _btnWidth);
                    }
                }
            }
        }
        /// <summary>Mixers the property changed.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Finds the changed crosspoint by searching each row's array.
            for (int row = 0; row < TotalRow; row++)
            {
                int i = Array.IndexOf(_allMixerData.MixerValues[row], sender);
                if (i >= 0)
                {
                    // A channel cell only refreshes its own colours. A change in a processing
                    // column of row j can block or free any of that row's 16 input cells, so all
                    // of them are rechecked.
                    if (i < 16)
                    {
                        UpdateMixerStatus(i, row, i);
                    }
                    else
                    {
                        for (int j = 0; j < 16; j++)
                        {
                            UpdateMixerStatus(j, row, i);
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>Extbypasses the property changed.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void ExtBypass_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Path index i maps to crosspoint column i + 16. The column is usable only when the
            // path has at least one member and is not bypassed.
            int i = Array.IndexOf(_allMixerData.ExtBypass, sender);
            bool flag = Array.Exists(_allMixerData.ExtMixer[i], d => d.Value)
                    && !_allMixerData.ExtBypass[i].Value;
            for (int row = 0; row < TotalRow; row++)
            {
                _checkedButton[row, i + 16].Enabled = flag;
                // Every row's route to this path is switched off, whichever way the bypass
                // changed.
                if (_allMixerData.MixerValues[row][i + 16].Value)
                {
                    _allMixerData.MixerValues[row][i + 16].Value = false;
                }
            }
        }

        /// <summary>Updates the mixer status.</summary>
        /// <param name="i">The i.</param>
        /// <param name="j">The j.</param>
        /// <param name="k">The k.</param>
        private void UpdateMixerStatus(int i, int j, int k)
        {
            // i is the column, j the row, and k the column whose change triggered the check. When
            // k is below 16, only the blocked colours are cleared.
            if (_allMixerData != null)
            {
                var tempUnEnabledColors = new List<Color>();
                if (k >= 16)
                {
                    // Crosspoint [j, i] is blocked when row j routes to path p (column 16 + p) and
                    // input i is a member of path p (ExtMixer[p][i]). Path 3 also blocks input i
                    // through paths 0 to 2 when that path's entry 16 is set and the row routes to
                    // it. For example, if row 2 routes column 16 and ExtMixer[0][5] is on, button
                    // [2, 5] is disabled and gets one colour.
                    if (i < 16)
                    {
                        // Each matching rule adds one colour, so a cell blocked for several
                        // reasons shows several colours. The path-3 colour can be added twice.
                        if (_allMixerData.ExtMixer[0][16].Value && _allMixerData.MixerValues[j][16].Value || (_allMixerData.ExtMixer[1][16].Value && _allMixerData.MixerValues[j][16 + 1].Value)
                            || (_allMixerData.ExtMixer[2][16].Value && _allMixerData.MixerValues[j][16 + 2].Value))
                        {
                            if (_allMixerData.ExtMixer[3][i].Value)
                            {
                                tempUnEnabledColors.Add(Color.FromArgb(231, 217, 144));
                            }
                        }
                        if (_allMixerData.MixerValues[j][16 + 3].Value && _allMixerData.ExtMixer[3][i].Value)
                        {
                            tempUnEnabledColors.Add(Color.FromArgb(231, 217, 144));
                        }
                        if (_allMixerData.MixerValues[j][16].Value && _allMixerData.ExtMixer[0][i].Value)
                        {
                            tempUnEnabledColors.Add(Color.FromArgb(11, 234, 206));
                        }
                        if (_allMixerData.MixerValues[j][16 + 2].Value && _allMixerData.ExtMixer[2][i].Value)
                        {
                            tempUnEnabledColors.Add(Color.FromArgb(255, 128, 128));
                        }
                        if (_allMixerData.MixerValues[j][16 + 1].Value && _allMixerData.ExtMixer[1][i].Value)
                        {
                            tempUnEnabledColors.Add(Color.FromArgb(162, 239, 125));
                        }
                        // The old state is read first, so that saving and restoring happen only on
                        // a real change rather than on every recheck.
                        bool isOldEnabled = _checkedButton[j, i].Enabled;
                        _checkedButton[j, i].Enabled =
                                (!(_allMixerData.MixerValues[j][16 + 3].Value && _allMixerData.ExtMixer[3][i].Value) &&
                                 !(_allMixerData.MixerValues[j][16].Value && _allMixerData.ExtMixer[0][i].Value) &&
                                 !(_allMixerData.MixerValues[j][16 + 1].Value && _allMixerData.ExtMixer[1][i].Value) &&
                                 !(_allMixerData.MixerValues[j][16 + 2].Value && _allMixerData.ExtMixer[2][i].Value) &&
                                 !(_allMixerData.ExtMixer[0][16].Value && _allMixerData.MixerValues[j][16].Value
                                   && _allMixerData.ExtMixer[3][i].Value) &&
                                 !(_allMixerData.ExtMixer[1][16].Value && _allMixerData.MixerValues[j][16 + 1].Value
                                   && _allMixerData.ExtMixer[3][i].Value) &&
                                 !(_allMixerData.ExtMixer[2][16].Value && _allMixerData.MixerValues[j][16 + 2].Value
                                  && _allMixerData.ExtMixer[3][i].Value));
                        if (isOldEnabled && !_checkedButton[j, i].Enabled)
                        {
                            // When a crosspoint becomes blocked, its current value is saved, and
                            // then it is switched off. When it is freed again, the saved value is
                            // restored, whichever processing column caused the change. So a blocked route comes back as it
                            // was before, not always on or always off.
                            _saveStatus[0, j, i] = _allMixerData.MixerValues[j][i].Value;
                            _allMixerData.MixerValues[j][i].Value = false;
                        }
                        if (!isOldEnabled && _checkedButton[j, i].Enabled)
                        {
                            _allMixerData.MixerValues[j][i].Value = _saveStatus[0, j, i];
                        }
                    }
                    else
                    {
                        // For the extra columns: 16 to 19 are enabled only when their path has a
                        // member and is not bypassed. Columns 20 and 21 keep their current state.
                        bool isOldEnabled = _checkedButton[j, i].Enabled;
                        if (i < 20)
                        {
                            _checkedButton[j, i].Enabled = Array.Exists(_allMixerData.ExtMixer[i - 16], d => d.Value) && !_allMixerData.ExtBypass[i - 16].Value;
                        }
                        // A disabled column cannot stay routed, so its value is switched off.
                        if (!_checkedButton[j, i].Enabled && _allMixerData.MixerValues[j][i].Value)
                        {
                            _allMixerData.MixerValues[j][i].Value = false;
                            Console.WriteLine(" _allMixerData.MixerValues[j][i].Value = false==================8888");
                        }
                    }
                }
                // The colour list is replaced on every call, so colours from an earlier block do
                // not linger.
                _checkedButton[j, i].UnEnabledColors = tempUnEnabledColors;
            }
        }

       /// <summary>Extmixes the property changed.</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void ExtMix_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Finds which path i and which entry j changed. An entry below 16 is an input's
            // membership in the path, so that input's cell and the path's own column are rechecked
            // in every row. Entry 16 or above can change path-3 blocking for any input, so every
            // column in every row is rechecked.
            for (int i = 0; i < _allMixerData.ExtMixer.Count(); i++)
            {
                int j = Array.IndexOf(_allMixerData.ExtMixer[i], sender);
                if (j >= 0)
                {
                    for (int row = 0; row < TotalRow; row++)
                    {
                        if (j < 16)
                        {
                            UpdateMixerStatus(j, row, i + 16);
                            UpdateMixerStatus(i + 16, row, i + 16);
                        }
                        else
                        {
                            for (int col = 0; col < TotalCol; col++)
                            {
                                UpdateMixerStatus(col, row, i + 16);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///     点击Reset按钮
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void normalButton_ResetAll_Click(object sender, EventArgs e)
        {
            // Clears the values in the data; the buttons hold these same value objects. Blocked
            // cells are cleared as well, and the values saved for them in _saveStatus are left as
            // they are.
            if (_allMixerData != null)
            {
                for (int row = 0; row < _allMixerData.MixerValues.Length; row++)
                {
                    for (int col = 0; col < _allMixerData.MixerValues[row].Length; col++)
                    {
                        _allMixerData.MixerValues[row][col].Value = false;
                    }
                }
            }
        }
    }
}
