/*
 * A device list panel: it shows the devices DevManager knows about, runs device searches, and logs
 * devices in and off when a row is double-clicked or picked from the context menu. It also fills a
 * scene selector from preset data for the logged-in device. A search is driven by timer_Search:
 * BtSearch_Click starts it, each tick raises a 25-step progress value through SearchProgressTimer,
 * and at 100 the list is rebuilt from DevManager.AvableDevices. DevManager events for login,
 * logoff, login timeout, preset data and network-config results update the list, the buttons and
 * the scene combo box. The logout_self flag lets a logoff this control caused just redraw the
 * list, while any other logoff starts a new search.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.app.Forms;
using Tiger.app.Lib;
using Tiger.bas;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.app.ThemeForm;
using Tiger.gui.Controls;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Win32 = Tiger.gui.Lib.Win32;

#endregion

namespace Tiger.app.View.SimpleView
{
    /// <summary>
    /// 设备选择列表
    /// </summary>
    public partial class DevListView : UserControl
    {
        /// <summary>
        /// Set from the preset array length in UpdateData; entry 0 of that array is never listed,
        /// so the combo box holds one fewer item than this.
        /// </summary>
        int ScenManagerNumber; //预置位个数
        ModNetCfgForm mcfgform;
        /// <summary>
        /// 0xff means no scene is known yet, so the first pick of any listed scene differs from it
        /// and loads that scene; UpdateData overwrites it with the low byte of the preset message
        /// tag.
        /// </summary>
        private ushort current_scene = 0xff;
        private string[] sceneDefaultName = new string[9];
        /// <summary>
        /// True while this control itself causes a logoff or runs a login; DevManager_DeviceLogoff
        /// reads it to choose between redrawing the list and starting a fresh search.
        /// </summary>
        bool logout_self;

        /// <summary>
        /// The scene that modified parameters are saved into when the user agrees on the save
        /// prompt; it is updated only after a new scene has been chosen, so the prompt saves into
        /// the scene being left.
        /// </summary>
        int lastSelectedIndex;
        /// <summary>
        /// Kept so ChangeLanuage can rebuild the scene names in the new language; it stays null
        /// until preset data first arrives, and UpdateData returns early on null.
        /// </summary>
        NetEventArgs lastNetEventArgs;

        public delegate void LoginingHandle(LogicDevice device);

        /// <summary>
        /// Raised by DevListView_Link with the device that matches the selected row; the login
        /// itself is done by whoever subscribes.
        /// </summary>
        public event LoginingHandle DLoginEvent;

        [Description("列表被选中高亮颜色"), Category("自定义属性")]
        public Color ItemSelColor
        {
            // The colour of the brush _ListView_DrawSubItem uses to fill the focused row.
            get { return this._ItemSelBrush.Color; }
            set
            {
                this._ItemSelBrush.Color = value;
                this.Invalidate();
            }
        }

        [Description("列表被选中高亮颜色"), Category("自定义属性")]
        public bool ShowList
        {
            get
            {
                return _ShowList;
            }
            set
            {
                if (_ShowList == value)
                    return;
                _ShowList = value;
            }
        }

        SolidBrush _ItemSelBrush = new SolidBrush(Color.FromArgb(100, 100, 100));
        private bool _ShowList = true;
        Color _borderColor = Color.FromArgb(51, 51, 51);
        /// <summary>
        /// Search progress in steps of 25: 25 is the idle value, and 100 means the next timer tick
        /// ends the search.
        /// </summary>
        int _SearchProgress = 25;
        public int SearchProgress
        {
            get
            {
                return _SearchProgress;
            }
        }

        public bool LogoutSelf
        {
            get
            {
                return logout_self;
            }
            set
            {
                logout_self = value;
            }
        }

        [DllImport("Gdi32.dll")]
        public static extern int GetDeviceCaps(
                 IntPtr hdc, // handle to DC
                 int Index // index of capability
                );

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr ptr);

        /// <summary>
        /// Vertical screen DPI read in the constructor; the value 96 leaves all fonts unchanged.
        /// </summary>
        int DpiSize = 96;
        public DevListView()
        {
            InitializeComponent();
            _ListView.MouseClick += new MouseEventHandler(this._ListView_Click);
            // Must run before ChangeFontSize, which divides by this value.
            using (var g = CreateGraphics()) DpiSize = (int)g.DpiY;
            ChangeFontSize(this);
            // The list sizes its rows to fit the small images, so this empty 24x36 image list sets
            // the row height to at least 36 pixels.
            var list = new ImageList();
            list.ImageSize = new Size(24, 36);
            _ListView.SmallImageList = list;
            comboBox_sceneName.EnabledChanged += comboBox_sceneName_EnabledChanged;
            _ListView.FullRowSelect = true;
            ChangeLanuage();
            comboBox_sceneName.showenabletext = true;
            // Scene selection and scene saving stay disabled until preset data arrives
            // (UpdateData) or the panel is unlocked.
            comboBox_sceneName.Enabled = false;
            Button_SaveSence.Enabled = false;
            // Runs the load logic here, which fills the list once and subscribes to the DevManager
            // events.
            DevListView_Load(null, null);
        }

        /// <summary>
        /// Walks the control tree depth first and rescales each font so it keeps its 96-DPI pixel
        /// size.
        /// </summary>
        private void ChangeFontSize(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Controls.Count > 0) ChangeFontSize(c);
                // Example: at 120 DPI a 9 pt font becomes 9 * 96 / 120 = 7.2 pt, which is 12
                // pixels, the same as 9 pt at 96 DPI.
                c.Font = new Font(c.Font.FontFamily, c.Font.SizeInPoints * 96 / DpiSize, c.Font.Style);
            }
        }

        /// <summary>
        /// Hover highlight: the list's Tag remembers the last highlighted row so that its colour
        /// can be restored when the pointer moves on.
        /// </summary>
        void listView1_MouseMove(object sender, MouseEventArgs e)
        {
            var list = ((ListView)sender);
            ListViewItem lastItem = null;
            if (list.Tag != null)
            {
                lastItem = (ListViewItem)list.Tag;
            }
            var item = list.GetItemAt(e.X, e.Y);
            if (item != null)
            {
                // When the pointer moves from one row to another, the old row goes back to the
                // list background.
                if (lastItem != null && !lastItem.Equals(item))
                {
                    lastItem.BackColor = list.BackColor;
                }
                item.BackColor = Color.FromArgb(26, 26, 26);
                list.Tag = item;
            }
            else
            {
                // When the pointer is over no row, the last row is reset, but only if its colour
                // still differs.
                if (lastItem != null)
                    if (!lastItem.BackColor.Equals(list.BackColor))
                        lastItem.BackColor = list.BackColor;
            }
        }

        void RegistEvent()
        {
            ParmControl.ParamModifiedEvent += ParmControl_ParamModifiedEvent;
            if (Program.MainForm != null)
            {
                // Removing the handler before adding it keeps it attached once, even if this runs
                // more than once.
                Program.MainForm.FormClosing -= _MainForm_FormClosing;
                Program.MainForm.FormClosing += _MainForm_FormClosing;
            }

            // Results of the network-config change started from the context menu come back through
            // this event.
            DevManager.SetMultiNetCfged += SetMultiNetCfgedRes;
        }

        void contextMenuStripOpen(object sender, EventArgs e)
        {
        }

        void SetMultiNetCfgedRes(object sender, NetEventArgs e)
        {
            // Closes the network-config dialog opened by ipToolStripMenuItem_Click, whether or not
            // the change worked.
            if (mcfgform != null && !mcfgform.IsDisposed)
            {
                mcfgform.Close();
            }
            if (e.Result == StrCode.OK)
            {
                var cfg = (ModNetConf)e.Obj;
                // On success the device list is searched again, so the rows show the devices as
                // they are now.
                BtSearch_Click(sender, e);
            }
            else
            {
                // The failure message is not shown in OEM builds.
                if (!Configuration.DeviceConfig.SysConfig.IsOem)
                    MessageBox.Show(Properties.Resources.DevListView_modify_failed);
            }
        }

        void _MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Prompts only when parameters are modified, a connected device exists and its version
            // string starts with "1"; the answer never cancels the close.
            if (ParmControl.ParamModified && DevManager.CurrentDevice != null && DevManager.CurrentDevice.ConnectStatus && DevManager.CurrentDevice.Version.Substring(0, 1) == "1")
            {
                if (MessageBox.Show(Properties.Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Saves into the last chosen scene.
                    DevManager.CurrentPresetInfo.SaveAsTopo(lastSelectedIndex);
                }
            }
        }

        void ParmControl_ParamModifiedEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 语言切换
        /// </summary>
        public void ChangeLanuage()
        {
            Button_SaveSence.Text = Properties.Resources.DevList_SaveSence;
            Bt_Search.Text = Properties.Resources.DevList_Search;
            button1_AddDev.Text = Properties.Resources.DevList_Add;
            label1_DevList.Text = Properties.Resources.DevListView_DevList;

            // Redraws the list so the empty-list placeholder text picks up the new language.
            ShowDeviceInfo();
            comboBox_sceneName.enabletext = Properties.Resources.DevListView_EnableSenceText;

            // Rebuilds the scene names from the last preset data; does nothing before any preset
            // has arrived.
            UpdateData(this.lastNetEventArgs);
            comboBox_sceneName.Refresh();

            myLabel1.MyText = Properties.Resources.DevListView_DevList;
        }

        void comboBox_sceneName_EnabledChanged(object sender, EventArgs e)
        {
            comboBox_sceneName.Invalidate();
        }

        private void DevListView_Load(object sender, EventArgs e)
        {
            // Refreshes DevManager's device list before ShowDeviceInfo reads it.
            DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
            ShowDeviceInfo(); //刷新设备列表
            DevManager.PresetGeted += UpdateSceneFormData;
            DevManager.DeviceLogined += DevManager_DeviceLogin;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLoginTimeOut += DevManager_DeviceLoginTimeOut;
            RegistEvent();
            // Loads an optional logo from the Config folder next to the executable; pictureBox1
            // starts hidden.
            string logoPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Config\\Logo.png");
            if (File.Exists(logoPath))
            {
                pictureBox1.BackgroundImage = new Bitmap(logoPath);
            }
        }

        void _ListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            // Only column 1 (the IP) gets its text drawn; column 0 shows just the state image.
            e.DrawBackground();
            if (e.Item.Focused)
            {
                // The focused row is painted over its default background with ItemSelColor.
                e.Graphics.FillRectangle(_ItemSelBrush, e.Item.Bounds);
            }
            if (e.ColumnIndex == 1)
                e.DrawText();
        }

        /// <summary>
        /// Rebuilds every row from DevManager.AvableDevices; state image 2 means connected, 1 means
        /// reachable in the subnet but not connected, 0 means neither.
        /// </summary>
        public void ShowDeviceInfo()
        {
            this._ListView.Items.Clear();
            // With no devices, one placeholder row carries the localized "no devices" text in
            // column 1.
            if (DevManager.AvableDevices.Count == 0)
            {
                var item = new ListViewItem();
                item.SubItems.Add(Properties.Resources.DevListView_NODevListText);
                this._ListView.Items.Add(item);
                _ListView.Enabled = false;
            }
            _ListView.Enabled = true;
            foreach (var t in DevManager.AvableDevices)
            {
                var item = new ListViewItem();
                item.SubItems.Clear();
                // DevListView_Link and ipToolStripMenuItem_Click read the IP back as SubItems[1]
                // to find the device, so it must be the second subitem.
                item.SubItems.Add(t.Ip.ToString());
                this._ListView.Items.Add(item);
                // The state index chosen here drives the double-click and context-menu actions.
                if (t.ConnectStatus)
                {
                    item.StateImageIndex = 2;
                }
                else if (t.IsInSubNet)
                {
                    item.StateImageIndex = 1;
                }
                else
                {
                    item.StateImageIndex = 0;
                }
            }
        }

        // 处理界面
        #region 处理界面

        /// <summary>
        /// 添加设备
        /// </summary>
        public void BtAddDev_Click(object sender, EventArgs e)
        {
            var addform = new IpLoginForm("...");
            addform.StartPosition = FormStartPosition.CenterScreen;
            // Marks any logoff raised while the dialog is open as caused by this control, so the
            // list is only redrawn.
            logout_self = true;
            addform.ShowDialog();
            logout_self = false;
        }

        /// <summary>
        /// 搜索设备
        /// </summary>
        public void BtSearch_Click(object sender, EventArgs e)
        {
            // Clears the ARP cache before the search starts, then empties the list until the timer
            // finishes.
            IPAddressHelper.ClearArp();
            DevManager.SearchDevice();
            this._ListView.Items.Clear();
            _SearchProgress = 25;

            // Reports the starting progress of 25 to listeners.
            if (SearchProgressTimer != null)
                SearchProgressTimer.Invoke(this, null);
            timer_Search.Start();

            // A button click (non-null sender) jumps progress to 100, so the first tick, 1200 ms
            // later, ends the search. A call with a null sender, as from DevManager_DeviceLogoff,
            // ticks 25 to 50, 75, then 100 and ends after three ticks, about 3.6 s.
            if (sender != null)
            {
                this.loadControl1.Visible = true;
                _SearchProgress = 100;
            }
            Cursor = Cursors.WaitCursor;
        }

        public event EventHandler SearchProgressTimer;

        private void timer_Search_Tick(object sender, EventArgs e)
        {
            // Progress is capped at 100, so listeners never see more than 100.
            if (_SearchProgress < 100)
                _SearchProgress += 25;
            if (SearchProgressTimer != null)
                SearchProgressTimer.Invoke(this, null);


            // On completion the device list is refreshed and redrawn, the buttons and cursor are
            // restored, and progress returns to its idle value of 25.
            if (_SearchProgress == 100)
            {
                DevManager.Refresh(BasicConfig.ModuleInfo.TopoKey);
                timer_Search.Stop();
                button1_AddDev.Enabled = true;
                Bt_Search.Enabled = true;
                Cursor = Cursors.Default;
                ShowDeviceInfo();
                _SearchProgress = 25;
                button1_AddDev.Enabled = true;
                Bt_Search.Enabled = true;
                this.loadControl1.Visible = false;
            }
        }

        public void DevManager_DeviceLogin(object sender, NetEventArgs e)
        {
            loadControl1.Visible = false;

            // A login clears the self-logout flag, so a later logoff from the device side triggers
            // a search.
            logout_self = false;
            ShowDeviceInfo();

            if (DevManager.CurrentDevice != null)
            {
                // Only admin users can search for or add devices while logged in.
                if (DevManager.CurrentUser.UserType == SubDevice.eUserType.USER_ADMIN)
                {
                    button1_AddDev.Enabled = true;
                    Bt_Search.Enabled = true;
                }
                else
                {
                    button1_AddDev.Enabled = false;
                    Bt_Search.Enabled = false;
                }
                
                // Scene saving stays off after login until the panel is unlocked in
                // Button_lock_Click.
                Button_SaveSence.Enabled = false;
            }
        }
        public void DevManager_DeviceLoginTimeOut(object sender, NetEventArgs e)
        {
            MsgBoxEx.Error(Properties.Resources.Login_TimeOut);
        }

        public void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Clears the scene selector, because the scene data belonged to the device that logged
            // off.
            loadControl1.Visible = false;
            comboBox_sceneName.MyText = null;
            comboBox_sceneName.Enabled = false;
            Button_SaveSence.Enabled = false;
            // A logoff this control caused only redraws the list; any other logoff starts a full
            // search with the three-tick progress.
            if (logout_self)
            {
                ShowDeviceInfo();
            }
            else
            {
                BtSearch_Click(null, null);
            }
            // Logoff resets the lock and admin state and re-enables searching.
            Win32.LockControl = false;
            Win32.IsAdmin = true;

            button1_AddDev.Enabled = true;
            Bt_Search.Enabled = true;

            Program.MainForm.SetLockImg(false);
        }

        void _ListView_Click(object sender, MouseEventArgs e)
        {
            // Right-click: the menu items are enabled from the selected row's state before the
            // menu is shown.
            if (e.Button == MouseButtons.Right)
            {
               
                var list = sender as ListView;
                if (list.SelectedItems.Count <= 0)
                    return;

               // "Change IP" (item 0) applies only to devices that are not connected (states 0 and
               // 1).
               if ((list.SelectedItems[0].StateImageIndex == 1)||(list.SelectedItems[0].StateImageIndex == 0))
                {
                    contextMenuStrip1.Items[0].Enabled = true;                    
                }
                else
                {
                    contextMenuStrip1.Items[0].Enabled = false;
                }

                // "Disconnect" (item 1) applies only to the connected device (state 2).
                if (list.SelectedItems[0].StateImageIndex == 2)
                {
                    contextMenuStrip1.Items[1].Enabled = true;
                }
                else
                {
                    contextMenuStrip1.Items[1].Enabled = false;
                }
                               
                var info = _ListView.HitTest(e.X, e.Y);
                if (info.Item != null)
                {
                    var point = e.Location;
                    // The click point is in list coordinates; the list's location is added before
                    // the menu is shown relative to this control.
                    point.Offset(_ListView.Location);
                    contextMenuStrip1.Show(this, point);
                }
            }
        }

        void _ListView_DblClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                return;
            }

            var list = sender as ListView;
            // Rows in state 0 (not connected and not in the subnet) do nothing on double-click.
            if (list.SelectedItems.Count <= 0 || list.SelectedItems[0].StateImageIndex == 0)
                return;

            // State 1 logs in to the row's device through DLoginEvent.
            if (list.SelectedItems[0].StateImageIndex == 1)
            {
                DevListView_Link(sender, e);
            }
            else if (list.SelectedItems[0].StateImageIndex == 2)
            {
                // Before logging off the connected device, offers to save modified parameters into
                // the last scene when its version starts with "1"; the modified flag is cleared
                // either way.
                if (ParmControl.ParamModified && DevManager.CurrentDevice.Version.Substring(0, 1) == "1")
                {
                    if (MessageBox.Show(Properties.Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DevManager.CurrentPresetInfo.SaveAsTopo(lastSelectedIndex);
                    }
                    ParmControl.ParamModified = false;
                }

                // Marks the logoff as caused by this control, so DevManager_DeviceLogoff redraws
                // the list instead of searching.
                logout_self = true;
                DevManager.LoginOff();
            }
        }

        public void DevListView_Link(object sender, EventArgs e)
        {
            if (_ListView.SelectedItems.Count <= 0)
                return;
            // Matches on the IP text in column 1; the lambda reads the selected row on each
            // comparison.
            var device = DevManager.AvableDevices.Find(d =>
            {
                return d.Ip.ToString().Equals(_ListView.SelectedItems[0].SubItems[1].Text);
            });
            if (device != null)
            {
                logout_self = true; //设置主动登出
                // Reset after the handlers return, so the flag covers only logoffs raised while
                // they run.
                if (DLoginEvent != null)
                    DLoginEvent(device);
                logout_self = false;
            }
        }

        public void DevListView_UnLink(object sender, EventArgs e)
        {
            DevManager.LoginOff();
        }

        /// <summary>
        /// 列表切换
        /// </summary>
        void panel1_MouseEnter(object sender, EventArgs e)
        {
            // The cursor shows which way clicking the strip will toggle the list.
            this.Cursor = ShowList ? Cursors.PanEast : Cursors.PanWest;
        }

        void panel1_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // Left clicks on panel1 toggle ShowList.
            ShowList = !ShowList;
        }
        /// <summary>
        /// 切换情景模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_sceneName_SelectItemChanged(object sender, EventArgs e)
        {
            // If parameters were modified and the user wants them saved, they are stored in the
            // scene being left; with no current device the scene change is abandoned.
            if (ParmControl.ParamModified && MessageBox.Show(Properties.Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (DevManager.CurrentDevice != null)
                {
                    DevManager.CurrentPresetInfo.SaveAsTopo(lastSelectedIndex);
                }
                else
                {
                    return;
                }
            }
            // The item value is the preset index set in UpdateData, from 1 upward.
            var index = Convert.ToInt32(comboBox_sceneName.DorpDownSelectItem.Value);
            if (current_scene != (ushort)index)
            {
                current_scene = (ushort)index;
                DevManager.CurrentPresetInfo.LoadTopo(index);
                // Selecting the same scene again loads nothing; after a load the box stays
                // disabled until UpdateData re-enables it.
                this.comboBox_sceneName.Enabled = false;
            }
            // Clears the modified flag even when the user declined to save.
            ParmControl.ParamModified = false; //选择情景，无需提示保存场景
            lastSelectedIndex = index;
        }

        void ChangeScenLanguage()
        {
            // Names for presets 0 to 8, used by UpdateData when a preset has no stored name.
            sceneDefaultName[0] = Properties.Resources.MidForm_Scene0;
            sceneDefaultName[1] = Properties.Resources.MidForm_Scene1;
            sceneDefaultName[2] = Properties.Resources.MidForm_Scene2;
            sceneDefaultName[3] = Properties.Resources.MidForm_Scene3;
            sceneDefaultName[4] = Properties.Resources.MidForm_Scene4;
            sceneDefaultName[5] = Properties.Resources.MidForm_Scene5;
            sceneDefaultName[6] = Properties.Resources.MidForm_Scene6;
            sceneDefaultName[7] = Properties.Resources.MidForm_Scene7;
            sceneDefaultName[8] = Properties.Resources.MidForm_Scene8;
        }
        #endregion

        #region 绘图
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The window region must follow every resize, or the notched outline would be clipped
            // at the old size.
            CreateRegion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The outline is drawn twice, on the full client rectangle and on one shrunk by a
            // pixel, so both the right and bottom edges are covered.
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle borderRect = this.ClientRectangle;
            borderRect.Width--;
            borderRect.Height--;
            using (Pen pen = new Pen(_borderColor))
            {
                using (GraphicsPath path = CreatePath(this.ClientRectangle))
                {
                    e.Graphics.DrawPath(pen, path);
                }
                using (GraphicsPath path = CreatePath(borderRect))
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }
        }
        private void CreateRegion()
        {
            // Clips the control to the same shape that OnPaint draws.
            using (GraphicsPath path = CreatePath(this.ClientRectangle))
            {
                this.Region = new Region(path);
            }
        }

        /// <summary>
        /// Rounded rectangle with 8x8 corner arcs whose top edge sits 8 pixels down and rises to a
        /// peak at the centre. With Width 180 the peak is at x 90 and its base runs from 85 to 95.
        /// The centre uses this.Width, not rect.Width.
        /// </summary>
        private GraphicsPath CreatePath(Rectangle rect)
        {
            //圆角矩形
            GraphicsPath path = new GraphicsPath();
            //向路径添加圆弧
            path.AddArc(rect.X, rect.Y + 8, 8, 8, 180, 90);
            path.AddLine(new Point(rect.X + this.Width / 2 - 5, rect.Y + 8), new Point(rect.X + this.Width / 2, rect.Y));
            path.AddLine(new Point(rect.X + this.Width / 2, rect.Y), new Point(rect.X + this.Width / 2 + 5, rect.Y + 8));
            // The right arcs start 9 pixels in from Right and Bottom, so they stay inside the
            // rectangle's last pixel.
            path.AddArc(rect.Right - 9, rect.Y + 8, 8, 8, 270, 90);
            path.AddArc(rect.Right - 9, rect.Bottom - 9, 8, 8, 0, 90);
            path.AddArc(rect.X, rect.Bottom - 9, 8, 8, 90, 90);
            path.CloseFigure();
            return path;
        }
        #endregion

        /// <summary>
        /// 更新场景界面数据
        /// </summary>
        public void UpdateData(NetEventArgs e)
        {
            // Ignores missing data, as when ChangeLanuage runs before any preset has arrived.
            if (e == null) return;
            lastNetEventArgs = e;
            ChangeScenLanguage();
            // The selection handler is detached while the list is rebuilt, so filling it never
            // triggers the save prompt or a scene load.
            comboBox_sceneName.SelectItemChanged -= comboBox_sceneName_SelectItemChanged;
            this.comboBox_sceneName.Enabled = true;
            var preset = (GroupPresetInfoT)e.Obj;
            // The current scene number is the low byte of the message tag; for example, a tag of
            // 0x0103 gives scene 3.
            current_scene = (ushort)(e.MsgTag & 0xff);
            DorpDownPair<string, object> sceneItem;
            List<DorpDownPair<string, object>> data = new List<DorpDownPair<string, object>>();
            ScenManagerNumber = preset.PresetInfo.Length;
            // Preset 0 is skipped; item i carries the value i, so item i sits at DataSource[i -
            // 1].
            for (int i = 1; i < ScenManagerNumber; i++)
            {
                var str = preset.PresetInfo[i].PresetHeader.PresetStr;
                //截掉终止符后的字符串
                var after = str.IndexOf('\0');
                // Preset names are cut at the first NUL character, so "AB\0\0" becomes "AB".
                if (after >= 0)
                    str = str.Remove(after);
                // An unnamed preset gets its localized default name.
                if (string.IsNullOrEmpty(str))
                {
                    str = this.sceneDefaultName[i];
                }
                sceneItem = new DorpDownPair<string, object>(str, i);
                data.Add(sceneItem);
            }
            comboBox_sceneName.DataSource = data;
            // Example: current_scene 3 selects DataSource[2], whose value is 3; scene 0 or a
            // number past the list leaves the selection unchanged.
            if (this.comboBox_sceneName.DataSource != null && this.current_scene > 0 && current_scene <= comboBox_sceneName.DataSource.Count)
            {
                this.comboBox_sceneName.DorpDownSelectItem = this.comboBox_sceneName.DataSource[this.current_scene - 1];
            }
            comboBox_sceneName.SelectItemChanged += comboBox_sceneName_SelectItemChanged;
        }

        /// <summary>
        /// 预置位数据返回后更新场景列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateSceneFormData(object sender, NetEventArgs e)
        {
            var result = e.Result;
            // Timeout results also refresh the list, so the selector is filled even when the
            // preset reply timed out.
            if (result == StrCode.OK || result == StrCode.Timeout)
            {
                UpdateData(e);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // -1 stands for "nothing selected" and fails the range check below.
            int index = -1;
            if (this.comboBox_sceneName.DorpDownSelectItem != null && this.comboBox_sceneName.DorpDownSelectItem.Value != null)
            {
                index = Convert.ToInt32(this.comboBox_sceneName.DorpDownSelectItem.Value);
            }
            // Only scenes 1 to 8 can be saved; the button turns off until the panel is unlocked
            // again.
            if (index > 0 && index <= 8)
            {
                this.Button_SaveSence.Enabled = false;
                if (DevManager.CurrentPresetInfo != null)
                {
                    DevManager.CurrentPresetInfo.SaveAsTopo(index);
                }
            }
        }

        public void SetSceneIndex(int index)
        {
            // index is zero-based into the combo data, so 0 selects scene 1.
            if (DevManager.CurrentDevice != null && comboBox_sceneName.DataSource != null)
            {
                comboBox_sceneName.DorpDownSelectItem = comboBox_sceneName.DataSource[index];
            }
        }

        public void Button_lock_Click(object sender, EventArgs e)
        {
            // Locking and unlocking only work while a connected device exists.
            if (DevManager.CurrentDevice == null || !DevManager.CurrentDevice.ConnectStatus)
                return;
            if (Win32.LockControl)
            {
                if (DevManager.CurrentDevice != null)
                {
                    // Unlocking needs the UnlockForm dialog to return OK; the search and add
                    // buttons then follow the admin flag.
                    UnlockForm Fm = new UnlockForm();
                    if (Fm.ShowDialog(Program.MainForm) == DialogResult.OK)
                    {
                        Win32.LockControl = false;
                        Button_SaveSence.Enabled = true;
                        button1_AddDev.Enabled = Win32.IsAdmin;
                        Bt_Search.Enabled = Win32.IsAdmin;
                        Program.MainForm.SetLockImg(false);
                    }
                }
                else
                {
                    IpLoginForm Fm = new IpLoginForm("...");
                    if (Fm.ShowDialog(Program.MainForm) == DialogResult.OK)
                    {
                        Win32.LockControl = false;
                        Program.MainForm.SetLockImg(false);
                    }
                }
            }
            else
            {
                // Locking turns off saving, searching and adding until the panel is unlocked.
                Win32.LockControl = true;
                Program.MainForm.SetLockImg(true);
                Button_SaveSence.Enabled = false;

                button1_AddDev.Enabled = false;
                Bt_Search.Enabled = false;
            }
            if (DevManager.CurrentDevice != null)
            {
                // The main form's device-setup, upgrade, panel and scene tools are enabled only
                // when unlocked and logged in as admin.
                Program.MainForm.toolStrip_DevSet.Enabled = !Win32.LockControl && Win32.IsAdmin;
                Program.MainForm.toolStrip_Upgrade.Enabled = !Win32.LockControl && Win32.IsAdmin;
                Program.MainForm.toolStrip_Panel.Enabled = !Win32.LockControl && Win32.IsAdmin;
                Program.MainForm.SceneBtn.Enabled = !Win32.LockControl && Win32.IsAdmin;
                Program.MainForm.Button_SaveSence.Enabled = !Win32.LockControl && Win32.IsAdmin;
            }
        }

        private void ipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Looks up the right-clicked row's device by its IP text; the menu item is enabled
            // only for devices that are not connected.
            var device = DevManager.AvableDevices.Find(d =>
            {
                return d.Ip.ToString().Equals(_ListView.SelectedItems[0].SubItems[1].Text);
            });
            if (device != null)
            {
                // Kept in a field so SetMultiNetCfgedRes can close it when the result arrives.
                mcfgform = new Forms.ModNetCfgForm(device);
                mcfgform.ShowDialog();
            }
        }

        private void DisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same save prompt as double-clicking a connected row.
            if (ParmControl.ParamModified && DevManager.CurrentDevice.Version.Substring(0, 1) == "1")
            {
                if (MessageBox.Show(Properties.Resources.MainForm_ParamModified, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DevManager.CurrentPresetInfo.SaveAsTopo(lastSelectedIndex);
                }
                ParmControl.ParamModified = false;
            }

            // Marks the logoff as caused by this control, so the list is redrawn rather than
            // searched again.
            logout_self = true;
            DevManager.LoginOff();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

        }

    }
}
