using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;

namespace Tiger.app
{
    /// <summary>
    /// Shown while DevManager tries to reach a device that dropped off. MainForm closes it on
    /// DeviceRecSucc; Ignore gives up the wait (MainForm.ReconnectHandle then falls back).
    /// </summary>
    public class ReConnectForm : Form
    {
        private readonly Label _label;
        private readonly Button _btnIgnore;

        public ReConnectForm()
        {
            Text = Resources.ReConnectForm_Title;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 100);
            _label = new Label
            {
                Text = Resources.ReConnectForm_Lost,
                Location = new Point(12, 12),
                Size = new Size(276, 40),
                TextAlign = ContentAlignment.MiddleCenter
            };
            _btnIgnore = new Button
            {
                Text = Resources.ReConnectForm_Ignore,
                DialogResult = DialogResult.Ignore,
                Location = new Point(112, 62),
                Size = new Size(76, 24)
            };
            Controls.Add(_label);
            Controls.Add(_btnIgnore);
            CancelButton = _btnIgnore;
        }
    }
}
