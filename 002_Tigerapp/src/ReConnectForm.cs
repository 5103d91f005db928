using System.Drawing;
using System.Windows.Forms;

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
            Text = "Reconnect";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 100);
            _label = new Label
            {
                Text = "The device connection was lost. Reconnecting...",
                Location = new Point(12, 12),
                Size = new Size(276, 40),
                TextAlign = ContentAlignment.MiddleCenter
            };
            _btnIgnore = new Button
            {
                Text = "Ignore",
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
