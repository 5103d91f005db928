/*
 * Shows and edits three on/off telephone settings of the current device: auto hang-up, auto answer
 * and off-hook mute. The constructor hooks the device events, then sends a get request. Replies
 * arrive through DevManager.TelEvent, are sorted by message subtype in TelResPross, and are
 * re-raised through two static events. The get handler copies the returned TelConf into the radio
 * pairs. Apply packs each "open" radio as 1 or 0 into a new TelConf and sends it as a set request.
 */
using System;
using System.Windows.Forms;
using Tiger.gui.Controls;
using Tiger.bas;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using static Tiger.bas.Core.Protocal;
using Tiger.app.Properties;

namespace Tiger.app.Forms
{
    public partial class TelCfgForm : Form
    {
        public delegate void TelResHandle(NetEventArgs TelResArgs);
        /// <summary>
        /// These events are static, so every open instance shares them, and each instance adds its
        /// own handlers to them.
        /// </summary>
        public static event TelResHandle TelGetResEvent;
        public static event TelResHandle TelSetResEvent;
        public TelCfgForm()
        {
            // The controls must exist before uiInit sets their texts and handlers attach. The get
            // request goes last so its reply finds the handlers in place.
            InitializeComponent();
            uiInit();
            registerEvent();
            TelConfGet();//获取配置
        }
        private void registerEvent()
        {
            DevManager.TelEvent += TelResPross;
            TelGetResEvent += TelGetResHandle;
            TelSetResEvent += TelSetResHandle;
            rbAutoRClose.CheckedChanged += new System.EventHandler(this.rbAutoRCloseChanged);
            rbAutoROpen.CheckedChanged += new System.EventHandler(this.rrbAutoROpenChanged);
            rbLseClose.CheckedChanged += new System.EventHandler(this.rbLseCloseChanged);
            rbLseOpen.CheckedChanged += new System.EventHandler(this.rbLseOpenCloseChanged);
            // DevManager.TelEvent and the two events are static, so without this a disposed form
            // would stay subscribed and keep updating its controls.
            this.Disposed += (s, e) => unregisterEvent();
        }
        private void unregisterEvent()
        {
            DevManager.TelEvent -= TelResPross;
            TelGetResEvent -= TelGetResHandle;
            TelSetResEvent -= TelSetResHandle;
        }
        private void uiInit()
        {
            // The open buttons reuse a limiter bypass resource string and the close buttons a
            // scene form string, so editing those resources changes these labels too.
            rbAutoRClose.Text = Resources.SceneForm_Close;
            rbLseClose.Text = Resources.SceneForm_Close;
            rbAutoROpen.Text = Resources.LimiterView_ByPass_UnChecked;
            rbLseOpen.Text = Resources.LimiterView_ByPass_UnChecked;
            gbPresetTrigger.Text = Resources.TEL_AutoHandup;//自动挂断
            groupBox1.Text = Resources.TEL_AutoApt;//自动接听
            btnApply.Text = Resources.GPIOForm_btnApply;
            groupBox2.Text = Resources.TEL_offhook;//摘机哑音
            rbMute.Text = Resources.LimiterView_ByPass_UnChecked;
            rbMuteClose.Text = Resources.SceneForm_Close;
        }
        #region tel recv process 
        private void rbAutoRCloseChanged(object sender, EventArgs e)
        {
            // Only the off button of the auto answer pair enables Apply. This also runs when the
            // get reply checks that button.
            if (rbAutoRClose.Checked)
            {
                btnApply.Enabled = true;
            }
        }
        public static void RaiseTelResEvent(TelResHandle hander, NetEventArgs e)
        {
            // An event with no subscribers is null, so the call is skipped then.
            if (hander != null)
            {
                hander(e);
            }
        }
        private void TelResPross(object sender, NetEventArgs e)
        {
            // Subtypes other than the two configuration replies fall through the switch and are
            // ignored.
            EMsgTel SubType = (EMsgTel)e.MsgSub;
            switch (SubType)
            {
                case EMsgTel.MsgTelConfSetRes:
                    RaiseTelResEvent(TelSetResEvent, e);
                    break;
                case EMsgTel.MsgTelConfGetRes:
                    RaiseTelResEvent(TelGetResEvent, e);
                    break;
            }
        }
        private void TelGetResHandle(NetEventArgs e)//获取电话配置
        {
            // On any result other than Success, the controls keep their current state.
            if (e.Result == StrCode.Success)
            {
                TelConf telcf = (TelConf)e.Obj;
                // Only 1 shows as on, so 0 or 2 both show as off. Each close button is set to the
                // opposite of its open button, so after a successful reply exactly one button of
                // each pair is checked.
                rbLseOpen.Checked = telcf.AutoHangup == 1 ? true : false;
                rbLseClose.Checked = !rbLseOpen.Checked;
                rbAutoROpen.Checked = telcf.AutoAccept == 1 ? true : false;
                rbAutoRClose.Checked = !rbAutoROpen.Checked;
                rbMute.Checked = telcf.OffhookMute == 1 ? true : false;
                rbMuteClose.Checked = !rbMute.Checked;
            }
        }
        private void TelSetResHandle(NetEventArgs e)//设置电话配置
        {
            StrCode result = e.Result;//操作结果
        }
        #endregion
        private void rrbAutoROpenChanged(object sender, EventArgs e)
        {

        }

        private void rbLseCloseChanged(object sender, EventArgs e)
        {

        }

        private void rbLseOpenCloseChanged(object sender, EventArgs e)
        {

        }
        #region 
        private void btnApply_Click(object sender, EventArgs e)
        {
            TelConf telcf = new TelConf();
            // Example: with only auto answer on, this sends AutoHangup 0, AutoAccept 1 and
            // OffhookMute 0.
            telcf.AutoHangup = rbLseOpen.Checked ? 1 : 0;//开启
            telcf.AutoAccept = rbAutoROpen.Checked ? 1 : 0;
            telcf.OffhookMute = rbMute.Checked ? 1 : 0;
            TelConfSet(telcf);
        }
        private void TelConfSet(TelConf telconf)
        {
            // Without a current device, no request is sent and the user sees nothing.
            if (DevManager.CurrentDevice == null)
                return;
            Protocal.SendData(DevManager.CurrentDevice.Ip, telconf, EInfoType.MsgTelReq, (byte)EMsgTel.MsgTelConfSetReq, 0, 0, 0);
        }
        private void TelConfGet()
        {
            if (DevManager.CurrentDevice == null)
                return;
            // The get request carries 0 in place of a configuration object. The values come back
            // in the MsgTelConfGetRes reply.
            Protocal.SendData(DevManager.CurrentDevice.Ip, 0, EInfoType.MsgTelReq, (byte)EMsgTel.MsgTelConfGetReq, 0, 0, 0);
        }


        #endregion
    }
}
