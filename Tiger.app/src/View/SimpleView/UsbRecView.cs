/*
 * Shows the USB recording state of the current device in a small panel: file name, elapsed time, a
 * disk image and record and stop buttons. Its data comes from a UsbRecViewData that Init fetches
 * through UpdateUsbData. Assigning that data binds each control to one of its notify values and
 * subscribes to DevManager device events and to the data's property changes. Replies whose IP
 * matches the current device then enable or disable the buttons, swap the image and rewrite the
 * time and name values, and a logoff resets them. Button clicks do no work here; they are
 * forwarded to the UsbView registered as "USBView".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.View.SimpleView;
using Tiger.bas.NetData;
using Tiger.bas.Helper;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.gui;
using Tiger.app.Service;
using Tiger.bas.Core;

namespace Tiger.app.View.SimpleView
{
    public partial class UsbRecView : BaseView
    {
        /// <summary>
        /// Null until UpdateUsbData or the UsbrViewData setter runs; no device or property handlers
        /// are subscribed before then, so the event handlers below can use it without a null check.
        /// </summary>
        private UsbRecViewData _usbrViewData;

        private NotifyValue<bool>[] _recEnabled = new NotifyValue<bool>[2];
        private NotifyValue<uint> _recValued = new NotifyValue<uint>();

        /// <summary>
        /// Static, so every UsbRecView instance shares it; it is cleared after the first progress
        /// packet checks the record button, so later packets leave that button's checked state
        /// alone.
        /// </summary>
        public static bool FirstPacket = true;
        /// <summary>
        /// Runs the designer layout first, then wires the double-click and hover handlers, which
        /// the designer does not wire.
        /// </summary>
        public UsbRecView():base(EViewType.OUT_VIEW,true)
        {
            InitializeComponent();
            this.checkedButton2.DoubleClick += new EventHandler(checkedButton2_DClick);

            checkedButton2.MouseMove += new MouseEventHandler(checkbtn2_mousemove);

            checkedButton1.MouseMove += new MouseEventHandler(checkbtn1_mousemove);

            checkedButton1.MouseLeave += new System.EventHandler(checkbtn1_mouseleave);

            checkedButton2.MouseLeave += new System.EventHandler(checkbtn2_mouseleave);

            // OutViewColor is read as "R,G,B", for example "45,74,104"; RemoveEmptyEntries drops
            // blank parts, so "45,,74,104" still yields three numbers. With fewer than three parts
            // the designer's background stays; a non-numeric part makes Convert.ToInt32 throw, and
            // a value outside 0–255 makes Color.FromArgb throw.
            string[] colorstr = Tiger.app.Configuration.DeviceConfig.SysConfig.OutViewColor.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);

            if (colorstr.Length >= 3)
            {

                base.BackColor = Color.FromArgb(Convert.ToInt32(colorstr[0]),Convert.ToInt32(colorstr[1]),Convert.ToInt32(colorstr[2]));
            }

            
        }


        public UsbRecViewData UsbrViewData
        {
            get { return _usbrViewData; }
            // Every assignment reruns UpdateParam, even with the same object; that method removes
            // each handler before adding it, so reassigning does not double the subscriptions.
            // Assigning null changes nothing.
            set { _usbrViewData = value; UpdateParam(); }
        }
       

        public override void SetView(Tiger.gui.EViewType inOrOut)
        {
            base.SetView(inOrOut);
            // Re-reads the background through ConfigHelper.GetColor whenever the view type is set,
            // so the same OutViewColor setting is applied here as well as in the constructor.
            base.BackColor = ConfigHelper.GetColor(Configuration.DeviceConfig.SysConfig.OutViewColor);
        }
        public override void Init()
        {
            base.Init();
            // base.Init runs before the data is fetched; fetching goes through the UsbrViewData
            // setter, which binds the controls and subscribes the handlers.
            UpdateUsbData();
        }
        #region 系统按钮事件

        /// <summary>
        /// Restores the record button's normal images set by the designer; checkbtn2_mousemove
        /// below swaps in the hover images while the pointer is over the button.
        /// </summary>
        private void checkbtn2_mouseleave(object sender, EventArgs e)
        {
            this.checkedButton2.UnCheckedBackPic = Properties.Resources.USB_0012;
            this.checkedButton2.CheckedBackPic = Properties.Resources.USB_0013;

        }

        private void checkbtn2_mousemove(object sender, MouseEventArgs e)
        {
            this.checkedButton2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_124;
            this.checkedButton2.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_131;

        }

        /// <summary>
        /// The stop button uses one image for both its checked and unchecked states, both when the
        /// pointer is over it and when it is not.
        /// </summary>
        private void checkbtn1_mouseleave(object sender, EventArgs e)
        {
            this.checkedButton1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_11;
            this.checkedButton1.CheckedBackPic = Properties.Resources.USB_11;

        }

        private void checkbtn1_mousemove(object sender, MouseEventArgs e)
        {
            this.checkedButton1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB2_11;
            this.checkedButton1.CheckedBackPic = global::Tiger.app.Properties.Resources.USB2_11;

        }

        #endregion


        #region 事件订阅
        //获得状态信息
        private void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {

            // Status events are ignored while no device is selected.
            if (DevManager.CurrentDevice == null)
            {
                return;
            }

            // Replies from any other device are dropped, so only the selected device drives this
            // panel.
            if (e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
               
                // The payload is cast without a check; any other object type in e.Obj throws
                // InvalidCastException.
                UsbPlayItem2 inf = (UsbPlayItem2)e.Obj;

                switch (inf.cmd)
                {
                    case (uint)EusbCmd.PLAY_GET_FILES_LIST:

                        break;

                    case (uint)EusbCmd.PLAY_GET_FILE_INFO:

                        break;

                    case (uint)EusbCmd.PLAY_PLAY:
                        break;

                    case (uint)EusbCmd.PLAY_PAUSE:
                        break;

                    case (uint)EusbCmd.PLAY_STOP:
                        break;

                    case (uint)EusbCmd.PLAY_SEEK:
                        break;

                    case (uint)EusbCmd.PLAY_INFO:
                        {
                           
                            // Tags 0x20–0x22 only end the case; every other tag is treated as a
                            // progress update.
                            switch (e.MsgTag)
                            {
                                case (int)ESysMessage.SELECT_FILE_IS_RECING:
                                    
                                    break;
                                case (int)ESysMessage.SELECT_FILE_IS_RECING2:

                                    break;
                                case (int)ESysMessage.MSG_SELECT_PALY_DISK:

                                    break;

                                default:
                                    {

                                        // An lpos of 0xFFFFFFFF unchecks the record button and
                                        // skips the rest of the update, leaving the buttons'
                                        // enabled state, the image and the time as they were.
                                        if (inf.lpos == 0xFFFFFFFF)
                                        {
                                            this.checkedButton2.Checked = false;

                                           
                                            break;
                                        }
                                        // Only the first progress packet since startup checks the
                                        // record button; later packets keep whatever state the
                                        // user or other messages set.
                                        if (FirstPacket)
                                        {
                                            this.checkedButton2.Checked = true;
                                            FirstPacket = false;

                                        }

                                        this.checkedButton2.Enabled = true;

                                        this.checkedButton1.Enabled = true;



                                        this.pictureBox1.Image = global::Tiger.app.Properties.Resources.USB_cidai;

                                        // fpos / 1000 goes to TimetoString as seconds: an fpos of
                                        // 3725000 gives 3725, shown as "01:02:05". The file name
                                        // is decoded from the raw bytes as UTF-8.
                                        _usbrViewData.Toltime.Value = (int)(inf.fpos / 1000);
                                        _usbrViewData.RecordTime.Value = TimetoString(_usbrViewData.Toltime.Value);
                                        _usbrViewData.RecordName.Value = System.Text.Encoding.UTF8.GetString(inf.file);

                                        break;
                                    }
                                       
                            }

                           

                        }
                        break;

                    case (uint)EusbCmd.DOMAIN_USB_MSG:
                        {
                           
                            // Only lpos 3 is handled; it unchecks the record button, enables both
                            // buttons, shows the idle image and refreshes the time and name from
                            // the same reply.
                            switch (inf.lpos)
                            {
                                    
                                case (uint)USB_DAIL_STATUS.USB_DAIL_CONNECT_ENABLE:
                                    {
                                        this.checkedButton2.Checked = false;
                                        this.checkedButton2.Enabled = true;

                                        this.checkedButton1.Enabled = true;



                                        this.pictureBox1.Image = global::Tiger.app.Properties.Resources.USB_cidai2;
                                        


                                        _usbrViewData.Toltime.Value = (int)(inf.fpos / 1000);
                                        _usbrViewData.RecordTime.Value = TimetoString(_usbrViewData.Toltime.Value);
                                        _usbrViewData.RecordName.Value = System.Text.Encoding.UTF8.GetString(inf.file);

                                        break;
                                    }

                            }

                        }
                        break;

                    case (uint)EusbCmd.DOMAIN_USB_DEL_OK:
                        {
                            // After a delete, the time goes back to "00:00:00" and the name is
                            // cleared; only the stop button is disabled, and the record button
                            // keeps its state.
                            _usbrViewData.Toltime.Value = 0;
                            _usbrViewData.RecordTime.Value = TimetoString(_usbrViewData.Toltime.Value);
                            _usbrViewData.RecordName.Value = "";

                            this.checkedButton1.Enabled = false;

                            break;
                        }




                    default:
                        break;

                }
            }


        }

        //设备掉线
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Setting RecordEnabled[0] to false can also run IsUsbMount through the subscription
            // made in UpdateParam; that handler does nothing while CurrentDevice is null.
            this.checkedButton2.Enabled = false;
            this.checkedButton1.Enabled = false;
            this.pictureBox1.Image = global::Tiger.app.Properties.Resources.USB_cidai2;
            this.UsbrViewData.RecordEnabled[0].Value = false;
            _usbrViewData.Toltime.Value = 0;
            _usbrViewData.RecordTime.Value = TimetoString(_usbrViewData.Toltime.Value);
            _usbrViewData.RecordName.Value = "";
        }

        //设备登录
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
     
        }

        #endregion



        private void UnBindValue()
        {
           
        }

        public void UpdateParam()
        {
            // The null guard means assigning null neither rebinds the controls nor touches any
            // subscription.
            if (this.UsbrViewData!=null)
            {
                // RecStatus 1 shows the recording image and any other value shows the idle one,
                // the same rule RecStatus_changed applies on later changes.
                this.pictureBox1.Image = UsbrViewData.RecStatus.Value == 1 ? global::Tiger.app.Properties.Resources.USB_cidai :global::Tiger.app.Properties.Resources.USB_cidai2;
                this.myLabel1.Value = UsbrViewData.RecordName;//文件名
                this.checkedButton2.Value = UsbrViewData.Rec;//开始录制
                this.myLabel2.Value = UsbrViewData.RecordTime;//录制时间
                this.checkedButton1.Value = UsbrViewData.Stop;//停止


                // Removing a delegate that is not subscribed does nothing, so removing before
                // adding leaves one subscription per handler however often UpdateParam runs.
                this.UsbrViewData.RecStatus.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.RecStatus_changed);
                DevManager.UsbPlayStatusGetted -= new EventHandler<NetEventArgs>(DevManager_USBPlayStatusGetted);
                DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
                DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
                this.UsbrViewData.RecordEnabled[0].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.IsUsbMount);
                this.UsbrViewData.UsbMountstatus[0].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.IsUsbMount2);


                this.UsbrViewData.RecStatus.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.RecStatus_changed);
                DevManager.UsbPlayStatusGetted += new EventHandler<NetEventArgs>(DevManager_USBPlayStatusGetted);
                DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
                DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
                this.UsbrViewData.RecordEnabled[0].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.IsUsbMount);
                this.UsbrViewData.UsbMountstatus[0].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.IsUsbMount2);
            }
        }

        private void RecStatus_changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (UsbrViewData.RecStatus.Value == 1)
            {
                this.pictureBox1.Image = global::Tiger.app.Properties.Resources.USB_cidai;
            }
            else
            {
                this.pictureBox1.Image = global::Tiger.app.Properties.Resources.USB_cidai2;
            }
        }

        /// <summary>
        /// RecordEnabled true enables only the record button; the stop button waits for a status
        /// reply. False disables both buttons.
        /// </summary>
        private void IsUsbMount(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                if (UsbrViewData.RecordEnabled[0].Value)
                {
                    this.checkedButton2.Enabled = true;
                }
                else
                {
                    this.checkedButton1.Enabled = false;
                    this.checkedButton2.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Unlike IsUsbMount, losing the mount also clears the elapsed time and the file name, so
        /// no stale recording is shown.
        /// </summary>
        private void IsUsbMount2(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                if (UsbrViewData.UsbMountstatus[0].Value)
                {
                    this.checkedButton2.Enabled = true;
                }
                else
                {
                    _usbrViewData.Toltime.Value = 0;
                    _usbrViewData.RecordTime.Value = TimetoString(_usbrViewData.Toltime.Value);
                    _usbrViewData.RecordName.Value = "";
                    this.checkedButton1.Enabled = false;
                    this.checkedButton2.Enabled = false;
                }

            }
        }
        public void UpdateUsbData()
        {
            // Slot 0 of the OUT_VIEW data is used; a different type there makes the cast throw.
            // Going through the property runs UpdateParam.
            this.UsbrViewData = (UsbRecViewData)ViewDataService.GetViewData(typeof(UsbRecViewData), 0, EViewType.OUT_VIEW);
        }

        /// <summary>
        /// Hours come from TimeSpan.Hours, which wraps at a day: 90000 seconds is one day and one
        /// hour and shows "01:00:00".
        /// </summary>
        private string TimetoString(int ttime)
        {
            TimeSpan time = new TimeSpan(0, 0, ttime);
            string timetostr = string.Format("{0:D2}:{1:D2}:{2:D2}", time.Hours, time.Minutes, time.Seconds);
            return timetostr;
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
           
        }

        private void checkedButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The double-click is passed on to UsbView with this view's sender, so the recording logic
        /// is handled there.
        /// </summary>
        private void checkedButton2_DClick(object sender, EventArgs e)
        {
            UsbView view = ViewCollection.GetView<UsbView>("USBView");
            view.checkedButton2_DClick(sender, e);
        }

        private void checkedButton2_Click_1(object sender, EventArgs e)
        {
            UsbView view = ViewCollection.GetView<UsbView>("USBView");
            view.checkedButton2_Click(sender, e);
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // A right-click returns before the base handler, so it gets none of the base handling
            // for mouse presses.
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            base.OnControlAndChild_MouseDown(sender, e);
        }

        /// <summary>
        /// The stop button here maps to UsbView's checkedButton4_Click, not to a handler with the
        /// same name.
        /// </summary>
        private void checkedButton1_Click(object sender, EventArgs e)
        {
            UsbView view = ViewCollection.GetView<UsbView>("USBView");
            view.checkedButton4_Click(sender, e);
        }
    }

    /// <summary>
    /// UsbPlayItem2.cmd values of the recorder's replies, as the old USBRecView reads them.
    /// </summary>
    public enum EusbCmd : uint
    {
        /// <summary>
        /// Values 1–6 end their case without changing the view; only 0x81–0x83 update it.
        /// </summary>
        PLAY_GET_FILES_LIST = 1,
        PLAY_GET_FILE_INFO = 2,
        PLAY_PLAY = 3,
        PLAY_PAUSE = 4,
        PLAY_STOP = 5,
        PLAY_SEEK = 6,
        PLAY_INFO = 0x81,
        DOMAIN_USB_MSG = 0x82,
        DOMAIN_USB_DEL_OK = 0x83,
    }

    /// <summary>
    /// Message tags of a PLAY_INFO reply (the old USBRecView's 0x20, 0x21, 0x22).
    /// </summary>
    public enum ESysMessage
    {
        SELECT_FILE_IS_RECING = 0x20,
        SELECT_FILE_IS_RECING2 = 0x21,
        MSG_SELECT_PALY_DISK = 0x22,
    }

    /// <summary>
    /// lpos of a DOMAIN_USB_MSG reply: 3 means recording stopped and the disk is ready again.
    /// </summary>
    public enum USB_DAIL_STATUS : uint
    {
        USB_DAIL_CONNECT_ENABLE = 3,
    }
}
