/*
 * Drives a small player panel: a gain knob and text box, a MIX toggle, next, previous, play/pause
 * and stop buttons, and an indicator picture. Its state comes from a PlayViewData object assigned
 * through the PlayViewData property, whose setter binds the controls and subscribes to the data's
 * notify values. The four transport buttons are enabled and disabled by several separate sources:
 * device logoff, play list emptiness, record enable, USB mount and USB status commands from the
 * current device. Whichever of these fires last decides a button's state. A repeating timer,
 * started on login, record enable or mount and stopped on logoff, blinks the indicator through the
 * UI thread. A left click anywhere but the MIX toggle opens the play page.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.app.Service;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.bas.NetData;
using Timer = System.Timers.Timer;

#endregion

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// Player panel. Its button states follow login, USB mount, record enable, play list and USB
    /// status events.
    /// </summary>
    [ToolboxItem(false)]
    public class PlayView : BaseView
    {
        /// <summary>
        /// Blink phase, flipped on every UpdateUi call. When it is true and Playpau is false, that
        /// call shows Rec_UnLink.
        /// </summary>
        private bool _playButtonSw;
        public NotifyValue<bool> Playnotify = new NotifyValue<bool>();
        /// <summary>
        /// The default matches the designer's BackColor. The constructor can replace it from the
        /// configured InViewColor.
        /// </summary>
        Color _iBackColor = Color.FromArgb(9, 23, 38);

        /// <summary>
        /// A System.Timers timer, so its ticks arrive off the UI thread. It is started on login,
        /// record enable and USB mount, and is stopped only by the logoff handler.
        /// </summary>
        private Timer _recButtonTim;
        private PlayViewData _playViewData;
        /// <summary>
        /// Wraps UpdateUi so it can be passed to Control.Invoke.
        /// </summary>
        private delegate void UpdateUiCallBack();

        #region Init

        public PlayView()
        {
            // Must run first, because every later line touches controls created here.
            InitializeComponent();

            MouseEnter += PlayMouseEnter;
            MouseLeave += PlayViewMouseLeave;

            radioCheckButton6.Visible = DeviceConfig.SysConfig.IsShowInputMixer;
            myLabel1.MyText = Resources.PLAYTitle;
            // On an input or output change, the MIX toggle is rebound to the new output's Mix
            // value.
            CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;

            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;

            DevManager.UsbPlayStatusGetted += DevManager_USBPlayStatusGetted;

            // AutoReset defaults to true, so once started it ticks every 500 ms until Stop is
            // called.
            _recButtonTim = new Timer { Interval = 500 };
            _recButtonTim.Elapsed += OnTimedEvent;

            checkedButtonR.LabelStyle = true;

            // Expects "R,G,B", for example "9,23,38". With fewer than three fields the default
            // colour stays. A non-numeric field makes Convert.ToInt32 throw, and a value outside
            // 0–255 makes FromArgb throw.
            string[] arr = DeviceConfig.SysConfig.InViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (arr.Length >= 3)
            {
                _iBackColor = Color.FromArgb(Convert.ToInt32(arr[0]), Convert.ToInt32(arr[1]), Convert.ToInt32(arr[2]));
            }
            BackColor = _iBackColor;
        }

        /// <summary>
        /// Reloads the title text from the resources after a language switch, then lets the base
        /// class update the rest.
        /// </summary>
        public override void ChangeLanguage()
        {
            SuspendLayout();
            myLabel1.MyText = Resources.PLAYTitle;

            base.ChangeLanguage();
        }

        /// <summary>
        /// Runs base initialisation, then forces a repaint of the panel and its children.
        /// </summary>
        public override void Init()
        {
            base.Init();

            Refresh();
        }

        /// <summary>
        /// Subscribed to IsPlayListEmpty by UpdateParam.
        /// </summary>
        private void PlayListChanged(object sender, PropertyChangedEventArgs e)
        {
            // An empty list disables all four buttons. A non-empty one re-enables only next,
            // previous and play/pause. Stop is left to the USB status commands.
            if (PlayViewData.IsPlayListEmpty.Value)
            {
                checkedButton1.Enabled = false;
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                checkedButton4.Enabled = false;
            }
            else
            {
                checkedButton1.Enabled = true;
                checkedButton2.Enabled = true;
                checkedButton3.Enabled = true;
            }
        }

        private void PlayMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void PlayViewMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Handler for CurrentIoView.InOrOutChannelChange. For example, when output 3 is selected,
        /// Mix[3] is bound to the toggle.
        /// </summary>
        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            int outPutChannel = CurrentIoView.CurrentOutNumber;

            // Mix is read only for outputs 0–15. For a higher output the MIX toggle keeps its
            // previous binding.
            if (outPutChannel < 16)
            {
                radioCheckButton6.Value = PlayViewData.Mix[outPutChannel];
            }
        }

        /// <summary>
        /// Handler for DevManager.DeviceLogoff. It disables every transport button and clears
        /// record enable.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // The timer is stopped first so that no later tick replaces the unlinked picture set
            // below.
            _recButtonTim.Stop();
            checkedButton1.Enabled = false;
            checkedButton2.Enabled = false;
            checkedButton3.Enabled = false;
            checkedButton4.Enabled = false;

            PlayViewData.RecordEnabled[0].Value = false;//dev链接断开时就不显示红红绿绿图片，否则会显示绿色图片

            checkedButtonR.CheckedBackPic = Resources.Rec_UnLink;
        }

        /// <summary>
        /// Also called directly by UpdateParam with null arguments, which are not read. Invoke
        /// blocks the timer thread until UpdateUi returns on the UI thread.
        /// </summary>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // Elapsed of System.Timers.Timer runs on a thread-pool thread, so the picture change
            // is marshalled to the UI thread with Invoke.
            Invoke(new UpdateUiCallBack(UpdateUi));
        }

        private void UpdateUi()
        {
            // The timer can start on login before UpdatePlayData has assigned any data.
            if (PlayViewData == null)
            {
                return;
            }
            // Each tick flips _playButtonSw. While Playpau is false the picture alternates, one
            // full blink per 1 s at the 500 ms interval; while true it stays on Playlink. A
            // disabled stop button forces Rec_UnLink either way.
            checkedButtonR.CheckedBackPic = (_playButtonSw && !PlayViewData.Playpau.Value) || !checkedButton4.Enabled ? Resources.Rec_UnLink : Resources.Playlink;
            // Trace with Playpau false and stop enabled: the switch is false, so Playlink shows
            // and the switch becomes true. On the next tick Rec_UnLink shows and the switch
            // becomes false.
            _playButtonSw = !_playButtonSw;
        }

        private void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice == null)
                return;
            // Status from any device other than the current one is ignored.
            if (e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                // The payload is cast directly. Any other object type in Obj throws
                // InvalidCastException.
                UsbPlayItem2 item = (UsbPlayItem2)e.Obj;
                // Only 0x01 and 0x02 enable stop and only 0x03 disables it. 0x04–0x06, 0x40 and
                // any other command leave it unchanged.
                switch (item.cmd)
                {
                    case 0x04:
                    case 0x05:
                    case 0x06:
                    case 0x40:
                        break;
                    case 0x01:
                        checkedButton4.Enabled = true;
                        break;
                    case 0x02:
                        checkedButton4.Enabled = true;
                        break;
                    case 0x03:
                        checkedButton4.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Starts the blink on login. Start on a timer that is already running changes nothing.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            _recButtonTim.Start();
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks on the MIX toggle and right clicks stay on this panel instead of opening the
            // play page.
            if (sender == radioCheckButton6 || (e.Button == MouseButtons.Right))
            {
                return;
            }
            // Runs only for left or other non-right clicks on anything but the MIX toggle.
            base.OnControlAndChild_MouseDown(sender, e);

            int inPutChannel = CurrentIoView.CurrentInNumber;

            // Input number 16 is set on CurrentIoView and passed to PlayListView before the play
            // page opens.
            CurrentIoView.CurrentInNumber = 16;
            ViewCollection.UpdateViewData(typeof(PlayListView), 16);

            // MainView is looked up through ViewCollection each time rather than cached.
            var mainView = ViewCollection.GetView<MainView>();
            mainView.SetBtnPanel("All", false);
            mainView.OpenView("play");

            IsSelected = true;
        }

        /// <summary>
        /// The data object currently bound to the controls.
        /// </summary>
        public PlayViewData PlayViewData
        {
            get
            {
                return _playViewData;
            }
            // Every assignment pushes the values into the controls and rebinds the handlers. Null
            // skips both.
            set
            {
                _playViewData = value;
                UpdateParam();
            }

        }

        private void UnBindValue()
        {
        }

        /// <summary>
        /// Public so it can be called without reassigning the data. Besides the setter, it is the
        /// only place that binds and subscribes.
        /// </summary>
        public void UpdateParam()
        {
            if (PlayViewData != null)
            {
                // The knob and the text box are given the same ChanGain object.
                turnKnob1.Value = PlayViewData.ChanGain;
                myTextBox_Gain.Value = PlayViewData.ChanGain;
                checkedButton3.Value = PlayViewData.Playpau;
                // Uses the same 0–15 guard as UpdateAllMixerData.
                if (CurrentIoView.CurrentOutNumber < 16)
                {
                    radioCheckButton6.Value = PlayViewData.Mix[CurrentIoView.CurrentOutNumber];
                }
                checkedButton1.Value = PlayViewData.Nextbtn;
                checkedButton2.Value = PlayViewData.Prebtn;
                checkedButton4.Value = PlayViewData.Stopbtn;

                // Each handler is removed before being added, so assigning the same data object
                // again does not attach it twice.
                PlayViewData.Stopbtn.PropertyChanged -= stopbtn_click;
                PlayViewData.RecordEnabled[0].PropertyChanged -= IsUsbMount;
                PlayViewData.UsbMountstatus[0].PropertyChanged -= IsUsbMount2;
  PlayViewData.IsPlayListEmpty.PropertyChanged -= PlayListChanged;

                PlayViewData.Stopbtn.PropertyChanged += stopbtn_click;
                PlayViewData.RecordEnabled[0].PropertyChanged += IsUsbMount;
                PlayViewData.UsbMountstatus[0].PropertyChanged += IsUsbMount2;
  PlayViewData.IsPlayListEmpty.PropertyChanged += PlayListChanged;
                // Paints the indicator at once instead of waiting up to 500 ms for the first tick.
                // This also flips _playButtonSw.
                OnTimedEvent(null, null);
            }
        }

        /// <summary>
        /// Subscribed to RecordEnabled[0] by UpdateParam. Only index 0 is observed.
        /// </summary>
        private void IsUsbMount(object sender, PropertyChangedEventArgs e)
        {
            // Changes are ignored while no device is current, so the state set at logoff stays.
            if (DevManager.CurrentDevice != null)
            {
                // Enabling restarts the blink and enables three buttons. Stop still waits for a
                // USB status command.
                if (PlayViewData.RecordEnabled[0].Value == true)
                {
                    _recButtonTim.Start();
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
        /// Subscribed to UsbMountstatus[0]. An unmount disables all four buttons, just as record
        /// disable does.
        /// </summary>
        private void IsUsbMount2(object sender, PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // A mount only restarts the blink. The buttons stay as they were until another
                // event enables them.
                if (PlayViewData.UsbMountstatus[0].Value == true)
                {
                    _recButtonTim.Start();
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

        private void stopbtn_click(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Needs a parent control, because Parent is dereferenced before the data is fetched. The
        /// assignment goes through the property setter, so it also runs UpdateParam.
        /// </summary>
        public void UpdatePlayData()
        {
            // The whole parent is hidden when the module has no USB. The data is still fetched and
            // bound.
            Parent.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;
            PlayViewData = (PlayViewData)ViewDataService.GetViewData(typeof(PlayViewData));
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose rather than from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Drawing.Font _ft = new System.Drawing.Font("宋体", 10F);

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkedButtonR = new Tiger.gui.UserControls.CheckedButton();
            this.turnKnob1 = new Tiger.gui.UserControls.TurnKnob();
            this.radioCheckButton6 = new Tiger.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Tiger.gui.UserControls.MyTextBox();
            this.myLabel1 = new Tiger.gui.UserControls.MyLabel();
            this.checkedButton3 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300;
            // 
            // checkedButtonR
            // 
            this.checkedButtonR.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonR.Checked = true;
            this.checkedButtonR.CheckedBackPic = global::Tiger.app.Properties.Resources.Playlink;
            this.checkedButtonR.CheckedColor = System.Drawing.Color.Red;
            this.checkedButtonR.CheckText = null;
            this.checkedButtonR.ControlId = ((ushort)(0));
            this.checkedButtonR.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonR.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonR.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonR.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonR.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonR.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonR.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonR.IsAutoSpiltStretchGb = true;
            this.checkedButtonR.IsChangeMvColor = false;
            this.checkedButtonR.IsExternalPaint = false;
            this.checkedButtonR.IsSetp = false;
            this.checkedButtonR.LinkControlId = ((ushort)(0));
            this.checkedButtonR.Location = new System.Drawing.Point(20, 38);
            this.checkedButtonR.MyText = "";
            this.checkedButtonR.Name = "checkedButtonR";
            this.checkedButtonR.ShowCheckedPic = true;
            this.checkedButtonR.ShowMytext = true;
            this.checkedButtonR.ShowPic = true;
            this.checkedButtonR.ShowRound = false;
            this.checkedButtonR.ShowText = true;
            this.checkedButtonR.Size = new System.Drawing.Size(21, 21);
            this.checkedButtonR.TabIndex = 21;
            this.checkedButtonR.TabStop = false;
            this.checkedButtonR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonR.UnCheckedBackPic = global::Tiger.app.Properties.Resources.Rec_UnLink;
            this.checkedButtonR.UnCheckedColor = System.Drawing.Color.Green;
            this.checkedButtonR.UnCheckText = null;
            this.checkedButtonR.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonR.UnEnabledColors = null;
            this.checkedButtonR.UnEnablePic = null;
            this.checkedButtonR.UnEnableText = null;
            // 
            // turnKnob1
            // 
            this.turnKnob1.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob1.BackgroundImage = global::Tiger.app.Properties.Resources.Rec_Gain_bg;
            this.turnKnob1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob1.ControlId = ((ushort)(0));
            this.turnKnob1.CurrentValue = -100;
            this.turnKnob1.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob1.DecimalOffset = 1;
            this.turnKnob1.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob1.ForeColor = System.Drawing.Color.White;
            this.turnKnob1.IsCustChangeValue = false;
            this.turnKnob1.IsExternalPaint = false;
            this.turnKnob1.IsSetp = true;
            this.turnKnob1.IsStepChangeVale = false;
            this.turnKnob1.LinkControlId = ((ushort)(0));
            this.turnKnob1.Location = new System.Drawing.Point(3, 65);
            this.turnKnob1.MyStepValue = 1;
            this.turnKnob1.MyText = "";
            this.turnKnob1.Name = "turnKnob1";
            this.turnKnob1.Size = new System.Drawing.Size(55, 55);
            this.turnKnob1.StepCount = 200;
            this.turnKnob1.StepValue = 100;
            this.turnKnob1.TabIndex = 20;
            this.turnKnob1.TabStop = false;
            this.turnKnob1.TurnKnobBackGroundImage = global::Tiger.app.Properties.Resources.Rec_Gain_bg;
            this.turnKnob1.TurnKnobImage = global::Tiger.app.Properties.Resources.Rec_Gain;
            // 
            // radioCheckButton6
            // 
            this.radioCheckButton6.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton6.Checked = false;
            this.radioCheckButton6.CheckedColor = System.Drawing.Color.Red;
            this.radioCheckButton6.CheckText = null;
            this.radioCheckButton6.ControlId = ((ushort)(0));
            this.radioCheckButton6.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton6.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton6.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton6.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton6.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton6.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton6.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton6.IsAutoSpiltStretchGb = true;
            this.radioCheckButton6.IsChangeMvColor = false;
            this.radioCheckButton6.IsExternalPaint = false;
            this.radioCheckButton6.IsSetp = false;
            this.radioCheckButton6.LinkControlId = ((ushort)(0));
            this.radioCheckButton6.Location = new System.Drawing.Point(14, 217);
            this.radioCheckButton6.MyText = "MIX";
            this.radioCheckButton6.Name = "radioCheckButton6";
            this.radioCheckButton6.ShowCheckedPic = true;
            this.radioCheckButton6.ShowMytext = true;
            this.radioCheckButton6.ShowPic = false;
            this.radioCheckButton6.ShowRound = false;
            this.radioCheckButton6.ShowText = true;
            this.radioCheckButton6.Size = new System.Drawing.Size(34, 15);
            this.radioCheckButton6.TabIndex = 16;
            this.radioCheckButton6.TabStop = false;
            this.radioCheckButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton6.UnCheckText = null;
            this.radioCheckButton6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton6.UnEnabledColors = null;
            this.radioCheckButton6.UnEnableText = null;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.DeepSkyBlue;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlId = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(7, 130);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(50, 18);
            this.myTextBox_Gain.TabIndex = 4;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ControlId = ((ushort)(0));
            this.myLabel1.CurrentValue = null;
            this.myLabel1.FocusBorderColor = System.Drawing.Color.Black;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.White;
            this.myLabel1.IsExternalPaint = false;
            this.myLabel1.IsSetp = false;
            this.myLabel1.LinkControlId = ((ushort)(0));
            this.myLabel1.Location = new System.Drawing.Point(3, 6);
            this.myLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.myLabel1.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myLabel1.MyText = "PLAY";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(56, 19);
            this.myLabel1.TabIndex = 3;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton3
            // 
            this.checkedButton3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton3.Checked = true;
            this.checkedButton3.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_Play_Up;
            this.checkedButton3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlId = ((ushort)(0));
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.Enabled = false;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.White;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGb = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlId = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(8, 189);
            this.checkedButton3.MyText = "";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = true;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new System.Drawing.Size(20, 20);
            this.checkedButton3.TabIndex = 1;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_Pause_Up;
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = null;
            this.checkedButton3.UnEnableText = null;
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_Pre_Up;
            this.checkedButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.White;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(8, 163);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = false;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(20, 20);
            this.checkedButton2.TabIndex = 1;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_Rec_Pre;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.WhiteSmoke;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = null;
            // 
            // checkedButton4
            // 
            this.checkedButton4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton4.Checked = true;
            this.checkedButton4.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_Stop_Up;
            this.checkedButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlId = ((ushort)(0));
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.Enabled = false;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = System.Drawing.Color.White;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGb = true;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlId = ((ushort)(0));
            this.checkedButton4.Location = new System.Drawing.Point(34, 189);
            this.checkedButton4.MyText = "";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = true;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new System.Drawing.Size(20, 20);
            this.checkedButton4.TabIndex = 1;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_Stop_Up;
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = null;
            this.checkedButton4.UnEnableText = null;
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_Next_Up;
            this.checkedButton1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.Enabled = false;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.White;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(34, 163);
            this.checkedButton1.MyText = "";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = false;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(20, 20);
            this.checkedButton1.TabIndex = 1;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_Next_Down;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.White;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            // 
            // PlayView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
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
            this.Size = new System.Drawing.Size(62, 233);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Shows the USB_Next pictures and is bound to Nextbtn. It is public, as is checkedButton3.
        /// </summary>
        public gui.UserControls.CheckedButton checkedButton1;
        /// <summary>
        /// Shows the USB_Pre and USB_Rec_Pre pictures and is bound to Prebtn.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButton2;
        /// <summary>
        /// Toggles between the USB_Play_Up and USB_Pause_Up pictures and is bound to Playpau.
        /// </summary>
        public gui.UserControls.CheckedButton checkedButton3;
        /// <summary>
        /// Bound to Stopbtn. Its Enabled state is also read by UpdateUi to choose the indicator
        /// picture.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButton4;
        private gui.UserControls.MyLabel myLabel1;
        private gui.UserControls.MyTextBox myTextBox_Gain;
        private gui.UserControls.CheckedButton radioCheckButton6;
        private gui.UserControls.TurnKnob turnKnob1;
        /// <summary>
        /// The indicator whose CheckedBackPic is swapped between Playlink and Rec_UnLink by
        /// UpdateUi and the logoff handler.
        /// </summary>
        private gui.UserControls.CheckedButton checkedButtonR;
        #endregion
    }
}
