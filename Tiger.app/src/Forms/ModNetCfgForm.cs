/*
 * Shows a device's current IP, mask and gateway and takes an admin user name and password. On OK
 * it checks the three addresses and sends them with the device's MAC as one multicast request
 * through DevManager. Text fields travel as fixed 16-byte ASCII buffers, read with AsciiField and
 * built with Fixed16.
 */
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.gui.Lib;
using static Tiger.bas.Core.Protocal;

namespace Tiger.app.Forms
{
    /// <summary>
    /// Changes a listed device's IP settings by the multicast net-config request; the device
    /// checks the user and password sent with it. The device list closes this form when the
    /// SetMultiNetCfged reply arrives.
    /// </summary>
    public class ModNetCfgForm : Form
    {
        private readonly LogicDevice _device;
        private readonly TextBox _txtUser = new TextBox();
        private readonly TextBox _txtPwd = new TextBox { PasswordChar = '*', MaxLength = 16 };
        private readonly TextBox _txtIp = new TextBox();
        private readonly TextBox _txtMask = new TextBox();
        private readonly TextBox _txtGateway = new TextBox();
        private readonly Button _btnOk = new Button();
        private readonly Button _btnCancel = new Button { DialogResult = DialogResult.Cancel };

        public ModNetCfgForm(LogicDevice device)
        {
            _device = device;
            // The title is the address the device is listed under, and it stays the same while the
            // boxes are edited.
            Text = device.Ip.ToString();
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(270, 200);
            AddRow(0, Resources.ConnectLogin_UserName, _txtUser);
            AddRow(1, Resources.ConnectLogin_PassWord, _txtPwd);
            AddRow(2, Resources.ConnectLogin_IP, _txtIp);
            AddRow(3, Resources.NetCfgForm_Mask, _txtMask);
            AddRow(4, Resources.NetCfgForm_GateWay, _txtGateway);
            var netcfg = device.DevInfo.MainCtrlInfo.netcfginfo;
            _txtIp.Text = AsciiField(netcfg.ncIP);
            _txtMask.Text = AsciiField(netcfg.ncNetMask);
            _txtGateway.Text = AsciiField(netcfg.ncGateWay);
            _btnOk.Text = Resources.IPLink_OK;
            _btnOk.Bounds = new Rectangle(50, 164, 70, 24);
            _btnCancel.Text = Resources.IPLink_Cancel;
            _btnCancel.Bounds = new Rectangle(150, 164, 70, 24);
            _btnOk.Click += BtnOk_Click;
            Controls.Add(_btnOk);
            Controls.Add(_btnCancel);
            AcceptButton = _btnOk;
            CancelButton = _btnCancel;
        }

        /// <summary>
        /// Rows are 29 pixels apart, so row 4 (gateway) puts its box at y 128, leaving room for the
        /// buttons at y 164; labels sit 2 pixels lower than their boxes.
        /// </summary>
        private void AddRow(int row, string text, TextBox box)
        {
            Controls.Add(new Label { Text = text, Bounds = new Rectangle(12, 14 + row * 29, 80, 20) });
            box.Bounds = new Rectangle(98, 12 + row * 29, 158, 21);
            Controls.Add(box);
        }

        private static string AsciiField(byte[] data)
        {
            // A null buffer gives empty text; otherwise the padding NULs at the end are removed,
            // and bytes above 127 decode as '?'.
            return data == null ? "" : Encoding.ASCII.GetString(data).TrimEnd('\0');
        }

        private static byte[] Fixed16(string text)
        {
            var buf = new byte[16];
            var src = Encoding.ASCII.GetBytes(text ?? "");
            Array.Copy(src, buf, Math.Min(src.Length, 16));
            return buf;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Both credentials must be non-empty before anything is sent; nothing else about them
            // is checked here.
            if (string.IsNullOrEmpty(_txtUser.Text) || string.IsNullOrEmpty(_txtPwd.Text))
            {
                MsgBoxEx.Error(Resources.UserForm_UserNameorPassWordIsNull);
                return;
            }
            // IsValidIp parses without checking, so the text is parsed first; 0 means usable.
            IPAddress parsed;
            // Each of the three texts must parse as an address before the combination is judged;
            // parsed is only a throwaway out target.
            if (!IPAddress.TryParse(_txtIp.Text, out parsed) || !IPAddress.TryParse(_txtMask.Text, out parsed) ||
                !IPAddress.TryParse(_txtGateway.Text, out parsed) || DevManager.IsValidIp(_txtIp.Text, _txtMask.Text, _txtGateway.Text) != 0)
            {
                MsgBoxEx.Error(Resources.DevListView_modify_failed);
                return;
            }
            var netcfg = new NetCfgInfo(Fixed16(_txtIp.Text), Fixed16(_txtMask.Text), Fixed16(_txtGateway.Text));
            // The device answers the multicast request only when the MAC names it.
            var mac = _device.DevInfo.MainCtrlInfo.netcfginfo.ncMac;
            if (mac != null)
            {
                // No more bytes are copied than the new buffer holds, so a longer source MAC is
                // cut rather than overrunning it.
                Array.Copy(mac, netcfg.ncMac, Math.Min(mac.Length, netcfg.ncMac.Length));
            }
            // The credentials always go as an admin user, in the same 16-byte form as the
            // addresses.
            var user = new SubDevice.UserInfo_t
            {
                UserType = SubDevice.eUserType.USER_ADMIN,
                UserName = Fixed16(_txtUser.Text),
                Password = Fixed16(_txtPwd.Text)
            };
            // Disabling OK stops a second click from sending the request again while the reply is
            // awaited; Cancel stays usable.
            _btnOk.Enabled = false;
            DevManager.ModNetConfig(EInfoType.MsgMultiNetCfgReq, new ModNetConf(netcfg, user));
        }
    }
}
