using System;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Manager;
using Tiger.gui.Lib;
using static Tiger.bas.Core.Protocal;

namespace Tiger.app.ThemeForm
{
    /// <summary>
    /// Shown while DevManager.UpgradeDev sends an image: follows the transfer progress and closes
    /// when the device reports the upgrade done or failed, or drops the session. MainForm shows
    /// the success message and logs off on UpdateDev; the failure is reported here.
    /// </summary>
    public class Upgrading : Form
    {
        private readonly ProgressBar _progress = new ProgressBar { Minimum = 0, Maximum = 100 };
        private readonly Label _lblText = new Label();

        public Upgrading()
        {
            Text = Resources.MainForm_DspUpgrade;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ControlBox = false;
            ClientSize = new Size(320, 70);
            _lblText.Text = Resources.MainForm_DspUpgrade;
            _lblText.Bounds = new Rectangle(12, 10, 296, 20);
            _progress.Bounds = new Rectangle(12, 36, 296, 20);
            Controls.Add(_lblText);
            Controls.Add(_progress);
            DevManager.UpdateImageing += DevManager_UpdateImageing;
            DevManager.UpdateImaged += DevManager_UpdateImaged;
            DevManager.UpdateDev += DevManager_UpdateDone;
            DevManager.UpdateFaied += DevManager_UpdateFaied;
            DevManager.DeviceLogoff += DevManager_UpdateDone;
            FormClosed += Upgrading_FormClosed;
        }

        private void DevManager_UpdateImageing(object sender, NetEventArgs e)
        {
            if (e.Result == StrCode.SENDTRANCING && e.Obj is TagNetMsg)
            {
                TagNetMsg data = (TagNetMsg)e.Obj;
                if (data.MsgTotalnum != 0)
                {
                    _progress.Value = Math.Min(100, (data.MsgNum * 100) / data.MsgTotalnum);
                }
            }
        }

        /// <summary>
        /// The image is sent; the device now writes it and answers with UpdateDev or UpdateFaied.
        /// </summary>
        private void DevManager_UpdateImaged(object sender, NetEventArgs e)
        {
            _progress.Value = 100;
        }

        private void DevManager_UpdateDone(object sender, NetEventArgs e)
        {
            Close();
        }

        private void DevManager_UpdateFaied(object sender, NetEventArgs e)
        {
            Close();
            MsgBoxEx.Ok(Resources.MainForm_UpgradeDevfail);
        }

        private void Upgrading_FormClosed(object sender, FormClosedEventArgs e)
        {
            DevManager.UpdateImageing -= DevManager_UpdateImageing;
            DevManager.UpdateImaged -= DevManager_UpdateImaged;
            DevManager.UpdateDev -= DevManager_UpdateDone;
            DevManager.UpdateFaied -= DevManager_UpdateFaied;
            DevManager.DeviceLogoff -= DevManager_UpdateDone;
        }
    }
}
