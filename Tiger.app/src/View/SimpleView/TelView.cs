/*
 * Brings the device's telephone functions into one panel of three pages under tab buttons, with
 * one page shown at a time. Page changes and call-state changes are announced through the static
 * ViewChangedEvent. Requests that the quick panel and the contact, dial and call-log pages raise
 * as static events become telephone request messages sent to the current device. Each telephone
 * reply arriving through DevManager.TelEvent is raised again as the static event for its message
 * type. When a device with a telephone line logs in, its contacts, call log and call state are
 * requested.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.gui;
using Tiger.gui.UserControls;
using static Tiger.bas.Core.Protocal;

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// The telephone panel MainView opens as "tel": contacts, dial pad and call log on three tabs.
    /// It sends the telephone requests the quick panel and the three pages raise, and hands each
    /// telephone reply of the device (DevManager.TelEvent) to the page event of its kind.
    /// </summary>
    [ToolboxItem(false)]
    public class TelView : BaseView
    {
        /// <summary>
        /// Signature of every reply event, which passes on the network event of that reply
        /// unchanged.
        /// </summary>
        public delegate void TelResHandle(NetEventArgs e);
        public delegate void ViewChanged(bool isTalking, int i);

        /// <summary>
        /// There is one static event per reply type, raised by DevManager_TelEvent. Subscribers
        /// need no reference to a TelView instance.
        /// </summary>
        public static event TelResHandle TelDialResEvent;
        public static event TelResHandle TelAcceptResEvent;
        public static event TelResHandle TelRejectResEvent;
        public static event TelResHandle TelHandupResEvent;
        public static event TelResHandle TelPressKeyResEvent;
        public static event TelResHandle TelStatusResEvent;
        public static event TelResHandle TelStatusNotifyResEvent;
        public static event TelResHandle TelLogGetResEvent;
        public static event TelResHandle TelLogSetResEvent;
        public static event TelResHandle TelLogCleanResEvent;
        public static event TelResHandle TelPbGetResEvent;
        public static event TelResHandle TelPbSetResEvent;
        public static event TelResHandle TelPbCleanResEvent;
        public static event TelResHandle TelPbModifyResEvent;

        /// <summary>
        /// Raised when another page is shown or the call state changes: whether a call is being
        /// talked, and the page shown (0 contacts, 1 dial pad, 2 call log).
        /// </summary>
        public static event ViewChanged ViewChangedEvent;

        /// <summary>
        /// Static, so the call state and the shown page are shared by all TelView instances.
        /// </summary>
        private static CallState _telCallState = CallState.CallStateIdle;
        /// <summary>
        /// Starts at 1, the dial pad, which is the page the constructor shows first.
        /// </summary>
        private static int _curPage = 1;

        /// <summary>
        /// The state of the current call, as the quick panel last read it from the device.
        /// </summary>
        public static CallState TelCallState
        {
            get { return _telCallState; }
            set
            {
                // Every assignment raises ViewChangedEvent with the page currently shown, even one
                // that repeats the current state.
                _telCallState = value;
                ViewChangedEvent?.Invoke(_telCallState == CallState.CallStateTalking, _curPage);
            }
        }

        /// <summary>
        /// Pages and tab buttons share an index: tab i shows page i and carries i in its Tag.
        /// </summary>
        private readonly BaseView[] _pages = new BaseView[3];
        private readonly CheckedButton[] _tabs = new CheckedButton[3];

        public TelView()
            : base(EViewType.HaveNothing, true)
        {
            InitializeComponent();
            _pages[0] = new ContactView();
            _pages[1] = new DialView();
            _pages[2] = new CalllogView();
            for (int i = 0; i < _pages.Length; i++)
            {
                // Tabs are 116 wide on a 118 step from x = 2, so they span 2 to 118, 120 to 236
                // and 238 to 354 inside the 358-wide view. Each is 26 high, ending 28 below the
                // title.
                _tabs[i] = new CheckedButton
                {
                    Location = new Point(2 + i * 118, TitleHeight + 2),
                    Size = new Size(116, 26),
                    CheckedColor = Color.FromArgb(45, 74, 104),
                    UnCheckedColor = Color.FromArgb(9, 23, 38),
                    ForeColor = Color.White,
                    Tag = i,
                };
                _tabs[i].Click += Tab_Click;
                // Pages start 30 below the title, just under the tabs, and stay hidden until
                // ShowPage picks one.
                _pages[i].Location = new Point(0, TitleHeight + 30);
                _pages[i].Visible = false;
                Controls.Add(_tabs[i]);
                Controls.Add(_pages[i]);
            }
            // Tab texts need the tabs to exist, so this call comes after the loop.
            SetText();

            // All of these are static events, so the handlers stay attached for the life of the
            // process whether or not this view is shown.
            DevManager.TelEvent += DevManager_TelEvent;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            // The quick panel passes the call's session number, which SendCall puts in sessionId.
            // The message number stays 0.
            TelQicView.TelAccpectEvent += num => SendCall(EMsgTel.MsgTelAcceptReq, num, null);
            TelQicView.TelRejectEvent += num => SendCall(EMsgTel.MsgTelRejectReq, num, null);
            TelQicView.TelHandupEvent += num => SendCall(EMsgTel.MsgTelHandupReq, num, null);
            DialView.TelDialEvent += Dial;
            CalllogView.TelDialEvent += Dial;
            ContactView.TelDialEvent += Dial;
            // Get requests carry no payload. The number the page gives goes out as the message
            // number.
            CalllogView.TelLogGetEvent += num => Send(new byte[0], EMsgTel.MsgTelLogGetReq, num);
            // Deleting a log entry or a contact sends a whole record in which only uniqueId is
            // set. Its byte fields are allocated at their sizes and left zero.
            CalllogView.TelLogCleanEvent += id => Send(new CallRcd
            {
                uniqueId = id,
                remoteNumber = new byte[MaxNumberStrLen + 1],
                remoteName = new byte[MaxAddrName + 1],
                reserve = new byte[MaxSupportCallNum + 7],
            }, EMsgTel.MsgTelLogCleanReq, 0);
            ContactView.TelPbGetEvent += num => Send(new byte[0], EMsgTel.MsgTelPbGetReq, num);
            ContactView.TelPbCleanEvent += id => Send(new AddrElement
            {
                uniqueId = id,
                number = new byte[MaxNumberStrLen + 1],
                name = new byte[MaxAddrName + 1],
                reserve = new byte[24],
            }, EMsgTel.MsgTelPbCleanReq, 0);
            // Adding or editing a contact sends the page's own AddrElement as given.
            ContactView.TelPbSetEvent += ele => Send(ele, EMsgTel.MsgTelPbSetReq, 0);
            ContactView.TelPbModifyEvent += ele => Send(ele, EMsgTel.MsgTelPbModifyReq, 0);

            ShowPage(1);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            BackColor = Color.FromArgb(9, 23, 38);
            IsShowTitle = true;
            Name = "TelView";
            Size = new Size(358, 17 + 30 + 311);
            Title = Resources.TEL_Title;
            ResumeLayout(false);
        }

        private void SetText()
        {
            _tabs[0].MyText = Resources.TEL_Contact;
            _tabs[1].MyText = Resources.TEL_Num;
            _tabs[2].MyText = Resources.TEL_CallIn + "/" + Resources.TEL_CallOut;
        }

        /// <summary>
        /// The title and tab texts are set before the base class applies its own language handling.
        /// </summary>
        public override void ChangeLanguage()
        {
            Title = Resources.TEL_Title;
            SetText();
            base.ChangeLanguage();
        }

        private void Tab_Click(object sender, EventArgs e)
        {
            // Tag holds the tab's index as an int, set in the constructor.
            ShowPage((int)((Control)sender).Tag);
        }

        /// <summary>
        /// Shows only the given page and checks only its tab. An index outside 0 to 2 hides every
        /// page and unchecks every tab.
        /// </summary>
        private void ShowPage(int page)
        {
            _curPage = page;
            for (int i = 0; i < _pages.Length; i++)
            {
                _pages[i].Visible = i == page;
                _tabs[i].Checked = i == page;
            }
            // Raised on every call, including when the page shown does not change.
            ViewChangedEvent?.Invoke(_telCallState == CallState.CallStateTalking, page);
        }

        /// <summary>
        /// A device with a telephone line gives its contacts, call log and call state on login.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // Nothing is requested without a current device or when the module has no telephone
            // line.
            if (DevManager.CurrentDevice == null || !BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL)
            {
                return;
            }
            // Asks for contacts, call log and call state, each with message number 0. The replies
            // come back through DevManager_TelEvent as TelPbGetResEvent, TelLogGetResEvent and
            // TelStatusResEvent.
            Send(new byte[0], EMsgTel.MsgTelPbGetReq, 0);
            Send(new byte[0], EMsgTel.MsgTelLogGetReq, 0);
            Send(new byte[0], EMsgTel.MsgTelStatusReq, 0);
        }

        private void DevManager_TelEvent(object sender, NetEventArgs e)
        {
            // The reply's sub-type selects the event. Sub-types not listed are dropped, and so are
            // replies whose event has no subscriber.
            switch ((EMsgTel)e.MsgSub)
            {
                case EMsgTel.MsgTelDialRes: TelDialResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelAcceptRes: TelAcceptResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelRejectRes: TelRejectResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelHandupRes: TelHandupResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelPressKeyRes: TelPressKeyResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelStatusRes: TelStatusResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelStatusNotify: TelStatusNotifyResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelLogGetRes: TelLogGetResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelLogSetRes: TelLogSetResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelLogCleanRes: TelLogCleanResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelPbGetRes: TelPbGetResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelPbSetRes: TelPbSetResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelPbCleanRes: TelPbCleanResEvent?.Invoke(e); break;
                case EMsgTel.MsgTelPbModifyRes: TelPbModifyResEvent?.Invoke(e); break;
            }
        }

        /// <summary>
        /// A new dial has no session yet, so session 0 is sent along with the number.
        /// </summary>
        private void Dial(string num)
        {
            SendCall(EMsgTel.MsgTelDialReq, 0, num);
        }

        /// <summary>
        /// Dial, accept, reject and hang up carry a CallInfo: the number to dial, or the session
        /// of the call to answer or end.
        /// </summary>
        private static void SendCall(EMsgTel type, ushort session, string number)
        {
            // Name and number buffers are one byte longer than their maximum text length, so the
            // text is always followed by a zero byte. remoteNam is left zero here.
            var info = new CallInfo
            {
                sessionId = session,
                remoteNam = new byte[MaxAddrName + 1],
                remoteNumber = new byte[MaxNumberStrLen + 1],
                reserve = new byte[4],
            };
            if (number != null)
            {
                // Encoding.Default is the system code page. A number longer than MaxNumberStrLen
                // bytes is cut to that many bytes, which keeps the final zero byte of
                // remoteNumber.
                byte[] num = Encoding.Default.GetBytes(number);
                Array.Copy(num, info.remoteNumber, Math.Min(num.Length, MaxNumberStrLen));
            }
            Send(info, type, 0);
        }

        /// <summary>
        /// Every telephone request goes out as an EInfoType.MsgTelReq message whose sub-type is the
        /// request type. Without a current device the request is dropped without notice.
        /// </summary>
        private static void Send(object data, EMsgTel type, ushort msgNum)
        {
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            Protocal.SendData(DevManager.CurrentDevice.Ip, data, EInfoType.MsgTelReq, (byte)type, 0, msgNum, 1);
        }
    }
}
