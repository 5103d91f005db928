/*
 * A playback panel for the device's USB player, holding a gain slider and text box, a mix toggle,
 * next, previous, play/pause and stop buttons, and a link lamp. UpdatePLAYData fetches the panel's
 * view data, and assigning PlayViewData hands each control its entry and attaches change handlers.
 * Device logoff, the reported play status, the recording flag, the mount status and the playlist
 * state each enable or disable the transport buttons. A thread-pool timer blinks the lamp through
 * the UI thread. A left click elsewhere on the panel opens the playlist view.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Tiger.bas.extension;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.bas;
using Tiger.bas.Protocal;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.app.ViewData;
using Tiger.app.Service;
using Tiger.bas.Configuration;
using System.Timers;
namespace Tiger.app.View
{
    /// <summary>
    /// The attribute keeps the control out of the designer toolbox. BaseView supplies Init,
    /// ChangeLanguage, IsSelected and the shared mouse-down handling that this class extends.
    /// </summary>
    [ToolboxItem(false)]
    public class PlayView : BaseView
    {
        /// <summary>
        /// Drives the link lamp blink. It is stopped on logoff and restarted when recording is
        /// enabled or a drive is mounted.
        /// </summary>
        private System.Timers.Timer recButtonTim = new System.Timers.Timer();
        /// <summary>
        /// Blink phase of the link lamp. UpdateUI reads it and then flips it on every timer tick.
        /// </summary>
        private bool playButtonSW = false;
        /// <summary>
        /// Starts as the same colour the designer assigns, and is replaced by the configured colour
        /// in the constructor when that colour has at least three parts.
        /// </summary>
        Color iBackColor = System.Drawing.Color.FromArgb(9, 23, 38);
        public NotifyValue<bool> playnotify = new NotifyValue<bool>();
        private Font ft = new Font("宋体", 10f);

        private IContainer components;
        public CheckedButton checkedButton1;
        private CheckedButton checkedButton2;
        public CheckedButton checkedButton3;
        private CheckedButton checkedButton4;
        private MyLabel myLabel1;
        private MyTextBox myTextBox_Gain;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Mix toggle for the currently selected output. The constructor sets its visibility from
        /// configuration, and UpdateParam and UpdateAllMixerData rebind it.
        /// </summary>
        private CheckedButton radioCheckButton6;
        private TurnKnob turnKnob1;
        /// <summary>
        /// Link lamp. Its picture is set by UpdateUI on each tick and by the logoff handler.
        /// </summary>
        private CheckedButton checkedButtonR;
        /// <summary>
        /// Shows the same ChanGain entry as myTextBox_Gain. Its designer range is -72 to 12.
        /// </summary>
        private LevelTrackBar levelTrackBar_Gain;

        public PlayView()
        {
            // Must run first, because every following line reads or changes a control that it
            // creates.
            InitializeComponent();
            this.MouseEnter += PlayMouseEnter;
            this.MouseLeave += PlayViewMouseLeave;
            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowInputMixer;
            myLabel1.MyText = Resources.PLAYTitle;

            CurrentIOView.InOrOutChannelChange += new EventHandler(UpdateAllMixerData);

            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.USBPlayStatusGetted += DevManager_USBPlayStatusGetted;

             // Started here, before any view data is assigned. UpdateUI skips its work until
             // PlayViewData is set.
             recButtonTim.Elapsed += OnTimedEvent;
            recButtonTim.Interval = 500;
            recButtonTim.Start();


            checkedButtonR.LabelStyle = true;
            // Replaces the designer's two points { -72, 12 } with the same span scaled by 100 (-72
            // × 100 = -7200, 12 × 100 = 1200), plus intermediate marks.
            levelTrackBar_Gain.DividedPoints = new Int32[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            
            // Expects "r,g,b" with at least three parts, and empty parts are dropped. With fewer
            // parts the default colour is kept. Convert.ToInt32 throws on non-numeric text, and
            // FromArgb throws for values outside 0–255.
            string[] Colors = DeviceConfig.SysConfig.InViewColor.Split(new Char[] { ',' },
                            StringSplitOptions.RemoveEmptyEntries);
            if (Colors.Length >= 3)
            {
                iBackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(Colors[0]), Convert.ToInt32(Colors[1]), Convert.ToInt32(Colors[2]));
            }
            // Applied after the configured colour is parsed, so it overrides the BackColor set in
            // InitializeComponent.
            this.BackColor = iBackColor;
        }


       
        /// <summary>
        /// Re-reads the localized title from resources after layout is suspended, then lets the
        /// base view handle the rest.
        /// </summary>
        public override void ChangeLanguage()
        {
            this.SuspendLayout();
            this.myLabel1.MyText = Resources.PLAYTitle;
            base.ChangeLanguage();
        }


        public void Usbview_click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Runs the base initialisation, then forces an immediate repaint of the panel and its
        /// children.
        /// </summary>
        public override void Init()
        {
            base.Init();
            this.Refresh();
        }

        private void PlayListChanged(object sender, PropertyChangedEventArgs e)
        {
            // An empty playlist disables all four transport buttons. A non-empty one re-enables
            // only next, previous and play/pause, because stop is enabled by the play status.
            if (PlayViewData.IsPlayListEmpty.Value)
            {
                this.checkedButton1.Enabled = false;//next
                this.checkedButton2.Enabled = false;//pre
                this.checkedButton3.Enabled = false;//pause
                this.checkedButton4.Enabled = false;//stop
            }
            else
            {
                this.checkedButton1.Enabled = true;//next
                this.checkedButton2.Enabled = true;//pre
                this.checkedButton3.Enabled = true;//pause
            }
        }

        private void PlayMouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void PlayViewMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Raised when the selected input or output changes. PlayViewData must already be set,
        /// because Mix is read from it without a null check.
        /// </summary>
        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            // Mix holds 16 entries; a higher output number is skipped.
            if (CurrentIOView.CurrentOutNumber < 16)
            {
                radioCheckButton6.Value = PlayViewData.Mix[CurrentIOView.CurrentOutNumber];
            }
        }

        /// <summary>
        /// PlayViewData must be assigned before a logoff arrives, since the recording flag is
        /// written through it.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // The lamp timer is stopped before the unlinked image is set, so the blink cannot
            // paint over it after logoff.
            recButtonTim.Stop();
            checkedButton1.Enabled = false;
            checkedButton2.Enabled = false;
            checkedButton3.Enabled = false;
            checkedButton4.Enabled = false;
            PlayViewData.RecordEnabled[0].Value = false;
            checkedButtonR.CheckedBackPic = Resources.Rec_UnLink;
        }

        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so the lamp update is
            // marshalled to the UI thread. Invoke blocks that thread until UpdateUI finishes, and
            // needs the control's handle to exist.
            this.Invoke(new UpdateUICallBack(UpdateUI));
        }

        private delegate void UpdateUICallBack();
        /// <summary>
        /// Example with stop enabled and playpau false: the first tick sees playButtonSW false and
        /// shows Playlink, the second sees true and shows Rec_UnLink, and so on. With playpau true,
        /// every tick shows Playlink.
        /// </summary>
        private void UpdateUI()
        {
            if (PlayViewData != null)
            {
                // The lamp shows the unlinked image on every other tick while playpau is false,
                // giving a 1 s blink at the 500 ms interval. While stop is disabled it stays
                // unlinked.
                checkedButtonR.CheckedBackPic = ((playButtonSW & (!PlayViewData.playpau.Value)) || !checkedButton4.Enabled) ? Resources.Rec_UnLink : Resources.Playlink;
                // Flipped on each tick so the next tick shows the other image.
                playButtonSW = !playButtonSW;
            }
        }

        void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            // The explicit cast throws InvalidCastException if the event carries any other object
            // type.
            var item = (USBPlayItem2)e.obj;
            // Only the stop button follows the reported status: cmd 1 and 2 enable it and cmd 3
            // disables it. Every other cmd leaves it unchanged.
            switch (item.cmd)
            {
                case 1:
                    this.checkedButton4.Enabled = true;
                    break;
                case 2:
                    this.checkedButton4.Enabled = true;
                    break;
                case 3:
                    this.checkedButton4.Enabled = false;
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    break;
                case 64:
                    break;
                default:
                    break;
            }
        }

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {

        }
        /// <summary>
        /// Stays null until UpdatePLAYData or another caller assigns PlayViewData. UpdateUI and
        /// UpdateParam check for that null.
        /// </summary>
        private PLAYViewData playViewData;
        /// <summary>
        /// Assigning a value rebinds every control and re-attaches the change handlers through
        /// UpdateParam.
        /// </summary>
        public PLAYViewData PlayViewData
        {
            get { return playViewData; }
            set
            {
                playViewData = value;
                UpdateParam();
            }
        }

        private void UnBindValue()
        {
            
        }
       
        /// <summary>
        /// Gives each control its matching view-data entry. Both gain controls get ChanGain, and
        /// each transport button gets its own flag.
        /// </summary>
        public void UpdateParam()
        {
            if (PlayViewData != null)
            {
                levelTrackBar_Gain.Value = playViewData.ChanGain;
                myTextBox_Gain.Value = PlayViewData.ChanGain;
                checkedButton3.Value = PlayViewData.playpau;
                // For example, output 3 binds the toggle to Mix[3]. An output of 16 or above
                // leaves the toggle with its previous binding.
                if (CurrentIOView.CurrentOutNumber < 16)
                {
                    radioCheckButton6.Value = PlayViewData.Mix[CurrentIOView.CurrentOutNumber];
                }
                checkedButton1.Value = PlayViewData.nextbtn;
                checkedButton2.Value = PlayViewData.prebtn;
                checkedButton4.Value = PlayViewData.stopbtn;

                // Handlers are removed before they are added, so setting PlayViewData again does
                // not attach them twice. Removing a handler that was never attached has no effect.
                PlayViewData.stopbtn.PropertyChanged -= stopbtn_click;
                PlayViewData.RecordEnabled[0].PropertyChanged -= IsUSBMount;
                PlayViewData.UsbMountstatus[0].PropertyChanged -= IsUSBMount2;
                PlayViewData.IsPlayListEmpty.PropertyChanged -= PlayListChanged;

                PlayViewData.stopbtn.PropertyChanged += stopbtn_click;
                PlayViewData.RecordEnabled[0].PropertyChanged += IsUSBMount;
                PlayViewData.UsbMountstatus[0].PropertyChanged += IsUSBMount2;
                PlayViewData.IsPlayListEmpty.PropertyChanged += PlayListChanged;
            }
        }

        /// <summary>
        /// Attached to RecordEnabled[0]. With no current device it changes nothing. PlayViewData is
        /// read without a null check, which holds because UpdateParam attaches this handler only
        /// when it is set.
        /// </summary>
        private void IsUSBMount(object sender, PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // Enabling restarts the lamp and re-enables next, previous and play/pause. Stop
                // stays as the play status last left it.
                if (PlayViewData.RecordEnabled[0].Value)
                {
                    recButtonTim.Start();
                    checkedButton1.Enabled = true;
                    checkedButton2.Enabled = true;
                    checkedButton3.Enabled = true;
                }
                else
                {
                    checkedButton1.Enabled = false;
                    checkedButton2.Enabled = false;
                    checkedButton3.Enabled = false;
                    checkedButton4.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Attached to UsbMountstatus[0]. An unmount disables all four transport buttons, in the
        /// same way as a disabled recording flag.
        /// </summary>
        private void IsUSBMount2(object sender, PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // A mount only restarts the lamp. The buttons are enabled later by the recording
                // flag or the playlist.
                if (PlayViewData.UsbMountstatus[0].Value)
                {
                    recButtonTim.Start();
                }
                else
                {
                    checkedButton1.Enabled = false;
                    checkedButton2.Enabled = false;
                    checkedButton3.Enabled = false;
                    checkedButton4.Enabled = false;
                }
            }
        }

        void stopbtn_click(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Uses the non-short-circuit &amp;, so the module's USB flag is always read even when
        /// isShow is false.
        /// </summary>
        public void UpdatePLAYData(bool isShow)
        {
            // Parent must be set when this runs. The panel is shown only when the module has USB
            // and isShow is true.
            Parent.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB & isShow;
            // The cast throws if the service returns another type. The setter then runs
            // UpdateParam, which rebinds the controls and reattaches the handlers.
            PlayViewData = (PLAYViewData)(ViewDataService.GetViewData(typeof(PLAYViewData)));
        }

        
        private void timer1_Tick(object sender, EventArgs e)
        {
                
        }

        //next
        private void checkedButton1_Click(object sender, EventArgs e)
        {
        }
        //prev
        private void checkedButton2_Click(object sender, EventArgs e)
        {
        }
        //pause
        private void checkedButton3_Click(object sender, EventArgs e)
        {
        }
        //stop
        private void checkedButton4_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Order matters here. The base handler runs first, then input 16 is selected, then the
        /// playlist view data is updated, then the main-view buttons are disabled, and only then is
        /// the view opened.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking the mix toggle, or any right click, does not open the playlist.
            if (sender == radioCheckButton6 || e.Button == MouseButtons.Right)
            {
                return;
            }
            base.OnControlAndChild_MouseDown(sender, e);
            int tempNum = CurrentIOView.CurrentInNumber;
            // Input 16 is selected before the playlist view data is refreshed with that same
            // index.
            CurrentIOView.CurrentInNumber = 16;
            ViewCollection.UpdateViewData(typeof(PlayListView), 16);
            
            // Fetches the shared main view that owns the view buttons and hosts the playlist view.
            MainView view = ViewCollection.GetView<MainView>();
            // The first four main-view buttons are disabled before the playlist view opens.
            for (int i = 0; i < 4; i++)
            {
                view.IsEnableBtn(i,false);
            }
            view.OpenView("PlayListView");
            // Set only after the playlist view has opened, so the panel is marked selected only on
            // the path that actually opens it.
            IsSelected = true;
        }

        /// <summary>
        /// components holds timer1. Disposing it stops that timer before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the panel's layout. All four transport buttons start disabled until the handlers
        /// above enable them. The gain slider uses -72 to 12 with ValueDecimalOffset 1, and the
        /// constructor later replaces its DividedPoints. turnKnob1 starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.levelTrackBar_Gain = new LevelTrackBar();
            this.checkedButtonR = new CheckedButton();
            this.turnKnob1 = new TurnKnob();
            this.radioCheckButton6 = new CheckedButton();
            this.myTextBox_Gain = new MyTextBox();
            this.myLabel1 = new MyLabel();
            this.checkedButton3 = new CheckedButton();
            this.checkedButton2 = new CheckedButton();
            this.checkedButton4 = new CheckedButton();
            this.checkedButton1 = new CheckedButton();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = 0;
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.Cursor = Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_Gain.FocusBorderColor = Color.Black;
            this.levelTrackBar_Gain.Font = new Font("微软雅黑", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = 0;
            this.levelTrackBar_Gain.Location = new Point(42, 31);
            this.levelTrackBar_Gain.MarkAlign = MarkAlign.Left;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new Size(16, 160);
            this.levelTrackBar_Gain.TabIndex = 22;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // checkedButtonR
            // 
            this.checkedButtonR.BackColor = Color.Transparent;
            this.checkedButtonR.Checked = true;
            this.checkedButtonR.CheckedBackPic = Resources.Playlink;
            this.checkedButtonR.CheckedColor = Color.Red;
            this.checkedButtonR.CheckText = null;
            this.checkedButtonR.ControlID = 0;
            this.checkedButtonR.Cursor = Cursors.Default;
            this.checkedButtonR.DefalutColor = Color.Red;
            this.checkedButtonR.EnterColor = Color.Gray;
            this.checkedButtonR.FocusBorderColor = Color.Black;
            this.checkedButtonR.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonR.ForeColor = Color.Black;
            this.checkedButtonR.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonR.IsAutoSpiltStretchGB = true;
            this.checkedButtonR.IsChangeMvColor = false;
            this.checkedButtonR.IsExternalPaint = false;
            this.checkedButtonR.IsSetp = false;
            this.checkedButtonR.LinkControlID = 0;
            this.checkedButtonR.Location = new Point(7, 31);
            this.checkedButtonR.MyText = "";
            this.checkedButtonR.Name = "checkedButtonR";
            this.checkedButtonR.ShowCheckedPic = true;
            this.checkedButtonR.ShowMytext = true;
            this.checkedButtonR.ShowPic = true;
            this.checkedButtonR.ShowRound = false;
            this.checkedButtonR.ShowText = true;
            this.checkedButtonR.Size = new Size(21, 21);
            this.checkedButtonR.TabIndex = 21;
            this.checkedButtonR.TabStop = false;
            this.checkedButtonR.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButtonR.UnCheckedBackPic = Resources.Rec_UnLink;
            this.checkedButtonR.UnCheckedColor = Color.Green;
            this.checkedButtonR.UnCheckText = null;
            this.checkedButtonR.UnEnabledColor = Color.DimGray;
            this.checkedButtonR.UnEnabledColors = null;
            this.checkedButtonR.UnEnablePic = null;
            this.checkedButtonR.UnEnableText = null;
            // 
            // turnKnob1
            // 
            this.turnKnob1.BackColor = Color.Transparent;
            this.turnKnob1.BackgroundImage = Resources.Rec_Gain_bg;
            this.turnKnob1.BackgroundImageLayout = ImageLayout.Stretch;
            this.turnKnob1.ControlID = 0;
            this.turnKnob1.CurrentValue = -100;
            this.turnKnob1.Cursor = Cursors.Default;
            this.turnKnob1.DecimalOffset = 1;
            this.turnKnob1.FocusBorderColor = Color.Black;
            this.turnKnob1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob1.ForeColor = Color.White;
            this.turnKnob1.IsCustChangeValue = false;
            this.turnKnob1.IsExternalPaint = false;
            this.turnKnob1.IsSetp = true;
            this.turnKnob1.IsStepChangeVale = false;
            this.turnKnob1.LinkControlID = 0;
            this.turnKnob1.Location = new Point(123, 65);
            this.turnKnob1.MyStepValue = 1;
            this.turnKnob1.MyText = "";
            this.turnKnob1.Name = "turnKnob1";
            this.turnKnob1.Size = new Size(55, 55);
            this.turnKnob1.StepCount = 200;
            this.turnKnob1.StepValue = 100;
            this.turnKnob1.TabIndex = 20;
            this.turnKnob1.TabStop = false;
            this.turnKnob1.TurnKnobBackGroundImage = Resources.Rec_Gain_bg;
            this.turnKnob1.TurnKnobImage = Resources.Rec_Gain;
            this.turnKnob1.Visible = false;
            // 
            // radioCheckButton6
            // 
            this.radioCheckButton6.BackColor = Color.Transparent;
            this.radioCheckButton6.Checked = false;
            this.radioCheckButton6.CheckedBackPic = Resources.Bt_On;
            this.radioCheckButton6.CheckedColor = Color.Red;
            this.radioCheckButton6.CheckText = null;
            this.radioCheckButton6.ControlID = 0;
            this.radioCheckButton6.Cursor = Cursors.Default;
            this.radioCheckButton6.DefalutColor = Color.Red;
            this.radioCheckButton6.EnterColor = Color.Gray;
            this.radioCheckButton6.FocusBorderColor = Color.Black;
            this.radioCheckButton6.Font = new Font("微软雅黑", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton6.ForeColor = Color.Black;
            this.radioCheckButton6.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton6.IsAutoSpiltStretchGB = true;
            this.radioCheckButton6.IsChangeMvColor = false;
            this.radioCheckButton6.IsExternalPaint = false;
            this.radioCheckButton6.IsSetp = false;
            this.radioCheckButton6.LinkControlID = 0;
            this.radioCheckButton6.Location = new Point(14, 217);
            this.radioCheckButton6.MyText = "MIX";
            this.radioCheckButton6.Name = "radioCheckButton6";
            this.radioCheckButton6.ShowCheckedPic = true;
            this.radioCheckButton6.ShowMytext = true;
            this.radioCheckButton6.ShowPic = false;
            this.radioCheckButton6.ShowRound = false;
            this.radioCheckButton6.ShowText = true;
            this.radioCheckButton6.Size = new Size(34, 15);
            this.radioCheckButton6.TabIndex = 16;
            this.radioCheckButton6.TabStop = false;
            this.radioCheckButton6.TextAlign = ContentAlignment.MiddleCenter;
            this.radioCheckButton6.UnCheckedBackPic = Resources.Bt_On;
            this.radioCheckButton6.UnCheckedColor = Color.DarkGray;
            this.radioCheckButton6.UnCheckText = null;
            this.radioCheckButton6.UnEnabledColor = Color.DimGray;
            this.radioCheckButton6.UnEnabledColors = null;
            this.radioCheckButton6.UnEnablePic = Resources.Bt_Unable;
            this.radioCheckButton6.UnEnableText = null;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = Color.Black;
            this.myTextBox_Gain.ControlID = 0;
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = Color.DeepSkyBlue;
            this.myTextBox_Gain.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = 0;
            this.myTextBox_Gain.Location = new Point(3, 199);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new Size(56, 15);
            this.myTextBox_Gain.TabIndex = 4;
            this.myTextBox_Gain.TextAlign = HorizontalAlignment.Center;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = Color.Transparent;
            this.myLabel1.ControlID = 0;
            this.myLabel1.CurrentValue = null;
            this.myLabel1.FocusBorderColor = Color.Black;
            this.myLabel1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = Color.White;
            this.myLabel1.IsExternalPaint = false;
            this.myLabel1.IsSetp = false;
            this.myLabel1.LinkControlID = 0;
            this.myLabel1.Location = new Point(3, 6);
            this.myLabel1.Margin = new Padding(4);
            this.myLabel1.MyCursor = Cursors.Default;
            this.myLabel1.MyText = "PLAY";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(56, 19);
            this.myLabel1.TabIndex = 3;
            this.myLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // checkedButton3
            // 
            this.checkedButton3.BackColor = Color.Transparent;
            this.checkedButton3.Checked = true;
            this.checkedButton3.CheckedBackPic = Resources.USB_Play_Up;
            this.checkedButton3.CheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlID = 0;
            this.checkedButton3.DefalutColor = Color.Red;
            this.checkedButton3.Enabled = false;
            this.checkedButton3.EnterColor = Color.Gray;
            this.checkedButton3.FocusBorderColor = Color.Black;
            this.checkedButton3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = Color.White;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGB = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlID = 0;
            this.checkedButton3.Location = new Point(8, 95);
            this.checkedButton3.MyText = "";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = true;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new Size(20, 20);
            this.checkedButton3.TabIndex = 1;
            this.checkedButton3.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton3.UnCheckedBackPic = Resources.USB_Pause_Up;
            this.checkedButton3.UnCheckedColor = Color.FromArgb(131, 186, 253);
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = Color.Silver;
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = null;
            this.checkedButton3.UnEnableText = null;
            this.checkedButton3.Click += new EventHandler(this.checkedButton3_Click);
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = Resources.USB_Pre_Up;
            this.checkedButton2.CheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlID = 0;
            this.checkedButton2.DefalutColor = Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = Color.Gray;
            this.checkedButton2.FocusBorderColor = Color.Black;
            this.checkedButton2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = Color.White;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlID = 0;
            this.checkedButton2.Location = new Point(8, 147);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = false;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new Size(20, 20);
            this.checkedButton2.TabIndex = 1;
            this.checkedButton2.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = Resources.USB_Rec_Pre;
            this.checkedButton2.UnCheckedColor = Color.FromArgb(131, 186, 253);
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = Color.WhiteSmoke;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = null;
            this.checkedButton2.Click += new EventHandler(this.checkedButton2_Click);
            // 
            // checkedButton4
            // 
            this.checkedButton4.BackColor = Color.Transparent;
            this.checkedButton4.Checked = true;
            this.checkedButton4.CheckedBackPic = Resources.USB_Stop_Up;
            this.checkedButton4.CheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlID = 0;
            this.checkedButton4.DefalutColor = Color.Red;
            this.checkedButton4.Enabled = false;
            this.checkedButton4.EnterColor = Color.Gray;
            this.checkedButton4.FocusBorderColor = Color.Black;
            this.checkedButton4.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = Color.White;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGB = true;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlID = 0;
            this.checkedButton4.Location = new Point(8, 173);
            this.checkedButton4.MyText = "";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = true;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new Size(20, 20);
            this.checkedButton4.TabIndex = 1;
            this.checkedButton4.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton4.UnCheckedBackPic = Resources.USB_Stop_Up;
            this.checkedButton4.UnCheckedColor = Color.FromArgb(131, 186, 253);
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = Color.Silver;
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = null;
            this.checkedButton4.UnEnableText = null;
            this.checkedButton4.Click += new EventHandler(this.checkedButton4_Click);
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = Resources.USB_Next_Up;
            this.checkedButton1.CheckedColor = Color.FromArgb(231, 217, 144);
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlID = 0;
            this.checkedButton1.DefalutColor = Color.Red;
            this.checkedButton1.Enabled = false;
            this.checkedButton1.EnterColor = Color.Gray;
            this.checkedButton1.FocusBorderColor = Color.Black;
            this.checkedButton1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = Color.White;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGB = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlID = 0;
            this.checkedButton1.Location = new Point(8, 121);
            this.checkedButton1.MyText = "";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = false;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new Size(20, 20);
            this.checkedButton1.TabIndex = 1;
            this.checkedButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = Resources.USB_Next_Down;
            this.checkedButton1.UnCheckedColor = Color.FromArgb(131, 186, 253);
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = Color.White;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Click += new EventHandler(this.checkedButton1_Click);
            // 
            // PlayView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(9, 23, 38);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.checkedButtonR);
            this.Controls.Add(this.turnKnob1);
            this.Controls.Add(this.radioCheckButton6);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.checkedButton3);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton4);
            this.Controls.Add(this.checkedButton1);
            this.Name = "PlayView";
            this.Size = new Size(62, 233);
            this.ResumeLayout(false);
        }
    }
}
