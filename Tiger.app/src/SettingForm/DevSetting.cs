/*
 * Lets the user rename the current device and send it a reboot request. Applying a name sends it
 * through Protocal, disables the button and starts the 2000 ms timer. The button is enabled again
 * by whichever comes first: the SetAliased event or the timer tick.
 */
using System;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Core;
using Tiger.bas.Manager;

namespace Tiger.app.SettingForm
{
    public partial class DevSetting : Form
    {
        public DevSetting()
        {
            // Runs first so the controls exist before their texts are replaced with resource
            // strings.
            InitializeComponent();
            _reNameBox.Text = Resources.DevSetting_MDN;
            _btnReboot.Text = Resources.Dante_Reboot;
            _resetBox.Text = Resources.Dante_Reset_Dev;
            _btnApply4.Text = Resources.GPIOForm_btnApply;
            DevManager.SetAliased += SetAliased_Handle;
            // With no current device, the name box stays empty.
            if (DevManager.CurrentDevice != null)
            {
                _dNameBox.Text = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias;
            }
        }

        /// <summary>
        /// Stops the timer so it cannot tick after the reply has already re-enabled the button.
        /// </summary>
        private void SetAliased_Handle(object sender, NetEventArgs e)
        {
            _timer1.Stop();
            _btnApply4.Enabled = true;
        }

        private void btnApply4_Click(object sender, EventArgs e)
        {
            if(DevManager.CurrentDevice != null)
            {
                Protocal.ModifyDevName(DevManager.CurrentDevice.Ip, _dNameBox.Text);
                _btnApply4.Enabled = false;
                _timer1.Start();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // One-shot timeout: stopping here keeps it from firing again every 2 seconds.
            _timer1.Stop();
            if(!_btnApply4.Enabled)
            {
                _btnApply4.Enabled = true;
            }
        }

        private void btnReboot_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // Nothing here awaits a reply or changes the form's state.
                Protocal.SendData(DevManager.CurrentDevice.Ip, 0, Protocal.EInfoType.MsgDevRebootReq, 0);
            }

        }
    }
}
