/*
 * Collects an IP address, user name and password and logs in to a device through DevManager,
 * optionally remembering the credentials per device. OKBt_Click validates the input and asks
 * DevManager for the device at that IP; the GetDeviceListed handler then refreshes the device
 * list, finds the match and calls LoginOn; DeviceLogining reports an attempt and re-enables OK,
 * and DeviceLogined saves the password and closes with OK. Remembered users live in
 * DeviceConfig.RememberPwd, keyed by device MAC, and fill the user combo box when the form is
 * built from an existing device.
 */
namespace Tiger.app
{
    using Tiger.app.Configuration;
    using Tiger.bas;
    using Tiger.bas.Configuration;
    using Tiger.bas.Core;
    using Tiger.bas.Protocal;
    using Tiger.bas.SubDevice;
    using Tiger.gui.Lib;
    using Tiger.gui.UserControls;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Net;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public class IpLoginForm : Form
    {
        public delegate void SavePwd();

        /// <summary>
        /// The same key goes to DEScrypt.Encrypt in savePwd and DEScrypt.Decrypt in isDisPassWord,
        /// so saved passwords decode only while both use this value.
        /// </summary>
        private const string PwdKey = "CHANGEME";

        /// <summary>
        /// curlogdev is the device the form was opened for and supplies the MAC key for remembered
        /// passwords; dev is the device found by IP during the attempt and is the one passed to
        /// LoginOn.
        /// </summary>
        private LogicDevice curlogdev;
        private LogicDevice dev;
        /// <summary>
        /// Set by OKBt_Click so the GetDeviceListed handler acts only after this form has started a
        /// lookup; it is cleared once a lookup result leads to LoginOn or to no matching device.
        /// </summary>
        private bool isLogining;
        private System.ComponentModel.IContainer components;
        private MyThemeLabel lblPassword;
        private MyThemeLabel lblUserName;
        private Button btnCancel;
        private Button btnOK;
        public TextBox PwdTextBox;
        private IPTextBox ipTextBox_IP;
        private MyThemeLabel Label_Ip;
        private CheckBox checkBox1;
        private ComboBox userComboBox;
        /// <summary>
        /// Indexes match the combo box items added in remPwd, which isDisPassWord relies on. When
        /// remPwd finds saved users this is the very list stored in DeviceConfig.RememberPwd, so
        /// edits in savePwd reach the dictionary without reassigning it.
        /// </summary>
        List<Tiger.bas.SubDevice.LoginUserInfo> userList = new List<Tiger.bas.SubDevice.LoginUserInfo>();
        int DpiSize = 96;

        [DllImport("Gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int Index);

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr ptr);

        /// <summary>
        /// For a device given only by IP: the remember checkbox is hidden, no saved users are
        /// loaded, and because curlogdev stays null savePwd stores nothing.
        /// </summary>
        public IpLoginForm(string ip)
        {
            this.InitializeComponent();
            this.ipTextBox_IP.text = ip;
            IntPtr dc = GetDC(IntPtr.Zero);
            this.DpiSize = GetDeviceCaps(dc, 90);
            this.checkBox1.Visible = false;
            this.ChangeFontSize(this);
        }

        /// <summary>
        /// For a known device: the combo events are hooked before remPwd fills the list, so
        /// selecting the first saved user also loads its password.
        /// </summary>
        public IpLoginForm(LogicDevice logdev)
        {
            this.InitializeComponent();
            this.curlogdev = logdev;
            this.userComboBox.SelectedIndexChanged += new EventHandler(this.userSelected);
            this.userComboBox.TextChanged += new EventHandler(this.userChanged);
            this.ipTextBox_IP.text = this.curlogdev.IP.ToString();
            IntPtr dc = GetDC(IntPtr.Zero);
            this.DpiSize = GetDeviceCaps(dc, 90);
            this.ChangeFontSize(this);
            this.remPwd();
        }

        private void addUser()
        {
            this.userComboBox.Items.Add("");
        }

        /// <summary>
        /// Fills the password box from userList[index] when that entry has IsRem set, decrypting
        /// its stored value; otherwise clears the box and unticks the checkbox. An index past the
        /// end of the list changes nothing.
        /// </summary>
        private void isDisPassWord(int index)
        {
            if (index < this.userList.Count)
            {
                if (this.userList[index].IsRem)
                {
                    this.checkBox1.Checked = true;
                    this.PwdTextBox.Text = DEScrypt.Decrypt(this.userList[index].Pwd, PwdKey);
                }
                else
                {
                    this.checkBox1.Checked = false;
                    this.PwdTextBox.Text = "";
                }
            }
        }

        /// <summary>
        /// Editing the user name while remember is ticked clears the password, so a password filled
        /// in for one saved user does not stay under a different name.
        /// </summary>
        private void userChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked)
            {
                this.PwdTextBox.Clear();
            }
        }

        private void userSelected(object sender, EventArgs e)
        {
            this.isDisPassWord(this.userComboBox.SelectedIndex);
        }

        /// <summary>
        /// Saved users are keyed by the MAC bytes as BitConverter formats them, hyphen-separated
        /// hex pairs such as 0A-1B-2C-3D-4E-5F; savePwd builds the same string, so both must format
        /// it alike. Calling isDisPassWord(0) after setting SelectedIndex leaves the first user's
        /// password loaded whatever the selection and text-change handlers did.
        /// </summary>
        private void remPwd()
        {
            string macAddrStr = BitConverter.ToString(this.curlogdev.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
            if (DeviceConfig.RememberPwd.ContainsKey(macAddrStr))
            {
                this.userList = DeviceConfig.RememberPwd[macAddrStr];
                foreach (LoginUserInfo info in this.userList)
                {
                    this.userComboBox.Items.Add(info.Name);
                }
                if (this.userComboBox.Items.Count > 0)
                {
                    this.userComboBox.SelectedIndex = 0;
                    this.isDisPassWord(0);
                }
            }
        }

        public IpLoginForm()
        {
            this.InitializeComponent();
        }

        private void GetFontSize(Control parent)
        {
        }

        /// <summary>
        /// Walks every descendant control recursively and gives each a 9-point font in its current
        /// family; runs after InitializeComponent so it overrides designer fonts.
        /// </summary>
        private void ChangeFontSize(Control parent)
        {
            if (parent.Controls != null)
            {
                foreach (Control child in parent.Controls)
                {
                    child.Font = new Font(child.Font.FontFamily, 9f);
                    if (child.Controls.Count > 0)
                    {
                        this.ChangeFontSize(child);
                    }
                }
            }
        }

        private void IpLoginForm_Load(object sender, EventArgs e)
        {
            this.Text = Properties.Resources.ConnectLogin_AddDev;
            this.lblUserName.Text = Properties.Resources.ConnectLogin_UserName;
            this.lblPassword.Text = Properties.Resources.ConnectLogin_PassWord;
            this.checkBox1.Text = Properties.Resources.IPREM;
            this.btnOK.Text = Properties.Resources.About_OK;
            this.Label_Ip.Text = Properties.Resources.ConnectLogin_IP;
            this.btnCancel.Text = Properties.Resources.ConnectLogin_Cancel;
            // "..." is the empty text the designer gives the IP box, so any other value means an
            // IP was supplied. Moving the IP box from tab index 0 to 5 puts it after OK (3) and
            // Cancel (4) in the tab order, behind the password box at 2.
            if (this.ipTextBox_IP.text != "...")
            {
                this.lblUserName.TabIndex = 1;
                this.ipTextBox_IP.TabIndex = 5;
            }
            // These handlers are attached to DevManager, not to the form, so they remain attached
            // until LoginForm_FormClosing removes them; the three subscriptions and removals must
            // stay paired.
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(this.DevManager_DeviceLogined);
            DevManager.DeviceLogining += new EventHandler<NetEventArgs>(this.DevManager_DeviceLogining);
            DevManager.GetDeviceListed += new EventHandler<NetEventArgs>(this.DevManager_GetDeviceListed);
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.DeviceLogined -= new EventHandler<NetEventArgs>(this.DevManager_DeviceLogined);
            DevManager.DeviceLogining -= new EventHandler<NetEventArgs>(this.DevManager_DeviceLogining);
            DevManager.GetDeviceListed -= new EventHandler<NetEventArgs>(this.DevManager_GetDeviceListed);
        }

        /// <summary>
        /// Re-enables OK after each reported attempt so the user can retry; on PWD_ERR it also
        /// copies the found device's module info into BasicConfig, relying on dev having been set
        /// before LoginOn.
        /// </summary>
        private void DevManager_DeviceLogining(object sender, NetEventArgs e)
        {
            if (e.Result == strCode.PWD_ERR)
            {
                BasicConfig.ModuleInfo = this.dev.ModuleInfo;
            }
            this.btnOK.Enabled = true;
        }

        /// <summary>
        /// Saves or forgets the credentials first; setting DialogResult then closes the dialog with
        /// OK when it was shown modally.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            this.savePwd();
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Second step of the login, acting only while isLogining is set. A not-found result
        /// reports a timeout and re-enables OK. Otherwise the current session is logged off, the
        /// list is refreshed, and the device whose IP string equals the box text is logged in with
        /// the typed name and password; no match also reports a timeout.
        /// </summary>
        private void DevManager_GetDeviceListed(object sender, NetEventArgs e)
        {
            if (this.isLogining)
            {
                if (e.Result == strCode.INDICATED_DEV_NOBE_FOUND)
                {
                    MsgBoxEx.Error(Properties.Resources.DeviceLink_TimeOut);
                    this.btnOK.Enabled = true;
                }
                else
                {
                    DevManager.LoginOff();
                    DevManager.Refresh(BasicConfig.TopoKey);
                    this.dev = DevManager.AvableDevices.Find(d => d.IP.ToString() == this.ipTextBox_IP.text);
                    if (this.dev != null)
                    {
                        DevManager.LoginOn(this.dev, this.userComboBox.Text, this.PwdTextBox.Text);
                    }
                    else
                    {
                        MsgBoxEx.Error(Properties.Resources.DeviceLink_TimeOut);
                        this.btnOK.Enabled = true;
                    }
                    this.isLogining = false;
                }
            }
        }

        /// <summary>
        /// First step of the login: an empty user name or password shows an error, and an
        /// unparsable IP only moves focus to the IP box. Disabling OK blocks a second lookup until
        /// a handler re-enables it.
        /// </summary>
        private void OKBt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.userComboBox.Text) || string.IsNullOrEmpty(this.PwdTextBox.Text))
            {
                MsgBoxEx.Error(Properties.Resources.UserForm_UserNameorPassWordIsNull);
                return;
            }
            IPAddress ip;
            if (!IPAddress.TryParse(this.ipTextBox_IP.text, out ip))
            {
                this.ipTextBox_IP.Focus();
                return;
            }
            this.btnOK.Enabled = false;
            this.isLogining = true;
            DevManager.GetSpecialDevInfo(ip);
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds an entry with the typed name, the encrypted password and IsRem true; nothing is
        /// stored unless both RememberPwd and curlogdev exist. With remember ticked the entry is
        /// added, replaces the first entry of that name, or starts a list for an unseen MAC;
        /// unticked, an existing entry of that name is removed. The file named by RbrPwdFileName is
        /// rewritten in either case that changes something.
        /// </summary>
        private void savePwd()
        {
            LoginUserInfo remUser = new LoginUserInfo(eUserType.User, this.userComboBox.Text, DEScrypt.Encrypt(this.PwdTextBox.Text, PwdKey), true);
            if ((DeviceConfig.RememberPwd != null) && (this.curlogdev != null))
            {
                string macAddrStr = BitConverter.ToString(this.curlogdev.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
                if (this.checkBox1.Checked)
                {
                    if (DeviceConfig.RememberPwd.ContainsKey(macAddrStr))
                    {
                        if (!this.userList.Exists(u => u.Name == remUser.Name))
                        {
                            this.userList.Add(remUser);
                            DeviceConfig.RememberPwd[macAddrStr] = this.userList;
                        }
                        else
                        {
                            // When remPwd found this MAC, userList is the dictionary's own list,
                            // so replacing the element updates RememberPwd without reassigning the
                            // key.
                            this.userList[this.userList.FindIndex(u => u.Name == remUser.Name)] = remUser;
                        }
                    }
                    else
                    {
                        this.userList.Add(remUser);
                        DeviceConfig.RememberPwd.Add(macAddrStr, this.userList);
                    }
                    ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                }
                else if (DeviceConfig.RememberPwd.ContainsKey(macAddrStr) && this.userList.Exists(u => u.Name == remUser.Name))
                {
                    // Removing from userList also removes the entry from RememberPwd when the list
                    // came from it in remPwd; the MAC key itself stays, even if its list becomes
                    // empty.
                    this.userList.RemoveAt(this.userList.FindIndex(u => u.Name == remUser.Name));
                    ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with placeholder captions that IpLoginForm_Load replaces from resources.
        /// btnOK is the AcceptButton, so Enter runs OKBt_Click; btnCancel carries
        /// DialogResult.Cancel and is the CancelButton, so it and Escape close the dialog without a
        /// login. The password box accepts at most 16 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.PwdTextBox = new TextBox();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.checkBox1 = new CheckBox();
            this.userComboBox = new ComboBox();
            this.ipTextBox_IP = new IPTextBox();
            this.Label_Ip = new MyThemeLabel();
            this.lblPassword = new MyThemeLabel();
            this.lblUserName = new MyThemeLabel();
            base.SuspendLayout();
            this.PwdTextBox.Location = new Point(104, 116);
            this.PwdTextBox.MaxLength = 16;
            this.PwdTextBox.Name = "PwdTextBox";
            this.PwdTextBox.PasswordChar = '*';
            this.PwdTextBox.Size = new Size(125, 21);
            this.PwdTextBox.TabIndex = 2;
            this.btnCancel.BackColor = Color.White;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(165, 185);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(64, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnOK.BackColor = Color.White;
            this.btnOK.Location = new Point(36, 185);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(61, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.OKBt_Click);
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.Transparent;
            this.checkBox1.ForeColor = Color.Black;
            this.checkBox1.Location = new Point(104, 153);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(72, 16);
            this.checkBox1.TabIndex = 16;
            this.checkBox1.Text = "记住密码";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            this.userComboBox.FormattingEnabled = true;
            this.userComboBox.Location = new Point(104, 75);
            this.userComboBox.Name = "userComboBox";
            this.userComboBox.Size = new Size(125, 20);
            this.userComboBox.TabIndex = 17;
            this.ipTextBox_IP.BackColor = Color.White;
            this.ipTextBox_IP.Language = null;
            this.ipTextBox_IP.Location = new Point(104, 30);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.RightToLeft = RightToLeft.No;
            this.ipTextBox_IP.Size = new Size(125, 20);
            this.ipTextBox_IP.SprColor = Color.Black;
            this.ipTextBox_IP.TabIndex = 0;
            this.ipTextBox_IP.TbackColor = Color.White;
            this.ipTextBox_IP.text = "...";
            this.ipTextBox_IP.Value = null;
            this.Label_Ip.BackColor = Color.Transparent;
            this.Label_Ip.ForeColor = Color.Black;
            this.Label_Ip.Location = new Point(34, 30);
            this.Label_Ip.Name = "Label_Ip";
            this.Label_Ip.RightToLeft = RightToLeft.No;
            this.Label_Ip.Size = new Size(66, 12);
            this.Label_Ip.TabIndex = 15;
            this.Label_Ip.Text = "IP地址:";
            this.Label_Ip.TextAlign = ContentAlignment.MiddleLeft;
            this.lblPassword.AutoSize = true;
            this.lblPassword.BackColor = Color.Transparent;
            this.lblPassword.ForeColor = Color.Black;
            this.lblPassword.Location = new Point(34, 125);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(47, 12);
            this.lblPassword.TabIndex = 9;
            this.lblPassword.Text = "密  码:";
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = Color.Transparent;
            this.lblUserName.ForeColor = Color.Black;
            this.lblUserName.Location = new Point(34, 78);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new Size(47, 12);
            this.lblUserName.TabIndex = 6;
            this.lblUserName.Text = "用户名:";
            base.AcceptButton = this.btnOK;
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(174, 184, 190);
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(275, 225);
            base.Controls.Add(this.userComboBox);
            base.Controls.Add(this.checkBox1);
            base.Controls.Add(this.ipTextBox_IP);
            base.Controls.Add(this.Label_Ip);
            base.Controls.Add(this.PwdTextBox);
            base.Controls.Add(this.lblPassword);
            base.Controls.Add(this.lblUserName);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "IpLoginForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "连接设备";
            base.FormClosing += new FormClosingEventHandler(this.LoginForm_FormClosing);
            base.Load += new EventHandler(this.IpLoginForm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
