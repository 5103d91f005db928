/*
 * Draws and edits a 32 by 32 routing matrix, with inputs as columns and outputs as rows, on a
 * control that paints its own grid. A row of input name labels sits above the grid and a column of
 * output name labels sits at its left. The ViewData setter takes a MatrixMixerViewData, rebuilds
 * the MixerButton grid through UpdateData, and subscribes to the data's notify values so that
 * switch, gain, name and external-routing changes flow back into the grid. UpdateMixerStatus works
 * out which cells are locked and which colour stripes they carry, using four special matrix rows
 * and the ExtMixer flags. OnPaint draws every cell and highlights the row and column under the
 * mouse. Clicking a cell toggles the data value, and clicking an output label shows per-input gain
 * trackbars for that output; Init must run before non-null data is assigned.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Tiger.app.Database;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.bas.Manager;
using Tiger.bas.NetData;
using Tiger.gui;
using Tiger.gui.UserControls;

#endregion

namespace Tiger.app.View.SimpleView
{
    public class MixerViewControl : BaseView
    {
        #region 内部类

        /// <summary>
        /// One cell of the grid, also reused as a plain title entry for input and output names,
        /// where only Content and MixRect are set. InIndex and OutIndex are the data coordinates
        /// the cell toggles, and MixRect is its client-area rectangle, recomputed on every
        /// UpdateData.
        /// </summary>
        public class MixerButton
        {
            private bool _isChecked;
            public string Content;
            public int InIndex;
            public Rectangle MixRect;
            public int OutIndex;
            /// <summary>
            /// Stripe colours drawn across a locked cell, one equal-width stripe per entry.
            /// UpdateMixerStatus sets this list, and once it has run on loaded data the list is
            /// empty exactly when IsEnabled is true.
            /// </summary>
            public List<Color> UnEnabledColors { get; set; }

            public bool IsChecked
            {
                get { return _isChecked; }
                set
                {
                    if (_isChecked != value)
                        _isChecked = value;
                }
            }


            /// <summary>
            /// False locks the cell. A locked cell ignores clicks, is drawn as stripes instead of
            /// white or green, and disables the matching gain trackbar and textbox in
            /// lbl_MouseDown.
            /// </summary>
            public bool IsEnabled = true;
            public bool Visible = true;
        }

        #endregion

        #region private

        /// <summary>
        /// Title entries for inputs, rebuilt by UpdateData and kept in step with input names by
        /// InputNameChanged.
        /// </summary>
        private readonly List<MixerButton> _listInTitle = new List<MixerButton>();

        /// <summary>
        /// Cell grid indexed [input][output], so _listMixerButtons[i][j] sits in column i and row
        /// j. UpdateData empties and refills it, and it stays empty while no data is assigned.
        /// </summary>
        private readonly List<List<MixerButton>> _listMixerButtons = new List<List<MixerButton>>();
        private readonly List<MixerButton> _listOutTitle = new List<MixerButton>();
        /// <summary>
        /// Cell pitch (_wdistance, _hdistance) and trackbar/textbox sizes in pixels.
        /// MixerViewControl_Resize restores these defaults on every resize and then widens or
        /// heightens them.
        /// </summary>
        private int _btnHight = 20;
        private int _btnWidth = 55;
        private readonly Font _formattedText = DevManager.GlobalFont;
        private int _hdistance = 20;
        /// <summary>
        /// Matrix dimensions. Every loop, the Init arrays and the layout arithmetic are sized by
        /// these two counts.
        /// </summary>
        private readonly uint _inNum = 32;
        private List<MyLabel> _lblIn;
        private List<MyLabel> _lblOut;
        private int _lblWidth = 80;
        /// <summary>
        /// Currently bound data. It is null until ViewData is given a MatrixMixerViewData, and most
        /// handlers check it before reading.
        /// </summary>
        private MatrixMixerViewData _allMixerData;
        /// <summary>
        /// Output row whose gains the trackbars currently show. _lastOutIndex remembers the
        /// previous click so that a second click on the same label hides them again.
        /// </summary>
        private int _curOutIndex;
        /// <summary>
        /// Client-area point of the last mouse-down on the control, read by GetMixButton.
        /// </summary>
        private Point _curPoint;
        private int _lastOutIndex;
        private LevelTrackBar[] _levelTrackBars;
        private int _lvHeight = 138;

        private MyTextBox[] _myTextBoxs;
        private readonly uint _outNum = 32;

        private bool[,] _saveStatus;

        private int _startX = 40;
        private int _startY = 20;
        private int _wdistance = 55;
        /// <summary>
        /// Area in which the hover highlight is drawn. Its width and height each include the start
        /// offset: with default metrics the width is 40 + 32 * 56 = 1832.
        /// </summary>
        private Rectangle disPlayRec;
        private IContainer components;
        #endregion

        #region 对外接口
        /// <summary>
        /// Row indices into MixMatrixValues that UpdateMixerStatus reads to decide which cells are
        /// locked. When ViewData is set, these defaults are replaced by the data's AfcIndex,
        /// AnsIndex, AecIndex and AmIndex.
        /// </summary>
        private int afcIndex = 0x10;
        private int ansIndex = 0x11;
        private int aecIndex = 0x12;
        private int amIndex = 0x13;
        /// <summary>
        /// Shared by every instance. UpdateViewData passes whatever these hold at that moment to
        /// ViewDataService to fetch fresh data after a topology download.
        /// </summary>
        public static List<int> CurViList = new List<int>();
        public static MatrixParm CurMatrixParm;
        public MixerViewControl()
            : base(EViewType.MixConsoleEditView, true)
        {
            //构造
            InitializeComponent();
            // Runs after InitializeComponent, so the designer's Size assignment does not reach
            // MixerViewControl_Resize.
            RegistEvent();
        }
        /// <summary>
        /// Swapping data first detaches the switch, gain and name handlers from the old object and
        /// then attaches them to the new one. This way edits to replaced data no longer reach this
        /// view's grid through those handlers.
        /// </summary>
        public override IViewData ViewData
        {
            get
            {
                return _allMixerData;
            }
            set
            {
                if (_allMixerData != null)
                {
                    for (var i = 0; i < _inNum; i++)
                    {
                        for (var j = 0; j < _outNum; j++)
                        {
                            _allMixerData.MixMatrixValues[i, j].PropertyChanged
                                -= MixerValues_Changed;
                            _allMixerData.MixMatrixGain[i, j].PropertyChanged
                                -= GainValue_Changed;
                        }
                    }
                    for (var i = 0; i < _inNum; i++)
                    {
                        _allMixerData.InputName[i].PropertyChanged
                            -= InputNameChanged;
                    }
                    for (var o = 0; o < _outNum; o++)
                    {
                        _allMixerData.OutputName[o].PropertyChanged
                            -= OutputNameChanged;
                    }
                }


                // A value that is not a MatrixMixerViewData clears the view. The cast yields null,
                // and UpdateData then leaves the grid empty and only repaints.
                _allMixerData = value as MatrixMixerViewData;
                // UpdateData runs before the special row indices are read from the new data, so
                // the UpdateMixerStatus call inside it still uses the previous indices. The
                // explicit UpdateMixerStatus call below recomputes the locks with the new ones.
                UpdateData();

                if (_allMixerData != null)
                {
                    afcIndex = _allMixerData.AfcIndex.Value;
                    ansIndex = _allMixerData.AnsIndex.Value;
                    aecIndex = _allMixerData.AecIndex.Value;
                    amIndex = _allMixerData.AmIndex.Value;
                    UpdateMixerStatus();



                    for (var i = 0; i < _inNum; i++)
                    {
                        for (var j = 0; j < _outNum; j++)
                        {
                            _allMixerData.MixMatrixValues[i, j].PropertyChanged
                                += MixerValues_Changed;
                            _allMixerData.MixMatrixGain[i, j].PropertyChanged
                                += GainValue_Changed;
                        }
                    }

                    for (var i = 0; i < _inNum; i++)
                    {
                        // Each input label is handed the data's own name object rather than a copy
                        // of its text.
                        _lblIn[i].Value = _allMixerData.InputName[i];
                        _allMixerData.InputName[i].PropertyChanged
                            += InputNameChanged;
                    }

                    for (var o = 0; o < _outNum; o++)
                    {
                        _lblOut[o].Value = _allMixerData.OutputName[o];
                        _allMixerData.OutputName[o].PropertyChanged
                            += OutputNameChanged;
                    }

                    // Any change to an external bypass or external mixer flag recomputes the locks
                    // for the whole grid. Null entries in either collection are skipped.
                    foreach (var item in _allMixerData.ExtBypass)
                    {
                        if (item != null)
                        {
                            item.PropertyChanged +=
                                Ext_PropertyChanged;
                        }
                    }

                    foreach (var items in _allMixerData.ExtMixer)
                    {
                        foreach (var item in items)
                        {
                            if (item != null)
                            {
                                item.PropertyChanged +=
                                    Ext_PropertyChanged;
                            }
                        }

                    }



                    // Switch changes in the four rows starting at afcIndex also recompute the
                    // locks, because UpdateMixerStatus reads those rows for every cell. Such a
                    // cell therefore notifies both MixerValues_Changed and Mixer_PropertyChanged.
                    for (int o = 0; o < 4; o++)
                    {
                        for (var k = 0; k < _outNum; k++)
                        {
                            if (_allMixerData.MixMatrixValues[afcIndex + o, k] != null)
                            {
                                _allMixerData.MixMatrixValues[afcIndex + o, k].PropertyChanged +=
                                    Mixer_PropertyChanged;
                            }

                        }

                    }
                }
            }
        }

        /// <summary>
        /// Reloads the view from ViewDataService whenever DevManager reports that a topology
        /// download finished.
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            UpdateViewData();
        }
        /// <summary>
        /// Hands each input's trackbar and textbox the gain object at [input, outIndex], so
        /// together they show the gains of every input column feeding the chosen output row.
        /// </summary>
        private void UpdateGain(int outIndex)
        {
            if (_allMixerData != null)
            {
                for (var i = 0; i < _levelTrackBars.Length; i++)
                {
                    _levelTrackBars[i].Value = _allMixerData.MixMatrixGain[i, outIndex];
                    _myTextBoxs[i].Value = _allMixerData.MixMatrixGain[i, outIndex];
                }
            }
        }

        public void UpdateViewData()
        {

            // Looks up the data type by name in this assembly, as this control's namespace plus
            // MatrixMixerViewData. Passing false means a missing type gives null instead of
            // throwing.
            var t = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + ".MatrixMixerViewData", false);
            // Assigning through the setter rebinds every handler and rebuilds the grid.
            ViewData = ViewDataService.GetViewData(t, CurMatrixParm, CurViList);

        }
        /// <summary>
        /// A switch change in one of the special rows recomputes the locks and stripes of the whole
        /// grid, then repaints.
        /// </summary>
        void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        private void Ext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        /// <summary>
        /// An output name change recomputes and repaints the grid.
        /// </summary>
        private void OutputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        private void InputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                // Finds which input the changed name belongs to by its position in InputName. A
                // sender not in the array gives -1 and is ignored.
                int num = System.Array.IndexOf(_allMixerData.InputName, sender);
                if (num >= 0)
                {
                    // Copies the new name into the matching title entry and repaints.
                    _listInTitle[num].Content = _allMixerData.InputName[num].Value;

                    Invalidate();
                }
            }
        }

        /// <summary>
        /// Creates the per-input trackbars, gain textboxes and name labels and the per-output name
        /// labels, all added as child controls. It must run before ViewData receives data, because
        /// UpdateData and the setter index these lists by input and output.
        /// </summary>
        public override void Init()
        {
            base.Init();
            _lblIn = new List<MyLabel>();
            _levelTrackBars = new LevelTrackBar[_inNum];
            _myTextBoxs = new MyTextBox[_inNum];

            for (int i = 0; i < _inNum; i++)
            {
                // Trackbars and textboxes start hidden; lbl_MouseDown shows them for one output
                // row at a time.
                _levelTrackBars[i] = new LevelTrackBar {Visible = false};
                _levelTrackBars[i].ButtonImage = Resources.Track_VerticalBtn;
                _levelTrackBars[i].Size = new Size(_btnWidth, _lvHeight);
                _levelTrackBars[i].BackColor = BackColor;
                Controls.Add(_levelTrackBars[i]);
                _levelTrackBars[i].BringToFront();


                _myTextBoxs[i] = new MyTextBox();
                _myTextBoxs[i].DecimalOffset = 1;
                _myTextBoxs[i].Visible = false;
                _myTextBoxs[i].Size = new Size(_btnWidth, _btnHight);
                _myTextBoxs[i].BackColor = Color.Black;
                Controls.Add(_myTextBoxs[i]);
                _myTextBoxs[i].BringToFront();

                var tmpL = new MyLabel
                           {
                               Value = new NotifyValue<string>(),
                               ForeColor = Color.White,
                               BackColor = Color.Gray,
                               Tag = i,
                               Padding = new Padding(0),
                               Size = new Size(_btnWidth, _btnHight),
                               Font = _formattedText
                           };
                tmpL.labelDis.Tag = i;
                // Inputs 16 to 31 get a blue background that sets them apart from the first 16.
                // Outputs use the same split, and lbl_MouseDown restores it.
                if (i >= 16)
                {
                    tmpL.BackColor = Color.FromArgb(77, 156, 228);
                }
                _lblIn.Add(tmpL);
                Controls.Add(tmpL);

            }

            _lblOut = new List<MyLabel>();
            for (var i = 0; i < _outNum; i++)
            {
                var tmpL = new MyLabel
                           {
                               Size = new Size(_lblWidth, _btnHight),
                               BackColor = Color.Gray,
                               ForeColor = Color.White,
                               Value = new NotifyValue<string>(),
                               Font = _formattedText,
                               Tag = i
                           };
                tmpL.labelDis.Tag = i;
                // Only output labels react to clicks. The handlers sit on the inner labelDis
                // control, and lbl_MouseDown walks back to the owning MyLabel through Parent.
                tmpL.labelDis.MouseDown += lbl_MouseDown;
                tmpL.labelDis.MouseEnter += lbl_MouseEnter;
                tmpL.labelDis.MouseLeave += lbl_MouseLeave;
                _lblOut.Add(tmpL);
                Controls.Add(tmpL);


                if (i >= 16)
                {
                    tmpL.BackColor = Color.FromArgb(77, 156, 228);
                }
            }
        }

        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Hand;
        }

        private void lbl_MouseEnter(object sender, EventArgs e)
        {
            ((Label)sender).Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows, hides or moves the gain trackbars for the clicked output row. A second click on
        /// the same output toggles them, while a click on a different output shows them at that
        /// row.
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            var l = sender as Label;
            // num stays at _lblOut.Count when the sender's parent is not found among the output
            // labels.
            var num = _lblOut.Count;
            if (l != null)
            {
                for (int i = 0; i < _lblOut.Count; i++)
                {
                    if (l.Parent.Equals(_lblOut[i]))
                    {
                        num = i;
                        break;
                    }
                }
            }


            _curOutIndex = num;
            UpdateGain(num);
            Console.WriteLine("outnum========" + num);
            // The trackbar normally hangs down from the selected row, with the textbox below it.
            // If the textbox would reach the bottom of the grid, both move up so the textbox sits
            // on the selected row. With defaults (_startY 20, _hdistance 20, _lvHeight 138), row 0
            // gives top 179 and the trackbar starts at y 41. Row 30 gives 809, which is at least
            // 692, so top becomes 671 and the trackbar starts at 533.
            var top = _startY + (_curOutIndex + 1) * (_hdistance + 1) + _lvHeight;
            if (top >= _startY + _inNum * (_hdistance + 1))
            {
                top = _startY + (_curOutIndex + 1) * (_hdistance + 1);
            }

            for (var i = 0; i < _inNum; i++)
            {

                _levelTrackBars[i].Location = new Point(_startX + (i + 1) * (_wdistance + 1), top - _lvHeight);
                _myTextBoxs[i].Location = new Point(_startX + (i + 1) * (_wdistance + 1), top);
                // Clicking the same output as last time flips each control's visibility; a
                // different output forces them all visible.
                if (_lastOutIndex == num)
                {
                    _levelTrackBars[i].Visible = !_levelTrackBars[i].Visible;
                    _myTextBoxs[i].Visible = !_myTextBoxs[i].Visible;
                }
                else
                {
                    _levelTrackBars[i].Visible = true;
                    _myTextBoxs[i].Visible = true;
                }
                // A locked cell disables its input's trackbar and textbox for this output. While
                // no grid is built, every control is disabled.
                _levelTrackBars[i].Enabled = _listMixerButtons.Count > i && _listMixerButtons[i][num].IsEnabled;
                _myTextBoxs[i].Enabled = _listMixerButtons.Count > i && _listMixerButtons[i][num].IsEnabled;

            }

            // Only the selected output label turns yellow, and only while the trackbars are
            // visible; the first trackbar stands for the visibility of all of them. Every other
            // label returns to gray, or to blue from index 16.
            for (var i = 0; i < _outNum; i++)
            {
                if (i == num)
                {
                    if (i < 16)
                    {
                        _lblOut[i].BackColor = !_levelTrackBars[0].Visible ? Color.Gray : Color.FromArgb(231, 217, 144);
                    }
                    else
                    {
                        _lblOut[i].BackColor = !_levelTrackBars[0].Visible ? Color.FromArgb(77, 156, 228) : Color.FromArgb(231, 217, 144);
                    }
                }
                else
                {
                    _lblOut[i].BackColor = i < 16 ? Color.Gray : Color.FromArgb(77, 156, 228);
                }
            }

            // Remembered so that the next click on this same label toggles instead of showing.
            _lastOutIndex = num;
        }

        /// <summary>
        /// Rebuilds the title entries and the cell grid from the current data and metrics, and
        /// repositions the input labels, output labels, trackbars and textboxes to match. With no
        /// data it only empties the lists. Because it runs on every data change and every resize,
        /// each MixerButton is recreated enabled, and IsChecked and Content are read again from the
        /// data.
        /// </summary>
        private void UpdateData()
        {
            
            _listMixerButtons.Clear();
            _listInTitle.Clear();
            _listOutTitle.Clear();
            if (_allMixerData != null)
            {
                // A one-pixel gap separates neighbouring cells: column i starts at _startX + (i +
                // 1) * (_wdistance + 1). With _startX 40 and _wdistance 55, column 0 starts at 96
                // and column 31 at 1832. The position left of column 0 is taken by the output
                // labels.
                int wborder = 1;
                int hborder = 1;

                for (var i = 0; i < _inNum; i++)
                {
                    var mb = new MixerButton
                   {
                       Content = _allMixerData.InputName[i].Value,
                       MixRect =
                           new Rectangle(_startX + (i + 1) * (_wdistance + wborder), _startY, _wdistance,
                                         _hdistance)
                   };
                    _listInTitle.Add(mb);
                    _lblIn[i].Size = new Size(_wdistance, _hdistance);
                    _myTextBoxs[i].Size = new Size(_btnWidth, _btnHight);
                    _levelTrackBars[i].Size = new Size(_btnWidth, _lvHeight);
                    _lblIn[i].Location = new Point(_startX + (i + 1) * (_wdistance + wborder), _startY);
                    // Same trackbar placement rule as in lbl_MouseDown, applied to the row in
                    // _curOutIndex so the trackbars follow a resize.
                    var top = _startY + (_curOutIndex + 1) * (_hdistance + 1) + _lvHeight;
                    if (top >= _startY + _inNum * (_hdistance + 1))
                    {
                        top = _startY + (_curOutIndex + 1) * (_hdistance + 1);
                    }
                    _levelTrackBars[i].Location = new Point(_startX + (i + 1) * (_wdistance + wborder), top - _lvHeight);
                    _myTextBoxs[i].Location = new Point(_startX + (i + 1) * (_wdistance + wborder), top);
                }
                for (var j = 0; j < _outNum; j++)
                {
                    var mb = new MixerButton
                   {
                       Content = _allMixerData.OutputName[j].Value,
                       MixRect = new Rectangle(_startX, _startY + (j + 1) * (_hdistance + hborder), _wdistance, _hdistance)
                   };
                    _listOutTitle.Add(mb);
                    _lblOut[j].Size = new Size(_lblWidth, _hdistance);
                    // Output labels are wider than a cell and end just left of the grid. With
                    // _lblWidth 80 and _wdistance 55, a label spans x 15 to 95, just left of
                    // column 0 at 96.
                    _lblOut[j].Location = new Point(_startX - (_lblWidth - _wdistance), _startY + (j + 1) * (_hdistance + hborder));
                }


                for (int i = 0; i < _inNum; i++)
                {
                    var tmpbt = new List<MixerButton>();
                    for (int j = 0; j < _outNum; j++)
                    {
                        // Gain is stored in hundredths and shown with one decimal: a stored 1234
                        // displays as 12.3, and -600 as -6.0.
                        MixerButton mb = new MixerButton
                       {
                           Content = ((float)(_allMixerData.MixMatrixGain[i, j].Value) / 100).ToString("F1"),
                           IsChecked = _allMixerData.MixMatrixValues[i, j].Value,
                           MixRect =
                               new Rectangle(_startX + (i + 1) * (_wdistance + wborder),
                                             _startY + (j + 1) * (_hdistance + hborder), _wdistance, _hdistance),
                           InIndex = i,
                           OutIndex = j
                       };
                        tmpbt.Add(mb);
                    }
                    _listMixerButtons.Add(tmpbt);


                }

                disPlayRec = new Rectangle(_startX, _startY,
                                           (int)(_startX + _inNum * (_wdistance + wborder)),
                                           (int)(_startY + _outNum * (_hdistance + hborder)));
            }
            _saveStatus = new bool[_inNum, _outNum];
            // Computes the locks for the freshly created buttons, which all start enabled, and
            // requests a repaint.
            UpdateMixerStatus();
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // All cell drawing happens after the base paint, on the same Graphics.
            DrawMixerButton(e.Graphics);
        }

        /// <summary>
        /// Works out for every cell whether it is locked and which stripes it shows. It reads the
        /// four special rows of MixMatrixValues at column i (the cell's input), and the four
        /// ExtMixer rows at j (the cell's output) and at index 32. A cell is locked exactly when at
        /// least one stripe is added, so an enabled cell always ends with an empty colour list.
        /// </summary>
        private void UpdateMixerStatus()
        {
            // Without data the grid is empty, so only a repaint is needed.
            if (_allMixerData == null)
            {
                Invalidate();
                return;
            }

            for (int i = 0; i < _inNum; i++)
            {
                for (int j = 0; j < _outNum; j++)
                {
                    var colors = new List<Color>();
                    var extOut = j;
                    var extIn = i;
                    int ExtIndex = extOut;

                    var index = ExtIndex;
                    var mixoutindex = ExtIndex;

                    // Adds yellow when ExtMixer row 3 is on for this output and any of the
                    // afcIndex, ansIndex or aecIndex rows is on for this input with index 32 of
                    // its paired ExtMixer row set.
                    if ((_allMixerData.ExtMixer[0][32].Value && _allMixerData.MixMatrixValues[afcIndex, extIn].Value) ||
                        (_allMixerData.ExtMixer[1][32].Value && _allMixerData.MixMatrixValues[ansIndex, extIn].Value) ||
                        (_allMixerData.ExtMixer[2][32].Value && _allMixerData.MixMatrixValues[aecIndex, extIn].Value))
                    {
                        if (_allMixerData.ExtMixer[3][index].Value)
                        {
                            colors.Add(Color.FromArgb(231, 217, 144));
                        }
                    }

                    // Adds a separate yellow stripe for the amIndex row, so a cell can carry two
                    // yellow stripes.
                    if (_allMixerData.MixMatrixValues[amIndex, extIn].Value &&
                        _allMixerData.ExtMixer[3][index].Value)
                    {
                        colors.Add(Color.FromArgb(231, 217, 144));
                    }

                    // The cyan, pink and green stripes pair the afcIndex, aecIndex and ansIndex
                    // rows with ExtMixer rows 0, 2 and 1 at this output. For example, with the
                    // afcIndex row on at column 3 and ExtMixer[0][5] on, cell (3, 5) gets one cyan
                    // stripe and is locked.
                    if (_allMixerData.MixMatrixValues[afcIndex, extIn].Value &&
                        _allMixerData.ExtMixer[0][mixoutindex].Value)
                    {
                        colors.Add(Color.FromArgb(11, 234, 206));
                    }

                    if (_allMixerData.MixMatrixValues[aecIndex, extIn].Value &&
                        _allMixerData.ExtMixer[2][mixoutindex].Value)
                    {
                        colors.Add(Color.FromArgb(255, 128, 128));
                    }

                    if (_allMixerData.MixMatrixValues[ansIndex, extIn].Value &&
                        _allMixerData.ExtMixer[1][mixoutindex].Value)
                    {
                        colors.Add(Color.FromArgb(162, 239, 125));
                    }
                    // Repeats the seven stripe conditions above, so IsEnabled is false exactly
                    // when colors is non-empty. Keep the two in step when editing either.
                    _listMixerButtons[i][j].IsEnabled = !((_allMixerData.MixMatrixValues[amIndex, extIn].Value &&
                                                          _allMixerData.ExtMixer[3][index].Value) ||
                                                          (_allMixerData.MixMatrixValues[afcIndex, extIn].Value &&
                                                           _allMixerData.ExtMixer[0][mixoutindex].Value) ||
                                                          (_allMixerData.MixMatrixValues[ansIndex, extIn].Value &&
                                                           _allMixerData.ExtMixer[1][mixoutindex].Value) ||
                                                          (_allMixerData.MixMatrixValues[aecIndex, extIn].Value &&
                                                           _allMixerData.ExtMixer[2][mixoutindex].Value) ||
                                                          (_allMixerData.ExtMixer[0][32].Value &&
                                                           _allMixerData.MixMatrixValues[afcIndex, extIn].Value &&
                                                           _allMixerData.ExtMixer[3][index].Value) ||
                                                          (_allMixerData.ExtMixer[1][32].Value &&
                                                           _allMixerData.MixMatrixValues[ansIndex, extIn].Value &&
                                                           _allMixerData.ExtMixer[3][index].Value) ||
                                                          (_allMixerData.ExtMixer[2][32].Value &&
                                                           _allMixerData.MixMatrixValues[aecIndex, extIn].Value &&
                                                           _allMixerData.ExtMixer[3][index].Value));
                    _listMixerButtons[i][j].UnEnabledColors = colors;

                }
            }
            Invalidate();
        }

        /// <summary>
        /// Redraws one cell at once with the same fill rules as DrawMixerButton but without the
        /// gain text. It is used when a switch changes outside a paint.
        /// </summary>
        private void UpdateButton(Graphics drawingContext, MixerButton mbt, Point cp)
        {
            drawingContext.DrawRectangle(new Pen(Color.FromArgb(133, 133, 133, 133)),
                                         mbt.MixRect);
            if (mbt.IsEnabled)
            {

                // Hover test: the cell counts as highlighted when the mouse lies strictly inside
                // its column span or its row span. This lights up the whole row and column through
                // the pointer, and the fill is then drawn at alpha 140 instead of solid.
                if ((mbt.MixRect.X < cp.X && cp.X - mbt.MixRect.X < mbt.MixRect.Width &&
                     mbt.MixRect.X + mbt.MixRect.Width > cp.X) ||
                    (mbt.MixRect.Y < cp.Y && cp.Y - mbt.MixRect.Y < mbt.MixRect.Height &&
                     mbt.MixRect.Y + mbt.MixRect.Height > cp.Y))
                {
                    // The highlight applies only while the pointer is inside disPlayRec; elsewhere
                    // the normal solid fill below is used.
                    if (disPlayRec.Contains(cp))
                    {
                        if (!mbt.IsChecked)
                        {
                            drawingContext.FillRectangle(
                                new SolidBrush(Color.FromArgb(140, 255, 255, 255)),
                                mbt.MixRect);
                        }
                        else
                        {
                            drawingContext.FillRectangle(
                                new SolidBrush(Color.FromArgb(140, 51, 202, 111)),
                                mbt.MixRect);
                        }
                        return;
                    }

                }
                if (!mbt.IsChecked)
                {
                    drawingContext.FillRectangle(
                        new SolidBrush(Color.White),
                        mbt.MixRect);
                }
                else
                {
                    drawingContext.FillRectangle(
                        new SolidBrush(Color.FromArgb(51, 202, 111)),
                        mbt.MixRect);
                }
            }
            else
            {

                if (mbt.UnEnabledColors != null)
                {
                    if (mbt.UnEnabledColors.Count > 0)
                    {
                        // Each colour gets an equal-width stripe by integer division. A 55-pixel
                        // cell with two colours gets two 27-pixel stripes, and the last pixel
                        // stays unfilled.
                        var wr = mbt.MixRect.Width / mbt.UnEnabledColors.Count;
                        for (int i = 0; i < mbt.UnEnabledColors.Count; i++)
                        {
                            var tmpr = new Rectangle(mbt.MixRect.X + i * wr, mbt.MixRect.Y,
                                                     wr,
                                                     mbt.MixRect.Height);
                            if ((mbt.MixRect.X < cp.X && cp.X - mbt.MixRect.X < mbt.MixRect.Width &&
                                 mbt.MixRect.X + mbt.MixRect.Width > cp.X) ||
                                (mbt.MixRect.Y < cp.Y && cp.Y - mbt.MixRect.Y < mbt.MixRect.Height &&
                                 mbt.MixRect.Y + mbt.MixRect.Height > cp.Y))
                            {
                                if (disPlayRec.Contains(cp))
                                {
                                    using (
                                        Brush bs =
                                            new SolidBrush(
                                                Color.FromArgb(140, mbt.UnEnabledColors[i])))
                                    {
                                        drawingContext.FillRectangle(bs,
                                                    tmpr);
                                    }
                                    continue;
                                }

                            }
                            using (Brush bs = new SolidBrush(mbt.UnEnabledColors[i]))
                            {
                                drawingContext.FillRectangle(bs,
                                            tmpr);
                            }

                        }
                    }
                    else
                    {
                        // DarkGray is the fallback for a locked cell that has no stripe colours.
                        drawingContext.FillRectangle(new SolidBrush(Color.DarkGray),
                                                     mbt.MixRect);
                    }
                }
                else
                {
                    drawingContext.FillRectangle(new SolidBrush(Color.DarkGray),
                                                 mbt.MixRect);
                }
            }
        }

        /// <summary>
        /// Paints the whole grid. It clears to BackColor, then for each cell draws the border, a
        /// fill chosen from lock state, checked state and hover, and finally the gain text centred
        /// in the cell. The mouse position is read from the screen cursor rather than from an
        /// event, which is why MixerView_move invalidates on every move.
        /// </summary>
        private void DrawMixerButton(Graphics drawingContext)
        {
            var cp = PointToClient(Control.MousePosition);
            drawingContext.Clear(BackColor);
            if (_allMixerData != null)
            {
                for (var i = 0; i < _listMixerButtons.Count; i++)
                {
                    for (var j = 0; j < _listMixerButtons[i].Count; j++)
                    {
                        drawingContext.DrawRectangle(new Pen(Color.FromArgb(133, 133, 133, 133)),
                                                     _listMixerButtons[i][j].MixRect);
                        if (_listMixerButtons[i][j].IsEnabled)
                        {

                            if ((_listMixerButtons[i][j].MixRect.X < cp.X && cp.X - _listMixerButtons[i][j].MixRect.X < _listMixerButtons[i][j].MixRect.Width &&
                                 _listMixerButtons[i][j].MixRect.X + _listMixerButtons[i][j].MixRect.Width > cp.X) ||
                                (_listMixerButtons[i][j].MixRect.Y < cp.Y && cp.Y - _listMixerButtons[i][j].MixRect.Y < _listMixerButtons[i][j].MixRect.Height &&
                                 _listMixerButtons[i][j].MixRect.Y + _listMixerButtons[i][j].MixRect.Height > cp.Y))
                            {
                                if (disPlayRec.Contains(cp))
                                {
                                    if (!_listMixerButtons[i][j].IsChecked)
                                    {
                                        drawingContext.FillRectangle(
                                            new SolidBrush(Color.FromArgb(140, 255, 255, 255)),
                                            _listMixerButtons[i][j].MixRect);
                                    }
                                    else
                                    {
                                        drawingContext.FillRectangle(
                                            new SolidBrush(Color.FromArgb(140, 51, 202, 111)),
                                            _listMixerButtons[i][j].MixRect);
                                    }
                                    // Hovered enabled cells draw their text here, because the
                                    // continue below skips the text step at the end of the loop
                                    // body.
                                    if (_listMixerButtons[i][j].Content != null)
                                    {
                                        UpdateContent(drawingContext, _listMixerButtons[i][j].Content,
                                                      _listMixerButtons[i][j].MixRect);
                                    }
                                    continue;
                                }

                            }
                            if (!_listMixerButtons[i][j].IsChecked)
                            {
                                drawingContext.FillRectangle(
                                    new SolidBrush(Color.White),
                                    _listMixerButtons[i][j].MixRect);
                            }
                            else
                            {
                                drawingContext.FillRectangle(
                                    new SolidBrush(Color.FromArgb(51, 202, 111)),
                                    _listMixerButtons[i][j].MixRect);
                            }
                        }
                        else
                        {
                            if (_listMixerButtons[i][j].UnEnabledColors != null)
                            {
                                if (_listMixerButtons[i][j].UnEnabledColors.Count > 0)
                                {
                                    var wr = _listMixerButtons[i][j].MixRect.Width /
                                             _listMixerButtons[i][j].UnEnabledColors.Count;
                                    for (var k = 0; k < _listMixerButtons[i][j].UnEnabledColors.Count; k++)
                                    {
                                        var tmpr = new Rectangle(_listMixerButtons[i][j].MixRect.X + k * wr,
                                                                 _listMixerButtons[i][j].MixRect.Y, wr,
                                                                 _listMixerButtons[i][j].MixRect.Height);
                                        if ((_listMixerButtons[i][j].MixRect.X < cp.X && cp.X - _listMixerButtons[i][j].MixRect.X < _listMixerButtons[i][j].MixRect.Width &&
                                                _listMixerButtons[i][j].MixRect.X + _listMixerButtons[i][j].MixRect.Width > cp.X) ||
                                               (_listMixerButtons[i][j].MixRect.Y < cp.Y && cp.Y - _listMixerButtons[i][j].MixRect.Y < _listMixerButtons[i][j].MixRect.Height &&
                                                _listMixerButtons[i][j].MixRect.Y + _listMixerButtons[i][j].MixRect.Height > cp.Y))
                                        {
                                            if (disPlayRec.Contains(cp))
                                            {

                                                using (
                                                    Brush bs =
                                                        new SolidBrush(
                                                            Color.FromArgb(140,
                                                                           _listMixerButtons[i][j]
                                                                               .UnEnabledColors[
                                                                               k])))
                                                {
                                                    drawingContext.FillRectangle(bs,
                                                                tmpr);
                                                }
                                                // This continue only moves to the next stripe; the
                                                // cell's text is still drawn after the stripe loop.
                                                continue;
                                            }

                                        }
                                        using (Brush bs = new SolidBrush(_listMixerButtons[i][j].UnEnabledColors[k]))
                                        {
                                            drawingContext.FillRectangle(bs,
                                                        tmpr);
                                        }

                                    }
                                }
                                else
                                {
                                    drawingContext.FillRectangle(new SolidBrush(Color.DarkGray),
                                                                 _listMixerButtons[i][j].MixRect);
                                }
                            }
                            else
                            {
                                drawingContext.FillRectangle(new SolidBrush(Color.DarkGray),
                                                             _listMixerButtons[i][j].MixRect);
                            }
                        }
                        // Drawn last so the text sits on top of whatever fill the cell received.
                        if (_listMixerButtons[i][j].Content != null)
                        {
                            UpdateContent(drawingContext, _listMixerButtons[i][j].Content,
                                          _listMixerButtons[i][j].MixRect);
                        }
                    }
                }
            }
        }

        #region 绘图

        private void UpdateContent(Graphics g, string ct, Point p)
        {
            g.DrawString(ct, _formattedText,
                         new SolidBrush(Color.Black), p);
        }

        /// <summary>
        /// Centres the text both horizontally and vertically inside the cell rectangle.
        /// </summary>
        private void UpdateContent(Graphics g, string ct, Rectangle rec)
        {
            //定义一个字符格式化类对象
            var formatFlags = new StringFormat();
            formatFlags.Alignment = StringAlignment.Center;//文字水平居中
            formatFlags.LineAlignment = StringAlignment.Center;//垂直居中
                                                               //绘制文字
            g.DrawString(ct, _formattedText, new SolidBrush(Color.Black), rec, formatFlags);
        }

        #endregion

        #region 事件

        /// <summary>
        /// Attaches the topology, mouse and resize handlers; called once from the constructor.
        /// </summary>
        private void RegistEvent()
        {
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            MouseDown += MixerView_MouseDown;
            MouseMove += MixerView_move;
            Resize += MixerViewControl_Resize;
        }

        /// <summary>
        /// Resets every metric to its default, then stretches the cell pitch to fill the control,
        /// keeping at least 45 by 18 pixels per cell after 160 and 140 pixels are subtracted. With
        /// the designer size of 951 by 365, (951 - 160) / 32 = 24 and (365 - 140) / 32 = 7, so the
        /// minimums 45 and 18 apply. A width of 2000 gives 1840 / 32 = 57.
        /// </summary>
        private void MixerViewControl_Resize(object sender, EventArgs e)
        {
            int xoffset = 160;
            int yoffset = 140;
            _wdistance = 55;
            _hdistance = 20;
            _btnHight = 20;
            _btnWidth = 55;
            _lblWidth = 80;
            _lvHeight = 138;
            _startX = 40;
            _startY = 20;

            var maxwdistance = 45;
            var maxhdistance = 18;

            // Dividing an int by a uint is done in long arithmetic, so a control narrower than 160
            // gives a negative quotient and falls back to the minimum instead of wrapping.
            _wdistance = (Width - xoffset) / _inNum > maxwdistance ? ((Width - xoffset) / (int)_inNum) : maxwdistance;
            _btnWidth = (Width - xoffset) / _inNum > maxwdistance ? ((Width - xoffset) / (int)_inNum) : maxwdistance;
            _hdistance = (Height - yoffset) / _outNum > maxhdistance ? ((Height - yoffset) / (int)_outNum) : maxhdistance;
            _btnHight = (Height - yoffset) / _outNum > maxhdistance ? ((Height - yoffset) / (int)_outNum) : maxhdistance;

            // UpdateData rebuilds the grid with the new metrics; with no data it only empties the
            // lists.
            UpdateData();
            Invalidate();
        }

        private void MixerView_move(object sender, MouseEventArgs e)
        {
            // Any mouse movement repaints, so the row and column highlight follows the pointer.
            Invalidate();
        }

        /// <summary>增益值变更委托
        /// </summary>
        /// <param name="sender" >The sender.</param>
        /// <param name="e" >The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void GainValue_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                for (int i = 0; i < _inNum; i++)
                {
                    for (int j = 0; j < _outNum; j++)
                    {
                        // Searches all 1024 gain objects for the sender by Equals. It then
                        // refreshes that cell's text and draws it straight onto the control with a
                        // temporary Graphics, without repainting the cell background.
                        if (_allMixerData.MixMatrixGain[i, j].Equals(sender))
                        {
                            _listMixerButtons[i][j].Content = ((float)(_allMixerData.MixMatrixGain[i, j].Value) / 100).ToString("F1");
                            UpdateContent(this.CreateGraphics(), _listMixerButtons[i][j].Content,
                                          _listMixerButtons[i][j].MixRect
                                          );
                        }
                    }
                }
            }
        }

        /// <summary>混音开关变更委托
        /// </summary>
        /// <param name="sender" >The sender.</param>
        /// <param name="e" >The <see cref="PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void MixerValues_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                // Read once here so that the immediate redraw below uses the same hover state as a
                // full paint would.
                var cp = PointToClient(Control.MousePosition);
                for (var i = 0; i < _inNum; i++)
                {
                    for (var j = 0; j < _outNum; j++)
                    {
                        if (_allMixerData.MixMatrixValues[i, j].Equals(sender))
                        {
                            // Mirrors the toggled switch into its button and redraws just that
                            // cell. UpdateButton draws no gain text, so the text returns with the
                            // next full paint.
                            _listMixerButtons[i][j].IsChecked = _allMixerData.MixMatrixValues[i, j].Value;
                            UpdateButton(this.CreateGraphics(), _listMixerButtons[i][j], cp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps _curPoint to a cell through the label bounds rather than the cell rectangles. The
        /// input label whose horizontal span holds x gives the column, and the output label whose
        /// vertical span holds y gives the row. Substituting the label's own y or x makes each test
        /// one-dimensional. It returns null when either lookup fails, for example for a click in
        /// the title row, on a one-pixel gap, or outside the grid.
        /// </summary>
        private MixerButton GetMixButton()
        {
            int inIndex = -1;
            int outIndex = -1;
            for (var i = 0; i < _lblIn.Count; i++)
            {

                var rec = _lblIn[i].Bounds;
                if (rec.Contains(new Point(_curPoint.X, _lblIn[i].Bounds.Y)))
                {
                    inIndex = i;
                    break;
                }
            }
            for (var i = 0; i < _lblOut.Count; i++)
            {

                var rec = _lblOut[i].Bounds;
                if (rec.Contains(new Point(_lblOut[i].Bounds.X, _curPoint.Y)))
                {
                    outIndex = i;
                    break;
                }
            }
            if (inIndex > -1 && outIndex > -1)
            {
                return _listMixerButtons[inIndex][outIndex];
            }
            return null;
        }

        private void MixerView_MouseDown(object sender, MouseEventArgs e)
        {

            // Stored in a field because GetMixButton reads the click point from _curPoint instead
            // of taking a parameter.
            _curPoint = new Point(e.X, e.Y);
            MixerButton mb = GetMixButton();

            if (mb != null)
            {
                if (!mb.IsEnabled)
                {
                    return;
                }
                if (_allMixerData != null)
                {
                    // Toggles the data value rather than the button; the button follows through
                    // MixerValues_Changed. Locked cells and clicks made while no data is bound are
                    // ignored.
                    _allMixerData.MixMatrixValues[mb.InIndex, mb.OutIndex].Value =
                     !_allMixerData.MixMatrixValues[mb.InIndex, mb.OutIndex].Value;

                }
            }

        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here; the child controls added in Init are left to
            // the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: the global font, the control name and a default size of 951 by 365, with
        /// layout suspended while they are set.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Font = DevManager.GlobalFont;
            Name = "MixerViewControl";
            Size = new Size(951, 365);
            ResumeLayout(false);
        }
    }
}
