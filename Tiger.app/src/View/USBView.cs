/*
 * Runs the USB recording strip of the mixer: a gain slider and text box, a blinking link
 * indicator, record/pause and stop buttons, and an optional mix button. UpdateUSBData fetches a
 * USBViewData object through ViewDataService, and its UsbViewData setter calls UpdateParam, which
 * binds the controls and subscribes to the mount and record-enable notifications. Button clicks go
 * through OPRec, which builds a USBPlayItem2 packet and sends it to the current device. Device
 * replies arrive on DevManager.USBPlayStatusGetted and set RecStatus to 1 on record or resume, 2
 * on pause and 0 on stop. A 500 ms System.Timers.Timer marshals onto the UI thread to redraw the
 * link image from that status.
 */
using System;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.app.View;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using Tiger.bas.Protocal;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.app.Service;
using Tiger.app.Configuration;
using System.Timers;


namespace Tiger.app.View
{
    [ToolboxItem(false)]
    public partial class USBView : BaseView
    {
        /// <summary>
        /// Flipped on every blink tick; while RecStatus is 1 and the USB is mounted, it makes the
        /// link image alternate every 500 ms.
        /// </summary>
        bool recButtonSW = false;
        /// <summary>
        /// Backing field for UsbViewData; it stays null until UpdateUSBData or the setter assigns
        /// it, and UpdateUI and UpdateParam skip their work while it is null.
        /// </summary>
        private USBViewData usbViewData;
        
        public USBView()
        {
            // Must run first, because the following lines subscribe to and configure controls that
            // it creates.
            InitializeComponent();

            MouseEnter += new EventHandler(UsbMouseEnter);
            MouseLeave += new EventHandler(UsbViewMouseLeave);
            myLabel1.MyText = Tiger.app.Properties.Resources.RECTitle;
            checkedButton2.DoubleClick += new EventHandler(checkedButton2_DClick);

            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);

            Tiger.bas.DevManager.USBPlayStatusGetted += new EventHandler<NetEventArgs>(DevManager_USBPlayStatusGetted);

            radioCheckButton6.Visible = Tiger.app.Configuration.DeviceConfig.SysConfig.IsShowOutputMixer;
            this.Click += new EventHandler(Usbview_click);
            CurrentIOView.InOrOutChannelChange += new EventHandler(UpdateAllMixerData);
            

            // Elapsed fires on a thread-pool thread, so OnTimedEvent has to marshal UpdateUI onto
            // the UI thread.
            recButtonTim.Elapsed += OnTimedEvent;
            recButtonTim.Interval = 500; //每隔500MS执行

            // The array is created with null slots, so both entries are filled here before
            // anything reads them.
            recEnabled[0] = new NotifyValue<bool>(false);
            recEnabled[1] = new NotifyValue<bool>(false);

            // Starts the blink timer at construction, before any view data is bound; until then
            // UpdateUI does nothing because UsbViewData is null.
            ShowRecord();

            // Replaces the designer's two-point list with nine marks whose ends are 100 times the
            // designer range ends of -72 and 12.
            levelTrackBar_Gain.DividedPoints = new int[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };

            // OutViewColor is read as comma-separated R,G,B with empty entries dropped, so
            // "45,,74,104" still gives three parts. With fewer than three parts the default
            // iBackColor is kept. Convert.ToInt32 throws on non-numeric text, and Color.FromArgb
            // throws for components outside 0-255.
            string[] strDailogBackColors = Tiger.app.Configuration.DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (strDailogBackColors.Length >= 3)
            {
                iBackColor = Color.FromArgb(Convert.ToInt32(strDailogBackColors[0]), Convert.ToInt32(strDailogBackColors[1]), Convert.ToInt32(strDailogBackColors[2]));
            }
            this.BackColor = iBackColor;
        }

        /// <summary>
        /// Lets OnTimedEvent pass UpdateUI to Control.Invoke.
        /// </summary>
        delegate void UpdateUICallBack();

        /// <summary>
        /// On logoff, stops the blink, shows the unlinked image, disables record and stop, zeroes
        /// the total time and clears RecordEnabled[0]. It dereferences UsbViewData, so view data
        /// must already be bound by then.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            recButtonTim.Stop();
            checkedButtonR.CheckedBackPic = Tiger.app.Properties.Resources.Rec_UnLink;
            checkedButton2.Enabled = false;
            checkedButton4.Enabled = false;
            UsbViewData.toltime.Value = 0;
            UsbViewData.RecordEnabled[0].Value = false;
        }

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the localized title before the base class applies its own language change.
        /// </summary>
        public override void ChangeLanguage()
        {
            SuspendLayout();
            myLabel1.MyText = Tiger.app.Properties.Resources.RECTitle;
            base.ChangeLanguage();
        }

        private void UsbMouseEnter(object sender,EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void UsbViewMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Holds the file name chosen at record start. It has the same 1000-byte size as the
        /// packet's file buffer built in OPRec, so copying it there always fits.
        /// </summary>
        private byte[] SendName = new byte[1000];

        public void Usbview_click(object sender, EventArgs e)
        {
        }

        public void ShowRecord()
        {
            recButtonTim.Start();

            checkedButtonR.Checked = true;
            checkedButton1.Checked = true;
            checkedButtonR.LabelStyle = true;
            checkedButton1.LabelStyle = true;
        }

        /// <summary>
        /// Defaults to the designer's back colour (45, 74, 104), and the constructor keeps it
        /// unless the configured OutViewColor parses to three parts.
        /// </summary>
        private Color iBackColor = Color.FromArgb(45, 74, 104);

        /// <summary>
        /// Runs on every input/output channel change. Mix is only indexed when the current input
        /// number is at most 16, so Mix needs at least 17 entries to cover that range.
        /// </summary>
        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            if (CurrentIOView.CurrentInNumber <= 16)
            {
                radioCheckButton6.Value = UsbViewData.Mix[CurrentIOView.CurrentInNumber];
            }
        }

        /// <summary>
        /// Invoke blocks this timer thread until UpdateUI has finished on the UI thread.
        /// </summary>
        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            this.Invoke(new UpdateUICallBack(UpdateUI));
        }

        void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            // e.obj must be a USBPlayItem2, otherwise the cast throws; the playback commands below
            // are received but change nothing.
            USBPlayItem2 pkg_p=(USBPlayItem2)e.obj;

            switch (pkg_p.cmd)
            {
                //播放
                case (uint)Protocal.CMD.USB_FILE_BLOCK_PLAY:
                    break;
                case (uint)Protocal.CMD.USB_FILE_BLOCK_STEP:
                    break;
                case (uint)Protocal.CMD.USB_FILE_BLOCK_TELEPORT:
                    break;
                case (uint)Protocal.CMD.USB_FILE_FAST_FORWARD:
                    break;
                case (uint)Protocal.CMD.USB_FILE_LOOPPLAY:
                    break;
                case (uint)Protocal.CMD.USB_FILE_REWIND:
                    break;

                    //开始录制
                case (uint)Protocal.CMD.USB_FILE_BLOCK_REC:
                    // An lpos of uint.MaxValue only unchecks the record button. Any other value
                    // marks recording as started and enables record and stop.
                    if (pkg_p.lpos == uint.MaxValue)
                    {
                        checkedButton2.Checked = false;
                    }
                    else
                    {
                        UsbViewData.IsRecStart.Value = true;
                        UsbViewData.RecStatus.Value = 1;
                        checkedButton2.Enabled = true;
                        checkedButton4.Enabled = true;
                    }
                    break;
                    //暂停录制
                case (uint)Protocal.CMD.USB_FILE_BLOCK_REC_PAUSE:
                    // Mirrors OPRec: lpos 1, which case 3 sends, returns to RecStatus 1 with the
                    // button checked. Any other lpos, such as the 0 from case 1, gives paused
                    // status 2.
                    if (pkg_p.lpos == 1u) 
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
                    //终止录制
                case (uint)Protocal.CMD.USB_FILE_BLOCK_REC_STOP:
                    // Stop resets status to idle and disables the stop button. Unchecking goes
                    // through the bound NotifyValue rather than the Checked property.
                    UsbViewData.RecStatus.Value = 0;
                    UsbViewData.IsRecStart.Value = false;
                    checkedButton4.Enabled = false;
                    checkedButton2.Value.Value = false;
                    break;


                //获取录制进度
                case (uint)Protocal.CMD.REPORT_USB_FILE_INFO:
                    break;
                default:
                    break;
            }
        }

        void UpdateUI()
        {
            if (UsbViewData != null)
            {
                // && binds tighter than ||, so the image is unlinked whenever the USB is
                // unmounted. When mounted with RecStatus 1, ticks alternate: the flag is false so
                // Link shows, then true so Rec_UnLink shows, and so on. In any other status Link
                // shows steadily.
                checkedButtonR.CheckedBackPic = this.recButtonSW  && UsbViewData.RecStatus.Value==1 || UsbViewData.UsbMountstatus[0].Value==false  ? Tiger.app.Properties.Resources.Rec_UnLink : Tiger.app.Properties.Resources.Rec_Link;
                this.recButtonSW = !this.recButtonSW;
            }
        }

        public override void Init()
        {
            base.Init();

            this.Refresh();
        }

        public USBViewData UsbViewData
        {
            get { return usbViewData; }
            // Each assignment re-runs UpdateParam, so assigning the same object again rebinds the
            // controls and resubscribes the handlers.
            set
            {
                usbViewData = value;
                UpdateParam();
            }
        }

        private void UnBindValue()
        {
        }
        

        public void UpdateParam()
        {
            if (UsbViewData != null)
            {
                levelTrackBar_Gain.Value = UsbViewData.ChanGain;
                myTextBox_Gain.Value = UsbViewData.ChanGain;
                recValued = UsbViewData.RecordValued;

                checkedButton4.Value = UsbViewData.Stop;
                checkedButton2.Value = UsbViewData.Rec;

                // Removing before adding keeps one subscription per handler when UpdateParam runs
                // repeatedly for the same data object. Removal matches because delegates with the
                // same target and method compare equal.
                UsbViewData.Stop.PropertyChanged -= new PropertyChangedEventHandler(Rec_stop);
                UsbViewData.RecordEnabled[0].PropertyChanged -= new PropertyChangedEventHandler(IsUSBMount);
                UsbViewData.UsbMountstatus[0].PropertyChanged -= new PropertyChangedEventHandler(IsUSBMount2);

                UsbViewData.Stop.PropertyChanged += new PropertyChangedEventHandler(Rec_stop);
                UsbViewData.RecordEnabled[0].PropertyChanged += new PropertyChangedEventHandler(IsUSBMount);
                UsbViewData.UsbMountstatus[0].PropertyChanged += new PropertyChangedEventHandler(IsUSBMount2);

                if (CurrentIOView.CurrentInNumber <= 16)
                {
                    this.radioCheckButton6.Value = UsbViewData.Mix[CurrentIOView.CurrentInNumber];
                }
            }
        }



        //检测档案文件夹是否挂载
        void IsUSBMount(object sender, PropertyChangedEventArgs e)
        {
            // Ignored with no connected device. When enabled, it resets to a ready state: idle
            // status, blink running, record button unchecked but enabled, and the next packet
            // flagged as first. When disabled, it zeroes the time and disables both buttons.
            if (DevManager.CurrentDevice!=null) 
            {
                if (UsbViewData.RecordEnabled[0].Value)
                {
                    UsbViewData.RecStatus.Value = 0;
                    recButtonTim.Start();
                    checkedButton2.Checked = false;
                    checkedButton2.Enabled=true;
                    USBRecView.FirstPacket=true;
                    return;
                }
                else
                { 
                    timer1.Stop();
                    UsbViewData.toltime.Value=0;
                    checkedButton4.Enabled = false;
                    checkedButton2.Enabled = false;
                    UsbViewData.RecStatus.Value = 0;
                }  
            }
        }

        //检测USB设备是否挂载
        void IsUSBMount2(object sender, PropertyChangedEventArgs e)
        {
            // Same reaction as IsUSBMount, but it is driven by the USB mount flag instead of
            // RecordEnabled[0].
            if (DevManager.CurrentDevice != null)
            {
                if (UsbViewData.UsbMountstatus[0].Value)
                {
                    UsbViewData.RecStatus.Value = 0;
                    recButtonTim.Start();
                    checkedButton2.Checked = false;
                    checkedButton2.Enabled = true;
                    USBRecView.FirstPacket = true;
                    return;
                }
                else
                {
                    timer1.Stop();
                    UsbViewData.toltime.Value=0;
                    checkedButton4.Enabled = false;
                    checkedButton2.Enabled = false;
                    UsbViewData.RecStatus.Value = 0;
                }
            }
        }


        public void UpdateUSBData(bool isShow)
        {
            // The non-short-circuit & evaluates both flags; the panel's parent shows only when the
            // module has USB and isShow is true.
            Parent.Visible = Tiger.bas.Configuration.BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB & isShow;
            // Builds the data type name from this class, giving "Tiger.app.View.USBViewData".
            // Passing false makes GetType return null instead of throwing if the type is absent.
            Type type = Assembly.GetExecutingAssembly().GetType(GetType().Namespace + "." + GetType().Name + "Data", false);
            UsbViewData = (USBViewData)ViewDataService.GetViewData(type);
        }

		public override void ViewDispose()
		{
			base.ViewDispose();
			// Base teardown runs first; the control itself is disposed last.
			UnBindValue();
			base.Dispose();
		}


        public void OPRec(int cmd, Byte[] RecFname)
        {
            Tiger.bas.Protocal.USBPlayItem2 pkg_ps = new Tiger.bas.Protocal.USBPlayItem2();
            // Maps 0 to record, 1 to pause with lpos 0, 2 to stop and 3 to pause with lpos 1,
            // which the status handler treats as a resume. Any other cmd leaves the packet command
            // at its default.
            switch (cmd)
            {
                case 0:
                    pkg_ps.cmd = (uint)Tiger.bas.Protocal.CMD.USB_FILE_BLOCK_REC;
                    break;
                case 1:
                    pkg_ps.cmd = (uint)Tiger.bas.Protocal.CMD.USB_FILE_BLOCK_REC_PAUSE;
                    pkg_ps.lpos = 0u;
                    break;
                case 2:
                    pkg_ps.cmd = (uint)Tiger.bas.Protocal.CMD.USB_FILE_BLOCK_REC_STOP;
                    break;
                case 3:
                    pkg_ps.cmd = (uint)Tiger.bas.Protocal.CMD.USB_FILE_BLOCK_REC_PAUSE;
                    pkg_ps.lpos = 1u;
                    break;
            }
            pkg_ps.file = new Byte[1000];
            // Array.Copy throws if RecFname is null or longer than 1000 bytes.
            Array.Copy(RecFname, pkg_ps.file, RecFname.Length);
   
            pkg_ps.fpos = 0;
            pkg_ps.duration = 0xffffffff;

            // Requires DevManager.CurrentDevice to be non-null, since its IP is the destination.
            Tiger.bas.Protocal.PlayUSBPlayList2(Tiger.bas.DevManager.CurrentDevice.IP, pkg_ps);
            
        }


        void Rec_stop(object sender, PropertyChangedEventArgs e)
        {

        }


        //鼠标双击设定录画暂停录画
        public void checkedButton2_DClick(object sender, EventArgs e)
        {
            // A checked button sends resume (3) and an unchecked one sends pause (1), both with
            // the stored SendName; this handler has no lock or device check.
            if (checkedButton2.Checked)
            {
                OPRec(3, SendName);
            }
            else
            {
                OPRec(1, SendName);
            }
        }

        //鼠标单击设定录画暂停录画
        public void checkedButton2_Click(object sender, EventArgs e)
        {
            // While Win32.LockControl is set, clicks are ignored entirely.
            if (Win32.LockControl) 
            {
                return;
            }

            if (DevManager.CurrentDevice!=null) 
            {
                // Checked at idle status starts a new recording through the name dialog. Checked
                // otherwise resumes, and unchecked pauses.
                if (checkedButton2.Checked)
                {
                    //转到录画页面
                    if (UsbViewData.RecStatus.Value == 0)
                    {
                        Forms.USBRecForm UsbRec = new Forms.USBRecForm();
                        DialogResult mdr = UsbRec.ShowDialog(); //弹出对话框
                        if (mdr == DialogResult.OK)
                        {
                            // SendName keeps the chosen name for later pause, resume and stop
                            // commands, which all resend it. It is cleared first, so no bytes of an
                            // earlier, longer name stay behind.
                            Array.Clear(SendName, 0, SendName.Length);
                            Array.Copy(UsbRec.RecName, SendName, UsbRec.RecName.Length);
                            OPRec(0, UsbRec.RecName);
                            USBRecView.FirstPacket = true;
                        }
                        else
                        {
                            // If the dialog is cancelled, the button is unchecked again so it
                            // matches the idle status.
                            checkedButton2.Checked = false;
                        }
                    }
                    else
                    {
                        USBRecView.FirstPacket = true;
                        OPRec(3, SendName);
                    }
                }
                else
                {
                    USBRecView.FirstPacket = true;
                    OPRec(1, SendName);
                }
            }
        }

        private void checkedButtonR_Click(object sender, EventArgs e)
        {
        }

        private string TimetoString(int Ttime)
        {
            // Whole days roll into TimeSpan.Days and are not shown: 3725 gives "01:02:05", but
            // 90000 gives "01:00:00".
            TimeSpan ts = new TimeSpan(0,0,Ttime);
            string sr = string.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
            return sr;
        }


        public void checkedButton4_Click(object sender, EventArgs e)
        {
            // Sends stop with SendName. With no record started yet, SendName is still all zeros.
            OPRec(2,SendName);
        }

		public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // The mix button and right-clicks do not open the recording page.
            if (sender == radioCheckButton6 || e.Button==MouseButtons.Right)
            {
                return;
            }
            base.OnControlAndChild_MouseDown(sender, e);
            int CurrentOutNumber_temp = Tiger.app.Service.CurrentIOView.CurrentOutNumber;
            // Channel 16 is used as the USB output slot: USBRecView data is loaded for it, main
            // buttons 0-3 are disabled, and the recording view is opened.
            Tiger.app.Service.CurrentIOView.CurrentOutNumber = 16;
            Tiger.app.Service.ViewCollection.UpdateViewData(typeof(USBRecView), 16);
            MainView mainView = Tiger.app.Service.ViewCollection.GetView<MainView>();

            for (int i = 0; i < 4; i++)
                mainView.IsEnableBtn(i, false);
            mainView.OpenView("USBRecView");
            IsSelected = true;
        }
    }
}
