/*
 * A collapsible side panel lists discovered devices, connects and disconnects them, and picks,
 * loads and saves the current device's scenes (presets). The constructor applies colours, fonts
 * and language, and the Load handler fills the list and subscribes to DevManager events. A search
 * clears the ARP cache, starts DevManager.SearchDevice and lets a 50 ms timer advance a 0–100
 * progress value until the list is refreshed. Login, logoff and preset events from DevManager
 * drive the list, the button states and the scene combo box. The combo box is disabled while a
 * scene loads and is enabled again when UpdateData gets the preset data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.app.Forms;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.app.ThemeForm;
using System.Runtime.InteropServices;
using Tiger.app.Configuration;
using Tiger.app.Properties;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using System.IO;

namespace Tiger.app.View.SimpleView
{
    public partial class DevListViewOem : UserControl
    {
        #region 公开属性变量
        /// <summary>
        /// Starts at 255, outside the scene range 1–8, so the first real selection always differs
        /// and triggers a LoadTopo.
        /// </summary>
        private ushort current_scene = 255;
        /// <summary>
        /// Number of preset entries in the last GroupPresetInfoT shown; entry 0 is never listed.
        /// </summary>
        private int ScenManagerNumber;
        /// <summary>
        /// Fallback names for scenes 0–8, filled by ChangeScenLanguage and used when a preset's own
        /// name is empty.
        /// </summary>
        private string[] sceneDefaultName = new string[9];



        [Description("列表被选中高亮颜色"), Category("自定义属性")]
        public Color ItemSelColor
        {
            // Wraps the brush's colour; the setter invalidates the control so it repaints with the
            // new colour.
            get { return _ItemSelBrush.Color; }
            set { _ItemSelBrush.Color = value; this.Invalidate(); }
        }

        [Description("列表被选中高亮颜色"), Category("自定义属性")]
        public bool ShowList
        {
            get { return _ShowList; }
            set
            {
                if (_ShowList == value)
                    return;

                // Shown width is 132 plus the 5 px grip panel (137); hidden width is the panel
                // alone.
                _ShowList = value;
                this.Width = _ShowList ? 132 + panel1.Width : panel1.Width;
                // Moving left by 132 when shown and right by 132 when hidden keeps the right edge
                // in place, matching the Top|Right anchor set in the constructor.
                this.Location = new Point(_ShowList ? this.Location.X - 132 : this.Location.X + 132, this.Location.Y);
                // Lets the main form lay out its other areas around the new width.
                Program.MainForm.MainForm_Resize(null, null);
            }
        }

        private SolidBrush _ItemSelBrush = new SolidBrush(Color.SteelBlue);
        private bool _ShowList = true;
        /// <summary>
        /// Horizontal DPI of the screen, read in the constructor; ChangeFontSize divides by it.
        /// </summary>
        private int DpiSize = 96;
        #endregion

        #region 私有变量
        /// <summary>
        /// Kept so SetMultiNetCfgedRes can close the IP dialog when the network-config result
        /// arrives.
        /// </summary>
        Forms.ModNetCfgForm mcfgform = null;
        private int _SearchProgress;
        /// <summary>
        /// Runs from 0 to 100 in steps of 2 while a search is in progress; listeners read it on
        /// SearchProgressTimer.
        /// </summary>
        public int SearchProgress { get { return _SearchProgress; } }
        //自身登出标志
        private bool logout_self = false;
        /// <summary>
        /// Scene index that a later SaveAsTopo writes to when the user agrees to save changed
        /// parameters.
        /// </summary>
        private int lastSelectedIndex = 0;

        /// <summary>
        /// Last preset data shown, kept so ChangeLanuage can redraw the scene names in the new
        /// language.
        /// </summary>
        NetEventArgs lastNetEventArgs;
        #endregion

        #region 公开事件
        /// <summary>
        /// Raised at search start and on every timer tick, with null event args.
        /// </summary>
        public event EventHandler SearchProgressTimer;
        #endregion
        #region 获取dpi
        [DllImport("Gdi32.dll")]
        public static extern int GetDeviceCaps(IntPtr hdc, int Index);

        [DllImport("user32.dll")]
        static extern IntPtr GetDC(IntPtr ptr);
        #endregion
        #region 改变字体大小
        private void ChangeFontSize(Control parent)
        {
            //遍历窗体中的所有控件，设置控件的字体大小
            foreach (Control c in parent.Controls)
            {
                if (c.Controls.Count > 0)
                {
                    ChangeFontSize(c);
                }

                // Scales each font by 96/DPI, so text stays the same pixel size on high-DPI
                // screens: at 120 DPI a 9 pt font becomes 9*96/120 = 7.2 pt. Children are scaled
                // before their parent.
                c.Font = new Font(c.Font.FontFamily, (c.Font.SizeInPoints * 96) / DpiSize, c.Font.Style);
            }
        }
        #endregion

        #region 构造函数
        public DevListViewOem()
        {
            this.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            InitializeComponent();
            DevManager.SetAliased += SetAliased_Handle;
            // DevViewColor is expected as "r,g,b"; with fewer than three parts the designer
            // colours stay.
            string[] cs_color = DeviceConfig.SysConfig.DevViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (cs_color.Length >= 3)
            {
                this.BackColor = Color.FromArgb(Convert.ToInt32(cs_color[0]), Convert.ToInt32(cs_color[1]), Convert.ToInt32(cs_color[2]));
                _ListView.BackColor = this.BackColor;
            }
            _ListView.MainFont = new Font("宋体", 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Button_lock.BackColor = Color.Transparent;
            // 获取当前屏幕的DPI
            // Must be read before ChangeFontSize, which divides by it; the field starts at 96 so
            // the ratio is 1 otherwise.
            using (var g = CreateGraphics()) DpiSize = (int)g.DpiX;

            ChangeFontSize(this);
            // Replaces the designer's small image list with an empty one of size 24x36, while the
            // StateImageList keeps the three keyed state icons.
            ImageList state_imgs = new ImageList();
            state_imgs.ImageSize = new Size(24, 36);
            _ListView.SmallImageList = state_imgs;
            comboBox_sceneName.EnabledChanged += comboBox_sceneName_EnabledChanged;
            // Runs before any preset data exists, so its UpdateData call returns at once and only
            // the texts are set.
            ChangeLanuage();
            comboBox_sceneName.showenabletext = true;
            // The scene box and the save button stay disabled until preset data arrives and
            // parameters change.
            comboBox_sceneName.Enabled = false;
            Button_SaveSence.Enabled = false;
        }



        private void SetAliased_Handle(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                // List items are keyed by the device MAC bytes decoded with Encoding.Default, the
                // same key ShowDeviceInfo uses.
                if (_ListView.Items.ContainsKey(Encoding.Default.GetString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac)))
                {
                    // Item text is "ip?@alias"; GetIpText later reads the IP back from the part
                    // before "?@".
                    _ListView.Items[Encoding.Default.GetString(DevManager.CurrentDevice.DevInfo.MainCtrlInfo.netcfginfo.ncMac)].SubItems[1].Text = DevManager.CurrentDevice.Ip.ToString() + "?@" + DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias;
                }
            }

        }
        /// <summary>
        /// 注册一些事件到全局事件处理器
        /// </summary>
        private void RegistEvent()
        {
            ParmControl.ParamModifiedEvent += new EventHandler<EventArgs>(ParmControl_ParamModifiedEvent);
            if (Program.MainForm != null)
            {
                // Removing before adding keeps a single FormClosing subscription if this runs more
                // than once.
                Program.MainForm.FormClosing -= new FormClosingEventHandler(_MainForm_FormClosing);
                Program.MainForm.FormClosing += new FormClosingEventHandler(_MainForm_FormClosing);
            }
            DevManager.SetMultiNetCfged += new EventHandler<NetEventArgs>(SetMultiNetCfgedRes);
        }


        private void contextMenuStripOpen(object sender, EventArgs e)
        {

        }
        private void SetMultiNetCfgedRes(object sender, NetEventArgs e)
        {

            // Closes the IP dialog opened from the context menu, if it is still open, once the
            // result comes in.
            if (mcfgform != null && !(mcfgform.IsDisposed))
            {
                mcfgform.Close();
            }
            if (e.Result == StrCode.OK)
            {
                ModNetConf m = (ModNetConf)e.Obj;

                // On success the list is searched again so the changed addresses show up; a
                // non-null sender also opens the SceneLoad dialog.
                BtSearch_Click(sender, e);
            }
            else
            {
                // A failure is reported to the user only in OEM mode.
                if (DeviceConfig.SysConfig.IsOem)
                {
                    MessageBox.Show(Resources.DevListView_modify_failed);
                }
            }
        }
        /// <summary>
        /// 关闭时询问是否保存预置位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ParmControl.ParamModified)//如果参数有被更改
            {
                if (DevManager.CurrentDevice != null && DevManager.CurrentDevice.ConnectStatus)
                {
                    // Asks to save only for connected devices whose version string starts with
                    // "1"; the save goes to lastSelectedIndex.
                    if (DevManager.CurrentDevice.Version.Substring(0, 1) == "1")
                    {
                        if (MessageBox.Show(Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            DevManager.CurrentPresetInfo.SaveAsTopo(lastSelectedIndex);
                        }
                    }
                }
            }
        }
        #endregion

        #region 设置预置位按钮初始化
        void ParmControl_ParamModifiedEvent(object sender, EventArgs e)
        {
            // BeginInvoke queues the change onto this control's UI thread, whatever thread raised
            // the event.
            this.BeginInvoke(new Action(() =>
            {
                Button_SaveSence.Enabled = true;
            }));
        }
        #endregion



        #region 多语言
        public void ChangeLanuage()
        {
            Button_SaveSence.Text = Resources.DevList_SaveSence;
            Bt_Search.Text = Resources.DevList_Search;
            button1_AddDev.Text = Resources.DevList_Add;
            label1_DevList.Text = Resources.DevListView_DevList;
            // Rebuilding the list makes its placeholder text follow the new language.
            ShowDeviceInfo();
            comboBox_sceneName.enabletext = Resources.DevListView_EnableSenceText;
            // Redraws the scene names from the cached preset data, so default names use the new
            // language.
            UpdateData(lastNetEventArgs);
            comboBox_sceneName.Refresh();
        }

        void comboBox_sceneName_EnabledChanged(object sender, EventArgs e)
        {
            comboBox_sceneName.Invalidate();
        }

        private void DevListView_Load(object sender, EventArgs e)           //!<窗体事件
        {
            // Loads the known devices for the configured topology key before the list is first
            // drawn.
            DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
            ShowDeviceInfo();
            //获得预置位处理事件
            DevManager.PresetGeted += new EventHandler<NetEventArgs>(UpdateSceneFormData);
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogin);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.DeviceLoginTimeOut += new EventHandler<NetEventArgs>(DevManager_DeviceLoginTimeOut);
            RegistEvent();
            // An optional logo in the Config folder under the startup directory; with no file the
            // picture box stays blank.
            string image_path = Path.Combine(Application.StartupPath, "Config\\Logo.png");
            if (File.Exists(image_path))
            {
                pictureBox1.BackgroundImage = new Bitmap(image_path);
            }

        }
        #endregion


        #region 设备列表事件

        private void _ListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
        }

        public void ShowDeviceInfo()
        {
            // Rebuilds the list from DevManager.AvableDevices each time; the MAC key below skips
            // devices already added.
            _ListView.Items.Clear();
            if (DevManager.AvableDevices.Count == 0)
            {
                ListViewItem liview = new ListViewItem();
                liview.SubItems.Add(Resources.DevListView_NODevListText);
                _ListView.Items.Add(liview);

                _ListView.Enabled = false;
            }
            
            _ListView.Enabled = true;
            foreach (LogicDevice dev in DevManager.AvableDevices)
            {
                //去重
                if (!_ListView.Items.ContainsKey(Encoding.Default.GetString(dev.DevInfo.MainCtrlInfo.netcfginfo.ncMac)))
                {
                    ListViewItem liview = new ListViewItem();
                    liview.SubItems.Clear();
                    liview.SubItems.Add(dev.Ip.ToString() + "?@" + dev.DevInfo.MainCtrlInfo.MainCtrlAlias);
                    liview.Name = Encoding.Default.GetString(dev.DevInfo.MainCtrlInfo.netcfginfo.ncMac);
                    _ListView.Items.Add(liview);

                    // The state icon index encodes the device state: 2 connected, 1 reachable in
                    // the subnet, 0 neither. The click, double-click and context-menu handlers
                    // branch on these values.
                    if (dev.ConnectStatus)
                    {
                        liview.StateImageIndex = 2;
                    }
                    else if (dev.IsInSubNet)
                    {
                        liview.StateImageIndex = 1;
                    }
                    else
                    {
                        liview.StateImageIndex = 0;
                    }
                }
            }
        }
        #endregion
        #region 搜索设备
        /// <summary>
        /// 鼠标点击连接设备按钮
        /// </summary>
        public void BtAddDev_Click(object sender, EventArgs e)
        {
            IpLoginForm dialog = new IpLoginForm("...");
            dialog.StartPosition = FormStartPosition.CenterScreen;
            // Marks any logoff caused during this login dialog as the control's own, so it only
            // redraws the list.
            logout_self = true;
            dialog.ShowDialog();
            logout_self = false;
        }

        public void BtSearch_Click(object sender, EventArgs e)
        {
            // Clears the ARP cache before searching, then starts the device search and empties the
            // list until results come in.
            IPAddressHelper.ClearArp();
            DevManager.SearchDevice();
            _ListView.Items.Clear();

            // Progress restarts at 0 and listeners get a first update before the timer starts.
            _SearchProgress = 0;
            if (SearchProgressTimer != null)
                SearchProgressTimer.Invoke(this, null);
            timer_Search.Start();

            /**
             搜索
             * **/
            if (sender != null)
            {
                SceneLoad newFrm = new SceneLoad();
                newFrm.ShowDialog(this);
                // After the modal SceneLoad dialog closes, progress is forced to 100 so the next
                // tick finishes the search.
                _SearchProgress = 100;
            }
            // The wait cursor stays until timer_Search_Tick reaches 100 and resets it.
            this.Cursor = Cursors.WaitCursor;
        }

        private void timer_Search_Tick(object sender, EventArgs e)
        {
            // At 50 ms per tick and 2 per tick, progress reaches 100 after 50 ticks, about 2.5 s.
            if (_SearchProgress < 100)
                _SearchProgress += 2;
            if (SearchProgressTimer != null)
                SearchProgressTimer.Invoke(this, null);
            if (_SearchProgress == 100)
            {
                // On completion the devices are reloaded, the timer stops, the buttons are enabled
                // again and the list is rebuilt; progress goes back to 0 for the next search.
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                timer_Search.Stop();
                this.button1_AddDev.Enabled = true;
                this.Bt_Search.Enabled = true;
                this.Cursor = Cursors.Default;
                ShowDeviceInfo();
                _SearchProgress = 0;
                this.button1_AddDev.Enabled = true;
                this.Bt_Search.Enabled = true;
            }
        }
        #endregion
        #region 登入处理函数
        public void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            logout_self = false;
            ShowDeviceInfo();
            if (DevManager.CurrentDevice == null) return;
            //是管理员才能添加设备
            if (DevManager.CurrentUser.UserType == SubDevice.eUserType.USER_ADMIN)
            {
                this.button1_AddDev.Enabled = true;
                this.Bt_Search.Enabled = true;
            }
            //是观察者不能添加设备
            else
            {
                this.button1_AddDev.Enabled = false;
                this.Bt_Search.Enabled = false;
            }
            // Saving stays off after login until a parameter change enables it.
            Button_SaveSence.Enabled = false;

        }
        #endregion

        #region 登录超时处理函数
        public void DevManager_DeviceLoginTimeOut(object sender, NetEventArgs e)
        {
            MsgBoxEx.Error(Resources.Login_TimeOut);
        }
        #endregion

        #region 登出处理函数
        public void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // A logoff clears and disables the scene box until new preset data arrives.
            comboBox_sceneName.MyText = null;
            comboBox_sceneName.Enabled = false;
            Button_SaveSence.Enabled = false;
            // An own logoff only redraws the list; any other logoff starts a search without the
            // SceneLoad dialog.
            if (logout_self)    //如果是自身登出，设备列表指示修改
            {
                ShowDeviceInfo();
            }
            else      //如果非自身登出，搜索设备
            {
                BtSearch_Click(null, null);
            }
            // Logging off resets the lock to unlocked with admin rights and restores the unlock
            // icon.
            Win32.LockControl = false;
            Win32.IsAdmin = true;
            this.button1_AddDev.Enabled = true;
            this.Bt_Search.Enabled = true;
            Button_lock.BackgroundImage = Resources.unlock;
        }
        #endregion

        private void _ListView_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListView liview = sender as ListView;
                if (liview.SelectedItems.Count <= 0)
                    return;
                // Context-menu item 0 (change IP) works only on devices that are not connected,
                // states 0 or 1.
                if (liview.SelectedItems[0].StateImageIndex == 1 || liview.SelectedItems[0].StateImageIndex == 0)
                {

                    contextMenuStrip1.Items[0].Enabled = true;

                }
                else
                {
                    contextMenuStrip1.Items[0].Enabled = false;

                }
                // Item 1 (disconnect) works only on the connected device, state 2.
                if (liview.SelectedItems[0].StateImageIndex == 2)
                {
                    contextMenuStrip1.Items[1].Enabled = true;
                }
                else
                {
                    contextMenuStrip1.Items[1].Enabled = false;
                }

                // The menu opens only when the click hits an item; the point is shifted by the
                // list's location because the menu is shown relative to this control.
                ListViewHitTestInfo info = _ListView.HitTest(e.X, e.Y);
                if (info.Item != null)
                {
                    Point p = e.Location;
                    p.Offset(_ListView.Location);
                    contextMenuStrip1.Show(this, p);
                }
            }
        }

        private void _ListView_DblClick(object sender, MouseEventArgs e)                //连.断 设备
        {
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            ListView liview = sender as ListView;
            if (liview.SelectedItems.Count <= 0)
                return;
            // Double-click on a state-0 device does nothing, on state 1 it opens the login dialog,
            // and on state 2 it logs off.
            if (liview.SelectedItems[0].StateImageIndex == 0)
                return;
            if (liview.SelectedItems[0].StateImageIndex == 1)
            {
                DevListView_Link(sender, e);
            }
            else if (liview.SelectedItems[0].StateImageIndex == 2)
            {
                // Before logoff the user may save changed parameters to the last selected scene;
                // the modified flag is cleared only for versions starting with "1".
                if (ParmControl.ParamModified)//如果参数有被更改
                {
                    if (DevManager.CurrentDevice.Version.Substring(0, 1) == "1")
                    {
                        if (MessageBox.Show(Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            DevManager.CurrentPresetInfo.SaveAsTopo(lastSelectedIndex);//保存参数
                        }
                        ParmControl.ParamModified = false;
                    }
                }
                // Marks the logoff as the control's own, so DevManager_DeviceLogoff only redraws
                // the list.
                logout_self = true;
                DevManager.LoginOff();
            }
        }
        private string GetIpText(string text)
        {
            int x = text.IndexOf("?@");
            return text.Substring(0, x).Trim();
        }
        public void DevListView_Link(object sender, EventArgs e)
        {
            if (_ListView.SelectedItems.Count <= 0)
                return;
            //获取当前IP地址
            LogicDevice dev = DevManager.AvableDevices.Find(delegate (LogicDevice d)
            {
                return (String.Compare(d.Ip.ToString().Trim(), GetIpText(_ListView.SelectedItems[0].SubItems[1].Text)) == 0);          //查找目标设备
            });
            if (dev != null)
            {
                // logout_self stays true only while the login dialog is open.
                logout_self = true;
                IpLoginForm dialog = new IpLoginForm(dev);
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.ShowDialog();
                logout_self = false;
            }
        }

        public void DevListView_UnLink(object sender, EventArgs e)
        {
            DevManager.LoginOff();
        }
        private void panel1_MouseEnter(object sender, EventArgs e)
        {
            // The cursor points east while the list is shown (a click collapses it) and west while
            // it is hidden.
            Cursor = ShowList ? Cursors.PanEast : Cursors.PanWest;
        }

        private void panel1_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left click on the grip panel toggles the list.
            if (e.Button != MouseButtons.Left)
                return;
            ShowList = !ShowList;
        }
        #region 更换预置位
        /// <summary>
        /// 更换预置位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_sceneName_SelectItemChanged(object sender, EventArgs e)
        {
            // Changes still pending are offered for saving into the previously selected scene
            // before switching.
            if (ParmControl.ParamModified)//如果参数有被更改
            {
                if (MessageBox.Show(Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DevManager.CurrentPresetInfo.SaveAsTopo(lastSelectedIndex);//保存参数
                }
            }
            int selectIndex = Convert.ToInt32(comboBox_sceneName.DorpDownSelectItem.Value);
            // A new scene is requested from the device and the box is disabled; UpdateData enables
            // it again when the preset data arrives.
            if (current_scene != (ushort)selectIndex)
            {
                current_scene = (ushort)selectIndex;
                DevManager.CurrentPresetInfo.LoadTopo(selectIndex);
                comboBox_sceneName.Enabled = false;
            }
            ParmControl.ParamModified = false;
            // Later saves of changed parameters go to this scene.
            lastSelectedIndex = selectIndex;
        }

        #endregion
        #region 预置位默认名称
        /// <summary>
        /// 设置预置位默认名称
        /// </summary>

        private void ChangeScenLanguage()
        {
            // Index 0 is filled too, but UpdateData lists scenes from index 1 only.
            sceneDefaultName[0] = Resources.MidForm_Scene0;
            sceneDefaultName[1] = Resources.MidForm_Scene1;
            sceneDefaultName[2] = Resources.MidForm_Scene2;
            sceneDefaultName[3] = Resources.MidForm_Scene3;
            sceneDefaultName[4] = Resources.MidForm_Scene4;
            sceneDefaultName[5] = Resources.MidForm_Scene5;
            sceneDefaultName[6] = Resources.MidForm_Scene6;
            sceneDefaultName[7] = Resources.MidForm_Scene7;
            sceneDefaultName[8] = Resources.MidForm_Scene8;
        }
        #endregion

        #region UI数据显示/刷新
        /// <summary>
        /// UI数据显示/刷新
        /// </summary>
        /// <param name="e"></param>
        public void UpdateData(NetEventArgs e)                           //!< 更新界面
        {
            // Does nothing on null, such as the call from ChangeLanuage before any preset data has
            // arrived.
            if (e == null) return;
            lastNetEventArgs = e;
            ChangeScenLanguage();
            // The handler is detached while the box is rebuilt, so setting the selection below
            // does not trigger a save prompt or LoadTopo; it is attached again at the end.
            comboBox_sceneName.SelectItemChanged -= new EventHandler(comboBox_sceneName_SelectItemChanged);
            comboBox_sceneName.Enabled = true;
            //读取状态结构体
            GroupPresetInfoT scen = (GroupPresetInfoT)e.Obj;
            // The current scene is the low byte of MsgTag: a tag of 0x0103 gives scene 3.
            current_scene = (ushort)(e.MsgTag & 0xff);
            //场景设置
            List<DorpDownPair<string, object>> comboBoxScene1Items = new List<DorpDownPair<string, object>>();


            ScenManagerNumber = scen.PresetInfo.Length;
            // Entry 0 is skipped, so preset i sits at list position i-1 with value i.
            for (int i = 1; i < ScenManagerNumber; i++)
            {
                string ctx = scen.PresetInfo[i].PresetHeader.PresetStr;
                // Names are cut at the first NUL; an empty result falls back to the default name
                // for that index.
                int n = ctx.IndexOf('\0');
                if (n >= 0) ctx = ctx.Remove(n);
                if (string.IsNullOrEmpty(ctx)) { ctx = sceneDefaultName[i]; }


                DorpDownPair<string, object> item = new DorpDownPair<string, object>(ctx, i);
                comboBoxScene1Items.Add(item);
            }


            comboBox_sceneName.DataSource = comboBoxScene1Items;
            if (comboBox_sceneName.DataSource != null)
            {
                // Selects position current_scene-1: scene 3 selects DataSource[2], whose value is
                // 3. Scene 0 or a number past the list leaves the selection unchanged.
                if (current_scene > 0 && current_scene <= comboBox_sceneName.DataSource.Count)
                {
                    comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource[current_scene - 1];
                }
            }
            comboBox_sceneName.SelectItemChanged += new EventHandler(comboBox_sceneName_SelectItemChanged);
        }

        /// <summary>
        /// 窗体更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateSceneFormData(object sender, NetEventArgs e)                 //获得预置位的处理函数
        {
            StrCode str_code = e.Result;
            // Both OK and Timeout results update the scene box; other results are ignored.
            if (str_code == StrCode.OK || str_code == StrCode.Timeout)
            {
                UpdateData(e);
            }
        }

        #endregion

        #region 保存预置位信息
        /// <summary>
        /// 保存预置位信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {

            int sceneIndex = -1;
            // With no selection sceneIndex stays -1, so nothing is saved.
            if (comboBox_sceneName.DorpDownSelectItem != null && comboBox_sceneName.DorpDownSelectItem.Value != null)
            {
                sceneIndex = Convert.ToInt32(comboBox_sceneName.DorpDownSelectItem.Value);
            }
            // Only scenes 1 to 8 are saved; the button then stays disabled until the next
            // parameter change.
            if (sceneIndex > 0 && sceneIndex <= 8)
            {
                Button_SaveSence.Enabled = false;
                if (DevManager.CurrentPresetInfo != null)
                {
                    DevManager.CurrentPresetInfo.SaveAsTopo(sceneIndex);
                }
            }
        }
        #endregion
        #region 锁定按钮
        private void Button_lock_Click(object sender, EventArgs e)
        {
            // Lock and unlock work only while a device is connected.
            if (DevManager.CurrentDevice == null || !DevManager.CurrentDevice.ConnectStatus)
            {
                return;
            }
            if (Win32.LockControl)
            {
                if (DevManager.CurrentDevice!=null)
                {
                    // Unlocking needs the UnlockForm to return OK; after that the add and search
                    // buttons follow the admin right.
                    UnlockForm ufrom = new UnlockForm();
                    if (ufrom.ShowDialog(Program.MainForm) == DialogResult.OK)
                    {
                        Tiger.gui.Lib.Win32.LockControl = false;
                        Button_SaveSence.Enabled = true;
                        this.button1_AddDev.Enabled = Win32.IsAdmin;
                        this.Bt_Search.Enabled = Win32.IsAdmin;
                        Button_lock.BackgroundImage = Resources.unlock;
                    }
                }
                else
                {
                    IpLoginForm dialog = new IpLoginForm("...");
                    if (dialog.ShowDialog(Program.MainForm) == DialogResult.OK)
                    {
                        Tiger.gui.Lib.Win32.LockControl = false;
                        Button_lock.BackgroundImage = Resources.unlock;
                    }
                }
            }
            else
            {
                // Locking disables saving, adding and searching, and shows the lock icon.
                Tiger.gui.Lib.Win32.LockControl = true;
                Button_lock.BackgroundImage = Resources._lock;
                Button_SaveSence.Enabled = false;
                this.button1_AddDev.Enabled = false;
                this.Bt_Search.Enabled = false;
            }
            if (DevManager.CurrentDevice != null)
            {
                // The main form's device, upgrade and panel tools are enabled only when unlocked
                // and admin.
                Program.MainForm.toolStrip_DevSet.Enabled = !Win32.LockControl && Win32.IsAdmin;
                Program.MainForm.toolStrip_Upgrade.Enabled = !Win32.LockControl && Win32.IsAdmin;
                Program.MainForm.toolStrip_Panel.Enabled = !Win32.LockControl && Win32.IsAdmin;
            }
        }
        #endregion

        #region 右击设备-菜单列操作
        /// <summary>
        /// //修改IP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LogicDevice dev = DevManager.AvableDevices.Find(delegate (LogicDevice d)
            {
                // Unlike DevListView_Link, the IP text is matched with an exact Equals and no trim
                // of the device IP.
                return d.Ip.ToString().Equals(GetIpText(_ListView.SelectedItems[0].SubItems[1].Text));          //查找目标设备
            });
            if (dev != null)
            {

                // The form is kept in mcfgform so SetMultiNetCfgedRes can close it when the result
                // arrives.
                mcfgform = new ModNetCfgForm(dev);

                mcfgform.ShowDialog();
            }
        }





        private void DisToolStripMenuItem_Click(object sender, EventArgs e)             //断开设备
        {
            // Does the same as a double-click on the connected device: offers to save changes to
            // the last scene, then logs off as an own logoff.
            if (ParmControl.ParamModified)//如果参数有被更改
            {
                if (DevManager.CurrentDevice.Version.Substring(0, 1) == "1")
                {
                    if (MessageBox.Show(Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        DevManager.CurrentPresetInfo.SaveAsTopo(lastSelectedIndex);//保存参数
                    }
                    ParmControl.ParamModified = false;
                }
            }
            logout_self = true;
            DevManager.LoginOff();
        }



        #endregion

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }
    }
}
