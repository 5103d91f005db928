/*
 * Shows the connected device's users in a fixed ten-row grid. It lets an admin add, edit or delete
 * users, and lets any user edit their own row. On load, InitUI binds the two type lists and
 * creates the blank rows, and InitData attaches handlers to DevManager and asks for the user list.
 * Each reply to that request lands in UserInfoManager_GetUsered, which fills userInfos and the
 * rows that the buttons and CheckRepeatUser read. The button handlers send add, edit or remove
 * requests. Their result comes back through UserInfoManager_SetUsered, which asks for the list
 * again, and FormClosing detaches the handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.bas.SubDevice;
using Tiger.gui.Lib;
using Tiger.app.Configuration;
using System.Linq;
namespace Tiger.app
{
    /// <summary>
    /// 用户管理界面类
    /// </summary>
    public partial class UserForm : Form
    {
        /// <summary>
        /// 用户信息数组
        /// </summary>
        private UserInfo_t[] userInfos;       

        private string NewUserName;

        /// <summary>
        /// Character codes that both KeyPress handlers let through at once, before any length check
        /// is made.
        /// </summary>
        private int[] SpecialCharKey=new int[]{8,13,27};

        public UserForm()
        {
            InitializeComponent();

            ListView_User.FullRowSelect = true;
        }

        #region 方法
        private void UserForm_Load(object sender, EventArgs e)
        {
            // InitUI must run first: InitData sets SelectedValue on comboBox_CurrentUserType and
            // reads its Text, which needs the DataSource bound in InitUI.
            InitUI();
            InitData();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitUI()
        {
            this.ControlBox = false;
            // The grid stays disabled until UserInfoManager_GetUsered has filled it from a
            // non-null user list.
            ListView_User.Enabled = false;

            ImageList userImageList = new ImageList();
            userImageList.ImageSize = new Size(2, 18);

            button_Exit.Visible = false;

            //语言包
            this.Text = Resources.UserForm;
            label_UserType.Text = Resources.UserForm_UserType;
            label_UserName.Text = Resources.UserForm_UserName;
            label_Pwd.Text = Resources.UserForm_Pwd;
            button_Eidt.Text = Resources.UserForm_Modify;
            button_Add.Text = Resources.UserForm_Add;
            button_Delete.Text = Resources.UserForm_Delete;
            button_Exit.Text = Resources.UserForm_Exit;
            List<UserTypeItem> AddUserType;
            // Admins get an admin entry and a normal entry; everyone else gets two entries that
            // are both labelled as a common user.
            if (currentIsAdmin)
                AddUserType = GetUserTypeItems(true);
            else
            {
                AddUserType = GetUserTypeItems(false);
            }
            // This combo is used to turn the logged-in user's type into display text for
            // label_CurrentUser.
            comboBox_CurrentUserType.DataSource = GetUserTypeItems(currentIsAdmin);
            comboBox_CurrentUserType.ValueMember = "Type";
            comboBox_CurrentUserType.DisplayMember = "Name";

            comboBox_UserType.DataSource = AddUserType;
            comboBox_UserType.ValueMember = "Type";
            comboBox_UserType.DisplayMember = "Name";
            //Listview
            ListView_User.Columns[0].Text = Resources.UserForm_ListviewID;
            ListView_User.Columns[1].Text = Resources.UserForm_ListviewUser;
            ListView_User.Columns[2].Text = Resources.UserForm_ListviewType;
            // The grid always has ten rows, with IDs 1 to 10. User data is written into their
            // sub-items and never added as new items.
            for (int i = 0; i < 10; i++)
            {
                ListViewItem item=new ListViewItem(new string[]{(i+1).ToString(),"",""},-1);
                ListView_User.Items.Add(item);
            }
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // With no current device nothing is subscribed and no list is requested, so the grid
            // stays disabled and empty.
            if (DevManager.CurrentDevice != null)
            {
                comboBox_CurrentUserType.SelectedValue = DevManager.CurrentUser.UserType;
                // The type combo stays locked until a row selection unlocks it for an admin.
                comboBox_UserType.Enabled = false;
                button_Add.Enabled = currentIsAdmin;
                button_Delete.Enabled = currentIsAdmin;

                this.label_CurrentUser.Text = Resources.UserForm_CurrentUser + ":" + DevManager.CurrentUser.Name + "   " +Resources.UserForm_UserType + ":" + comboBox_CurrentUserType.Text.ToString();

                // Handlers are attached before GetAllUser so that its reply reaches
                // UserInfoManager_GetUsered.
                DevManager.SetUsered += new EventHandler<NetEventArgs>(UserInfoManager_SetUsered);
                DevManager.GetUsered += new EventHandler<NetEventArgs>(UserInfoManager_GetUsered);
                DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);

                DevManager.UserParam.GetAllUser();
            }
        }

        /// <summary>
        /// 添加|修改|删除用户回调
        /// </summary>
        private void UserInfoManager_SetUsered(object sender, NetEventArgs e)
        {
            // On a failed add, edit or delete, the error is shown and the list is not refreshed.
            if (e.Result == Protocal.strCode.Fault)
            {
                MsgBoxEx.Error(Resources.MainForm_ModifyUserFailed);
                return;
            }
            UserSet_t use = (UserSet_t)e.obj;
            UserInfo_t newUser = use.NewUser;
            UserInfo_t oldUser = use.OldUser;

            if (use.Type == UserSet_e.Edit)
            {
                // When the logged-in user edited their own entry, the session copy is read,
                // updated, and written back to DevManager.CurrentUser. Later rights checks then
                // use the new name, password and type.
                if (oldUser.Name == DevManager.CurrentUser.Name)
                {
                    tagUserInfo userInfo = DevManager.CurrentUser;
                    userInfo.Name = newUser.Name;
                    userInfo.pwd = newUser.pwd;
                    userInfo.UserType = newUser.UserType;
                    DevManager.CurrentUser = userInfo;
                }
            }
            // Every successful change asks for the list again, and UserInfoManager_GetUsered
            // redraws the grid.
            DevManager.UserParam.GetAllUser();

            if (DevManager.CurrentDevice != null)
            {
                // The key is the MAC bytes in hex, joined by hyphens; for example bytes 0x0A,0x1B
                // give "0A-1B". After any successful change, the remembered password for this
                // device is dropped and the file is saved again.
                string mac = BitConverter.ToString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
                if (DeviceConfig.RememberPwd.ContainsKey(mac))
                {
                    DeviceConfig.RememberPwd.Remove(mac);
                    ConfigFile.SaveRemConfig(DeviceConfig.RememberPwd, DeviceConfig.RbrPwdFileName);
                }
            }
        }

        /// <summary>
        /// 获取所有录像机用户信息回调
        /// </summary>
        private void UserInfoManager_GetUsered(object sender, NetEventArgs e)
        {
            // Only the name and type columns are cleared; the ID column keeps its fixed numbers.
            userInfos = DevManager.UserParam.Users;
            int IndexListview = -1;
            for (int i = 0; i < ListView_User.Items.Count; i++)
            {
                ListView_User.Items[i].SubItems[1].Text = "";
                ListView_User.Items[i].SubItems[2].Text="";
            }

            // A null list leaves every row blank and returns before the grid is enabled.
            if (userInfos == null)
                return;

            for (int j = 0; j < userInfos.Length; j++)
            {
                string TypeString;
                // Only the admin type shows the admin text; every other type, including unknown
                // values, shows the common-user text.
                switch (userInfos[j].UserType)
                {
                    case eUserType.eUserTypeAdmin:
                        TypeString = Resources.UserForm_Admin;
                        break;
                    case eUserType.eUserTypeNameSuper:
                        TypeString = Resources.UserForm_CommonUser;
                        break;

                    case eUserType.eUserTypeOperator:
                        TypeString = Resources.UserForm_CommonUser;
                        break;

                    case eUserType.eUserTypeGuest:
                        TypeString = Resources.UserForm_CommonUser;
                        break;
                    default:
                        TypeString = Resources.UserForm_CommonUser;
                        break;
                }

                // Entries with empty names are skipped, and named entries fill the rows in order.
                // For example, names "admin", "" and "bob" fill rows 0 and 1.
                if (!string.IsNullOrEmpty(userInfos[j].Name))
                {
                    IndexListview++;
                    ListView_User.Items[IndexListview].SubItems[1].Text = userInfos[j].Name;
                    ListView_User.Items[IndexListview].SubItems[2].Text = TypeString;
                }
                // When no row has focus, as on the first load, the row of the logged-in user gets
                // focus and sets the form's editing state.
                if (ListView_User.FocusedItem == null)
                {
                    if (DevManager.ConnState)
                    {
                        if (userInfos[j].Name == DevManager.CurrentUser.Name)
                        {
                            ListView_User.Items[IndexListview].Focused = true;
                            // The combo index is the type's numeric value minus one. A value of 2
                            // selects item 1, while 0 or a value past the item count clears the
                            // selection.
                            int index = (int)userInfos[j].UserType - 1;
                            if (index > -1 && index < comboBox_UserType.Items.Count)
                                comboBox_UserType.SelectedIndex = index;
                            else
                                comboBox_UserType.SelectedIndex = -1;

                            this.SetButtonState(TypeString, userInfos[j].Name, userInfos[j].pwd);
                        }
                    }
                }
                else
                {
                    // After a refresh with a row already focused, the controls are reapplied from
                    // that row's new data.
                    if (!string.IsNullOrEmpty(userInfos[j].Name) && ListView_User.FocusedItem.Index == IndexListview)
                        this.SetButtonState(TypeString, userInfos[j].Name, userInfos[j].pwd);
                }
            }
            //刷新
            ListView_User_SelectedIndexChanged(sender, e);

            ListView_User.Enabled = true;
        }

        /// <summary>
        /// Each list item's Type is what ValueMember returns and its Name is what the combo shows.
        /// The non-admin list has two entries that share one label but have different types.
        /// </summary>
        private List<UserTypeItem> GetUserTypeItems(bool IsAddAdmin)
        {
            if (IsAddAdmin)
                return new List<UserTypeItem>(){
                          new UserTypeItem(){Name=Resources.UserForm_Admin,Type=eUserType.eUserTypeAdmin},
                          new UserTypeItem(){Name=Resources.UserForm_CommonUser,Type=eUserType.eUserTypeNormal}
                          };
            else
            {
                return new List<UserTypeItem>(){
                          new UserTypeItem(){Name=Resources.UserForm_CommonUser,Type=eUserType.eUserTypeNameSuper},
                          new UserTypeItem(){Name=Resources.UserForm_CommonUser,Type=eUserType.eUserTypeNormal}
                          };
            }
                
        }

        #region 事件
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
           
        }
        #endregion

        #region 属性
        /// <summary>
        /// 判断当前用户权限
        /// </summary>
        public bool currentIsAdmin
        {
            get
            {
                // Always false while disconnected, which turns off all admin-only controls.
                return DevManager.ConnState
                    && DevManager.CurrentUser.UserType == eUserType.eUserTypeAdmin;
            }
        }
        #endregion

        #region 检查输入
        /// <summary>
        /// Needs a focused row, plus a name and a password that are both non-empty and at most 15
        /// UTF-8 bytes each. Five CJK characters (15 bytes) pass; six (18 bytes) fail.
        /// </summary>
        private bool CheckInput()
        {
            if (ListView_User.FocusedItem == null)
            {
                MsgBoxEx.Error(Resources.UserForm_SelectUser);
                return false;
            }
            //检查用户名和密码是否为空
            if (textBox_UserName.Text == "" || textBox_Pwd.Text == "")
            {
                MsgBoxEx.Error(Resources.UserForm_UserNameorPassWordIsNull);
                return false;
            }
            if (StrLength(textBox_UserName.Text ) > 15)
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

        private bool CheckRepeatUser(string name)
        {
            // The match is exact and case-sensitive, against the list from the last
            // UserInfoManager_GetUsered reply.
            foreach (UserInfo_t ui in userInfos)
            {
                if (ui.Name == name)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region 按钮事件

        /// <summary>
        /// 添加用户
        /// </summary>
        private void button_Add_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
            {
                return;
            }
            if (CheckRepeatUser(textBox_UserName.Text))
            {
                MsgBoxEx.Error(Resources.MainForm_AddRepeatUserFailed);
                return;
            }
            // While disconnected, a click does nothing and shows no message. When connected, the
            // result comes back through UserInfoManager_SetUsered.
            if (DevManager.ConnState)
            {
                // SelectedValue is unboxed to eUserType, so a type must be selected in the combo.
                UserInfo_t user = new UserInfo_t
                {
                    Name = textBox_UserName.Text,
                    pwd = textBox_Pwd.Text,
                    UserType = (eUserType)comboBox_UserType.SelectedValue
                };
                DevManager.UserParam.AddUser(user);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        private void button_Eidt_Click(object sender, EventArgs e)
        {
            if (!CheckInput())
                return;
            if (DevManager.ConnState)
            {
                // The user being edited is looked up by the name shown in the focused row, not by
                // the text in the name box.
                string oldName = ListView_User.FocusedItem.SubItems[1].Text;
                UserInfo_t oldUser = userInfos.FirstOrDefault(info => info.Name == oldName);
                if (oldUser.UserName != null)
                {
                    UserInfo_t newUser = new UserInfo_t
                    {
                        Name = textBox_UserName.Text,
                        pwd = textBox_Pwd.Text,
                        UserType = (eUserType)comboBox_UserType.SelectedValue
                    };
                    // No request is sent when name, password and type are all unchanged.
                    if (oldUser.Name == newUser.Name && oldUser.pwd == newUser.pwd
                       && oldUser.UserType == newUser.UserType)
                        return;
                    NewUserName = newUser.Name;
                    DevManager.UserParam.EditUser(oldUser, newUser);
                }
            }
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Deleting checks no input fields and asks for no confirmation. It only needs a
            // focused row whose name is in the list.
            if (ListView_User.FocusedItem != null)
            {
                string name = ListView_User.FocusedItem.SubItems[1].Text;
                UserInfo_t DelUser = userInfos.FirstOrDefault(info => info.Name == name);
                if (DelUser.UserName != null && DevManager.ConnState)
                {
                    DevManager.UserParam.RemoveUser(DelUser);
                }
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void button_Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// 点击选中用户信息
        /// </summary>
        private void ListView_User_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListView_User.FocusedItem != null && userInfos != null)
            {
                int index = ListView_User.FocusedItem.Index;
                string UserName = ListView_User.Items[index].SubItems[1].Text;
                string TypeString = ListView_User.Items[index].SubItems[2].Text;
                // The combo is rebound to the admin and normal pair on each selection. It is
                // unlocked for an admin, but locked for rows that show the admin type.
                comboBox_UserType.DataSource = GetUserTypeItems(true);
                if (DevManager.CurrentUser.UserType == eUserType.eUserTypeAdmin)
                {
                    comboBox_UserType.Enabled = true;
                }
                if (TypeString == Resources.UserForm_Admin)
                {
                    comboBox_UserType.Enabled = false;
                }
               
                string PassWord = "";
                // The password is taken from the first entry with the row's name. An empty row
                // gives an empty password.
                for (int i = 0; i < userInfos.Length; i++)
                {
                    if (userInfos[i].Name == UserName )
                    {
                        PassWord = userInfos[i].pwd;
                        break;
                    }
                }
                this.SetButtonState(TypeString, UserName, PassWord);
            }
            
        }

        /// <summary>
        /// Fills the edit fields and sets each control's rights. CurrentState means the row belongs
        /// to the logged-in user. Add is allowed only for an admin on an empty row. Delete is
        /// allowed for an admin on a filled row other than their own. Edit is allowed for an admin
        /// or for the row's own user.
        /// </summary>
        private void SetButtonState(string TypeString, string UserName, string PassWord)
        {
            textBox_UserName.Text = UserName;
            textBox_Pwd.Text = PassWord;
            bool CurrentState = DevManager.ConnState && UserName == DevManager.CurrentUser.Name;
            textBox_Pwd.Enabled = CurrentState || this.currentIsAdmin;
            button_Add.Enabled = this.currentIsAdmin && UserName == "";
            button_Eidt.Enabled = this.currentIsAdmin | CurrentState;
            button_Delete.Enabled = this.currentIsAdmin && !CurrentState && UserName != "";
            // The combo is set by display text, so it selects whichever entry shows the row's type
            // text.
            comboBox_UserType.Text = TypeString;
            textBox_UserName.Enabled = CurrentState || this.currentIsAdmin;
            // Admin-type rows keep their name fixed. The row named "admin" can never be deleted,
            // and only its own user can change its password.
            if (TypeString == Resources.UserForm_Admin)
            {
                textBox_UserName.Enabled = false;
                if (UserName == "admin")
                {
                    button_Delete.Enabled = false;
                    if (!CurrentState)
                    {
                        textBox_Pwd.Enabled = false;
                    }
                }
            }
            // When the device's current user is an admin, Edit is the opposite of Add. For
            // example, on an empty row Add is on and Edit is off.
            if (DevManager.CurrentDevice != null && DevManager.CurrentDevice.CurrentUser.UserType == eUserType.eUserTypeAdmin)
                button_Eidt.Enabled = !button_Add.Enabled;
        }

        private void textBox_UserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (var item in SpecialCharKey)
            {
                if (item == (int)e.KeyChar)
                {
                    e.Handled =false;
                    return ;
                }
            }
            // The key is blocked once the trimmed text plus the new character would reach 15 UTF-8
            // bytes. With 14 ASCII characters already typed, the next one is rejected.
            if (StrLength(textBox_UserName.Text .Trim('\0') + e.KeyChar.ToString()) >= 15)
            {
                e.Handled = true;
            }
            return;
        }

       /// <summary>
       /// 计算字符串长度
       /// </summary>
       /// <param name="str"></param>
       /// <returns></returns>
        private int StrLength(string str)
        {
            // The count is in UTF-8 bytes, not characters: "abc" counts 3, and one CJK character
            // also counts 3.
            Byte[] by = System.Text.Encoding.UTF8.GetBytes(str);
            int len = by.Length;
            return len;
        }

       
        private void textBox_Pwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            foreach (var item in SpecialCharKey)
            {
                if (item == (int)e.KeyChar)
                {
                    e.Handled = false;
                    return;
                }
            }
            // Only ASCII letters and digits are length-checked, against the current text without
            // the new key. At 15 bytes "a" is blocked but "#" is still accepted.
            if (((e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= '0' && e.KeyChar <= '9')))
            {
                if (StrLength(textBox_Pwd .Text ) >= 15)
                {
                    e.Handled = true;
                }
            }
            return;
        }

        private void UserForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaches the three handlers attached in InitData, so a closed form stops getting
            // device replies.
            DevManager.GetUsered -= new EventHandler<NetEventArgs>(UserInfoManager_GetUsered);
            DevManager.SetUsered -= new EventHandler<NetEventArgs>(UserInfoManager_SetUsered);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
        }

        private void ListView_User_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView_User.Cursor = Cursors.Arrow;
            // Every column resize is cancelled, and the column keeps its current width.
            if (e.ColumnIndex >= 0)
            {
                e.Cancel = true;
                e.NewWidth = ListView_User.Columns[e.ColumnIndex].Width;
            }
        }
        #endregion   

        /// <summary>
        /// 用户类型下拉项
        /// </summary>
        private class UserTypeItem
        {
            /// <summary>
            /// These property names must match the "Type" and "Name" strings given as ValueMember
            /// and DisplayMember, or the combo binding breaks.
            /// </summary>
            public eUserType Type { get; set; }

            public string Name { get; set; }
        }
    }
}
