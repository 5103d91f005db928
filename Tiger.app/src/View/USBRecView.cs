/*
 * Shows a recording panel that mirrors a shared USBRecViewData object and reacts to USB status
 * events from DevManager. Init fetches the data object from ViewDataService, and assigning it
 * through UsbrViewData runs UpdateParam, which binds the labels and buttons to the data's values
 * and subscribes the device and property-change handlers. Status packets then drive the two
 * buttons' enabled and checked state, the tape image, the elapsed-time text and the file name,
 * while logoff and unmount reset them. Button clicks do no work here: they fetch the USBView
 * through ViewCollection and call its handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Tiger.gui.UserControls;
using Tiger.bas;
using Tiger.bas.Protocal;
using Tiger.bas.Devs;
using Tiger.app.Configuration;
using Tiger.app.Service;
using Tiger.app.Properties;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
namespace Tiger.app.View
{
    public partial class USBRecView : BaseView
    {
        private NotifyValue<bool>[] recEnabled = new NotifyValue<bool>[2];
        private NotifyValue<uint> recValued = new NotifyValue<uint>();
        /// <summary>
        /// Public and static, so every instance shares it; the status handler clears it after
        /// checking the record button on the first recording packet, and nothing in this class sets
        /// it back to true.
        /// </summary>
        public static Boolean FirstPacket = true;
        /// <summary>
        /// Stays null until UpdateUSBData runs, and the device and property handlers read it
        /// without a null check, so Init must run before any of those events arrive.
        /// </summary>
        private USBRecViewData usbrViewData;
        public USBRecView()
            : base(1, true)
        {
            InitializeComponent();
            // These hover and double-click handlers are attached here in code, in addition to the
            // Click handlers attached in InitializeComponent.
            checkedButton2.DoubleClick += checkedButton2_DClick;
            checkedButton2.MouseMove += checkbtn2_mousemove;
            checkedButton1.MouseMove += checkbtn1_mousemove;
            checkedButton1.MouseLeave += checkbtn1_mouseleave;

            checkedButton2.MouseLeave += checkbtn2_mouseleave;

            // OutViewColor is read as comma-separated red, green and blue, so "10,20,30" gives
            // Color.FromArgb(10, 20, 30); with fewer than three parts the designer colour stays,
            // extra parts are ignored, and a non-numeric part makes Convert.ToInt32 throw.
            string[] RGBs = Tiger.app.Configuration.DeviceConfig.SysConfig.OutViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (RGBs.Length >= 3)
            {
                this.BackColor = Color.FromArgb(Convert.ToInt32(RGBs[0]), Convert.ToInt32(RGBs[1]), Convert.ToInt32(RGBs[2]));
            }

            BaseDevice dev = DevManager.CurrentDevice;
        }

        public override void Init()
        {
            base.Init();
            // base.Init runs before the data is loaded and bound.
            UpdateUSBData();
        }

        public USBRecViewData UsbrViewData
        {
            get { return usbrViewData; }
            // Every assignment rebinds the controls and resubscribes the handlers through
            // UpdateParam.
            set { usbrViewData = value; UpdateParam(); }
        }
        public static byte[] Serialize(object data)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream memstr = new MemoryStream();
            formatter.Serialize(memstr, data);
            return memstr.GetBuffer();

        }
        /// <summary>
        /// Puts back the designer images for the record button; the matching MouseMove handler
        /// swaps in the hover images.
        /// </summary>
        private void checkbtn2_mouseleave(object sender, EventArgs e)
        {
            checkedButton2.UnCheckedBackPic = Tiger.app.Properties.Resources.USB_0012;
            checkedButton2.CheckedBackPic = Tiger.app.Properties.Resources.USB_0013;
        }

        private void checkbtn2_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton2.UnCheckedBackPic = Tiger.app.Properties.Resources.USB_124;
            checkedButton2.CheckedBackPic = Tiger.app.Properties.Resources.USB_131;
        }

        /// <summary>
        /// The stop button uses the same image whether checked or not, so the hover pair only swaps
        /// a single picture.
        /// </summary>
        private void checkbtn1_mouseleave(object sender, EventArgs e)
        {
            checkedButton1.UnCheckedBackPic = Tiger.app.Properties.Resources.USB_11;
            checkedButton1.CheckedBackPic = Tiger.app.Properties.Resources.USB_11;
        }

        private void checkbtn1_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton1.UnCheckedBackPic = Tiger.app.Properties.Resources.USB2_11;
            checkedButton1.CheckedBackPic = Tiger.app.Properties.Resources.USB2_11;
        }

        /// <summary>
        /// Dispatches on item.cmd. Commands 1 to 6 and 0x41 are ignored, 0x81 reports recording
        /// progress or a USB condition picked by msg_tag, 0x82 reports a stop, and 0x83 clears the
        /// display.
        /// </summary>
        private void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            USBPlayItem2 item = (USBPlayItem2)e.obj;
            switch (item.cmd)
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                    break;
                case 0x81:

                    // Tags 0x20 and 0x21 only show a message and 0x22 does nothing; any other tag
                    // is taken as a progress packet.
                    switch (e.msg_tag)
                    {
                        case 0x20:
                            {
                                MessageBox.Show(Resources.USB_ROnlyTip);
                                break;
                            }
                        case 0x21:
                            {
                                MessageBox.Show("full");
                                break;
                            }
                        default:
                            {
                               
                                if (item.lpos == uint.MaxValue)
                                {
                                    //Record State Changed to not recording
                                    this.checkedButton2.Checked = false;
                                    // This break only leaves the inner switch, so the stop button,
                                    // the image and the time are left as they were.
                                    break;
                                }
                                // The record button is forced to checked only on the first
                                // progress packet; later packets leave its Checked state to the
                                // user.
                                if (FirstPacket)
                                {
                                    this.checkedButton2.Checked = true;
                                    FirstPacket = false;
                                }
                                this.checkedButton2.Enabled = true;
                                this.checkedButton1.Enabled = true;

                                pictureBox1.Image = Resources.USB_cidai;
                                // fpos is divided by 1000 with integer division, so fpos 3723500
                                // gives 3723 seconds and the text "01:02:03".
                                usbrViewData.toltime.Value = (int)(item.fpos / 1000);
                                usbrViewData.RecordTime.Value = TimetoString(usbrViewData.toltime.Value);
                                usbrViewData.RecordName.Value = System.Text.Encoding.UTF8.GetString(item.file);
                                break;
                            }
                        case 0x22: { break; }
                    }
                    break;

                case 0x82://停止
                    // Only an lpos of 3 is acted on; a 0x82 packet with any other lpos changes
                    // nothing.
                    if (item.lpos == 3)
                    {
                        this.checkedButton2.Checked = false;
                        this.checkedButton2.Enabled = true;
                        this.checkedButton1.Enabled = true;
                        pictureBox1.Image = Resources.USB_cidai2;
                        usbrViewData.toltime.Value = (int)(item.fpos / 1000);
                        usbrViewData.RecordTime.Value = TimetoString(usbrViewData.toltime.Value);
                        usbrViewData.RecordName.Value = System.Text.Encoding.UTF8.GetString(item.file);
                    }
                    break;
                // Clears the time and name and disables only the stop button; the record button
                // keeps its state.
                case 0x83:
                    usbrViewData.toltime.Value = 0;
                    usbrViewData.RecordTime.Value = TimetoString(usbrViewData.toltime.Value);
                    usbrViewData.RecordName.Value = "";
                    this.checkedButton1.Enabled = false;
                    break;
                case 0x41:
                    {
                        break;
                    }
                default: { break; }
            }
        }

        /// <summary>
        /// Setting RecordEnabled[0] to false also raises its change event, so IsUSBMount runs too
        /// if a current device is still set.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            this.checkedButton2.Enabled = false;
            this.checkedButton1.Enabled = false;
            pictureBox1.Image = Resources.USB_cidai2;
            UsbrViewData.RecordEnabled[0].Value = false;
            usbrViewData.toltime.Value = 0;
            usbrViewData.RecordTime.Value = TimetoString(usbrViewData.toltime.Value);
            usbrViewData.RecordName.Value = "";
        }

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
        }


        private void UnBindValue()
        {
        }

        /// <summary>
        /// Each handler is removed before it is added, so calling this again with the same data
        /// object leaves one subscription per handler. Nothing is bound or subscribed while the
        /// data is null.
        /// </summary>
        public void UpdateParam()
        {
            if (UsbrViewData != null)
            {
                // Sets the starting image here, because RecStatus_changed only runs on later
                // changes.
                pictureBox1.Image = UsbrViewData.RecStatus.Value == 1 ? Resources.USB_cidai : Resources.USB_cidai2;
                myLabel1.Value = UsbrViewData.RecordName;
                checkedButton2.Value = UsbrViewData.Rec;
                myLabel2.Value = UsbrViewData.RecordTime;
                checkedButton1.Value = UsbrViewData.Stop;
                UsbrViewData.RecStatus.PropertyChanged -= RecStatus_changed;
                DevManager.USBPlayStatusGetted -= DevManager_USBPlayStatusGetted;
                DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
                DevManager.DeviceLogined -= DevManager_DeviceLogined;
                UsbrViewData.RecordEnabled[0].PropertyChanged -= IsUSBMount;
                UsbrViewData.UsbMountstatus[0].PropertyChanged -= IsUSBMount2;
                UsbrViewData.RecStatus.PropertyChanged += RecStatus_changed;
                DevManager.USBPlayStatusGetted +=DevManager_USBPlayStatusGetted;
                DevManager.DeviceLogoff += DevManager_DeviceLogoff;
                DevManager.DeviceLogined += DevManager_DeviceLogined;
                UsbrViewData.RecordEnabled[0].PropertyChanged += IsUSBMount;
                UsbrViewData.UsbMountstatus[0].PropertyChanged += IsUSBMount2;
            }
        }

        private void RecStatus_changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (UsbrViewData.RecStatus.Value == 1)//录制良
            {
                pictureBox1.Image = Resources.USB_cidai;
            }
            else
            {
                pictureBox1.Image = Resources.USB_cidai2;
            }
        }

        /// <summary>
        /// Enabling only turns on the record button; the stop button waits for a progress or stop
        /// packet. Without a current device nothing changes.
        /// </summary>
        private void IsUSBMount(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
        /// Same as IsUSBMount, except that an unmount also clears the time and file name.
        /// </summary>
        private void IsUSBMount2(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                if (UsbrViewData.UsbMountstatus[0].Value)
                {
                    this.checkedButton2.Enabled = true;
                }
                else
                {
                    usbrViewData.toltime.Value = 0;
                    usbrViewData.RecordTime.Value = TimetoString(usbrViewData.toltime.Value);
                    usbrViewData.RecordName.Value = "";
                    this.checkedButton1.Enabled = false;
                    this.checkedButton2.Enabled = false;
                }
            }
        }



        public void UpdateUSBData()
        {
            // The property setter is used, not the field, so UpdateParam runs on the fetched
            // object.
            this.UsbrViewData = (USBRecViewData)ViewDataService.GetViewData(typeof(USBRecViewData));
        }

        /// <summary>
        /// Builds HH:MM:SS from a count of seconds, so 75 gives "00:01:15".
        /// </summary>
        private string TimetoString(int Ttime)
        {

            TimeSpan ts = new TimeSpan(0, 0, Ttime);
            string Ttm = string.Format("{0:D2}:{1:D2}:{2:D2}", ts.Hours, ts.Minutes, ts.Seconds);
            return Ttm;

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void checkedButton2_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// The double-click is passed on to the USBView instance registered as "USBView", which
        /// does the actual work.
        /// </summary>
        private void checkedButton2_DClick(object sender, EventArgs e)
        {
            USBView usbView = ViewCollection.GetView<USBView>("USBView");
            usbView.checkedButton2_DClick(sender, e);
        }

        private void checkedButton2_Click_1(object sender, EventArgs e)
        {
            USBView usbView = ViewCollection.GetView<USBView>("USBView");
            usbView.checkedButton2_Click(sender, e);
        }

        /// <summary>
        /// Right-clicks return early, so the base class never handles them for this view or its
        /// children.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            base.OnControlAndChild_MouseDown(sender, e);
        }

        /// <summary>
        /// The stop button passes its click on to USBView.checkedButton4_Click.
        /// </summary>
        private void checkedButton1_Click(object sender, EventArgs e)
        {
            USBView usbView = ViewCollection.GetView<USBView>("USBView");
            usbView.checkedButton4_Click(sender, e);
        }


    }
}
