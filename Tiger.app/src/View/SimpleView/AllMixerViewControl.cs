/*
 * Paints a 32-by-32 mixer grid, with inputs as columns and outputs as rows, and keeps one
 * MixerButton record per cell that OnPaint draws. Setting ViewData swaps the MatrixMixerViewData
 * in three steps: handlers leave the old object, UpdateData rebuilds the cell rectangles and
 * places labels and sliders, and new handlers are attached. After that, crosspoint, gain, name and
 * Ext changes either update a cell or rerun UpdateMixerStatus, which decides each cell's enabled
 * state and stripe colors. A grid click toggles the crosspoint in the data, and the resulting
 * change event redraws the cell. Clicking an output label shows per-input sliders for that
 * output's gains.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Manager;
using Tiger.bas.NetData;
using Tiger.gui;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    public class AllMixerViewControl : BaseView
    {
        /// <summary>
        /// Current cell height and width for the per-input text boxes and sliders.
        /// MixerViewControl_Resize recomputes both from the control size, with floors of 18 and 45
        /// pixels.
        /// </summary>
        private int _btnHight = 20;
        private int _btnWidth = 55;
        /// <summary>
        /// These are static, so every instance of this control shares them. UpdateViewData passes
        /// them to the view data service each time a topology download event fires.
        /// </summary>
        public static MatrixParm CurMatrixParm;
        public static List<int> CurViList = new List<int>();
        /// <summary>
        /// Current data source. While it is null, UpdateData builds no cells and painting only
        /// clears the background.
        /// </summary>
        private MatrixMixerViewData _allMixerData;
        /// <summary>
        /// Output row whose gains the slider strip shows. UpdateData and lbl_MouseDown both use it
        /// to place the strip.
        /// </summary>
        private int _curOutIndex;
        /// <summary>
        /// Last mouse-down position in client coordinates, read by GetMixButton to find the clicked
        /// cell.
        /// </summary>
        private Point _curPoint;
        /// <summary>
        /// Output clicked last, so that a second click on the same output label hides the strip
        /// instead of moving it.
        /// </summary>
        private int _lastOutIndex;
        /// <summary>
        /// Shared font for the labels and the cell text, taken from DevManager.GlobalFont when the
        /// control is built.
        /// </summary>
        private readonly System.Drawing.Font _formattedText = DevManager.GlobalFont;
        private List<MyLabel> _lblIn;
        private List<MyLabel> _lblOut;
        /// <summary>
        /// Title records for each input and output, holding a name and a rectangle.
        /// InputNameChanged updates the input records by index.
        /// </summary>
        private readonly List<MixerButton> _listInTitle = new List<MixerButton>();
        /// <summary>
        /// Cells indexed as [input][output]. UpdateData rebuilds them, and the list stays empty
        /// until data is set.
        /// </summary>
        private readonly List<List<MixerButton>> _listMixerButtons = new List<List<MixerButton>>();
        private readonly List<MixerButton> _listOutTitle = new List<MixerButton>();
        /// <summary>
        /// One slider and one text box per input, created hidden in Init and shown over the grid
        /// when an output label is clicked.
        /// </summary>
        private LevelTrackBar[] _levelTrackBars;
        /// <summary>
        /// Cell pitch: each cell is _wdistance by _hdistance and neighbours sit one pixel further
        /// apart. With the defaults, column i starts at x = 40 + (i + 1) * 56 and row j at y = 20 +
        /// (j + 1) * 21.
        /// </summary>
        private int _hdistance = 20;
        /// <summary>
        /// Grid dimensions. UpdateMixerStatus also reads entry 32 of ExtMixer rows 0 to 2 and
        /// entries 0 to 31 of row 3. The data must therefore hold at least four ExtMixer rows, and
        /// rows 0 to 2 need at least 33 entries each.
        /// </summary>
        private readonly uint _inNum = 32;
        private int _lblWidth = 80;
        /// <summary>
        /// Slider height. The placement code subtracts it from outTop so each slider sits directly
        /// above its text box.
        /// </summary>
        private int _lvHeight = 138;
        private MyTextBox[] _myTextBoxs;
        private readonly uint _outNum = 32;
        /// <summary>
        /// Grid origin. The first pitch step right and down is left for the title area, so cell (0,
        /// 0) starts one pitch in from here.
        /// </summary>
        private int _startX = 40;
        private int _startY = 20;
        private bool[,] _saveStatus;
        private int _wdistance = 55;
        /// <summary>
        /// Region inside which the pointer highlights its row and column. UpdateData sets it to
        /// start at the grid origin, with width _startX + 32 * (_wdistance + 1) and height _startY
        /// + 32 * (_hdistance + 1).
        /// </summary>
        private Rectangle disPlayRec;
        /// <summary>
        /// Input rows whose routing, combined with the ExtMixer flags, decides which cells are
        /// disabled. The defaults are 16 to 19, and the ViewData setter replaces them from the
        /// data.
        /// </summary>
        private int afcIndex = 16;
        private int ansIndex = 17;
        private int aecIndex = 18;
        private int amIndex = 19;
        private IContainer components;

        /// <summary>
        /// Construction only sizes the control and hooks events. The labels, sliders and text boxes
        /// come from Init, which must run before a non-null ViewData is set.
        /// </summary>
        public AllMixerViewControl() : base(EViewType.MIXER, true)
        {
            InitializeComponent();
            RegistEvent();
        }

        public override IViewData ViewData
        {
            set
            {
                // Detach from the old data first so its values stop driving this control after the
                // swap. The loops use the same 32-by-32 bounds as the attach loops below.
                if (_allMixerData != null)
                {
                    for (var i = 0; i < _inNum; i++)
                    {
                        for (var j = 0; j < _outNum; j++)
                        {
                            _allMixerData.MixMatrixValues[i, j].PropertyChanged -= MixerValues_Changed;
                            _allMixerData.MixMatrixGain[i, j].PropertyChanged -= GainValue_Changed;
                        }
                    }

                    for (var i = 0; i < _inNum; i++)
                    {
                        _allMixerData.InputName[i].PropertyChanged -= InputNameChanged;
                    }

                    for (var i = 0; i < _outNum; i++)
                    {
                        _allMixerData.OutputName[i].PropertyChanged -= OutputNameChanged;
                    }
                }

                // A value of any other type becomes null through as, which leaves the grid empty.
                _allMixerData = value as MatrixMixerViewData;
                UpdateData();
                if (_allMixerData != null)
                {
                    // These indices are replaced from the data, and since UpdateData above has
                    // already run once with the old values, the status is recomputed here.
                    afcIndex = _allMixerData.AfcIndex.Value;
                    ansIndex = _allMixerData.AnsIndex.Value;
                    aecIndex = _allMixerData.AecIndex.Value;
                    amIndex = _allMixerData.AmIndex.Value;
                    UpdateMixerStatus();
                    for (var i = 0; i < _inNum; i++)
                    {
                        for (var j = 0; j < _outNum; j++)
                        {
                            // Crosspoint changes redraw one cell and gain changes rewrite one
                            // cell's text. Each handler finds its cell by scanning all 1024
                            // entries for the sender.
                            _allMixerData.MixMatrixValues[i, j].PropertyChanged += MixerValues_Changed;
                            _allMixerData.MixMatrixGain[i, j].PropertyChanged += GainValue_Changed;
                        }
                    }
                    for (var i = 0; i < _inNum; i++)
                    {
                        // The labels take the name objects from the data, replacing the empty
                        // NotifyValue each label received in Init.
                        _lblIn[i].Value = _allMixerData.InputName[i];
                        _allMixerData.InputName[i].PropertyChanged += InputNameChanged;
                    }
                    for (var i = 0; i < _outNum; i++)
                    {
                        _lblOut[i].Value = _allMixerData.OutputName[i];
                        _allMixerData.OutputName[i].PropertyChanged += OutputNameChanged;
                    }
                    // A change to any non-null Ext flag reruns UpdateMixerStatus, because these
                    // flags feed both the enabled state and the stripe colors of every cell.
                    foreach (var notifyValue in _allMixerData.ExtBypass)
                    {
                        if (notifyValue != null)
                            notifyValue.PropertyChanged += Ext_PropertyChanged;
                    }
                    foreach (var nvs in _allMixerData.ExtMixer)
                    {
                        foreach (var notifyValue in nvs)
                        {
                            if (notifyValue != null)
                                notifyValue.PropertyChanged += Ext_PropertyChanged;
                        }
                    }
                    // Rows afcIndex through afcIndex + 3 are watched for status changes. When the
                    // four indices are consecutive, as the defaults 16 to 19 are, these are
                    // exactly the rows UpdateMixerStatus reads. afcIndex + 3 must stay below 32.
                    for (var i = 0; i < 4; i++)
                    {
                        for (var j = 0; j < _outNum; j++)
                        {
                            if (_allMixerData.MixMatrixValues[afcIndex + i, j] != null)
                            {
                                _allMixerData.MixMatrixValues[afcIndex + i, j].PropertyChanged += Mixer_PropertyChanged;
                            }
                        }
                    }
                }
            }
            get { return _allMixerData; }
        }

        /// <summary>
        /// A topology download rebuilds the view data from the shared static parameters.
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            UpdateViewData();
        }

        /// <summary>
        /// Points slider and text box i at the gain object for input i on output outIndex, so the
        /// strip shows one output's gains across all inputs.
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

        /// <summary>
        /// Looks up MatrixMixerViewData by name in this control's namespace; with throwOnError
        /// false, a missing type yields null, which is passed on as it is. Assigning ViewData then
        /// runs the full rebind in the setter.
        /// </summary>
        public void UpdateViewData()
        {
            var t = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + ".MatrixMixerViewData", false);
            ViewData = Service.ViewDataService.GetViewData(t, CurMatrixParm, CurViList);
        }

        /// <summary>
        /// Status handlers: changes in the watched rows, in Ext flags and in output names all
        /// recompute every cell's enabled state and colors, then repaint.
        /// </summary>
        private void Mixer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        private void Ext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        private void OutputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateMixerStatus();
        }

        private void InputNameChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                object[] inputNames = _allMixerData.InputName;
                // Finds the sender by reference in InputName. A sender that is not in the array
                // gives -1 and is ignored.
                var inputIndex= Array.IndexOf(inputNames, sender);
                if (inputIndex>=0)
                {
                    // Only the title record and a repaint are needed here, because the input label
                    // already holds this same name object.
                    _listInTitle[inputIndex].Content = _allMixerData.InputName[inputIndex].Value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Creates the controls that UpdateData later sizes and places. These are 32 sliders and 32
        /// text boxes, hidden until an output label is clicked, plus 32 input and 32 output labels,
        /// each tagged with its index.
        /// </summary>
        public override void Init()
        {
            base.Init();
            _lblIn = new List<MyLabel>();
            _levelTrackBars = new LevelTrackBar[(int)_inNum];
            _myTextBoxs = new MyTextBox[(int)_inNum];
            for (var i = 0; i < _inNum; i++)
            {
                _levelTrackBars[i] = new LevelTrackBar();
                _levelTrackBars[i].Visible = false;
                _levelTrackBars[i].ButtonImage = Resources.Track_VerticalBtn;
                _levelTrackBars[i].Size = new Size(_btnWidth, _lvHeight);
                _levelTrackBars[i].BackColor = this.BackColor;
                Controls.Add(_levelTrackBars[i]);
                // Brought to the front so the strip draws over the painted grid cells.
                _levelTrackBars[i].BringToFront();

                _myTextBoxs[i] = new MyTextBox {DecimalOffset = 1};
                _myTextBoxs[i].Visible = false;
                _myTextBoxs[i].Size = new Size(_btnWidth, _btnHight);
                _myTextBoxs[i].BackColor = Color.Black;
                Controls.Add(_myTextBoxs[i]);
                _myTextBoxs[i].BringToFront();

                MyLabel lbl = new MyLabel {Value = new NotifyValue<string>(),ForeColor = Color.White, BackColor = Color.Gray,
                    labelDis = { Tag= i },
                    Padding=new Padding(0),
                    Size = new Size(_btnWidth, _btnHight),
                    Tag = i,
                    Font = _formattedText

                };
                // Inputs 16 and up get a blue background instead of gray. Outputs use the same
                // split, and lbl_MouseDown restores these base colors.
                if (i>=16)
                {
                    lbl.BackColor = Color.FromArgb(77,156,228);
                }
                _lblIn.Add(lbl);
                Controls.Add(lbl);
            }


            _lblOut = new List<MyLabel>();
            for (var i = 0; i < _outNum; i++)
            {
                MyLabel lbl = new MyLabel
                {
                    Size = new Size(_lblWidth, _btnHight),
                    BackColor = Color.Gray,
                    ForeColor = Color.White,
                    Value = new NotifyValue<string>(),
                    Font= _formattedText,
                    Tag=i,
                    labelDis ={ Tag = i }

                };
                // The handlers go on the inner labelDis. The sender in lbl_MouseDown is therefore
                // that inner label, and its Parent is the MyLabel stored in _lblOut.
                lbl.labelDis.MouseDown += lbl_MouseDown;
                lbl.labelDis.MouseEnter += lbl_MouseEnter;
                lbl.labelDis.MouseLeave += lbl_MouseLeave;
                _lblOut.Add(lbl);
                Controls.Add(lbl);
                if (i>=16)
                {
                    lbl.BackColor= Color.FromArgb(77, 156, 228);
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
        /// Selects an output, then shows, moves or hides the per-input strip for it and recolors
        /// the output labels.
        /// </summary>
        private void lbl_MouseDown(object sender, MouseEventArgs e)
        {
            var lbl = sender as Label;
            var outNum = _lblOut.Count;
            if (lbl != null)
            {
                // Matches the inner label's Parent against _lblOut to get the output index.
                for (int i = 0; i < _lblOut.Count; i++)
                {
                    if (lbl.Parent.Equals(_lblOut[i]))
                    {
                        
                        outNum = i;
                        break;
                    }
                }
            }
          
            _curOutIndex = outNum;
            UpdateGain(outNum);

            Console.WriteLine("outnum========" +outNum);
            // outTop is where the text boxes go, with the sliders _lvHeight above them. With the
            // defaults (start 20, pitch 21, height 138), output 0 gives outTop 179, so the sliders
            // start at row 0's top, 41. Output 30 gives 809, which is past the grid bottom of 692.
            // outTop then drops to row 30's top, 671, and the sliders rise to 533.
            var outTop = _startY + (_curOutIndex + 1) * (_hdistance + 1) + _lvHeight;
            if (outTop>=_startY+ _inNum*(_hdistance + 1))
            {
                outTop = _startY + (_curOutIndex + 1) * (_hdistance + 1) ;
            }
            for (var i = 0; i < _inNum; i++)
            {
                _levelTrackBars[i].Location = new Point(_startX + (i + 1) * (_wdistance + 1), outTop-_lvHeight);
                _myTextBoxs[i].Location = new Point(_startX + (i + 1) * (_wdistance + 1), outTop );
                // A repeat click on the same output toggles the strip, while a click on another
                // output always shows it. _lastOutIndex starts at 0, so a first click on output 0
                // toggles the strip from hidden to shown.
                if (_lastOutIndex == outNum)
                {
                    _levelTrackBars[i].Visible = !_levelTrackBars[i].Visible;
                    _myTextBoxs[i].Visible = !_myTextBoxs[i].Visible;
                }
                else
                {
                    _levelTrackBars[i].Visible = true;
                    _myTextBoxs[i].Visible = true;
                }
                // Each slider and box is enabled only when that input's cell on this output is
                // enabled. While no cells exist, all of them are disabled.
                _levelTrackBars[i].Enabled = _listMixerButtons.Count > i && _listMixerButtons[i][outNum].IsEnabled;
                _myTextBoxs[i].Enabled = _listMixerButtons.Count > i && _listMixerButtons[i][outNum].IsEnabled;
            }

            // The selected output is highlighted while the strip is visible, which is read from
            // slider 0. Every other output returns to its base color.
            for (var i = 0; i < _outNum; i++)
            {
                if (i==outNum)
                {
                    if (i>=16)
                    {
                        _lblOut[i].BackColor = _levelTrackBars[0].Visible ? Color.FromArgb(231, 217, 144) : Color.FromArgb(77, 156, 228);
                    }
                    else
                    {
                        _lblOut[i].BackColor = _levelTrackBars[0].Visible ? Color.FromArgb(231, 217,144) : Color.Gray;
                    }
                    
                }
                else
                {
                    _lblOut[i].BackColor = (i>=16)? Color.FromArgb(77, 156, 228) : Color.Gray;
                }
            }
            _lastOutIndex = outNum;
        }

        /// <summary>
        /// Rebuilds all cell records from the data and repositions the labels, sliders and boxes
        /// for the current pitch. It runs on every data swap and resize, so enabled states and
        /// colors are rebuilt by the UpdateMixerStatus call at the end.
        /// </summary>
        private void UpdateData()
        {
           
            _listMixerButtons.Clear();
            _listInTitle.Clear();
            _listOutTitle.Clear();
            if (_allMixerData != null)
            {
                // One-pixel gap between neighbouring cells, in both directions.
                int widthOffset = 1;
                int heightOffset = 1;
                for (var i = 0; i < _inNum; i++)
                {
                    
                    // Title records hold names and rectangles. The paint path in this control
                    // draws only _listMixerButtons.
                    var mbt = new MixerButton
                    {
                        Content = _allMixerData.InputName[i].Value,
                        MixRect = new Rectangle(_startX + (i + 1) * (_wdistance+widthOffset), _startY, _wdistance, _hdistance)
                    };

                    _listInTitle.Add(mbt);

                    _lblIn[i].Size = new Size(_wdistance, _hdistance);
                    _myTextBoxs[i].Size= new Size(_btnWidth, _btnHight);
                    _levelTrackBars[i].Size = new Size(_btnWidth, _lvHeight);
                    _lblIn[i].Location = new Point(_startX + (i + 1) * (_wdistance+widthOffset), _startY);

                    var outTop = _startY + (_curOutIndex + 1) * (_hdistance + 1) + _lvHeight;
                    if (outTop >= _startY + _inNum * (_hdistance + 1))
                    {
                        outTop = _startY + (_curOutIndex + 1) * (_hdistance + 1);
                    }
                    _levelTrackBars[i].Location = new Point(_startX + (i + 1) * (_wdistance + 1), outTop - _lvHeight);
                    _myTextBoxs[i].Location = new Point(_startX + (i + 1) * (_wdistance + 1), outTop);
                }
                for (var i = 0; i < _outNum; i++)
                {
                    var mbt = new MixerButton
                    {
                        Content = _allMixerData.OutputName[i].Value,
                        MixRect = new Rectangle(_startX, _startY + (i + 1) * (_hdistance+heightOffset), _wdistance, _hdistance)
                    };

                    _listOutTitle.Add(mbt);

                    _lblOut[i].Size = new Size(_lblWidth, _hdistance);
                    // Output labels are wider than a cell and shifted left so their right edge
                    // meets the first cell column. With the defaults, x = 40 - (80 - 55) = 15,
                    // ending at 95, just before input 0 at 96.
                    _lblOut[i].Location = new Point(_startX- (_lblWidth- _wdistance), _startY + (i + 1) * (_hdistance+ heightOffset));
                }
                // Cells are stored as [input][output], and the gain is shown in hundredths with
                // one decimal. For example, a stored 1250 reads 12.5.
                for (var i = 0; i < _inNum; i++)
                {
                    var mbtList = new List<MixerButton>();
                    for (var j = 0; j < _outNum; j++)
                    {
                        var mbt = new MixerButton
                        {
                            Content =  (_allMixerData.MixMatrixGain[i, j].Value / 100f).ToString("F1"),
                            IsChecked = _allMixerData.MixMatrixValues[i, j].Value,
                            MixRect = new Rectangle(_startX + (i + 1) * (_wdistance+widthOffset), _startY + (j + 1) * (_hdistance+heightOffset), _wdistance, _hdistance),
                            InIndex = i,
                            OutIndex = j
                        };
                        mbtList.Add(mbt);
                    }
                    _listMixerButtons.Add(mbtList);
                }
                disPlayRec = new Rectangle(_startX,  _startY, (int)(_startX + _inNum * (_wdistance + widthOffset)), (int)(_startY + _outNum * (_hdistance + heightOffset)));
            }
            // _saveStatus is reset to all false on every rebuild.
            _saveStatus= new bool[_inNum,_outNum];
            UpdateMixerStatus();
        }

        /// <summary>
        /// DrawMixerButton first clears to BackColor, so the grid is repainted from scratch over
        /// whatever the base drew.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawMixerButton(e.Graphics);
        }

        /// <summary>
        /// For every cell, recomputes whether it is enabled and which stripe colors it shows, then
        /// repaints. For cell (input i, output j), the four index rows are read at column i and
        /// ExtMixer rows 0 to 3 at entry j. Entry 32 of ExtMixer rows 0 to 2 acts as an extra flag.
        /// </summary>
        private void UpdateMixerStatus()
        {
            if (_allMixerData == null)
            {
                this.Invalidate();
                return;
            }

            for (var i = 0; i < _inNum; i++)
            {
                for (var j = 0; j < _outNum; j++)
                {
                    var colors = new List<Color>();
                    var outIndex = j;
                    var inIndex = i;
                    var ext = outIndex;
                    var extOut =ext;
                    var mixIn = inIndex;
                    // Yellow is added when the afc, ans or aec row is set at column i together
                    // with entry 32 of its ExtMixer row, and ExtMixer[3][j] is also set. The am
                    // test below can add a second yellow.
                    if (_allMixerData.ExtMixer[0][32].Value && _allMixerData.MixMatrixValues[afcIndex, mixIn].Value
                   || _allMixerData.ExtMixer[1][32].Value && _allMixerData.MixMatrixValues[ansIndex, mixIn].Value
                   || _allMixerData.ExtMixer[2][32].Value && _allMixerData.MixMatrixValues[aecIndex, mixIn].Value)
                    {
                        if (_allMixerData.ExtMixer[3][ext].Value)
                            colors.Add(Color.FromArgb(231, 217, 144));
                    }

                    if (_allMixerData.MixMatrixValues[amIndex, mixIn].Value && _allMixerData.ExtMixer[3][ext].Value)
                    {
                        colors.Add(Color.FromArgb(231, 217, 144));
                    }

                    // Example: the afc row set at column 5, with ExtMixer[0][32], ExtMixer[0][2]
                    // and ExtMixer[3][2] all set, gives cell (5, 2) the colors yellow then (11,
                    // 234, 206), and the cell is disabled.
                    if (_allMixerData.MixMatrixValues[afcIndex, mixIn].Value && _allMixerData.ExtMixer[0][extOut].Value)
                    {
                        colors.Add(Color.FromArgb(11, 234, 206));
                    }
                    if (_allMixerData.MixMatrixValues[aecIndex, mixIn].Value && _allMixerData.ExtMixer[2][extOut].Value)
                    {
                        colors.Add(Color.FromArgb(255, 128, 128));
                    }
                    if (_allMixerData.MixMatrixValues[ansIndex, mixIn].Value && _allMixerData.ExtMixer[1][extOut].Value)
                    {
                        colors.Add(Color.FromArgb(162, 239, 125));
                    }

                    // A cell stays enabled only when none of the conditions that add a color hold;
                    // the last term is the aec case written through De Morgan's law. As a result,
                    // every disabled cell built here has at least one stripe color.
                    _listMixerButtons[i][j].IsEnabled = !(_allMixerData.MixMatrixValues[amIndex, mixIn].Value && _allMixerData.ExtMixer[3][ext].Value)
                    && !(_allMixerData.MixMatrixValues[afcIndex, mixIn].Value && _allMixerData.ExtMixer[0][extOut].Value)
                    && !(_allMixerData.MixMatrixValues[ansIndex, mixIn].Value && _allMixerData.ExtMixer[1][extOut].Value)
                    && !(_allMixerData.MixMatrixValues[aecIndex, mixIn].Value && _allMixerData.ExtMixer[2][extOut].Value)
                    && !(_allMixerData.ExtMixer[0][32].Value && _allMixerData.MixMatrixValues[afcIndex, mixIn].Value && _allMixerData.ExtMixer[3][ext].Value)
                    &&!(_allMixerData.ExtMixer[1][32].Value && _allMixerData.MixMatrixValues[ansIndex, mixIn].Value && _allMixerData.ExtMixer[3][ext].Value)
                    && (!_allMixerData.ExtMixer[2][32].Value || !_allMixerData.MixMatrixValues[aecIndex, mixIn].Value || !_allMixerData.ExtMixer[3][ext].Value);

                    _listMixerButtons[i][j].UnEnabledColors = colors;
                }
            }
            this.Invalidate();
        }


        /// <summary>
        /// Repaints a single cell at once, outside OnPaint, with the same border and fill rules as
        /// DrawMixerButton. It draws no text.
        /// </summary>
        private void UpdateButton(Graphics drawingContext, MixerButton mbt, Point cp)
        {
            drawingContext.DrawRectangle(new Pen(Color.FromArgb(133, 133, 133,133)), mbt.MixRect);
            if (mbt.IsEnabled)
            {
                // The test is true when cp lies strictly inside the cell's column span or its row
                // span, so the pointer highlights its whole row and column. The highlight applies
                // only when cp is also inside disPlayRec.
                if (mbt.MixRect.X < cp.X && cp.X - mbt.MixRect.X < mbt.MixRect.Width && mbt.MixRect.X + mbt.MixRect.Width > cp.X
                    || mbt.MixRect.Y < cp.Y && cp.Y - mbt.MixRect.Y < mbt.MixRect.Height && mbt.MixRect.Y + mbt.MixRect.Height > cp.Y)
                {
                    if (disPlayRec.Contains(cp))
                    {
                        if (!mbt.IsChecked)
                        {
                            // Alpha 140 gives the translucent hover shade. Checked cells use the
                            // same green as their normal fill.
                            drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(140, 255, 255, 255)), mbt.MixRect);
                        }
                        else
                        {
                            drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(140, 51, 202, 111)), mbt.MixRect);
                        }
                        return;
                    }
                }
                if (!mbt.IsChecked)
                {
                    drawingContext.FillRectangle(new SolidBrush(Color.White), mbt.MixRect);
                }
                else
                {
                    drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(51, 202, 111)), mbt.MixRect);
                }
                
            }
            else
            {
                if (mbt.UnEnabledColors != null)
                {
                    if (mbt.UnEnabledColors.Count > 0)
                    {

                        // Stripe width uses integer division. A 55-pixel cell with two colors gets
                        // two 27-pixel stripes covering 54 of its 55 pixels.
                        var wid = mbt.MixRect.Width / mbt.UnEnabledColors.Count;
                        for (var i = 0; i < mbt.UnEnabledColors.Count; i++)
                        {
                            var rec = new Rectangle(mbt.MixRect.X + i * wid, mbt.MixRect.Y, wid, mbt.MixRect.Height);
                            if (mbt.MixRect.X < cp.X && cp.X - mbt.MixRect.X < mbt.MixRect.Width && mbt.MixRect.X + mbt.MixRect.Width > cp.X
                                || mbt.MixRect.Y < cp.Y && cp.Y - mbt.MixRect.Y < mbt.MixRect.Height && mbt.MixRect.Y + mbt.MixRect.Height > cp.Y)
                            {
                                if (disPlayRec.Contains(cp))
                                {
                                    using (var myBrush = new SolidBrush(Color.FromArgb(140, mbt.UnEnabledColors[i])))
                                    {
                                        drawingContext.FillRectangle(myBrush, rec);
                                    }
                                }
                                else
                                {
                                    using (var myBrush = new SolidBrush(mbt.UnEnabledColors[i]))
                                    {
                                        drawingContext.FillRectangle(myBrush, rec);
                                    }

                                }
                            }
                            else
                            {
                                using (var myBrush = new SolidBrush(mbt.UnEnabledColors[i]))
                                {
                                    drawingContext.FillRectangle(myBrush, rec);
                                }
                            }

                        }
                    }
                    else
                    {
                        drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), mbt.MixRect);
                    }
                }
                else
                {
                    drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), mbt.MixRect);
                }
            }
        }

        /// <summary>
        /// Paints every cell in order: the border, then a fill chosen by the enabled, checked and
        /// hover state, then the text centered. The mouse position is read once per paint, and
        /// MixerView_move invalidates on each move so the highlight follows the pointer.
        /// </summary>
        private void DrawMixerButton(Graphics drawingContext)
        {
            var point = PointToClient(Control.MousePosition);
            drawingContext.Clear(BackColor);
            if (_allMixerData != null)
            {
                for (var i = 0; i < _listMixerButtons.Count; i++)
                {
                    for (var j = 0; j < _listMixerButtons[i].Count; j++)
                    {
                        drawingContext.DrawRectangle(new Pen(Color.FromArgb(133, 133, 133, 133)), _listMixerButtons[i][j].MixRect);
                        if (_listMixerButtons[i][j].IsEnabled)
                        {
                            // An enabled cell under the pointer's row or column, inside
                            // disPlayRec, gets the translucent fill, so that row and column appear
                            // lightened.
                            if ((_listMixerButtons[i][j].MixRect.X < point.X && point.X - _listMixerButtons[i][j].MixRect.X < _listMixerButtons[i][j].MixRect.Width
                                && _listMixerButtons[i][j].MixRect.X + _listMixerButtons[i][j].MixRect.Width > point.X
                                || _listMixerButtons[i][j].MixRect.Y < point.Y && point.Y - _listMixerButtons[i][j].MixRect.Y < _listMixerButtons[i][j].MixRect.Height
                                && _listMixerButtons[i][j].MixRect.Y + _listMixerButtons[i][j].MixRect.Height > point.Y)
                                && disPlayRec.Contains(point))
                            {
                                if (!_listMixerButtons[i][j].IsChecked)
                                {
                                    drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(140, 255, 255, 255)),
                                        _listMixerButtons[i][j].MixRect);
                                }
                                else
                                {
                                    drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(140, 51, 202, 111)),
                                        _listMixerButtons[i][j].MixRect);
                                }
                            }
                            else if (!_listMixerButtons[i][j].IsChecked)
                            {
                                drawingContext.FillRectangle(new SolidBrush(Color.White), _listMixerButtons[i][j].MixRect);
                            }
                            else
                            {
                                drawingContext.FillRectangle(new SolidBrush(Color.FromArgb(51, 202, 111)),
                                    _listMixerButtons[i][j].MixRect);
                            }
                        }
                        else
                        {
                            // A disabled cell is split into equal vertical stripes, one per color,
                            // which are translucent on hover inside disPlayRec. A null or empty
                            // color list falls back to dark gray.
                            if (_listMixerButtons[i][j].UnEnabledColors != null)
                            {
                                if (_listMixerButtons[i][j].UnEnabledColors.Count > 0)
                                {

                                    var wid = _listMixerButtons[i][j].MixRect.Width /
                                              _listMixerButtons[i][j].UnEnabledColors.Count;
                                    for (var k = 0; k < _listMixerButtons[i][j].UnEnabledColors.Count; k++)
                                    {
                                        var rec = new Rectangle(_listMixerButtons[i][j].MixRect.X + k * wid,
                                            _listMixerButtons[i][j].MixRect.Y, wid, _listMixerButtons[i][j].MixRect.Height);
                                        if (_listMixerButtons[i][j].MixRect.X < point.X && point.X - _listMixerButtons[i][j].MixRect.X < _listMixerButtons[i][j].MixRect.Width
                                            && _listMixerButtons[i][j].MixRect.X + _listMixerButtons[i][j].MixRect.Width > point.X
                                            || _listMixerButtons[i][j].MixRect.Y < point.Y && point.Y - _listMixerButtons[i][j].MixRect.Y < _listMixerButtons[i][j].MixRect.Height
                                            && _listMixerButtons[i][j].MixRect.Y + _listMixerButtons[i][j].MixRect.Height > point.Y)
                                        {
                                            if (disPlayRec.Contains(point))
                                            {
                                                using (
                                                    var myBrush = new SolidBrush(Color.FromArgb(140,
                                                        _listMixerButtons[i][j].UnEnabledColors[k])))
                                                {
                                                    drawingContext.FillRectangle(myBrush, rec);
                                                }
                                            }
                                            else
                                            {
                                                using (var myBrush = new SolidBrush(
                                                    _listMixerButtons[i][j].UnEnabledColors[k]))
                                                {
                                                    drawingContext.FillRectangle(myBrush, rec);
                                                }
                                            } 
                                        }
                                        else
                                        {
                                            using (var myBrush = new SolidBrush(
                                                _listMixerButtons[i][j].UnEnabledColors[k]))
                                            {
                                                drawingContext.FillRectangle(myBrush, rec);
                                            }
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
                                drawingContext.FillRectangle(new SolidBrush(Color.DarkGray), _listMixerButtons[i][j].MixRect);
                            }
                        }

                        // Cell text is drawn last so it stays on top of the fill.
                        if (_listMixerButtons[i][j].Content != null)
                        {
                            UpdateContent(drawingContext, _listMixerButtons[i][j].Content,
                                _listMixerButtons[i][j].MixRect);
                        }
                    }
                }
            }
        }

        private void UpdateContent(Graphics g, string ct, Point p)
        {
            g.DrawString(ct, _formattedText, new SolidBrush(Color.Black), p);
        }

        /// <summary>
        /// Centers the text both ways in rec. DrawMixerButton and GainValue_Changed both use this
        /// overload.
        /// </summary>
        private void UpdateContent(Graphics g, string ct, Rectangle rec)
        {
            var sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            g.DrawString(ct, _formattedText, new SolidBrush(Color.Black), rec, sf);
        }

        /// <summary>
        /// Hooks DevManager's topology download event and this control's mouse and resize events,
        /// once, from the constructor.
        /// </summary>
        private void RegistEvent()
        {
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            MouseDown += MixerView_MouseDown;
            MouseMove += MixerView_move;
            Resize+= MixerViewControl_Resize;
        }


        /// <summary>
        /// Resets the layout fields to their defaults, then derives the cell size from the control
        /// size: width (Width - 160) / 32 and height (Height - 140) / 32, floored at 45 and 18. At
        /// the designer size of 951 by 365 this gives 24 and 7, so both floors apply. A width of
        /// 2000 gives 57.
        /// </summary>
        private void MixerViewControl_Resize(object sender, EventArgs e)
        {
            var widOffset = 160;
            var heightOffset = 140;

            _wdistance = 55;
            _hdistance = 20;
            _btnHight = 20;
            _btnWidth = 55;
            _lblWidth = 80;
            _lvHeight = 138;
            _startX = 40;
            _startY = 20;

            const int minWidth = 45;
            const int minHieght = 18;
            _wdistance = (int)((Width- widOffset) / _inNum) > minWidth ? (int)((Width - widOffset) / _inNum) : minWidth;
            _btnWidth = (int)((Width - widOffset) / _inNum) > minWidth ? (int)((Width - widOffset) / _inNum) : minWidth;

            _hdistance = (int)((Height - heightOffset)/_outNum) >minHieght? (int)((Height - heightOffset) / _outNum) : minHieght;
            _btnHight = (int)((Height - heightOffset) / _outNum) > minHieght ? (int)((Height - heightOffset) / _outNum) : minHieght;
            UpdateData();
            Invalidate();
        }

        /// <summary>
        /// Repaints on every mouse move so the row and column highlight tracks the pointer.
        /// </summary>
        private void MixerView_move(object sender, MouseEventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Finds the gain cell by reference among all 1024, updates its text, and draws the new
        /// text straight onto the control through CreateGraphics rather than waiting for a repaint.
        /// </summary>
        private void GainValue_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                for (var i = 0; i < _inNum; i++)
                {
                    for (var j = 0; j < _outNum; j++)
                    {
                        if (_allMixerData.MixMatrixGain[i, j].Equals(sender))
                        {
                            _listMixerButtons[i][j].Content= (_allMixerData.MixMatrixGain[i, j].Value / 100f).ToString("F1");
                            UpdateContent(CreateGraphics(), _listMixerButtons[i][j].Content, _listMixerButtons[i][j].MixRect);

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies a crosspoint change into its cell record and repaints that cell at once with
        /// UpdateButton, using the current pointer position for hover shading. Grid clicks reach
        /// here because MixerView_MouseDown changes the data.
        /// </summary>
        private void MixerValues_Changed(object sender, PropertyChangedEventArgs e)
        {
            if (_allMixerData != null)
            {
                
                var cp = PointToClient(Control.MousePosition);
                for (var i = 0; i < _inNum; i++)
                {
                    for (var j = 0; j < _outNum; j++)
                    {
                        if (_allMixerData.MixMatrixValues[i, j].Equals(sender))
                        {
                            _listMixerButtons[i][j].IsChecked= _allMixerData.MixMatrixValues[i, j].Value;
                            UpdateButton(CreateGraphics(), _listMixerButtons[i][j], cp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps _curPoint to a cell by comparing only X against the input labels' bounds and only Y
        /// against the output labels' bounds. With the defaults, a click at (100, 45) falls in
        /// input label 0 (x 96 to 150) and output row 0 (y 41 to 60), returning cell [0][0]. A
        /// click left of input 0 or above row 0 returns null.
        /// </summary>
        private MixerButton GetMixButton()
        {
            var i = -1;
            var j = -1;
         
            for (var k = 0; k < _lblIn.Count; k++)
            {
                
                var rect = _lblIn[k].Bounds;
                if (rect.Contains(new Point(_curPoint.X, _lblIn[k].Bounds.Y)))
                {
                    i = k;
                    break;
                }
            }
            for (var k = 0; k < _lblOut.Count; k++)
            {
                var rect = _lblOut[k].Bounds;
                if (rect.Contains(new Point(_lblOut[k].Bounds.X, _curPoint.Y)))
                {
                    j = k;
                    break;
                }
            }
            if (i > -1 && j > -1)
            {
                return _listMixerButtons[i][j];
            }
            return null;
        }

        /// <summary>
        /// Clicks on disabled cells are ignored. For enabled cells, the crosspoint is flipped in
        /// the data only, and the cell updates when the data's change event reaches
        /// MixerValues_Changed.
        /// </summary>
        private void MixerView_MouseDown(object sender, MouseEventArgs e)
        {
            _curPoint = new Point(e.X, e.Y);
            var cb = GetMixButton();
            if (cb != null)
            {
                if (!cb.IsEnabled)
                {
                    return;
                }
                if (_allMixerData != null)
                {
                    _allMixerData.MixMatrixValues[cb.InIndex,cb.OutIndex].Value= !_allMixerData.MixMatrixValues[cb.InIndex, cb.OutIndex].Value;
                }
            }
        }

        /// <summary>
        /// Drawing record for one grid cell: its rectangle, text, checked and enabled state, and
        /// the stripe colors UpdateMixerStatus assigns when the cell is disabled.
        /// </summary>
        public class MixerButton
        {
            private bool _isChecked;
            public string Content;
            public int InIndex;
            public List<Color> UnEnabledColors { set; get; }
            public Rectangle MixRect;
            public bool IsEnabled=true;
            public int OutIndex;
            public bool Visible=true;
            public bool IsChecked
            {
                set
                {
                    if (_isChecked != value)
                    {
                        _isChecked = value;
                    }
                }
                get { return _isChecked; }
            }
        }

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
            SuspendLayout();
            // 
            // MixerViewControl
            // 
            this.Font = DevManager.GlobalFont;
            Name = "MixerViewControl";
            Size=new Size(951, 365);
            ResumeLayout(false);
            

        }

        #endregion
    }
}
