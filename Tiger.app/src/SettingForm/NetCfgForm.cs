/*
 * Shows the connected device's IP address, mask and gateway and sends edited values back. One
 * handler serves both the DevManager get and set replies. The form asks for the configuration on
 * Load and fills the three boxes from whichever reply arrives. Apply checks the text and packs
 * each address as a 16-byte ASCII field, keeping the MAC from the last reply. It then disables
 * itself until the device answers. The subscriptions are dropped when the form closes.
 */
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Helper;
using Tiger.bas.Manager;
using Tiger.gui.Lib;
using static Tiger.bas.Core.Protocal;

namespace Tiger.app.SettingForm
{
    /// <summary>
    /// Device settings › Network: reads the connected device's IP, mask and gateway and sends new
    /// ones after the checks NetHelper.IsValidIp makes (0 means usable). The device answers from
    /// its new address, which DevManager.SetNetConfig remembers.
    /// </summary>
    public class NetCfgForm : Form
    {
        private readonly TextBox _txtIp = new TextBox();
        private readonly TextBox _txtMask = new TextBox();
        private readonly TextBox _txtGateway = new TextBox();
        private readonly Button _btnApply = new Button();
        /// <summary>
        /// The last configuration the device reported; its MAC is carried into each configuration
        /// sent.
        /// </summary>
        private NetCfgInfo _current;

        public NetCfgForm()
        {
            Text = Resources.DevsetForm_NetCfgForm;
            ClientSize = new Size(386, 400);
            // the dialog's page panel passes on its light text colour, unreadable on the page's own background
            ForeColor = SystemColors.ControlText;
            AddRow(0, Resources.ConnectLogin_IP, _txtIp);
            AddRow(1, Resources.NetCfgForm_Mask, _txtMask);
            AddRow(2, Resources.NetCfgForm_GateWay, _txtGateway);
            _btnApply.Text = Resources.GPIOForm_btnApply;
            _btnApply.Bounds = new Rectangle(266, 110, 80, 24);
            _btnApply.Click += BtnApply_Click;
            Controls.Add(_btnApply);
            DevManager.GetNetCfged += DevManager_NetCfged;
            DevManager.SetNetCfged += DevManager_NetCfged;
            FormClosed += NetCfgForm_FormClosed;
            Load += NetCfgForm_Load;
        }

        /// <summary>
        /// Rows are 30 pixels apart, and each label sits 2 pixels lower than its box so the texts
        /// line up. Row 2, for example, puts the label at y 82 and the box at y 80.
        /// </summary>
        private void AddRow(int row, string text, TextBox box)
        {
            Controls.Add(new Label { Text = text, Bounds = new Rectangle(20, 22 + row * 30, 100, 20) });
            box.Bounds = new Rectangle(126, 20 + row * 30, 220, 21);
            Controls.Add(box);
        }

        private static string AsciiField(byte[] data)
        {
            return data == null ? "" : Encoding.ASCII.GetString(data).TrimEnd('\0');
        }

        private static byte[] Fixed16(string text)
        {
            // Builds the 16-byte field the device uses: the ASCII text is copied in and the rest
            // stays zero. Longer text is cut to 16 bytes. A dotted IPv4 address has at most 15
            // characters, which leaves at least one zero at the end.
            var buf = new byte[16];
            var src = Encoding.ASCII.GetBytes(text ?? "");
            Array.Copy(src, buf, Math.Min(src.Length, 16));
            return buf;
        }

        private void NetCfgForm_Load(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // The reply arrives through DevManager_NetCfged.
                DevManager.GetNetConfig();
            }
        }

        /// <summary>
        /// The get and the set reply both carry the device's configuration.
        /// </summary>
        private void DevManager_NetCfged(object sender, NetEventArgs e)
        {
            // Apply is re-enabled on every reply, failed ones included, so a failed set does not
            // leave the button disabled.
            _btnApply.Enabled = true;
            if (e.Result != StrCode.Success || !(e.Obj is NetCfgInfo))
            {
                return;
            }
            _current = (NetCfgInfo)e.Obj;
            _txtIp.Text = AsciiField(_current.ncIP);
            _txtMask.Text = AsciiField(_current.ncNetMask);
            _txtGateway.Text = AsciiField(_current.ncGateWay);
        }

        private void BtnApply_Click(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            // IsValidIp parses without checking, so the text is parsed first.
            IPAddress parsed;
            // Each TryParse only checks that its text is an address. IsValidIp then judges the
            // three together, and any result other than 0 is rejected with the same message.
            if (!IPAddress.TryParse(_txtIp.Text, out parsed) || !IPAddress.TryParse(_txtMask.Text, out parsed) ||
                !IPAddress.TryParse(_txtGateway.Text, out parsed) || NetHelper.IsValidIp(_txtIp.Text, _txtMask.Text, _txtGateway.Text) != 0)
            {
                MsgBoxEx.Error(Resources.DevListView_modify_failed);
                return;
            }
            // The new configuration holds only the three addresses. The MAC is copied from the
            // last reply, up to the length of the shorter of the two arrays.
            var config = new NetCfgInfo(Fixed16(_txtIp.Text), Fixed16(_txtMask.Text), Fixed16(_txtGateway.Text));
            if (_current.ncMac != null)
            {
                Array.Copy(_current.ncMac, config.ncMac, Math.Min(_current.ncMac.Length, config.ncMac.Length));
            }
            // Apply stays disabled until the set reply reaches DevManager_NetCfged.
            _btnApply.Enabled = false;
            DevManager.SetNetConfig(config);
        }

        private void NetCfgForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The DevManager events are static, so a closed form left subscribed would stay
            // referenced and keep handling replies.
            DevManager.GetNetCfged -= DevManager_NetCfged;
            DevManager.SetNetCfged -= DevManager_NetCfged;
        }
    }
}
