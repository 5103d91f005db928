/*
 * Drives a compact USB recording panel: buttons build UsbPlayItem2 packets through OpRec and send
 * them to the current device, and the device's replies arriving through
 * DevManager.UsbPlayStatusGetted update RecStatus, IsRecStart and which buttons are enabled.
 * Assigning UsbViewData runs UpdateParam, which binds the gain, record and stop controls and
 * subscribes to the mount and enable flags, whose changes reset the panel. A 500 ms
 * System.Timers.Timer repaints the record indicator through UpdateUi on the UI thread, so it
 * blinks while RecStatus is 1. _sendName holds the file name chosen when recording starts, and
 * every later pause, resume and stop command sends it again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.app.ThemeForm;
using Tiger.app.Forms;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.bas.NetData;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Timer = System.Timers.Timer;

namespace Tiger.app.View.SimpleView
{  
    /// <summary>
    /// Compact USB recording panel. RecStatus is 0 when stopped, 1 when recording and 2 when
    /// paused, as set by the device replies handled below.
    /// </summary>
    [ToolboxItem(false)]
    public class UsbView : BaseView
    {
        
        /// <summary>
        /// Command codes carried in UsbPlayItem2.cmd; they must match what the device sends and
        /// expects.
        /// </summary>
        private const uint BrowseFile = 1;
        private const uint BrowseFolder = 2;
        private const uint Record = 129;
        private const uint Mix = 130;
        private const uint Pause = 5;
        private const uint Play = 6;
        private const uint Stop = 131;

        /// <summary>
        /// Equal to uint.MaxValue (0xFFFFFFFF), the same value OpRec writes into the duration
        /// field.
        /// </summary>
        private const uint MaxValue = 4294967295;
        private const uint Update_Playing = 65;
        /// <summary>
        /// The default matches the designer's BackColor and is replaced in the constructor when
        /// OutViewColor has three parts.
        /// </summary>
        private Color _iBackColor = Color.FromArgb(45, 74, 104);

        /// <summary>
        /// Blink phase read and flipped by UpdateUi on every tick.
        /// </summary>
        private bool _recButtonSw=false;
        /// <summary>
        /// Separate from the designer's timer1; it starts on login and when the stick is enabled or
        /// mounted, and it stops on logoff and in ViewDispose.
        /// </summary>
        private readonly Timer _recButtonTim=new Timer();
        
        private readonly NotifyValue<bool>[] _recEnabled = new NotifyValue<bool>[2];
        /// <summary>
        /// UpdateParam replaces this instance with UsbViewData.RecordValued, so the object created
        /// here is used only until data is assigned.
        /// </summary>
        private NotifyValue<uint> _recValued = new NotifyValue<uint>();
        /// <summary>
        /// Sized like the 1000-byte file field that OpRec fills, so any name copied in here also
        /// fits in that field.
        /// </summary>
        private readonly byte[] _sendName = new byte[1000];
        private UsbViewData _usbViewData;
        /// <summary>
        /// The DevManager and CurrentIoView subscriptions made here are removed again in
        /// ViewDispose.
        /// </summary>
        public UsbView()
        {
            InitializeComponent();
            MouseEnter += UsbMouseEnter;
            MouseLeave += UsbViewMouseLeave;

            myLabel1.MyText = Resources.RECTitle;

            // Only the double-click handler is attached here; the single-click handler is attached
            // in InitializeComponent.
            checkedButton2.DoubleClick += checkedButton2_DClick;

            //------------
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.UsbPlayStatusGetted += DevManager_USBPlayStatusGetted;
            //------------
            radioCheckButton6.Visible = Configuration.DeviceConfig.SysConfig.IsShowOutputMixer;
            Service.CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            //延时主界面的时间
            _recButtonTim.Elapsed += OnTimedEvent;
            // Half of one blink period of the record indicator.
            _recButtonTim.Interval = 500;
            _recEnabled[0] = new NotifyValue<bool>(false);
            _recEnabled[1] = new NotifyValue<bool>(false);
           
            // With both indicators checked, their CheckedBackPic is the picture that UpdateUi
            // swaps.
            ShowRecord();

            // OutViewColor is read as "r,g,b", for example "45,74,104". With fewer than three
            // parts the default colour stays. A non-numeric part or one outside 0-255 throws.
            string[] s = Configuration.DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (s.Length >= 3)
            {
                _iBackColor = Color.FromArgb(Convert.ToInt32(s[0]), Convert.ToInt32(s[1]), Convert.ToInt32(s[2]));
            }

            BackColor = _iBackColor;
        }
        #region 远端POST信息

        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
           // The blink timer is stopped first so that later ticks do not repaint the indicator set
           // on the next line.
           _recButtonTim.Stop();
            // The unlinked picture is set directly because the stopped timer no longer calls
            // UpdateUi.
            checkedButtonR.CheckedBackPic = Resources.Rec_UnLink;
            checkedButton2.Enabled = false;
            checkedButton4.Enabled = false;
            UsbViewData.Toltime.Value = 0;
            // IsUsbMount listens for property changes on this flag.
            UsbViewData.RecordEnabled[0].Value = false;
            
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Ticks continue until logoff or ViewDispose stops the timer.
            _recButtonTim.Start();
        }
        #endregion
        public override void ChangeLanguage()
        {
            SuspendLayout();
            myLabel1.MyText = Resources.RECTitle;

            base.ChangeLanguage();
        }

        private void UsbMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void UsbViewMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        //displayRecord

        public void ShowRecord()
        {
            checkedButtonR.Checked = true;
            checkedButton1.Checked = true;
            checkedButtonR.LabelStyle = true;
            checkedButton1.LabelStyle = true;
        }

        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            //update MixerData;
            if (Service.CurrentIoView.CurrentInNumber <= 16)
            {
                // Only inputs 0 to 16 are read, so Mix needs at least 17 entries; for a higher
                // input such as 17 the toggle keeps its previous value.
                radioCheckButton6.Value = UsbViewData.Mix[Service.CurrentIoView.CurrentInNumber];
            }
        }

        /// <summary>
        /// Used only by OnTimedEvent to marshal UpdateUi onto the UI thread.
        /// </summary>
        private delegate void UpdateUiCallBack();

        private void OnTimedEvent(Object source, System.Timers.ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on a pool thread, so the repaint is marshalled to
            // the UI thread. UpdateParam also calls this directly from the UI thread, where Invoke
            // runs the call synchronously.
            Invoke(new UpdateUiCallBack(UpdateUi));
        }

        private void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            // Without a current device there is no IP to compare, so the reply is dropped.
            if (DevManager.CurrentDevice ==null)
            {
                return;
            }
            // Replies from any device other than the current one are ignored.
            if (e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                // The payload is cast directly, so a reply must carry a UsbPlayItem2.
                Protocal.UsbPlayItem2 usbPlayItem2 = (Protocal.UsbPlayItem2)(e.Obj);
                switch (usbPlayItem2.cmd)
                {
                    case BrowseFile:
                        break;
                    case BrowseFolder:
                        break;
                    case Record:
                        // An lpos of 0xFFFFFFFF in a Record reply means the recording did not
                        // start, so the button is released instead of marked as started.
                        if (usbPlayItem2.lpos == MaxValue)
                        {
                            checkedButton2.Checked = false;
                        }
                        else
                        {
                            // A successful start marks recording as under way and enables both
                            // pause and stop.
                            UsbViewData.IsRecStart.Value = true;
                            UsbViewData.RecStatus.Value = 1;
                            checkedButton2.Enabled = true;
                            checkedButton4.Enabled = true;
                        }
                        break;
                    case Mix:

                        // The Mix command doubles as pause and resume: lpos 1 means recording
                        // (status 1), and any other value means paused (status 2).
                        if (usbPlayItem2.lpos ==1)
                        {
                            checkedButton2.Checked = true;
                            UsbViewData.RecStatus.Value = 1;
                        }
                        else
                        {
                            UsbViewData.RecStatus.Value = 2;
                            checkedButton2.Checked = false;
                        }
                        break;
                    case Pause:
                        break;
                    case Play:
                        break;
                    case Stop:
                        UsbViewData.RecStatus.Value = 0;
                        UsbViewData.IsRecStart.Value = false;
                        checkedButton4.Enabled = false;
                        // This sets the value bound to the button, not Checked, so the button's
                        // binding updates its display.
                        checkedButton2.Value.Value = false;
                        break;
                    case Update_Playing:
                        break;
                    default:
                        break;
                }
               
            }
        }

        private void UpdateUi()
        {
            // The timer can tick before any data has been assigned.
            if (UsbViewData!=null)
            {
                // && binds tighter than ||, so an unmounted stick always shows Rec_UnLink, and
                // while RecStatus is 1 the picture alternates on every tick. With 500 ms ticks,
                // the indicator blinks once per second while recording and stays on Rec_Link when
                // mounted and idle.
                checkedButtonR.CheckedBackPic = (_recButtonSw&&(UsbViewData.RecStatus.Value==1) || !UsbViewData.UsbMountstatus[0].Value) ? Resources.Rec_UnLink : Resources.Rec_Link;
                // The phase flips on every tick, including when not recording, so blinking starts
                // on whichever phase is current.
                _recButtonSw = !_recButtonSw;
            }
            
        }

        public override void Init()
        {
            base.Init();
            // Repaints the panel once base initialisation is done.
            Refresh();
        }

        public override void ViewDispose()
        {
            // Static DevManager events would otherwise keep this view reachable, so every handler
            // added in the constructor and UpdateParam is detached here.
            base.ViewDispose();
            UnBindValue();
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.UsbPlayStatusGetted -= DevManager_USBPlayStatusGetted;
            Service.CurrentIoView.InOrOutChannelChange -= UpdateAllMixerData;
            // The timer is stopped and unhooked before it is disposed, so that later ticks do not
            // call Invoke on this control.
            _recButtonTim.Stop();
            _recButtonTim.Elapsed -= OnTimedEvent;
            _recButtonTim.Dispose();
            // Runs Dispose(bool), which also disposes the components container that owns timer1.
            Dispose();
        }

        /// <summary>
        /// cmd 0 starts recording, 1 pauses (Mix, lpos 0), 2 stops and 3 resumes (Mix, lpos 1).
        /// </summary>
        public void OpRec(int cmd, byte[] recFname)
        {
            // Fields that no case below sets, such as lpos for Record and Stop, keep their default
            // values.
            var t = new Protocal.UsbPlayItem2();
            
            // Any other cmd value leaves t.cmd at its default.
            switch (cmd)
            {
                case 0:
                    t.cmd = Record;
                    break;
                case 1:
                    t.cmd = Mix;
                    t.lpos = 0;
                    break;
                case 2:
                    t.cmd = Stop;
                    break;
                case 3:
              
                    t.cmd = Mix;
                    t.lpos = 1;
                    break;
            }
            // The file field is always 1000 bytes and zero-padded. A name longer than 1000 bytes
            // makes Array.Copy throw.
            t.file = new byte[1000];
            // For example, a 12-byte name fills bytes 0 to 11 and leaves the other 988 bytes zero.
            Array.Copy(recFname, t.file, recFname.Length);
            t.fpos = 0;
            t.duration = 0xFFFFFFFF;
            // The packet is built first, but nothing is sent without a current device.
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            // The outcome is applied only when the device's reply comes back through
            // DevManager_USBPlayStatusGetted.
            Protocal.PlayUsbPlayList2(DevManager.CurrentDevice.Ip, t);
        }

        /// <summary>
        /// A double click toggles pause and resume directly. Unlike a single click, it shows no
        /// name dialog and does not check LockControl.
        /// </summary>
        public void checkedButton2_DClick(object sender, EventArgs e)
        {
            //is doulck
            if (checkedButton2.Checked)
            {
                OpRec(3, _sendName);
            }
            else
            {
                OpRec(1, _sendName);
            }
        }

        public void checkedButton2_Click(object sender, EventArgs e)
        {
            // While LockControl is set, a single click sends nothing.
            if (Win32.LockControl)
            {
                return;
            }

            // Without a device the click sends nothing, and Checked keeps its toggled state.
            if (DevManager.CurrentDevice != null)
            {

                // Checked already holds the state after the click. With status 0, a new recording
                // needs a name from the dialog, and cancelling releases the button again.
                // Otherwise the checked state resumes and the unchecked state pauses.
                if (checkedButton2.Checked)
                {
                    if (UsbViewData.RecStatus.Value == 0)
                    {

                        var t = new UsbRecForm();
                        DialogResult dr = t.ShowDialog();
                        if (dr == DialogResult.OK)
                        {
                            // The chosen name is kept so that later pause, resume and stop
                            // commands send the same file name.
                            Array.Clear(_sendName, 0, _sendName.Length);
                            Array.Copy(t.RecName, _sendName, t.RecName.Length);
                            // The panel's status changes only when the Record reply arrives, not
                            // here.
                            OpRec(0, t.RecName);

                            //New Rec 
                            UsbRecView.FirstPacket = true;
                        }
                        else
                        {
                            checkedButton2.Checked = false;
                        }
                    }
                    else
                    {
                        // FirstPacket is set on start, resume and pause alike.
                        UsbRecView.FirstPacket = true;
                        OpRec(3, _sendName);
                    }

                }
                else
                {
                    UsbRecView.FirstPacket = true;
                    OpRec(1, _sendName);
                }

            }
        }

        public void checkedButton4_Click(object sender, EventArgs e)
        {
            // Stop reuses the last recording name.
            OpRec(2, _sendName);
        }

        /// <summary>
        /// The recording view is opened on USB output 16, as set below.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicks on the mix toggle and right clicks do not open the recording view.
            if (sender==this.radioCheckButton6||e.Button==MouseButtons.Right)
            {
                return;
            }
            base.OnControlAndChild_MouseDown(sender, e);
            int matrixOutIndex = Service.CurrentIoView.CurrentOutNumber;
            // Output 16 is set before UsbRecView is updated so that the detailed view opens on
            // that channel.
            Service.CurrentIoView.CurrentOutNumber = 16;
            // Loads the data of output 16 into UsbRecView before that view is opened.
            Service.ViewCollection.UpdateViewData(typeof (UsbRecView), 16);
            var mainView = Service.ViewCollection.GetView<MainView>();
            // The button panel is switched first, and then the recording page is opened.
            mainView.SetBtnPanel("All", false);
            mainView.OpenView("rec");
            IsSelected = true;
        }
        #region jiedong

        /// <summary>
        /// Assigning the property always runs UpdateParam, so the controls and subscriptions are
        /// rebuilt each time.
        /// </summary>
        public UsbViewData UsbViewData
        {
            get { return _usbViewData; }
            set
            {
                _usbViewData = value;
                UpdateParam();
            }
        }

        private void UnBindValue()
        {
        
        }
        /// <summary>
        /// 更新USB界面中顶部的状态
        /// </summary>
        public void UpdateParam()
        {
            if (UsbViewData != null)
            {
                
                turnKnob_Gain.Value = UsbViewData.ChanGain;
                myTextBox_Gain.Value = UsbViewData.ChanGain;
                _recValued = UsbViewData.RecordValued;
                // Both buttons are bound to NotifyValues on the data object, which the Stop reply
                // also writes.
                checkedButton4.Value = UsbViewData.Stop;
                checkedButton2.Value = UsbViewData.Rec;

                //-----------------------
                UsbViewData.RecordEnabled[0].PropertyChanged -= IsUsbMount;
                UsbViewData.UsbMountstatus[0].PropertyChanged -= IsUsbMount2;

                UsbViewData.RecordEnabled[0].PropertyChanged += IsUsbMount;
                UsbViewData.UsbMountstatus[0].PropertyChanged += IsUsbMount2;
                //--
                if (Service.CurrentIoView.CurrentInNumber <= 16)
                {
                    radioCheckButton6.Value = UsbViewData.Mix[Service.CurrentIoView.CurrentInNumber];
                }
                //--更新当前接入的设备状态
                OnTimedEvent(null, null);
            }
        }
        /// <summary>
        /// 更新通道1或2的USB状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsUsbMount(object sender, PropertyChangedEventArgs e)
        {
            // Mount changes are ignored while no device is connected.
            if(DevManager.CurrentDevice == null)
            {
                return;
            }
            // Enabling the stick resets the panel to stopped and ready to record, and restarts the
            // indicator. Disabling it clears the time and locks both buttons. The indicator timer
            // keeps running so the unlinked picture is shown.
            if (UsbViewData.RecordEnabled[0].Value)
            {
                UsbViewData.RecStatus.Value = 0;
                _recButtonTim.Start();
                checkedButton2.Checked = false;
                checkedButton2.Enabled = true;
                UsbRecView.FirstPacket = true;
            }
            else
            {
                // Stops timer1, the 1000 ms Forms timer, which is separate from the blink timer.
                timer1.Stop();
                UsbViewData.Toltime.Value = 0;
                checkedButton4.Enabled = false;
                checkedButton2.Enabled = false;
                UsbViewData.RecStatus.Value = 0;
            }
        }
        /// <summary>
        /// Applies the same reset as IsUsbMount, but for changes of the mount status instead of the
        /// enable flag.
        /// </summary>
        private void IsUsbMount2(object sender, PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            if (UsbViewData.UsbMountstatus[0].Value)
            {
                UsbViewData.RecStatus.Value = 0;
                _recButtonTim.Start();
                checkedButton2.Checked = false;
                checkedButton2.Enabled = true;
                UsbRecView.FirstPacket = true;
            }
            else
            {
                timer1.Stop();
                UsbViewData.Toltime.Value = 0;
                checkedButton4.Enabled = false;
                checkedButton2.Enabled = false;
                UsbViewData.RecStatus.Value = 0;
            }
        }
        /// <summary>
        /// 这个方法是切换了语言重绘的方法
        /// </summary>
        public void UpdateUsbData()
        {
            // The whole parent container is hidden when the module reports no USB.
            Parent.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB;

            // The data type is found by naming convention: this class's namespace and name plus
            // "Data", which gives UsbViewData in the same namespace.
            Type type = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + "." + GetType().Name + "Data");
            // The result is assigned through the property, so UpdateParam binds it right away.
            UsbViewData = (UsbViewData)Service.ViewDataService.GetViewData(type);
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Owns timer1, and Dispose(bool) disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain;
        private Tiger.gui.UserControls.CheckedButton checkedButtonR;
        private Tiger.gui.UserControls.CheckedButton checkedButton1;
        private Tiger.gui.UserControls.CheckedButton checkedButton2;
        private Tiger.gui.UserControls.CheckedButton checkedButton4;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Gain;
        private Tiger.gui.UserControls.MyLabel myLabel1;
        private Tiger.gui.UserControls.CheckedButton radioCheckButton6;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Only the components container is disposed here; event handlers are detached in
        /// ViewDispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsbView));
            this.myTextBox_Gain = new Tiger.gui.UserControls.MyTextBox();
            this.checkedButtonR = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Tiger.gui.UserControls.CheckedButton();
            this.turnKnob_Gain = new Tiger.gui.UserControls.TurnKnob();
            this.myLabel1 = new Tiger.gui.UserControls.MyLabel();
            this.radioCheckButton6 = new Tiger.gui.UserControls.CheckedButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlId = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Gray;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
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
            this.myTextBox_Gain.Size = new System.Drawing.Size(50, 18);
            this.myTextBox_Gain.TabIndex = 11;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkedButtonR
            // 
            this.checkedButtonR.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonR.Checked = false;
            this.checkedButtonR.CheckedBackPic = global::Tiger.app.Properties.Resources.Rec_Link;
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
            this.checkedButtonR.TabIndex = 18;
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
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.CheckedBackPic")));
            this.checkedButton1.CheckedColor = System.Drawing.Color.Red;
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(18, 59);
            this.checkedButton1.MyText = "";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(25, 25);
            this.checkedButton1.TabIndex = 18;
            this.checkedButton1.TabStop = false;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.UnCheckedBackPic")));
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Green;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Visible = false;
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_Pause_Up;
            this.checkedButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.Red;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(7, 189);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(20, 20);
            this.checkedButton2.TabIndex = 16;
            this.checkedButton2.TabStop = false;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_Rec_Up;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = null;
            this.checkedButton2.Click += new System.EventHandler(this.checkedButton2_Click);
            // 
            // checkedButton4
            // 
            this.checkedButton4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton4.Checked = false;
            this.checkedButton4.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_Stop_Up;
            this.checkedButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlId = ((ushort)(0));
            this.checkedButton4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.Enabled = false;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.FocusBorderColor = System.Drawing.Color.Red;
            this.checkedButton4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = System.Drawing.Color.Red;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGb = true;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlId = ((ushort)(0));
            this.checkedButton4.Location = new System.Drawing.Point(33, 189);
            this.checkedButton4.MyText = "";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = true;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new System.Drawing.Size(20, 20);
            this.checkedButton4.TabIndex = 16;
            this.checkedButton4.TabStop = false;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_Stop_Up;
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton4.UnEnabledColors = null;
            this.checkedButton4.UnEnablePic = null;
            this.checkedButton4.UnEnableText = null;
            this.checkedButton4.Click += new System.EventHandler(this.checkedButton4_Click);
            // 
            // turnKnob_Gain
            // 
            this.turnKnob_Gain.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain.ControlId = ((ushort)(0));
            this.turnKnob_Gain.CurrentValue = -100;
            this.turnKnob_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain.DecimalOffset = 1;
            this.turnKnob_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain.IsExternalPaint = false;
            this.turnKnob_Gain.IsSetp = true;
            this.turnKnob_Gain.LinkControlId = ((ushort)(0));
            this.turnKnob_Gain.Location = new System.Drawing.Point(3, 65);
            this.turnKnob_Gain.MyText = "";
            this.turnKnob_Gain.Name = "turnKnob_Gain";
            this.turnKnob_Gain.Size = new System.Drawing.Size(55, 55);
            this.turnKnob_Gain.StepCount = 50;
            this.turnKnob_Gain.StepValue = 100;
            this.turnKnob_Gain.TabIndex = 19;
            this.turnKnob_Gain.TabStop = false;
            this.turnKnob_Gain.TurnKnobBackGroundImage = global::Tiger.app.Properties.Resources.knob_back;
            this.turnKnob_Gain.TurnKnobImage = global::Tiger.app.Properties.Resources.Rec_Gain;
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
            this.myLabel1.MyText = "REC";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(56, 19);
            this.myLabel1.TabIndex = 27;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioCheckButton6
            // 
            this.radioCheckButton6.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton6.Checked = false;
            this.radioCheckButton6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton6.CheckedBackPic")));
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
            this.radioCheckButton6.TabIndex = 28;
            this.radioCheckButton6.TabStop = false;
            this.radioCheckButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton6.UnCheckedBackPic")));
            this.radioCheckButton6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton6.UnCheckText = null;
            this.radioCheckButton6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton6.UnEnabledColors = null;
            this.radioCheckButton6.UnEnablePic = null;
            this.radioCheckButton6.UnEnableText = null;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // UsbView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.radioCheckButton6);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.turnKnob_Gain);
            this.Controls.Add(this.checkedButtonR);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.checkedButton4);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.myTextBox_Gain);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UsbView";
            this.Size = new System.Drawing.Size(62, 233);
            this.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.ResumeLayout(false);

        }
        #endregion

       
    }
}
