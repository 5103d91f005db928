/*
 * A login panel for a networked device. The user picks an IP from the devices DevManager has
 * found, picks a remembered user, and types a password. Pressing the button or Enter hides the
 * parent, sets isLogining and asks DevManager for that IP's info. DevManager_GetDeviceListed then
 * logs off, refreshes, finds the device by the IP text and logs on, and DeviceLogined saves or
 * forgets the password. Remembered users live in DeviceConfig.RememberPwd keyed by the device MAC,
 * and the control clips itself to a rounded outline with a small peak at top centre.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using static Tiger.bas.Core.SubDevice;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Helper;
using Tiger.bas.Manager;
using Tiger.app.Configuration;
using Tiger.gui.Controls;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.app.Properties;

namespace Tiger.app.View.SimpleView
{
    public class LoginView : UserControl
    {
        public LoginView()
        {
            this.DoubleBuffered = true;
            // UserPaint with ResizeRedraw and double buffering makes OnPaint redraw the whole
            // border after every resize without flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent();
 
            UiInit();
            ChangeLanguage();

            // This clips the control to the size set in InitializeComponent; OnSizeChanged
            // rebuilds the region after later resizes.
            CreateRegion();

            // GetDeviceListed drives the actual LoginOn, DeviceLogining copies module info, and
            // DeviceLogined stores the password, so these handlers carry the whole login flow.
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            DevManager.DeviceLogining += DevManager_DeviceLogining;
            DevManager.GetDeviceListed += DevManager_GetDeviceListed;
            btnOK.Click += OKBt_Click;
            ipTextBox_IP.SelectedIndexChanged += IpDisChanged;
            userComboBox.SelectedIndexChanged += UserNameChanged;
            DevManager.SearchEvent += SearchDevHandle;
        }

        /// <summary>
        /// The IP list is rebuilt only when no login is running, because UpdateDevList clears the
        /// IP text that DevManager_GetDeviceListed later matches devices against.
        /// </summary>
        void SearchDevHandle(object sender, EventArgs e)
        {
            if (!this.isLogining)
            {
                UpdateDevList();
            }
        }

        private void UserNameChanged(object sender, EventArgs e)
        {
            UpdatePassWord(userComboBox.Text);
        }

        private void IpDisChanged(object sender, EventArgs e)
        {
            UpdateUserList(ipTextBox_IP.Text.ToString());
        }

        private void UpdateDevList()
        {
            ipTextBox_IP.Items.Clear();
            ipTextBox_IP.Text = string.Empty;
            if (DevManager.AvableDevices != null)
            {
                foreach (LogicDevice dev in DevManager.AvableDevices)
                {
                    ipTextBox_IP.Items.Add(dev.DevInfo.MainCtrlInfo.netcfginfo.Ip.ToString());                   
                }
            }
        }

        /// <summary>
        /// Resets user, password and the remember box, then finds the device whose Ip string equals
        /// ipAddr exactly. Its MAC bytes, passed through BitConverter.ToString, give a key such as
        /// "00-1A-2B-3C-4D-5E" for RememberPwd.
        /// </summary>
        private void UpdateUserList(string ipAddr)
        {
            userComboBox.Items.Clear();
            userComboBox.Text = string.Empty;
            this.PwdTextBox.Clear();
            checkBox1.Checked = false;
            if (DevManager.AvableDevices != null)
            {
                var dev = DevManager.AvableDevices.Find(d => d.Ip.ToString() == ipAddr);

                if (dev != null)
                {
                    string unique = BitConverter.ToString(dev.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
                    if (DeviceConfig.RememberPwd != null && DeviceConfig.RememberPwd.ContainsKey(unique))
                    {
                        // userList now refers to the same list object stored in RememberPwd, so
                        // later edits to one show in the other.
                        userList = DeviceConfig.RememberPwd[unique];
                        foreach (var user in userList)
                        {
                            userComboBox.Items.Add(user.Name);
                        }
                    }
                    // Setting SelectedIndex raises SelectedIndexChanged, which runs
                    // UserNameChanged and UpdatePassWord, so the first remembered password is
                    // filled in and the box is ticked.
                    if (userComboBox.Items.Count > 0)
                    {
                        userComboBox.SelectedIndex = 0;
                    }
                }
            }
        }


        /// <summary>
        /// The name must match an entry exactly. An unknown name clears the password and unticks
        /// the box. A known one is decrypted with the same key savePwd encrypts with, so the tick
        /// always mirrors whether the user is remembered.
        /// </summary>
        private void UpdatePassWord(string userName)
        {
            var index = userList.FindIndex(d => d.Name == userName);
            if (index < 0)
            {
                PwdTextBox.Text = string.Empty;
                checkBox1.Checked = false;
                return;
            }
            PwdTextBox.Text = DEScrypt.Decrypt(userList[index].Pwd, "11111111");
            checkBox1.Checked = true;
        }

        private void View_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter pressed anywhere in the control, including inside a text box, clicks login.
        /// Returning true stops further handling of the key.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                btnOK.PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Labels and placeholder tips come from Resources, replacing the fixed texts set in
        /// InitializeComponent.
        /// </summary>
        public void ChangeLanguage()
        {
            btnOK.Text = Resources.LoginView_login;
            checkBox1.Text = Resources.IPREM;
            this.ipTextBox_IP.EmptyTextTip = Resources.LoginView_Ip;
            this.userComboBox.EmptyTextTip = Resources.LoginView_User;
            PwdTextBox.WaterText = Resources.UserForm_Pwd;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // CreatePath places the peak using the current Width, so the region must be rebuilt at
            // every new size.
            CreateRegion();
        }

        /// <summary>
        /// The outline is drawn twice: once on ClientRectangle and once on a rectangle one pixel
        /// smaller. A path on ClientRectangle's right and bottom edges falls outside the visible
        /// pixels (width 200 means the last column is 199).
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle rect = this.ClientRectangle;
            rect.Width -= 1;
            rect.Height -= 1;

            using (Pen pen = new Pen(this._borderColor))
            {
                using (GraphicsPath gp = CreatePath(this.ClientRectangle))
                {
                    e.Graphics.DrawPath(pen, gp);
                }
                using (GraphicsPath gp = CreatePath(rect))
                {
                    e.Graphics.DrawPath(pen, gp);

                }
            }
        }

        /// <summary>
        /// device must not be null. It becomes curlogdev, which savePwd uses when
        /// DevManager.CurrentDevice is null.
        /// </summary>
        public void Show(LogicDevice device)
        {
            this.Visible = true;
            this.curlogdev = device;
            this.userComboBox.Text = string.Empty;
            ipTextBox_IP.Text = this.curlogdev.Ip.ToString();
            UpdateUserList(this.curlogdev.Ip.ToString());
            PwdTextBox.WVisible = true;
        }



        /// <summary>
        /// Only devices still in AvableDevices are shown; otherwise the panel is left unchanged.
        /// </summary>
        public void ShowIp(LogicDevice device)
        {
            if (device == null)
            {
                return;
            }

            if (DevManager.AvableDevices.Contains(device))
            {
                this.Visible = true;
                this.curlogdev = device;
                this.userComboBox.Text = string.Empty;
                ipTextBox_IP.Text = device.Ip.ToString();
                UpdateUserList(device.Ip.ToString());
                PwdTextBox.WVisible = true;
            }
        }

        /// <summary>
        /// Selects the first listed IP and loads its users. With an empty list, the IP text is left
        /// as it is.
        /// </summary>
        public void ClearText()
        {
            this.Visible = true;
            this.userComboBox.Text = string.Empty;

            if (this.ipTextBox_IP.Items.Count > 0)
            {
                this.ipTextBox_IP.SelectedIndex = 0;
                UpdateUserList(this.ipTextBox_IP.Items[0].ToString());
            }

            PwdTextBox.WVisible = true;
        }

        /// <summary>
        /// This device's MAC is the key under which savePwd stores or removes the remembered
        /// password.
        /// </summary>
        private LogicDevice curlogdev;
        /// <summary>
        /// The device found by IP in DevManager_GetDeviceListed and passed to LoginOn.
        /// DeviceLogining copies its ModuleInfo, and it stays null until the first lookup.
        /// </summary>
        private LogicDevice dev;
        /// <summary>
        /// Set by OKBt_Click and cleared in DevManager_GetDeviceListed. While true, SearchEvent
        /// leaves the IP list alone and GetDeviceListed carries on the login.
        /// </summary>
        private bool isLogining;
        Color _borderColor = Color.FromArgb(51, 51, 51);
        private List<LoginUserInfo> userList = new List<LoginUserInfo>();
        private void CreateRegion()
        {
            using (GraphicsPath path = CreatePath(this.ClientRectangle))
            {
                // Outside this region nothing is painted and mouse input does not reach the
                // control, so the corners and the strip beside the peak are cut away.
                this.Region = new Region(path);
            }
        }

        /// <summary>
        /// For a 200x186 rect at (0,0): the top-left arc occupies the box x 0..8, y 8..16 and ends
        /// at (4,8). Lines then run from (95,8) up to (100,0) and down to (105,8). The right arcs
        /// start at x 191 (200-9) and the bottom arcs at y 177 (186-9). The peak's x is taken from
        /// this.Width rather than rect.Width, so both drawn outlines share the same peak column.
        /// </summary>
        private GraphicsPath CreatePath(Rectangle rect)
        {
            GraphicsPath path = new GraphicsPath();

            path.AddArc(rect.X, rect.Y + 8, 8, 8, 180, 90);
            path.AddLine(new Point((rect.X + (this.Width / 2) - 5), rect.Y + 8), new Point(rect.X + (this.Width / 2), rect.Y));
            path.AddLine(new Point((rect.X + (this.Width / 2)), rect.Y), new Point((rect.X + (this.Width / 2) + 5), rect.Y + 8));
            path.AddArc(rect.Right - 9, rect.Y + 8, 8, 8, 270, 90);
            path.AddArc(rect.Right - 9, rect.Bottom - 9, 8, 8, 0, 90);
            path.AddArc(rect.X, rect.Bottom - 9, 8, 8, 90, 90);
            path.CloseFigure();
            return path;
        }

        private void UiInit()
        {
        }

        private void LoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.DeviceLogined -= DevManager_DeviceLogined;
            DevManager.DeviceLogining -= DevManager_DeviceLogining;
            DevManager.GetDeviceListed -= DevManager_GetDeviceListed;
        }


        /// <summary>
        /// On success, the found device's ModuleInfo goes into BasicConfig. Its TopoKey is what
        /// DevManager_GetDeviceListed passes to Refresh.
        /// </summary>
        private void DevManager_DeviceLogining(object sender, NetEventArgs e)
        {
            if (e.Result == StrCode.OPERATION_SUCCESS && dev != null)
            {
                BasicConfig.ModuleInfo = this.dev.ModuleInfo;
            }
        }
        /// <summary>
        /// The device DevManager reports as current is preferred, so the password is filed under
        /// the MAC of the device actually logged into.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                this.curlogdev = DevManager.CurrentDevice;
            }
            this.savePwd();
        }

        /// <summary>
        /// On the not-found result, it reports a timeout, re-enables the button, ends the login and
        /// shows the parent again. Otherwise it logs off any session, refreshes with
        /// BasicConfig.ModuleInfo.TopoKey, finds the device by the IP text and logs on with the
        /// typed credentials.
        /// </summary>
        private void DevManager_GetDeviceListed(object sender, NetEventArgs e)
        {
            if (isLogining)
            {
                if (e.Result == StrCode.ZALMETIX_DEVICE_NOEXIT)
                {
                    MsgBoxEx.Error(Resources.DeviceLink_TimeOut);
                    btnOK.Enabled = true;
                    isLogining = false;
                    this.Parent.Visible = true;
                    return;
                }
                DevManager.LoginOff();
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                dev = DevManager.AvableDevices.Find(d => d.Ip.ToString() == ipTextBox_IP.Text);
                if (dev != null)
                {
                    DevManager.LoginOn(dev, userComboBox.Text, PwdTextBox.Text);
                }
                isLogining = false;
            }
        }

        /// <summary>
        /// Empty fields are checked before the IP is parsed. Only when both checks pass is the
        /// parent hidden and isLogining set, and the reply is then handled in
        /// DevManager_GetDeviceListed.
        /// </summary>
        private void OKBt_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(userComboBox.Text) || string.IsNullOrEmpty(PwdTextBox.Text))
            {
                MsgBoxEx.Error(Resources.UserForm_UserNameorPassWordIsNull);
                return;
            }
            
            IPAddress ip;
            if (!IPAddress.TryParse(ipTextBox_IP.Text, out ip))
            {
                MsgBoxEx.Error(Resources.LoginView_Ip);
                return;
            }
            this.Parent.Visible = false;
            this.isLogining = true;
            DevManager.GetSpecialDevInfo(ip);
        }

        public delegate void SavePwd();

        private void btnOK_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a USER_ADMIN entry holding the encrypted password. When ticked, it replaces a
        /// same-name entry in place or appends one, and creates a new list for an unseen MAC; the
        /// file is saved on every ticked login. When unticked, the name is removed and the MAC key
        /// is dropped once its list is empty, e.g. a key holding only "admin" disappears. The file
        /// is saved only if something was removed. Nothing happens when RememberPwd or curlogdev is
        /// null.
        /// </summary>
        private void savePwd()
        {
            var remUser = new LoginUserInfo(eUserType.USER_ADMIN, userComboBox.Text, DEScrypt.Encrypt(this.PwdTextBox.Text, "11111111"), true);
            var remUsers = new List<LoginUserInfo>();
            if (DeviceConfig.RememberPwd != null && this.curlogdev != null)
            {
                var unique = BitConverter.ToString(this.curlogdev.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
                if (this.checkBox1.Checked)
                {
                    if (DeviceConfig.RememberPwd.ContainsKey(unique))
                    {
                        remUsers = DeviceConfig.RememberPwd[unique];
                        if (remUsers.Exists(u => u.Name == remUser.Name))
                        {
                            remUsers[remUsers.FindIndex(u => u.Name == remUser.Name)] = remUser;
                        }
                        else
                        {
                            remUsers.Add(remUser);
                            DeviceConfig.RememberPwd[unique] = remUsers;
                        }
                    }
                    else
                    {
                        var users = new List<LoginUserInfo>();
                        users.Add(remUser);
                        DeviceConfig.RememberPwd.Add(unique, users);
                    }
                    ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                }
                else
                {
                    if (DeviceConfig.RememberPwd.ContainsKey(unique))
                    {
                        remUsers = DeviceConfig.RememberPwd[unique];
                        if (remUsers.Exists(u => u.Name == remUser.Name))
                        {
                            remUsers.RemoveAt(remUsers.FindIndex(u => u.Name == remUser.Name));
                            if (remUsers.Count == 0)
                            {
                                DeviceConfig.RememberPwd.Remove(unique);
                            }
                            ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                        }
                    }
                }
            }
        }

        private IContainer components = null;
        private CustTextBox custTextBox2;
        private CustTextBox custTextBox3;
        private CustTextBox custTextBox4;
        private CustTextBox custTextBox5;
        private CustTextBox custTextBox6;
        private CustTextBox custTextBox7;
        private CustTextBox ipTextBox8_IP;
        private CustTextBox PwdTextBox;
        private CheckBox checkBox1;
        private CustomButton btnOK;
        private CustTextBox custTextBox1;
        private CustTextBox userCmb2;
        private WComboBox userComboBox;
        private WComboBox ipTextBox_IP;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The stacked fields sit at y 16 (IP), 52 (user), 87 (password), 122 (remember) and 144
        /// (button) inside 200x186. The constructor attaches OKBt_Click to btnOK in addition to the
        /// handler wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox1 = new CheckBox();
            this.userComboBox = new WComboBox();
            this.btnOK = new CustomButton();
            this.userCmb2 = new CustTextBox();
            this.PwdTextBox = new CustTextBox();
            this.ipTextBox8_IP = new CustTextBox();
            this.custTextBox2 = new CustTextBox();
            this.custTextBox3 = new CustTextBox();
            this.custTextBox4 = new CustTextBox();
            this.custTextBox5 = new CustTextBox();
            this.custTextBox6 = new CustTextBox();
            this.custTextBox7 = new CustTextBox();
            this.custTextBox1 = new CustTextBox();
            this.ipTextBox_IP = new WComboBox();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.Transparent;
            this.checkBox1.ForeColor = Color.White;
            this.checkBox1.Location = new Point(12, 122);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(72, 16);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "记住密码";
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // userComboBox
            // 
            this.userComboBox.EmptyTextTip = "username";
            this.userComboBox.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.userComboBox.FormattingEnabled = true;
            this.userComboBox.Location = new Point(12, 52);
            this.userComboBox.Margin = new Padding(0);
            this.userComboBox.Name = "userComboBox";
            this.userComboBox.Size = new Size(172, 22);
            this.userComboBox.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = Color.White;
            this.btnOK.Depth = 0;
            this.btnOK.Location = new Point(12, 144);
            this.btnOK.MouseState = MouseState.HOVER;
            this.btnOK.MyBackColor = Color.White;
            this.btnOK.Name = "btnOK";
            this.btnOK.Primary = true;
            this.btnOK.Size = new Size(172, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "登录";
            this.btnOK.UnEnableColor = Color.Gray;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // userCmb2
            // 
            this.userCmb2.BackColor = Color.White;
            this.userCmb2.BorderStyle = BorderStyle.FixedSingle;
            this.userCmb2.FocusHotTrack = false;
            this.userCmb2.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.userCmb2.ForeColor = Color.Black;
            this.userCmb2.HotBackColor = Color.MistyRose;
            this.userCmb2.HotBorderColor = Color.DarkOrange;
            this.userCmb2.Location = new Point(135, 115);
            this.userCmb2.LostBackColor = SystemColors.Window;
            this.userCmb2.LostBorderColor = Color.Transparent;
            this.userCmb2.Name = "userCmb2";
            this.userCmb2.Size = new Size(31, 23);
            this.userCmb2.TabIndex = 1;
            this.userCmb2.Visible = false;
            this.userCmb2.WaterText = "username";
            this.userCmb2.WVisible = true;
            // 
            // PwdTextBox
            // 
            this.PwdTextBox.BackColor = Color.White;
            this.PwdTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.PwdTextBox.BorderWidth = 0;
            this.PwdTextBox.FocusHotTrack = false;
            this.PwdTextBox.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.PwdTextBox.ForeColor = Color.Black;
            this.PwdTextBox.HotBackColor = Color.MistyRose;
            this.PwdTextBox.HotBorderColor = Color.DarkOrange;
            this.PwdTextBox.Location = new Point(12, 87);
            this.PwdTextBox.LostBackColor = Color.White;
            this.PwdTextBox.LostBorderColor = Color.Transparent;
            this.PwdTextBox.Name = "PwdTextBox";
            this.PwdTextBox.PasswordChar = '*';
            this.PwdTextBox.Size = new Size(172, 23);
            this.PwdTextBox.TabIndex = 2;
            this.PwdTextBox.WaterText = "password";
            this.PwdTextBox.WVisible = true;
            // 
            // ipTextBox8_IP
            // 
            this.ipTextBox8_IP.BackColor = Color.White;
            this.ipTextBox8_IP.BorderStyle = BorderStyle.FixedSingle;
            this.ipTextBox8_IP.FocusHotTrack = false;
            this.ipTextBox8_IP.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ipTextBox8_IP.ForeColor = Color.Black;
            this.ipTextBox8_IP.HotBackColor = Color.MistyRose;
            this.ipTextBox8_IP.HotBorderColor = Color.DarkOrange;
            this.ipTextBox8_IP.Location = new Point(174, 119);
            this.ipTextBox8_IP.LostBackColor = SystemColors.Window;
            this.ipTextBox8_IP.LostBorderColor = Color.Transparent;
            this.ipTextBox8_IP.Name = "ipTextBox8_IP";
            this.ipTextBox8_IP.Size = new Size(10, 23);
            this.ipTextBox8_IP.TabIndex = 0;
            this.ipTextBox8_IP.Visible = false;
            this.ipTextBox8_IP.WaterText = "IpAddress";
            this.ipTextBox8_IP.WVisible = true;
            // 
            // custTextBox2
            // 
            this.custTextBox2.BackColor = Color.Black;
            this.custTextBox2.BorderStyle = BorderStyle.FixedSingle;
            this.custTextBox2.FocusHotTrack = false;
            this.custTextBox2.ForeColor = Color.White;
            this.custTextBox2.HotBackColor = Color.MistyRose;
            this.custTextBox2.HotBorderColor = Color.DarkOrange;
            this.custTextBox2.Location = new Point(31, 38);
            this.custTextBox2.LostBackColor = SystemColors.Window;
            this.custTextBox2.LostBorderColor = Color.Transparent;
            this.custTextBox2.Name = "custTextBox2";
            this.custTextBox2.Size = new Size(115, 21);
            this.custTextBox2.TabIndex = 0;
            this.custTextBox2.WaterText = "Ip";
            this.custTextBox2.WVisible = true;
            // 
            // custTextBox3
            // 
            this.custTextBox3.BackColor = Color.Black;
            this.custTextBox3.BorderStyle = BorderStyle.FixedSingle;
            this.custTextBox3.FocusHotTrack = false;
            this.custTextBox3.ForeColor = Color.White;
            this.custTextBox3.HotBackColor = Color.MistyRose;
            this.custTextBox3.HotBorderColor = Color.DarkOrange;
            this.custTextBox3.Location = new Point(31, 67);
            this.custTextBox3.LostBackColor = SystemColors.Window;
            this.custTextBox3.LostBorderColor = Color.Transparent;
            this.custTextBox3.Name = "custTextBox3";
            this.custTextBox3.Size = new Size(115, 21);
            this.custTextBox3.TabIndex = 0;
            this.custTextBox3.WaterText = "Ip";
            this.custTextBox3.WVisible = true;
            // 
            // custTextBox4
            // 
            this.custTextBox4.BackColor = Color.Black;
            this.custTextBox4.BorderStyle = BorderStyle.FixedSingle;
            this.custTextBox4.FocusHotTrack = false;
            this.custTextBox4.ForeColor = Color.White;
            this.custTextBox4.HotBackColor = Color.MistyRose;
            this.custTextBox4.HotBorderColor = Color.DarkOrange;
            this.custTextBox4.Location = new Point(36, 48);
            this.custTextBox4.LostBackColor = SystemColors.Window;
            this.custTextBox4.LostBorderColor = Color.Transparent;
            this.custTextBox4.Name = "custTextBox4";
            this.custTextBox4.Size = new Size(115, 21);
            this.custTextBox4.TabIndex = 0;
            this.custTextBox4.WaterText = "Ip";
            this.custTextBox4.WVisible = true;
            // 
            // custTextBox5
            // 
            this.custTextBox5.BackColor = Color.Black;
            this.custTextBox5.BorderStyle = BorderStyle.FixedSingle;
            this.custTextBox5.FocusHotTrack = false;
            this.custTextBox5.ForeColor = Color.White;
            this.custTextBox5.HotBackColor = Color.MistyRose;
            this.custTextBox5.HotBorderColor = Color.DarkOrange;
            this.custTextBox5.Location = new Point(53, 101);
            this.custTextBox5.LostBackColor = SystemColors.Window;
            this.custTextBox5.LostBorderColor = Color.Transparent;
            this.custTextBox5.Name = "custTextBox5";
            this.custTextBox5.Size = new Size(115, 21);
            this.custTextBox5.TabIndex = 0;
            this.custTextBox5.WaterText = "Ip";
            this.custTextBox5.WVisible = true;
            // 
            // custTextBox6
            // 
            this.custTextBox6.BackColor = Color.Black;
            this.custTextBox6.BorderStyle = BorderStyle.FixedSingle;
            this.custTextBox6.FocusHotTrack = false;
            this.custTextBox6.ForeColor = Color.White;
            this.custTextBox6.HotBackColor = Color.MistyRose;
            this.custTextBox6.HotBorderColor = Color.DarkOrange;
            this.custTextBox6.Location = new Point(44, 37);
            this.custTextBox6.LostBackColor = SystemColors.Window;
            this.custTextBox6.LostBorderColor = Color.Transparent;
            this.custTextBox6.Name = "custTextBox6";
            this.custTextBox6.Size = new Size(115, 21);
            this.custTextBox6.TabIndex = 0;
            this.custTextBox6.WaterText = "Ip";
            this.custTextBox6.WVisible = true;
            // 
            // custTextBox7
            // 
            this.custTextBox7.BackColor = Color.Black;
            this.custTextBox7.BorderStyle = BorderStyle.FixedSingle;
            this.custTextBox7.FocusHotTrack = false;
            this.custTextBox7.ForeColor = Color.White;
            this.custTextBox7.HotBackColor = Color.MistyRose;
            this.custTextBox7.HotBorderColor = Color.DarkOrange;
            this.custTextBox7.Location = new Point(24, 36);
            this.custTextBox7.LostBackColor = SystemColors.Window;
            this.custTextBox7.LostBorderColor = Color.Transparent;
            this.custTextBox7.Name = "custTextBox7";
            this.custTextBox7.Size = new Size(115, 21);
            this.custTextBox7.TabIndex = 0;
            this.custTextBox7.WaterText = "Ip";
            this.custTextBox7.WVisible = true;
            // 
            // custTextBox1
            // 
            this.custTextBox1.BackColor = Color.White;
            this.custTextBox1.BorderStyle = BorderStyle.FixedSingle;
            this.custTextBox1.FocusHotTrack = false;
            this.custTextBox1.ForeColor = Color.Black;
            this.custTextBox1.HotBackColor = Color.MistyRose;
            this.custTextBox1.HotBorderColor = Color.DarkOrange;
            this.custTextBox1.Location = new Point(12, 51);
            this.custTextBox1.LostBackColor = SystemColors.Window;
            this.custTextBox1.LostBorderColor = Color.Transparent;
            this.custTextBox1.Name = "custTextBox1";
            this.custTextBox1.Size = new Size(172, 21);
            this.custTextBox1.TabIndex = 0;
            this.custTextBox1.WaterText = "IpAddress";
            this.custTextBox1.WVisible = true;
            // 
            // ipTextBox_IP
            // 
            this.ipTextBox_IP.EmptyTextTip = "IpAddress";
            this.ipTextBox_IP.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ipTextBox_IP.FormattingEnabled = true;
            this.ipTextBox_IP.Location = new Point(12, 16);
            this.ipTextBox_IP.Margin = new Padding(0);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.Size = new Size(172, 22);
            this.ipTextBox_IP.TabIndex = 1;
            // 
            // LoginView
            // 
            this.BackColor = Color.FromArgb(51, 51, 51);
            this.Controls.Add(this.ipTextBox_IP);
            this.Controls.Add(this.userComboBox);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.userCmb2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.PwdTextBox);
            this.Controls.Add(this.ipTextBox8_IP);
            this.DoubleBuffered = true;
            this.Name = "LoginView";
            this.Size = new Size(200, 186);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
