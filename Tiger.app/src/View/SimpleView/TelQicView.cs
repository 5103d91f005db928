/*
 * Shows a compact telephone-channel tile whose accept and reject/hang-up buttons and ring image
 * follow call-state notifications from TelView and device logoff from DevManager. Clicking the
 * buttons raises static events carrying the current call's session id, which outside subscribers
 * turn into requests. The view's data arrives through TelQViewData, whose setter copies mute, gain
 * and mix values into the hidden designer controls. A mouse-down on the tile sets fixed current
 * input and output numbers and opens the "tel" view in MainView. _curCallinfo is the state shared
 * between the status handlers and the click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using Tiger.app.Service;
using Tiger.app.View.SimpleView.CollectionView;
using Tiger.bas;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.bas.NetData;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    public partial class TelQicView : BaseView
    {
        public delegate void TelPressKey(string num, ushort msgNum);
        public delegate void TelReq(ushort num);

        /// <summary>
        /// Static, so one subscriber list is shared by every TelQicView instance; each carries a
        /// session id narrowed to ushort.
        /// </summary>
        public static event TelReq TelAccpectEvent;
        public static event TelReq TelHandupEvent;
        public static event TelReq TelRejectEvent;

        /// <summary>
        /// Last call reported by TelStatusHandle or TelGetStatusHandle; null until one of them
        /// runs, which is also when the call buttons first become enabled.
        /// </summary>
        private CallInfo _curCallinfo;

        private TelQicViewData _telQViewData;

        [ToolboxItem(false)]
        public TelQicView()
        {
            // InitializeComponent must run first because UiInit and the event hookups touch the
            // controls it creates.
            InitializeComponent();
            UiInit();
            // Recomputes the shown mix flags whenever the selected input or output channel changes
            // elsewhere.
            CurrentIoView.InOrOutChannelChange += UpdateAllMixerData;
            MouseEnter += TelViewMouseEnter;
            MouseLeave += TelViewMouseLeave;
            RegistEvent();
        }

        public TelQicViewData TelQViewData
        {
            get { return _telQViewData; }
            set
            {
                // Assigning the data refreshes every bound control at once, so callers need not
                // call UpdateParam themselves.
                _telQViewData = value;
                UpdateParam();
            }
        }


        public override IViewData ViewData
        {
            get { return TelQViewData; }
            // A value of another IViewData type throws InvalidCastException here; null passes the
            // cast and UpdateParam then leaves the controls unchanged.
            set { TelQViewData = (TelQicViewData) value; }
        }

        /// <summary>
        ///     UI元素的初始化
        /// </summary>
        private void UiInit()
        {
            // Replaces the two-point designer arrays with nine division points from -7200 to 1200
            // on both gain track bars.
            levelTrackBar_Gain.DividedPoints = new[]
            {
                -7200,
                -3600,
                -1200,
                -800,
                -400,
                0,
                400,
                800,
                1200
            };
            levelTrackBar1.DividedPoints = new[]
            {
                -7200,
                -3600,
                -1200,
                -800,
                -400,
                0,
                400,
                800,
                1200
            };
            // Overrides the designer's literal IN/OUT captions with the localized resource
            // strings.
            TelLblIn.MyText = Properties.Resources.AllMixerView_Input;
            TelLblOut.MyText = Properties.Resources.AllMixerView_Output;
        }

        private void InitStatus()
        {
        }

        private void RegistEvent()
        {
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            // These TelView events are static, so this instance keeps receiving them for as long
            // as the subscriptions stay.
            TelView.TelDialResEvent += TelDialHandle;
            TelView.TelAcceptResEvent += TelAcceptHandle;
            TelView.TelRejectResEvent += TelRejectHandle;
            TelView.TelHandupResEvent += TelHandupHandle;
            TelView.TelPressKeyResEvent += TelPressKeyHandle;
            TelView.TelStatusResEvent += TelGetStatusHandle;
            TelView.TelStatusNotifyResEvent += TelStatusHandle;
        }

        private void TelDialHandle(NetEventArgs telResArgs)
        {
        }

        private void TelAcceptHandle(NetEventArgs telResArgs)
        {
        }

        private void TelPressKeyHandle(NetEventArgs telResArgs)
        {
        }

        private void TelStatusHandle(NetEventArgs e)
        {
            // Ignores failed results and notifications from any device other than the current one.
            if (e.Result == StrCode.SC_OK && e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                _curCallinfo = (CallInfo) e.Obj;
                // The shared TelView.TelCallState is updated before the switch, so it changes even
                // for states the switch leaves alone.
                TelView.TelCallState = _curCallinfo.callState;
                switch (_curCallinfo.callState)
                {
                    case CallState.CallStateIdle:
                        checkedButton2.Enabled = false;
                        checkedButton3.Enabled = false;
                        gifBox1.Image = Properties.Resources.ring;
                        break;
                    // Ringing enables both buttons: checkedButton2 accepts and checkedButton3
                    // rejects.
                    case CallState.CallStateRing:
                        checkedButton2.Enabled = true;
                        checkedButton3.Enabled = true;
                        gifBox1.Image = Properties.Resources.ring2;
                        break;
                    // While talking the call can no longer be accepted, so only checkedButton3
                    // (hang up) stays enabled.
                    case CallState.CallStateTalking:
                        checkedButton2.Enabled = false;
                        checkedButton3.Enabled = true;
                        gifBox1.Image = Properties.Resources.ring3;
                        break;
                    // Any other state keeps the buttons and image as they were, though
                    // _curCallinfo is already replaced.
                    default:
                        break;
                }
            }
        }

        private void TelGetStatusHandle(NetEventArgs e)
        {
            var obj = (CallInfo[]) e.Obj;
            // No result or IP check here, and the loop overwrites the state on each entry, so the
            // last entry wins: for [Ring, Idle] both buttons end disabled. An empty array changes
            // nothing.
            foreach (CallInfo callInfo in obj)
            {
                _curCallinfo = callInfo;
                TelView.TelCallState = callInfo.callState;
                switch (callInfo.callState)
                {
                    case CallState.CallStateIdle:
                        checkedButton2.Enabled = false;
                        checkedButton3.Enabled = false;
                        gifBox1.Image = Properties.Resources.ring;
                        break;
                    case CallState.CallStateRing:
                        checkedButton2.Enabled = true;
                        checkedButton3.Enabled = true;
                        gifBox1.Image = Properties.Resources.ring2;
                        break;
                    case CallState.CallStateTalking:
                        checkedButton2.Enabled = false;
                        checkedButton3.Enabled = true;
                        gifBox1.Image = Properties.Resources.ring3;
                        break;
                    default:
                        break;
                }
            }
        }

        private void TelRejectHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.SC_OK)
            {
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                gifBox1.Image = Properties.Resources.ring;
                // _curCallinfo keeps its old state; only TelView.TelCallState and the visuals go
                // back to idle, and the disabled buttons prevent a click until a new status
                // arrives.
                TelView.TelCallState = CallState.CallStateIdle;
            }
        }

        private void TelHandupHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.SC_OK)
            {
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                gifBox1.Image = Properties.Resources.ring;
                TelView.TelCallState = CallState.CallStateIdle;
            }
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// Resets only the buttons and ring image; TelView.TelCallState and _curCallinfo keep their
        /// last values.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            checkedButton2.Enabled = false;
            checkedButton3.Enabled = false;
            gifBox1.Image = Properties.Resources.ring;
        }

        /// <summary>
        ///     设备刷新
        /// </summary>
        public void UpdateTelData()
        {
            // Hides or shows the containing control rather than this view, so Parent must already
            // be set.
            Parent.Visible = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL;
        }

        public void UpdateAllMixerData(object sender, EventArgs e)
        {
            if (_telQViewData == null)
            {
                return;
            }
            // The indices are crossed: the input mix flag is looked up by the current output
            // number and the output mix flag by the current input number.
            radioCheckButton6.Value = _telQViewData.InMix[CurrentIoView.CurrentOutNumber];
            checkedButton1.Value = _telQViewData.OutMix[CurrentIoView.CurrentInNumber];
        }

        private void TelViewMouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void TelViewMouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        public override void ChangeLanguage()
        {
            SuspendLayout();
            myTextBox_ChnnName.MyText = Properties.Resources.TEL_Title;
            TelLblIn.MyText = Properties.Resources.AllMixerView_Input;
            TelLblOut.MyText = Properties.Resources.AllMixerView_Output;

            base.ChangeLanguage();
        }

        private void UnBindValue()
        {
        }

        public void UpdateParam()
        {
            if (_telQViewData != null)
            {
                radioCheckButtonM1.Value = _telQViewData.InMute;
                radioCheckButtonM2.Value = _telQViewData.OutMute;
                // Each gain value feeds both its track bar and its text box so the two displays
                // agree.
                levelTrackBar_Gain.Value = _telQViewData.inChanGain;
                levelTrackBar1.Value = _telQViewData.outChanGain;
                myTextBox_Gain.Value = _telQViewData.inChanGain;
                myTextBox1.Value = _telQViewData.outChanGain;
                radioCheckButton6.Value = _telQViewData.InMix[CurrentIoView.CurrentOutNumber];
                checkedButton1.Value = _telQViewData.OutMix[CurrentIoView.CurrentInNumber];

            }
        }


        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            //TelQicView点击事件
            if (e.Button == MouseButtons.Right || sender == radioCheckButton6)
            {
                return;
            }

            base.OnControlAndChild_MouseDown(sender, e);
            // Fixed channel numbers are set before opening the view so the "tel" view reads this
            // channel's slots.
            CurrentIoView.CurrentInNumber = 17;
            CurrentIoView.CurrentOutNumber = 22;
            MainView mv = ViewCollection.GetView<MainView>();
            mv.SetBtnPanel("All", false);
            mv.OpenView("tel");
            var view = ViewCollection.GetView<InputCollectionView>();
            IsSelected = true;
        }

        public void UpdateData(int chnNum)
        {
            // Goes through the TelQViewData setter, so the fetched data is applied by UpdateParam
            // immediately.
            TelQViewData = (TelQicViewData) ViewDataService.GetViewData(typeof (TelQicViewData), chnNum);
        }

        private void checkedButton3_Click(object sender, EventArgs e)
        {
            // Only the ringing state rejects and only the off-hook state hangs up; in any other
            // state this button sends nothing. _curCallinfo is assigned in TelStatusHandle and TelGetStatusHandle.
            if (_curCallinfo.callState == CallState.CallStateRing)
            {
                // The unchecked cast keeps the low 16 bits of an integer sessionId, so 65537 would
                // be sent as 1.
                TelRejectEvent?.Invoke((ushort)_curCallinfo.sessionId);
            }
            else if (_curCallinfo.callState == CallState.CallStateTalking)
            {
                TelHandupEvent?.Invoke((ushort)_curCallinfo.sessionId);
            }

        }

        private void checkedButton2_Click(object sender, EventArgs e)
        {
            // Sends accept without checking the state; only the ringing branch of the status
            // handlers enables this button.
            TelAccpectEvent?.Invoke((ushort)_curCallinfo.sessionId);        
        }
    }
}
