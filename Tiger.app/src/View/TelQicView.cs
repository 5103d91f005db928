/*
 * Shows a compact telephone panel that follows call state and passes call-button clicks out
 * through static events. The constructor builds the designer controls, sets the trackbar division
 * points and labels, and subscribes to the IO view's channel-change event and to the static reply
 * events of TelView. Status notifications and status replies set curCallinfo,
 * TelView.TelCallState, which of the two call buttons are enabled, and the ring image. Successful
 * reject or hang-up replies and device logoff put the panel back to idle. Assigning TelQViewData
 * copies the mute, gain and mix values into the controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.gui.UserControls;
using Tiger.bas.Configuration;
using Tiger.bas;
using System.Drawing.Drawing2D;
using Tiger.gui.Lib;
using Tiger.bas.Protocal;
using Tiger.app.View.SimpleView;
using Tiger.app.Properties;

namespace Tiger.app.View
{
    public partial class TelQicView : BaseView
    {
        public delegate void TelReq(UInt16 num);
        public delegate void TelPressKey(string num,UInt16 msg_num);
        /// <summary>
        /// These events are static, so a subscriber receives clicks from every TelQicView instance.
        /// Each handler gets curCallinfo.sessionId cast to UInt16.
        /// </summary>
        public static event TelReq TelAccpectEvent;
        public static event TelReq TelHandupEvent;
        public static event TelReq TelRejectEvent;
        /// <summary>
        /// Starts non-null, so a click before the first status notification or reply reads a
        /// default CallInfo.
        /// </summary>
        CallInfo curCallinfo = new CallInfo();

        /// <summary>
        /// Stays null until TelQViewData is assigned. UpdateParam and UpdateAllMixerData do nothing
        /// while it is null.
        /// </summary>
        private TelQicViewData telQViewData;

        [ToolboxItem(false)]
        public TelQicView()
        {
            // Must run before UiInit, because UiInit writes to the controls this call creates.
            InitializeComponent();
            UiInit();

            // When the current input or output channel changes, the two mix buttons are read again
            // from the cells for the new channel.
            Service.CurrentIOView.InOrOutChannelChange += UpdateAllMixerData;
            MouseEnter += new EventHandler(TelViewMouseEnter);
            MouseLeave += new EventHandler(TelViewMouseLeave);
            RegistEvent();
        }

        private void UiInit()
        {
            // Replaces the two-point list {-72, 12} from the designer with nine points, running
            // from -7200 to 1200.
            levelTrackBar_Gain.DividedPoints = new Int32[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            levelTrackBar1.DividedPoints = new Int32[] { -7200, -3600, -1200, -800, -400, 0, 400, 800, 1200 };
            TelLblIn.MyText = Resources.AllMixerView_Input;
            TelLblOut.MyText = Resources.AllMixerView_Output;
        }

        private void InitStatus()
        {
            
        }

        private void RegistEvent()
        {
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
            // The events are reached through the TelView type, so they are static. Dial, accept
            // and key-press replies are received here but change nothing.
            TelView.TelDialResEvent += new TelView.TelResHandle(TelDialHandle);
            TelView.TelAcceptResEvent += new TelView.TelResHandle(TelAcceptHandle);
            TelView.TelRejectResEvent += new TelView.TelResHandle(TelRejectHandle);
            TelView.TelHandupResEvent += new TelView.TelResHandle(TelHandupHandle);
            TelView.TelPressKeyResEvent += new TelView.TelResHandle(TelPressKeyHandle);
            TelView.TelStatusResEvent += new TelView.TelResHandle(TelGetStatusHandle);
            TelView.TelStatusNotifyResEvent += new TelView.TelResHandle(TelStatusHandle);

        }

        private void TelDialHandle(NetEventArgs TelResArgs)
        {

        }

        private void TelAcceptHandle(NetEventArgs TelResArgs)
        {

        }

        private void TelPressKeyHandle(NetEventArgs TelResArgs)
        {

        }

        private void TelStatusHandle(NetEventArgs e)
        {
            // A failed notification leaves curCallinfo, the buttons and the image as they were.
            if (e.Result == strCode.CommandSucceed)
            {
                // curCallinfo changes on a successful notification and on a status reply. The accept
                // and hang-up/reject clicks read its callState and sessionId.
                curCallinfo = (CallInfo)e.obj;
                TelView.TelCallState = curCallinfo.callState;
                // IDLE disables both buttons. CALLING_IN enables accept (checkedButton2) and
                // reject (checkedButton3). CALLING_OUT enables only checkedButton3, for hang-up.
                // Any other state leaves the buttons and image alone, though curCallinfo and
                // TelCallState are still updated.
                switch (curCallinfo.callState)
                {
                    case CallState.IDLE:
                        {
                            checkedButton2.Enabled = false;
                            checkedButton3.Enabled = false;
                            gifBox1.Image = Resources.ring;
                        }
                        break;
                    case CallState.CALLING_IN:
                        {
                            checkedButton2.Enabled = true;
                            checkedButton3.Enabled = true;
                            gifBox1.Image = Resources.ring2;
                        }
                        break;
                    case CallState.CALLING_OUT:
                        {
                            checkedButton2.Enabled = false;
                            checkedButton3.Enabled = true;
                            gifBox1.Image = Resources.ring3;
                        }
                        break;
                    default:
                        break;
                }


            }

            
            
        }

        private void TelGetStatusHandle(NetEventArgs e)
        {
            // No Result check here. With several calls, the last array element decides the buttons,
            // TelView.TelCallState and curCallinfo, which the button handlers act on. An empty array
            // leaves everything unchanged.
            CallInfo[] info = (CallInfo[])e.obj;
            foreach (var calls in info)
            {
                curCallinfo = calls;
                TelView.TelCallState = calls.callState;
                // Uses the same state-to-button mapping as TelStatusHandle.
                switch (calls.callState)
                {
                    case CallState.IDLE:
                        {
                            checkedButton2.Enabled = false;
                            checkedButton3.Enabled = false;
                            gifBox1.Image = Resources.ring;
                        }
                        break;
                    case CallState.CALLING_IN:
                        {
                            checkedButton2.Enabled = true;
                            checkedButton3.Enabled = true;
                            gifBox1.Image = Resources.ring2;
                        }
                        break;
                    case CallState.CALLING_OUT:
                        {
                            checkedButton2.Enabled = false;
                            checkedButton3.Enabled = true;
                            gifBox1.Image = Resources.ring3;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void TelRejectHandle(NetEventArgs e)
        {
            // Only TelView.TelCallState is set to IDLE here. curCallinfo keeps its old callState
            // until the next status notification or reply arrives.
            if (e.Result == strCode.CommandSucceed)
            {
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                gifBox1.Image = Resources.ring;
                TelView.TelCallState = CallState.IDLE;
            }

        }

        private void TelHandupHandle(NetEventArgs e)
        {
            if (e.Result == strCode.CommandSucceed)
            {
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                gifBox1.Image = Resources.ring;
                TelView.TelCallState = CallState.IDLE;

            }
        }

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
        }

        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Logoff resets only the buttons and the image. curCallinfo and TelView.TelCallState
            // keep their last values.
            checkedButton2.Enabled = false;
            checkedButton3.Enabled = false;
            gifBox1.Image = Resources.ring;
        }

        public void UpdateTelData()
        {
            // The container holding this panel is shown or hidden according to the IsHaveTEL
            // module flag.
            this.Parent.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL;
        }

        public void UpdateAllMixerData(Object sender, EventArgs e)
        {
            if (telQViewData == null)
                return;
            // InMix is indexed by the current output number and OutMix by the current input
            // number. Both arrays must be long enough for those indices.
            radioCheckButton6.Value = telQViewData.InMix[Service.CurrentIOView.CurrentOutNumber];
            checkedButton1.Value = telQViewData.OutMix[Service.CurrentIOView.CurrentInNumber];
        }

        void TelViewMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        void TelViewMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }


        /// <summary>
        ///  获取/设置 TEL视图数据
        /// </summary>
        public TelQicViewData TelQViewData
        {
            get { return telQViewData; }
            set
            {
                telQViewData = value;
                // Assigning a value, including through ViewData, refreshes the controls. Assigning
                // null changes nothing that is already on screen.
                UpdateParam();
            }
        }

        public override void ChangeLanguage()
        {
            SuspendLayout();
            // The title label is set from resources only here. The designer gives it the text
            // "TEL".
            myTextBox_ChnnName.MyText = Resources.TEL_Title;
            TelLblIn.MyText = Resources.AllMixerView_Input;
            TelLblOut.MyText = Resources.AllMixerView_Output;
            base.ChangeLanguage();
        }

        public override IViewData ViewData
        {
            get
            {
                return TelQViewData;
            }
            set
            {
                // Throws InvalidCastException for any other IViewData type. Null passes through.
                TelQViewData = (TelQicViewData)value;
            }
        }

        void UnBindValue()
        {
             
        }

        public void UpdateParam()
        {
            if (telQViewData != null)
            {
                radioCheckButtonM1.Value = telQViewData.InMute;
                radioCheckButtonM2.Value = telQViewData.OutMute;
                // Each gain value goes to both a trackbar and a text box: the input gain to
                // levelTrackBar_Gain and myTextBox_Gain, the output gain to levelTrackBar1 and
                // myTextBox1.
                levelTrackBar_Gain.Value = telQViewData.inChanGain;
                levelTrackBar1.Value = telQViewData.outChanGain;
                myTextBox_Gain.Value = telQViewData.inChanGain;
                myTextBox1.Value = telQViewData.outChanGain;
                radioCheckButton6.Value = telQViewData.InMix[Service.CurrentIOView.CurrentOutNumber];
                checkedButton1.Value = telQViewData.OutMix[Service.CurrentIOView.CurrentInNumber];
            }
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Right clicks and clicks on radioCheckButton6 return before the base handler runs, so
            // they neither select this panel nor open TelView.
            if (e.Button == MouseButtons.Right || sender == radioCheckButton6)
                return;

            base.OnControlAndChild_MouseDown(sender, e);

            // Sets the current input and output numbers to 17 and 22 before TelView opens. These
            // are the indices that the mix lookups above then use.
            Service.CurrentIOView.CurrentInNumber = 17;
            Service.CurrentIOView.CurrentOutNumber = 22;
            MainView mView = Service.ViewCollection.GetView<MainView>();
            // Disables the MainView buttons with indices 0 to 3 while TelView is open.
            for (int i = 0; i < 4; i++)
            {
                mView.IsEnableBtn(i, false);
            }
            mView.OpenView("TelView");
            IsSelected = true;
        }

        public void UpdateData(Int32 chnNum)
        {
            // Loads the view data stored for this type and channel. The property setter then
            // refreshes the controls.
            TelQViewData = (TelQicViewData)Service.ViewDataService.GetViewData(typeof(TelQicViewData), chnNum);

        }

        private void checkedButton3_Click(object sender, EventArgs e)
        {
            // The same button rejects an incoming call and hangs up an outgoing one. In IDLE or
            // any other state the click raises nothing.
            if (curCallinfo.callState == CallState.CALLING_IN)
            {
                if (TelRejectEvent != null)
                    TelRejectEvent((UInt16)curCallinfo.sessionId);
            }
            else if (curCallinfo.callState == CallState.CALLING_OUT)
            {
                if (TelHandupEvent != null)
                    TelHandupEvent((UInt16)curCallinfo.sessionId);
            }
        }

        private void checkedButton2_Click(object sender, EventArgs e)
        {
            // Raised without checking callState. The status handlers enable this button only in
            // CALLING_IN.
            if (TelAccpectEvent != null)
                TelAccpectEvent((UInt16)curCallinfo.sessionId);
        }

    }
}
