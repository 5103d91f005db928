using System;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Manager;
using static Tiger.bas.Core.Protocal;

namespace Tiger.app.ThemeForm
{
    /// <summary>
    /// Help › Register: sends the typed licence key to the connected device and shows the licence
    /// status the device reports. The key is judged by the device only; the status shown is
    /// always the one read back from it.
    /// </summary>
    public class RegisterForm : Form
    {
        private readonly TextBox _txtKey = new TextBox();
        private readonly Label _lblStatus = new Label();
        private readonly Button _btnOk = new Button();
        private readonly Button _btnCancel = new Button { DialogResult = DialogResult.Cancel };

        public RegisterForm()
        {
            Text = Resources.RegisterForm_Title;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(330, 130);
            Controls.Add(new Label { Text = Resources.RegisterForm_Key, Bounds = new Rectangle(12, 16, 80, 20) });
            _txtKey.Bounds = new Rectangle(98, 14, 220, 21);
            _lblStatus.Bounds = new Rectangle(12, 50, 306, 36);
            _btnOk.Text = Resources.IPLink_OK;
            _btnOk.Bounds = new Rectangle(150, 96, 80, 24);
            _btnCancel.Text = Resources.IPLink_Cancel;
            _btnCancel.Bounds = new Rectangle(238, 96, 80, 24);
            Controls.AddRange(new Control[] { _txtKey, _lblStatus, _btnOk, _btnCancel });
            AcceptButton = _btnOk;
            CancelButton = _btnCancel;
            _btnOk.Click += BtnOk_Click;
            DevManager.SetLicenced += DevManager_SetLicenced;
            DevManager.GetLicenced += DevManager_GetLicenced;
            FormClosed += RegisterForm_FormClosed;
            Load += RegisterForm_Load;
        }

        private void RegisterForm_Load(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                DevManager.GetLicenceInfo();
            }
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            string key = _txtKey.Text.Trim();
            if (key == string.Empty || DevManager.CurrentDevice == null)
            {
                return;
            }
            _btnOk.Enabled = false;
            DevManager.SetLicenceInfo(key);
        }

        /// <summary>
        /// The set reply says only that the device took the request, so the status is read back.
        /// </summary>
        private void DevManager_SetLicenced(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                DevManager.GetLicenceInfo();
            }
        }

        private void DevManager_GetLicenced(object sender, NetEventArgs e)
        {
            _btnOk.Enabled = true;
            if (!(e.Obj is LicenceInfo))
            {
                return;
            }
            // Status 0 is the only normal state, as in MainForm's status bar.
            _lblStatus.Text = ((LicenceInfo)e.Obj).Status == (byte)ELicenceStatus.LicenceNormal ? Resources.RegisterForm_KeyValid : Resources.RegisterForm_KeyLock;
        }

        private void RegisterForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            DevManager.SetLicenced -= DevManager_SetLicenced;
            DevManager.GetLicenced -= DevManager_GetLicenced;
        }
    }
}
