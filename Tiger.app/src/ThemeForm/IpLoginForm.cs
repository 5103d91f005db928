/*
 * Shows a login dialog for a device at an IP address and closes with DialogResult.OK once
 * DevManager reports a successful login. Pressing OK sends a lookup for the typed IP. The
 * GetDeviceListed handler then finds the device by IP and calls LoginOn. The DeviceLogined handler
 * saves or forgets the remembered password. Remembered users are kept in DeviceConfig.RememberPwd,
 * keyed by the device's MAC string, and are loaded into the user combo box when the form is built
 * from a LogicDevice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.Protocal;
using static Tiger.bas.Core.SubDevice;
using Tiger.bas.Helper;
using Tiger.bas.Manager;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.ThemeForm
{
    public class IpLoginForm : Form
    {
        /// <summary>
        /// The device passed to the LogicDevice constructor; it is null for the other two
        /// constructors, and SavePwd then saves nothing.
        /// </summary>
        private readonly LogicDevice _curlogdev;
        /// <summary>
        /// The device matched by IP during the current login; the DeviceLogining handler reads its
        /// ModuleInfo.
        /// </summary>
        private LogicDevice _dev;
        /// <summary>
        /// Set by OKBt_Click so that device-list events this form did not request are ignored.
        /// </summary>
        private bool _isLogining;
        private IContainer components;
        /// <summary>
        /// After RemPwd finds a match, this is the same list object that is stored in
        /// DeviceConfig.RememberPwd, so edits in SavePwd change the stored entry too.
        /// </summary>
        private List<LoginUserInfo> _userList = new List<LoginUserInfo>();
        private MyThemeLabel lblPassword;
        private MyThemeLabel lblUserName;
        private Button btnCancel;
        private Button btnOK;
        public TextBox PwdTextBox;
        private IpTextBox ipTextBox_IP;
        private MyThemeLabel Label_Ip;
        private CheckBox checkBox1;
        private ComboBox userComboBox;
        private TableLayoutPanel tableLayoutPanel1;
        private int _dpiSize = 96;

        public IpLoginForm(string ip)
        {
            InitializeComponent();
            ipTextBox_IP.text = ip;
            // Reads the horizontal DPI from a temporary Graphics, which the using block disposes.
            using (var g = CreateGraphics()) _dpiSize = (int)g.DpiX;
            // The remember-password box is hidden because this path has no LogicDevice and no MAC
            // key to store under.
            checkBox1.Visible = false;
            ChangeFontSize(this);
        }

        public IpLoginForm(LogicDevice logdev)
        {
            InitializeComponent();
            _curlogdev = logdev;
            // Only this constructor hooks the combo events, because only here is _userList filled.
            userComboBox.SelectedIndexChanged += new EventHandler(UserSelected);
            userComboBox.TextChanged += new EventHandler(UserChanged);
            ipTextBox_IP.text = _curlogdev.Ip.ToString();
            using (var g = CreateGraphics()) _dpiSize = (int)g.DpiX;
            ChangeFontSize(this);
            RemPwd();
        }

        /// <summary>
        /// Builds the controls only: no DPI read, font change or remembered users.
        /// </summary>
        public IpLoginForm()
        {
            InitializeComponent();
        }

        [DllImport("Gdi32.dll", EntryPoint = "GetDeviceCaps")]
        public static extern int GetDeviceCaps(IntPtr hdc, int index);

        [DllImport("user32.dll", EntryPoint = "GetDC")]
        private static extern IntPtr GetDC(IntPtr ptr);

        private void IsDisPassWord(int index)
        {
            // SelectedIndex is -1 when nothing is selected, so the bounds check leaves the fields
            // as they are.
            if (index >= 0 && index < _userList.Count)
            {
                if (_userList[index].IsRem)
                {
                    checkBox1.Checked = true;
                    PwdTextBox.Text = DEScrypt.Decrypt(_userList[index].Pwd, "11111111");
                }
                else
                {
                    checkBox1.Checked = false;
                    PwdTextBox.Text = "";
                }
            }
        }

        private void UserChanged(object sender, EventArgs e)
        {
            // When a new name is typed, the filled-in password is cleared so it is not sent for
            // another user.
            if (checkBox1.Checked)
                PwdTextBox.Clear();
        }

        private void UserSelected(object sender, EventArgs e)
        {
            IsDisPassWord(userComboBox.SelectedIndex);
        }

        private void RemPwd()
        {
            // The key is the MAC bytes as hyphen-joined hex, for example {0x00,0x1A,0x2B} gives
            // "00-1A-2B".
            string key = BitConverter.ToString(_curlogdev.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
            if (DeviceConfig.RememberPwd.ContainsKey(key))
            {
                _userList = DeviceConfig.RememberPwd[key];
                foreach (LoginUserInfo remuser in _userList)
                    userComboBox.Items.Add(remuser.Name);

                if (userComboBox.Items.Count > 0)
                {
                    // Selects the first remembered user and fills its password.
                    userComboBox.SelectedIndex = 0;
                    IsDisPassWord(0);
                }
            }
        }

        private void IpLoginForm_Load(object sender, EventArgs e)
        {
            Text = Resources.ConnectLogin_AddDev;
            lblUserName.Text = Resources.ConnectLogin_UserName;
            lblPassword.Text = Resources.ConnectLogin_PassWord;
            checkBox1.Text = Resources.IPREM;
            btnOK.Text = Resources.About_OK;
            Label_Ip.Text = Resources.ConnectLogin_IP;
            btnCancel.Text = Resources.ConnectLogin_Cancel;
            // "..." is the empty value set in InitializeComponent; when an IP is already present,
            // the IP box moves later in the tab order.
            if (ipTextBox_IP.text != "...")
            {
                lblUserName.TabIndex = 1;
                ipTextBox_IP.TabIndex = 5;
            }
            // Subscribed on Load and removed on FormClosing, so a closed form no longer reacts to
            // later DevManager events.
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogining += DevManager_DeviceLogining;
            DevManager.GetDeviceListed += DevManager_GetDeviceListed;
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLogining -= DevManager_DeviceLogining;
            DevManager.GetDeviceListed -= DevManager_GetDeviceListed;
        }

        private void DevManager_DeviceLogining(object sender, NetEventArgs e)
        {
            // On this result code the device's ModuleInfo is copied into BasicConfig; either way
            // OK is enabled again for another try.
            if (e.Result == StrCode.ZALMETIX_USEROROPERATOR_ERROR)
                BasicConfig.ModuleInfo = _dev.ModuleInfo;

            btnOK.Enabled = true;
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            SavePwd();
            // Setting DialogResult closes the modal form after the password is saved.
            DialogResult = DialogResult.OK;
        }

        private void DevManager_GetDeviceListed(object sender, NetEventArgs e)
        {
            if (_isLogining)
            {
                // Here _isLogining stays true, so a later device-list event would still be
                // handled.
                if (e.Result == StrCode.ZALMETIX_DEVICE_NOEXIT)
                {
                    MsgBoxEx.Error(Resources.DeviceLink_TimeOut);
                    btnOK.Enabled = true;
                }
                else
                {
                    DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                    // Matches on the IP's string form, so the text must equal IPAddress.ToString()
                    // exactly.
                    _dev = DevManager.AvableDevices.Find(d => d.Ip.ToString() == ipTextBox_IP.text);
                    if (_dev != null)
                        DevManager.LoginOn(_dev, userComboBox.Text, PwdTextBox.Text);
                    else
                    {
                        MsgBoxEx.Error(Resources.DeviceLink_TimeOut);
                        btnOK.Enabled = true;
                    }

                    _isLogining = false;
                }
            }
        }

        private void OKBt_Click(object sender, EventArgs e)
        {
            // Both a name and a password are required before any network call.
            if (string.IsNullOrEmpty(userComboBox.Text) || string.IsNullOrEmpty(PwdTextBox.Text))
            {
                MsgBoxEx.Error(Resources.UserForm_UserNameorPassWordIsNull);
                return;
            }
            IPAddress ip;
            // An IP that does not parse returns without a message, and OK stays enabled.
            if (!IPAddress.TryParse(ipTextBox_IP.text, out ip))
                return;

            // OK stays disabled until one of the event handlers enables it again.
            btnOK.Enabled = false;
            _isLogining = true;
            DevManager.GetSpecialDevInfo(ip);
        }

        private void SavePwd()
        {
            // The entry is always built with IsRem true and an encrypted password; it is stored
            // only when the box is checked.
            LoginUserInfo remUser = new LoginUserInfo(eUserType.USER_OPERATOR, userComboBox.Text, DEScrypt.Encrypt(PwdTextBox.Text, "11111111"), true);
            if (DeviceConfig.RememberPwd != null && _curlogdev != null)
            {
                string key = BitConverter.ToString(_curlogdev.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
                if (checkBox1.Checked)
                {
                    if (DeviceConfig.RememberPwd.ContainsKey(key))
                    {
                        // An existing name is replaced in place, so each name appears at most once
                        // in the list.
                        if (_userList.Exists(u => u.Name == remUser.Name))
                        {
                            _userList[_userList.FindIndex(u => u.Name == remUser.Name)] = remUser;
                        }
                        else
                        {
                            _userList.Add(remUser);
                            DeviceConfig.RememberPwd[key] = _userList;
                        }
                    }
                    else
                    {
                        _userList.Add(remUser);
                        DeviceConfig.RememberPwd.Add(key, _userList);
                    }
                    ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                }
                else if (DeviceConfig.RememberPwd.ContainsKey(key) && _userList.Exists(u => u.Name == remUser.Name))
                {
                    _userList.RemoveAt(_userList.FindIndex(u => u.Name == remUser.Name));
                    ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                }
            }
        }

        private void ChangeFontSize(Control parent)
        {
            if (parent.Controls != null)
            {
                foreach (Control control in parent.Controls)
                {
                    // Each nested control is set to 9 points in its own font family, so designer
                    // sizes are ignored.
                    control.Font = new Font(control.Font.FontFamily, 9f);
                    if (control.Controls.Count > 0)
                        ChangeFontSize(control);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Enter triggers btnOK and Esc triggers btnCancel; Load replaces the caption texts with
        /// Resources strings.
        /// </summary>
        private void InitializeComponent()
        {
            PwdTextBox = new TextBox();
            btnCancel = new Button();
            btnOK = new Button();
            checkBox1 = new CheckBox();
            userComboBox = new ComboBox();
            ipTextBox_IP = new IpTextBox();
            Label_Ip = new MyThemeLabel();
            lblPassword = new MyThemeLabel();
            lblUserName = new MyThemeLabel();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            PwdTextBox.Anchor = AnchorStyles.Left;
            PwdTextBox.Location = new Point(75, 101);
            PwdTextBox.MaxLength = 16;
            PwdTextBox.Name = "PwdTextBox";
            PwdTextBox.PasswordChar = '*';
            PwdTextBox.Size = new Size(125, 21);
            PwdTextBox.TabIndex = 10;
            btnCancel.BackColor = Color.White;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(172, 185);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(64, 23);
            btnCancel.TabIndex = 16;
            btnCancel.Text = "取消";
            btnCancel.UseVisualStyleBackColor = true;
            btnOK.BackColor = Color.White;
            btnOK.Location = new Point(41, 185);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(61, 23);
            btnOK.TabIndex = 14;
            btnOK.Text = "确定";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(OKBt_Click);
            checkBox1.AutoSize = true;
            checkBox1.BackColor = Color.Transparent;
            checkBox1.ForeColor = Color.Black;
            checkBox1.Location = new Point(111, 153);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(72, 16);
            checkBox1.TabIndex = 12;
            checkBox1.Text = "记住密码";
            checkBox1.UseVisualStyleBackColor = false;
            userComboBox.Anchor = AnchorStyles.Left;
            userComboBox.FormattingEnabled = true;
            userComboBox.Location = new Point(75, 56);
            userComboBox.Name = "userComboBox";
            userComboBox.Size = new Size(125, 20);
            userComboBox.TabIndex = 8;
            ipTextBox_IP.Anchor = AnchorStyles.Left;
            ipTextBox_IP.BackColor = Color.White;
            ipTextBox_IP.Language = null;
            ipTextBox_IP.Location = new Point(75, 12);
            ipTextBox_IP.Name = "ipTextBox_IP";
            ipTextBox_IP.RightToLeft = RightToLeft.No;
            ipTextBox_IP.Size = new Size(125, 20);
            ipTextBox_IP.SprColor = Color.Black;
            ipTextBox_IP.TabIndex = 0;
            ipTextBox_IP.TbackColor = Color.White;
            ipTextBox_IP.text = "...";
            ipTextBox_IP.Value = null;
            Label_Ip.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            Label_Ip.BackColor = Color.Transparent;
            Label_Ip.ForeColor = Color.Black;
            Label_Ip.Location = new Point(3, 0);
            Label_Ip.Name = "Label_Ip";
            Label_Ip.RightToLeft = RightToLeft.No;
            Label_Ip.Size = new Size(59, 44);
            Label_Ip.TabIndex = 15;
            Label_Ip.Text = "IP地址:";
            Label_Ip.TextAlign = ContentAlignment.MiddleLeft;
            lblPassword.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lblPassword.AutoSize = true;
            lblPassword.BackColor = Color.Transparent;
            lblPassword.ForeColor = Color.Black;
            lblPassword.Location = new Point(3, 88);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(47, 47);
            lblPassword.TabIndex = 9;
            lblPassword.Text = "密  码:";
            lblPassword.TextAlign = ContentAlignment.MiddleLeft;
            lblUserName.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lblUserName.AutoSize = true;
            lblUserName.BackColor = Color.Transparent;
            lblUserName.ForeColor = Color.Black;
            lblUserName.Location = new Point(3, 44);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new Size(47, 44);
            lblUserName.TabIndex = 6;
            lblUserName.Text = "用户名:";
            lblUserName.TextAlign = ContentAlignment.MiddleLeft;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32.77311f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 67.22689f));
            tableLayoutPanel1.Controls.Add(Label_Ip, 0, 0);
            tableLayoutPanel1.Controls.Add(userComboBox, 1, 1);
            tableLayoutPanel1.Controls.Add(PwdTextBox, 1, 2);
            tableLayoutPanel1.Controls.Add(lblUserName, 0, 1);
            tableLayoutPanel1.Controls.Add(lblPassword, 0, 2);
            tableLayoutPanel1.Controls.Add(ipTextBox_IP, 1, 0);
            tableLayoutPanel1.Location = new Point(36, 12);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 34f));
            tableLayoutPanel1.Size = new Size(222, 135);
            tableLayoutPanel1.TabIndex = 17;
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(174, 184, 190);
            CancelButton = btnCancel;
            ClientSize = new Size(282, 225);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(checkBox1);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "IpLoginForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "连接设备";
            FormClosing += new FormClosingEventHandler(LoginForm_FormClosing);
            Load += new EventHandler(IpLoginForm_Load);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
