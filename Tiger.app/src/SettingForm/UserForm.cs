/*
 * Lists the connected device's user accounts in a fixed ten-row table and lets the operator add,
 * edit or delete them. On load the form builds its controls, subscribes to the DevManager user
 * events and asks the device for all users. Each GetUsered reply repaints the table, and selecting
 * a row loads that user into the edit boxes through SetButtonState. The button handlers only send
 * add, edit or remove requests; a successful SetUsered reply asks for the user list again, and
 * that redraws the table. The event subscriptions made in InitData are removed when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.gui.Controls;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.bas.Core;
using static Tiger.bas.Core.Protocal;
using static Tiger.bas.Core.SubDevice;
using Tiger.bas.Helper;
using Tiger.bas.Manager;
using Tiger.app.Properties;

namespace Tiger.app.SettingForm
{
    public partial class UserForm : Form
    {
        /// <summary>
        /// Item type bound to both combo boxes. ValueMember "Type" and DisplayMember "Name" look
        /// these properties up by their string names, so renaming either property breaks the
        /// binding.
        /// </summary>
        private class UserTypeItem
        {
            public eUserType Type { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Last user list received in GetUsered. It stays null until the first reply arrives. Edit,
        /// delete and the row handlers look users up in it by name.
        /// </summary>
        private UserInfo_t[] _userInfos;
        private string _newUserName;
        /// <summary>
        /// Backspace, Enter and Escape character codes. Both KeyPress handlers let these through
        /// before any length check, so the user can still edit or confirm a field that is already
        /// full.
        /// </summary>
        private readonly int[] _specialCharKey = new[] { 8, 13, 27 };
        public UserForm()
        {
            InitializeComponent();
            ListView_User.FullRowSelect = true;
        }
        /// <summary>
        /// Evaluated on every access, so it follows the live connection and login state. It is
        /// false whenever the device is disconnected, whatever the user type.
        /// </summary>
        public bool CurrentIsAdmin
        {
            get { return DevManager.ConnState && DevManager.CurrentUser.UserType == eUserType.Admin; }
        }
        /// <summary>
        /// InitUi must run first. It binds the combo data sources and creates the ten rows that
        /// InitData's SelectedValue assignment and the GetUsered reply depend on.
        /// </summary>
        private void UserForm_Load(object sender, EventArgs e)
        {
            InitUi();
            InitData();
        }
        /// <summary>
        /// Detaches the three handlers added in InitData so that later device events no longer
        /// reach this closed form.
        /// </summary>
        private void UserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.GetUsered -= UserInfoManager_GetUsered;
            DevManager.SetUsered -= UserInfoManager_SetUsered;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
        }
              
        /// <summary>
        /// Cancels every column resize and restores the old width, so the columns keep the widths
        /// set in the designer.
        /// </summary>
        private void ListView_User_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView_User.Cursor = Cursors.Arrow;
            if (e.ColumnIndex >= 0)
            {
                e.Cancel = true;
                e.NewWidth = ListView_User.Columns[e.ColumnIndex].Width;
            }
        }
    
        private void InitUi()
        {
            ControlBox = false;
            ListView_User.Enabled = false;
            ImageList imgList = new ImageList { ImageSize = new Size(2, 18) };
            //隐藏关闭按钮
            this.button_Exit.Visible = false;
            Text = Resources.UserForm;
            label_UserType.Text = Resources.UserForm_UserType;
            label_UserName.Text = Resources.UserForm_UserName;
            label_Pwd.Text = Resources.UserForm_Pwd;
            button_Eidt.Text = Resources.UserForm_Modify;
            button_Add.Text = Resources.UserForm_Add;
            button_Delete.Text = Resources.UserForm_Delete;
            button_Exit.Text = Resources.UserForm_Exit;
            // An admin gets Admin and CommonUser entries. Anyone else gets two entries that both
            // show the common-user text but carry CommonCoder and CommonUser as their values.
            List<UserTypeItem> itemSource;
            if (CurrentIsAdmin)
            {
                itemSource = GetUserTypeItems(true);
            }
            else
            {
                itemSource = GetUserTypeItems(false);
            }
            comboBox_CurrentUserType.DataSource = GetUserTypeItems(CurrentIsAdmin);
            comboBox_CurrentUserType.ValueMember = "Type";
            comboBox_CurrentUserType.DisplayMember = "Name";

            comboBox_UserType.DataSource = itemSource;
            comboBox_UserType.ValueMember = "Type";
            comboBox_UserType.DisplayMember = "Name";

            ListView_User.Columns[0].Text = Resources.UserForm_ListviewID;
            ListView_User.Columns[1].Text = Resources.UserForm_ListviewUser;
            ListView_User.Columns[2].Text = Resources.UserForm_ListviewType;

            // Creates exactly ten rows with IDs 1 to 10 and empty name and type cells. GetUsered
            // only overwrites cells 1 and 2 of these rows by position and never adds rows.
            for (int i = 0; i < 10; i++)
            {
                ListViewItem item = new ListViewItem(new string[] { (i + 1).ToString(), "", "" });
                ListView_User.Items.Add(item);
            }
        }
        /// <summary>
        /// Does nothing when there is no current device, which leaves the table empty and disabled.
        /// The handlers are attached before GetAllUser so the reply to that request is caught. The
        /// type combo starts disabled; ListView_User_SelectedIndexChanged enables it for admins.
        /// </summary>
        private void InitData()
        {
            if (DevManager.CurrentDevice != null)
            {
                comboBox_CurrentUserType.SelectedValue = DevManager.CurrentUser.UserType;
                comboBox_UserType.Enabled = false;
                button_Add.Enabled = CurrentIsAdmin;
                button_Delete.Enabled = CurrentIsAdmin;
                label_CurrentUser.Text = Resources.UserForm_CurrentUser+":" + DevManager.CurrentUser.Name + "   " + Resources.UserForm_UserType + ":" + (DevManager.CurrentUser.UserType == eUserType.Admin ? Resources.UserForm_Admin : Resources.UserForm_CommonUser);
                DevManager.SetUsered += UserInfoManager_SetUsered;
                DevManager.GetUsered += UserInfoManager_GetUsered;
                DevManager.DeviceLogoff += DevManager_DeviceLogoff;
                DevManager.UserParam.GetAllUser();
            }
        }
        /// <summary>
        /// Handles the device's reply to a user change. On failure it shows an error and stops, so
        /// no refresh happens.
        /// </summary>
        private void UserInfoManager_SetUsered(object sender, NetEventArgs e)
        {
            if (e.Result == StrCode.FAILURE)
            {
                MsgBoxEx.Error(Resources.MainForm_ModifyUserFailed);
                return;
            }
            UserSet_t userset = (UserSet_t)e.Obj;
            var newUser = userset.NewUser;
            var oldUser = userset.OldUser;
            // When the logged-in user's own account is edited, CurrentUser takes the new name,
            // password and type. Later permission checks such as CurrentIsAdmin and the name
            // matches in SetButtonState then use the new values.
            if (userset.Type == UserSet_e.EditUser && oldUser.Name == DevManager.CurrentUser.Name)
            {
                tagUserInfo user = DevManager.CurrentUser;
                user.Name = newUser.Name;
                user.pwd = newUser.pwd;
                user.UserType = newUser.UserType;
                DevManager.CurrentUser = user;
            }
            // Re-requests the list so GetUsered can redraw the table with the change.
            DevManager.UserParam.GetAllUser();
            //判断当前配置是否被记住，若被记住，则删除该记录
            if (DevManager.CurrentDevice != null)
            {
                // The remembered-password table is keyed by the device MAC, which BitConverter
                // formats as hyphen-separated hex byte pairs. Any successful change drops the
                // stored password for this device and rewrites the file.
                string mac = BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
                if (DeviceConfig.RememberPwd.ContainsKey(mac))
                {
                    DeviceConfig.RememberPwd.Remove(mac);
                    ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                }
            }
        }
        /// <summary>
        /// Redraws the table from the latest user list. It first blanks every row so that removed
        /// users disappear.
        /// </summary>
        private void UserInfoManager_GetUsered(object sender, NetEventArgs e)
        {
            _userInfos = DevManager.UserParam.Users;
            int index = -1;
            //显示用户
            for (int i = 0; i < ListView_User.Items.Count; i++)
            {
                ListView_User.Items[i].SubItems[1].Text = "";
                ListView_User.Items[i].SubItems[2].Text = "";
            }
            // With no list, the table stays blank and disabled because the method returns before
            // the enable at its end.
            if(_userInfos == null) return;
            for (int i = 0; i < _userInfos.Length; i++)
            {
                string usertype;
                switch (_userInfos[i].UserType)
                {
                    case eUserType.Admin:
                        usertype = Resources.UserForm_Admin;
                        break;
                    case eUserType.CommonCoder:
                        usertype = Resources.UserForm_CommonUser;
                        break;
                    case eUserType.CommonMonitor:
                        usertype = Resources.UserForm_CommonUser;
                        break;
                    case eUserType.CommonOperator:
                        usertype = Resources.UserForm_CommonUser;
                        break;
                    default:
                        usertype = Resources.UserForm_CommonUser;
                        break;
                }
                //显示用户
                if (!string.IsNullOrEmpty(_userInfos[i].Name))
                {
                    index++;
                    ListView_User.Items[index].SubItems[1].Text = _userInfos[i].Name;
                    ListView_User.Items[index].SubItems[2].Text = usertype;
                }
                //聚焦当前用户并显示该用户的类型，用户权限，以及密码
                if (ListView_User.FocusedItem == null)
                {
                    if (DevManager.ConnState && _userInfos[i].Name == DevManager.CurrentUser.Name)
                    {
                        ListView_User.Items[index].Focused = true;
                        // Maps the user type's enum value onto a combo position by subtracting
                        // one: a value of 1 selects the first entry. Values outside the item range
                        // clear the selection with -1.
                        int selectIndex = (int)_userInfos[i].UserType - 1;
                        if (selectIndex > -1
                            && selectIndex < comboBox_UserType.Items.Count)
                        {
                            comboBox_UserType.SelectedIndex = selectIndex;
                        }
                        else
                        {
                            comboBox_UserType.SelectedIndex = -1;
                        }
                        SetButtonState(usertype, _userInfos[i].Name, _userInfos[i].pwd);
                    }
                }
                else if (!string.IsNullOrEmpty(_userInfos[i].Name) && ListView_User.FocusedItem.Index == index)
                {
                    SetButtonState(usertype, _userInfos[i].Name, _userInfos[i].pwd);
                }
            }
            // Calls the selection handler directly so the combo and buttons match the focused row
            // even when the selection itself did not change. The table is enabled only after the
            // first successful fill.
            ListView_User_SelectedIndexChanged(sender, e);
            ListView_User.Enabled = true;
        }
        private List<UserTypeItem> GetUserTypeItems(bool isAddAdmin)
        {
            if (isAddAdmin)
            {
                return new List<UserTypeItem>
                           {
                               new UserTypeItem {Name = Resources.UserForm_Admin, Type = eUserType.Admin},
                               new UserTypeItem
                                   {Name = Resources.UserForm_CommonUser, Type = eUserType.CommonUser}
                           };
            }
            return new List<UserTypeItem>
                       {
                           new UserTypeItem {Name = Resources.UserForm_CommonUser, Type = eUserType.CommonCoder},
                           new UserTypeItem
                               {Name = Resources.UserForm_CommonUser, Type = eUserType.CommonUser}
                       };
        }
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
        }
        /// <summary>
        /// Checks run in this order: a row must be focused, both fields must be non-empty, and each
        /// field may be at most 15 bytes as counted by StrLength. The first failure shows its
        /// message and returns false.
        /// </summary>
        private bool CheckInput()
        {
            //用户是否被选中
            if (ListView_User.FocusedItem == null)
            {
                MsgBoxEx.Error(Resources.UserForm_SelectUser);
                return false;
            }
            //设置密码
            if (textBox_UserName.Text == "" || textBox_Pwd.Text == "")
            {
                MsgBoxEx.Error(Resources.UserForm_UserNameorPassWordIsNull);
                return false;
            }
            if (StrLength(textBox_UserName.Text) > 15)
            {
                MsgBoxEx.Error(Resources.UserForm_UserNameOutOfLenth);
                textBox_UserName.Focus();
                return false;
            }
            if (StrLength(textBox_Pwd.Text) > 15)
            {
                MsgBoxEx.Error(Resources.UserForm_PwdOutOfLenth);
                textBox_Pwd.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Uses exact, case-sensitive string equality against every entry of the last received
        /// list.
        /// </summary>
        private bool CheckRepeatUser(string name)
        {
            foreach (UserInfo_t info in _userInfos)
            {
                if (info.Name == name)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only sends the add request when connected; the type is cast from the selected combo
        /// value. The table is not changed here.
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            if (CheckRepeatUser(textBox_UserName.Text))
            {
                MsgBoxEx.Error(Resources.MainForm_AddRepeatUserFailed);
                return;
            }
            //只有连接设备状态怎下才可以进行修改
            if (DevManager.ConnState)
            {
                UserInfo_t user = new UserInfo_t
                                      {
                                          Name = textBox_UserName.Text,
                                          pwd = textBox_Pwd.Text,
                                          UserType = (eUserType) comboBox_UserType.SelectedValue
                                      };
                DevManager.UserParam.AddUser(user);
            }
        }

        /// <summary>
        /// The old user is found by the name shown in the focused row. A UserName of null stands
        /// for no match, and no request is sent then. An edit that changes nothing returns early.
        /// </summary>
        private void button_Eidt_Click(object sender, EventArgs e)
        {
            if (!CheckInput()) return;
            //只有连接设备状态怎下才可以进行修改
            if (DevManager.ConnState)
            {
                //在设备中查询要编辑的用户
                var oldName = ListView_User.FocusedItem.SubItems[1].Text;
                UserInfo_t oldUser = _userInfos.FirstOrDefault(info => info.Name == oldName);
                if (oldUser.UserName != null)
                {
                    //找出edit中修改后的数据
                    UserInfo_t newUser = new UserInfo_t
                                             {
                                                 Name = textBox_UserName.Text,
                                                 pwd = textBox_Pwd.Text,
                                                 UserType = (eUserType) comboBox_UserType.SelectedValue
                                             };
                    //判断修改前后的数据是否相同
                    if (oldUser.Name == newUser.Name
                        && oldUser.pwd == newUser.pwd
                        && oldUser.UserType == newUser.UserType) return;
                    _newUserName = newUser.Name;
                    DevManager.UserParam.EditUser(oldUser, newUser);
                }
            }
        }

        /// <summary>
        /// Deletes the user named in the focused row without calling CheckInput. Nothing is sent
        /// when there is no focused row, no matching user or no connection.
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            if (ListView_User.FocusedItem != null)
            {
                var name = ListView_User.FocusedItem.SubItems[1].Text;
                UserInfo_t user = _userInfos.FirstOrDefault(info => info.Name == name);
                if (user.UserName != null && DevManager.ConnState)
                {
                    DevManager.UserParam.RemoveUser(user);
                }
            }
        }

        private void button_Exit_Click(object sender, EventArgs e)
        {
             this.Close();
        }

        /// <summary>
        /// Loads the focused row into the edit controls. The type combo is rebound to the list that
        /// includes Admin on every call. It is enabled for an admin login but stays disabled on any
        /// row whose type text is the admin label.
        /// </summary>
        private void ListView_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListView_User.FocusedItem == null || _userInfos == null)
            {
                return;
            }
            int index = ListView_User.FocusedItem.Index;
            string name = ListView_User.Items[index].SubItems[1].Text;
            string typeString = ListView_User.Items[index].SubItems[2].Text;
            comboBox_UserType.DataSource = GetUserTypeItems(true);
            if (DevManager.CurrentUser.UserType == eUserType.Admin)
            {
                comboBox_UserType.Enabled = true;
            }
            if (typeString == Resources.UserForm_Admin) comboBox_UserType.Enabled = false;
            // Looks the password up by name. It stays empty when no stored user has that name.
            string pwd = "";
            for (int i = 0; i < _userInfos.Length; i++)
            {
                if (_userInfos[i].Name == name)
                {
                    pwd = _userInfos[i].pwd;
                    break;
                }
            }
            SetButtonState(typeString, name, pwd);
        }
        /// <summary>
        /// Applies the permission rules for the chosen row. Add needs an admin on an empty row.
        /// Delete needs an admin, a non-empty row and a user other than oneself. Edit and the text
        /// boxes need an admin or the row's own user.
        /// </summary>
        private void SetButtonState(string typeString, string userName, string passWord)
        {
            textBox_UserName.Text = userName;
            textBox_Pwd.Text = passWord;
            bool bIsCurrntUser = DevManager.ConnState && userName == DevManager.CurrentUser.Name;
            textBox_Pwd.Enabled = bIsCurrntUser || CurrentIsAdmin;
            button_Add.Enabled = CurrentIsAdmin && userName == "";
            button_Eidt.Enabled = CurrentIsAdmin || bIsCurrntUser;
            button_Delete.Enabled = CurrentIsAdmin && (!bIsCurrntUser) && userName != "";

            comboBox_UserType.Text = typeString;
            textBox_UserName.Enabled = bIsCurrntUser || CurrentIsAdmin;
            // Admin rows lock the name field. The account named exactly "admin" can never be
            // deleted, and its password stays locked unless it is the logged-in user.
            if (typeString == Resources.UserForm_Admin)
            {
                textBox_UserName.Enabled = false;
                if (userName == "admin")
                {
                    button_Delete.Enabled = false;
                    if (!bIsCurrntUser)
                    {
                        textBox_Pwd.Enabled = false;
                    }
                }
            }
            // For an admin login this overrides the earlier edit rule so that edit is always the
            // opposite of add. An empty row therefore allows add but not edit.
            if (DevManager.CurrentDevice != null && DevManager.CurrentDevice.CurrentUser.UserType == eUserType.Admin)
            {
                button_Eidt.Enabled = !button_Add.Enabled;
            }
        }
        /// <summary>
        /// Blocks the key when the trimmed text plus the new character would reach 15 bytes. For
        /// example, 14 ASCII characters plus one more makes 15, which is blocked, so typing stops
        /// at 14 bytes.
        /// </summary>
        private void textBox_UserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (int key in _specialCharKey)
            {
                if (key == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }
            string selectStr = textBox_UserName.Text.Trim('\0');
            if (StrLength(selectStr + e.KeyChar.ToString()) >= 15)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Length in UTF-8 bytes, not characters. "ab" counts 2 and one CJK character counts 3, so
        /// five CJK characters already reach the 15-byte limit.
        /// </summary>
        private int StrLength(string str)
        {
            byte[] jieguo = Encoding.UTF8.GetBytes(str);
            return jieguo.Length;
        }

        /// <summary>
        /// Only ASCII letters and digits are length-checked, against the text before the key: 14
        /// characters allow a 15th, and 15 block more. Other characters are not checked here, and
        /// CheckInput still rejects anything over 15 bytes on submit.
        /// </summary>
        private void textBox_Pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (int key in _specialCharKey)
            {
                if (key == e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }
            if ((e.KeyChar >= 'a' && e.KeyChar <= 'z')
                || (e.KeyChar >= 'A' && e.KeyChar <= 'Z')
                || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                if (StrLength(textBox_Pwd.Text) >= 15)
                {
                    e.Handled = true;
                }

            }
        }
    }
}
