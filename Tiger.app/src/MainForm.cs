/*
 * Main window of a device-control application. The constructor enables double-buffered painting,
 * builds the designer controls, the device views and the menus, then wires the resize, menu paint,
 * status double-click and panel slide handlers and applies the configured colors. Handlers that
 * take NetEventArgs turn device reports (upgrade result, licence status, GPIO levels, CPU load)
 * into status-strip text or button colors. The arrow buttons page the input and output channel
 * panels, and IsQuickScrollEnable recomputes the arrows' enabled state after every move or slide.
 * Toolbar buttons open the search, login and scene popups just under the clicked button.
 */
namespace Tiger.app
{
	#region

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;
	using Tiger.app.Configuration;
	using Tiger.app.Containers;
	using Tiger.app.Properties;
	using Tiger.app.SettingForm;
	using Tiger.app.View.SimpleView;
	using Tiger.bas;
	using Tiger.bas.Configuration;
	using static Tiger.bas.Core.Protocal;
	using Tiger.bas.Helper;
	using Tiger.bas.Manager;
	using Tiger.bas.NetData;
	using Tiger.gui.Controls.Popup;
	using Tiger.gui.Lib;
	using Tiger.gui.UserControls;

	#endregion

	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
		#region Variables

		// 界面宽度
		private readonly int _inputViewWidth = 66;

		// 是否有边线
		private readonly bool _isHaveBorder = true;

		// 接收字节数
		private readonly int _rsize = 3072;

		// 接收缓冲
		private byte[] _rData;

		// GPIO按钮(8按钮)
		private List<CheckedButton> _btnGpioStatus = new List<CheckedButton>();

		private readonly NotifyValue<bool> _isSysMute = new NotifyValue<bool>();

		private List<byte> _localBuf = new List<byte>();

		// 是否显示快捷控制;快捷按钮
		private readonly bool _isShowQuickControl = true;

		private List<CheckedButton> _mBtnQuickInput = new List<CheckedButton>();

		private List<CheckedButton> _mBtnQuickOutput = new List<CheckedButton>();

		// 屏幕DPI
		private readonly int _dpiSize = 96; // dpi大小

		// 弹出视图
		private Popup _loginPopup;

		/// <summary>
		/// Login view. ChangeLanguage refreshes it when it exists, and toolStripButton1_Click
		/// clears it and fills in the last device each time the login popup opens.
		/// </summary>
		private LoginView _myLoginView;

		/// <summary>
		/// Scene view. It supplies the id of the selected scene that toolStripButton1_Click_1
		/// saves, and is re-translated by ChangeLanguage.
		/// </summary>
		private SceneView _sceneView;

		/// <summary>
		/// Popup shown by SceneBtn_Click, and only while a device is current; its Width is used to
		/// centre it under the button.
		/// </summary>
		private Popup _sceneViewPopup;

		/// <summary>
		/// Device search popup. SearchBtn_Click shows it and MMenuMouseDown hides it.
		/// </summary>
		private Popup _searchPopup;

		// 设备列表视图
		private DevListView _devListView;

		private DevListViewOem _devListViewOem;

		// 输入输出容器
		private ViewContainer _inputContainer;

		private FormWindowState _oldWinState;

		private ViewContainer _outputContainer;

		/// <summary>
		/// Detail view whose forms are all closed by ToolStripMenuItem_Click before the system
		/// config is saved.
		/// </summary>
		private MainView _panelDetail;

		private ReConnectForm _rForm;

		#endregion

		#region Controls

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel labelUserStatus;
		private System.Windows.Forms.ToolStripStatusLabel labelDevStatus;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Progress;
		private Tiger.gui.UserControls.UToolStripProgressBar progressBarInfo2;
		private System.Windows.Forms.ToolStripStatusLabel toolStripLicenceStatus;
		private System.Windows.Forms.ToolStripStatusLabel label_DSPStatus;
		private System.Windows.Forms.ToolStripStatusLabel label_DSPStatus2;
		public Tiger.gui.UserControls.SmartPanel panelInput;
		public Tiger.gui.UserControls.SmartPanel panelOutput;
		public Tiger.gui.UserControls.UPanel panel_USB;
		public Tiger.gui.UserControls.SmartPanel quickInputPanel;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton_M;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton1;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton2;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton3;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton4;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton5;
		public Tiger.gui.UserControls.SmartPanel quickOutputPanel;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton11;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton8;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton7;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton9;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton6;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton10;
		private Tiger.gui.UserControls.CheckedButton checkedButton8;
		private Tiger.gui.UserControls.CheckedButton checkedButton5;
		private Tiger.gui.UserControls.CheckedButton checkedButton7;
		private Tiger.gui.UserControls.CheckedButton checkedButton1;
		private Tiger.gui.UserControls.CheckedButton checkedButton6;
		private Tiger.gui.UserControls.CheckedButton checkedButton2;
		private Tiger.gui.UserControls.CheckedButton checkedButton3;
		private Tiger.gui.UserControls.CheckedButton checkedButton4;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton_disTip;
		private Tiger.gui.UserControls.CheckedButton radioCheckButton_showTipOut;
		private System.Windows.Forms.Panel pnlGpio;
		private System.Windows.Forms.Label label1;
		public Tiger.gui.UserControls.UPanel panelPlay;
		public Tiger.gui.UserControls.UPanel panelTel;
		private Tiger.gui.UserControls.CheckedButton inUp;
		private Tiger.gui.UserControls.CheckedButton inDown;
		private Tiger.gui.UserControls.CheckedButton outUp;
		private Tiger.gui.UserControls.CheckedButton outDown;
		private System.Windows.Forms.Panel panelMenu;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem dsafToolStripMenuItem;
		private System.Windows.Forms.ToolStrip mainMenu;
		private Tiger.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_File;
		private Tiger.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_language;
		public Tiger.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_New;
		public Tiger.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_Open;
		private Tiger.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_Save;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private Tiger.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_CN;
		private Tiger.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_EN;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_CHT;
		private Tiger.gui.UserControls.UToolStripMenuItem ToolStripMenuItem_Exit;
		private Tiger.gui.UserControls.UToolStripMenuItem toolStrip_Set;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_CCGen;
		public System.Windows.Forms.ToolStripMenuItem toolStrip_Panel;
		public System.Windows.Forms.ToolStripMenuItem toolStrip_DevSet;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_Link;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_Windows;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_OpenAll;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_OpenInput;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_OpenOutput;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_OpenSearchList;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_Help;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_HelpFile;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_Register;
		public System.Windows.Forms.ToolStripMenuItem toolStrip_Upgrade;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripMenuItem toolStrip_About;
		private Tiger.gui.Controls.MyToolStripLabel progressBarInfo;
		public System.Windows.Forms.ToolStripButton lockBtn;
		public System.Windows.Forms.ToolStripButton SceneBtn;
		public System.Windows.Forms.ToolStripButton ConnectBtn;
		public System.Windows.Forms.ToolStripButton SearchBtn;
		public System.Windows.Forms.ToolStripButton Button_SaveSence;
		private Tiger.gui.UserControls.UToolStripProgressBar progressBarInfoOem;
		private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_FR;

		#endregion

		#region Constructors

		/// <summary>
		/// 构造函数
		/// </summary>
		public MainForm()
		{
			// These three styles are set together because WinForms double buffering takes effect
			// only with UserPaint and AllPaintingInWmPaint also on, which reduces flicker when the
			// form repaints.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			// The 3072-byte receive buffer is allocated before any control exists.
			_rData = new byte[_rsize];
			// 初始化控件
			InitializeComponent();
			// 视图初始化
			DevViewInit();
			// 菜单UI初始化
			MenuUiInit();
			// 注册窗体大小改变消息
			this.Resize += Form_Resize;
			// Double-clicking the connection status label toggles the connection; see
			// conStatusLable_DClick.
			this.progressBarInfo.DoubleClick += conStatusLable_DClick;
			this.mainMenu.Paint += Menu_paint;
			// 滑动事件
			this.panelInput.SlideEvent += PanelSlideHandle;
			// Both channel panels share one slide handler, so the arrow buttons also update after
			// a manual drag, not only after arrow clicks.
			this.panelOutput.SlideEvent += PanelSlideHandle;
			// 背景颜色
			this.quickInputPanel.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
			// The form and both quick panels take their colors from the system config at
			// construction time.
			this.quickOutputPanel.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.OutViewColor);
			this.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.MainColor);
			// Passes the inverse of the module's IsHavePower flag to SetGpioView.
			SetGpioView(!BasicConfig.ModuleInfo.IsHavePower);
			// The French item starts hidden. ChangeLanguage only sets its Checked state in
			// multi-language mode, so it stays hidden there too.
			ToolStripMenuItem_FR.Visible = false;
		}

		#endregion

		#region Functions

		/// <summary>
		/// 获取设备参数
		/// </summary>
		/// <param name="hdc"></param>
		/// <param name="index"></param>
		/// <returns></returns>
		[DllImport("Gdi32.dll", EntryPoint = "GetDeviceCaps")]
		public static extern int GetDeviceCaps(IntPtr hdc, int index);

		/// <summary>
		/// 更新语言
		/// </summary>
		private void ChangeLanguage()
		{
			// The generic translation runs first. The explicit resource texts below then override
			// the items it sets, so this order must be kept.
			Tiger.gui.Lib.Multilanguage.ChangeLanguage(this);
			this.ToolStripMenuItem.Text = Resources.Simple_Mode;
			toolStrip_Panel.Text = Resources.PanelForm_Title;
			ToolStripMenuItem_language.Text = Resources.MainForm_Lang;
			SearchBtn.Text = Resources.DevForm;
			ConnectBtn.Text = Resources.DevForm_Connect;
			SceneBtn.Text = Resources.CCForm_Scene;
			Button_SaveSence.Text = Resources.DevList_SaveSence;
			// Uses the same checked-to-text mapping as SetLockImg: locked shows the unlock text.
			lockBtn.Text = lockBtn.Checked ? Resources.MENU_UnLock : Resources.MENU_Lock;
			if (_sceneView != null) {
				_sceneView.ChangeLanguage();
			}
			if (_myLoginView != null) {
				_myLoginView.ChangeLanguage();
			}
			//修改标题
			if (!DeviceConfig.SysConfig.IsDefName && DevManager.CurrentDevice != null) {
				// With a custom name allowed and a device connected, the title is the device's
				// trimmed alias. Otherwise it is the version name plus the version, each blanked
				// by its hide flag; the space between them is always kept, so hiding both leaves "
				// ".
				Text = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim();
			} else {
				Text = (DeviceConfig.SysConfig.IsHideSoftwareName ? "" : BasicConfig.ModuleInfo.VersionName) + " " +
				       (DeviceConfig.SysConfig.IsHideSoftwareVer ? "" : DeviceConfig.SysConfig.DevMainVersion);
			}
			///修改登录设备状态
			labelUserStatus.Text = DevManager.ConnState ? Resources.MainForm_StatusLogin + DevManager.CurrentUser.Name :
				Resources.MainForm_StatusUnLogin;
			///修改连接设备状态
			labelDevStatus.Text = DevManager.ConnState ? Resources.MainForm_StatusLink + DevManager.CurrentDevice.Ip :
				Resources.MainForm_StatusUnlink;
			// While ConnState is true these lines read CurrentUser and CurrentDevice, so the
			// manager must have both set whenever it reports a connection.
			progressBarInfo.MyText = DevManager.ConnState ? DevManager.CurrentDevice.Ip.ToString() : Resources.MainForm_StatusUnlink;
			// In single-language mode every language item, French included, is hidden instead of
			// checked.
			if (DeviceConfig.SysConfig.SignleLanguage) {
				// 禁用切换菜单
				this.ToolStripMenuItem_CN.Visible = false;
				this.ToolStripMenuItem_EN.Visible = false;
				this.ToolStripMenuItem_CHT.Visible = false;
				this.ToolStripMenuItem_FR.Visible = false;
			} else {
				// Each item's Tag holds a language code compared with the configured Language, so
				// exactly the matching item gets a check. Tag must be non-null, since ToString is
				// called on it.
				this.ToolStripMenuItem_CN.Checked = ToolStripMenuItem_CN.Tag.ToString() == DeviceConfig.SysConfig.Language;
				this.ToolStripMenuItem_EN.Checked = ToolStripMenuItem_EN.Tag.ToString() == DeviceConfig.SysConfig.Language;
				this.ToolStripMenuItem_CHT.Checked = ToolStripMenuItem_CHT.Tag.ToString() == DeviceConfig.SysConfig.Language;
				this.ToolStripMenuItem_FR.Checked = ToolStripMenuItem_FR.Tag.ToString() == DeviceConfig.SysConfig.Language;
			}
		}

		/// <summary>
		/// 设备软件更新完成回调
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DevManager_UpdateDev(object sender, NetEventArgs e)
		{
			// The session is logged off before the result is shown, whether the upgrade succeeded
			// or not.
			DevManager.LoginOff();
			// Only RET_LSUP_SUCCESS counts as success; any other result code shows the failure
			// message.
			if (e.Result == StrCode.RET_LSUP_SUCCESS) {
				MsgBoxEx.Ok(Resources.MainForm_UpgradeComplete);
			} else {
				MsgBoxEx.Ok(Resources.MainForm_UpgradeDevfail);
			}
		}

		/// <summary>
		/// 设备是否正常状态
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DevManager_GetLicenced(object sender, NetEventArgs e)
		{
			// Obj is cast directly to LicenceInfo. Status 0 means normal and clears the label; any
			// other value shows the key-lock text.
			if (((LicenceInfo)e.Obj).Status == 0) {
				toolStripLicenceStatus.Text = "";
			} else {
				// 不是正常状态
				toolStripLicenceStatus.Text = Resources.RegisterForm_KeyLock;
			}
			// Visibility follows the text, so the label appears only in the abnormal case.
			toolStripLicenceStatus.Visible = toolStripLicenceStatus.Text != "";
		}

		/// <summary>
		/// DSP电平事件
		/// 根据上报的Gpio电平更新按钮颜色
		/// </summary>
		/// <param name="obj"></param>
		/// <param name="e"></param>
		public void UpdateGpioLevelData(object obj, NetEventArgs e)
		{
			// A null event or payload is ignored and the colors stay as they are.
			if (e?.Obj == null) {
				return;
			}
			// The payload must be a List<byte> of at least 8 entries, and _btnGpioStatus must
			// already hold 8 buttons, because indexes 0 to 7 are read without checks.
			List<byte> value = e.Obj as List<byte>;
			for (int i = 0; i < 8; i++) {
				// Level codes map to colors: 1 light green, 2 green, 3 red, 4 pink, and anything
				// else gray. For example, a report of 3,0,1,… turns button 0 red, button 1 gray
				// and button 2 light green.
				switch (value[i]) {
					case 3:
						_btnGpioStatus[i].UnEnabledColor = Color.Red;
						break;
					case 4:
						_btnGpioStatus[i].UnEnabledColor = Color.Pink;
						break;
					case 2:
						_btnGpioStatus[i].UnEnabledColor = Color.Green;
						break;
					case 1:
						_btnGpioStatus[i].UnEnabledColor = Color.LightGreen;
						break;
					default:
						_btnGpioStatus[i].UnEnabledColor = Color.Gray;
						break;
				}
				// UnEnabledColor only takes effect on repaint, so each button is invalidated after
				// its color changes.
				_btnGpioStatus[i].Invalidate();
			}
		}

		/// <summary>
		/// 锁住界面按钮
		/// </summary>
		/// <param name="isLockImg"></param>
		public void SetLockImg(bool isLockImg)
		{
			if (lockBtn != null) {
				// true shows the new_lock_off image and the unlock text; false shows new_lock_on
				// and the lock text.
				lockBtn.Image = isLockImg ? Resources.new_lock_off : Resources.new_lock_on;
			}
			lockBtn.Text = isLockImg ? Resources.MENU_UnLock : Resources.MENU_Lock;
		}

		/// <summary>
		/// 双击连接状态:已连接时注销,未连接时连接
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void conStatusLable_DClick(object sender, EventArgs e)
		{
			if (DevManager.CurrentDevice != null) {
				// With a device current, LogoutSelf is set on the device list view before
				// LoginOff. Otherwise the click is forwarded to ConnectBtn's own handler.
				_devListView.LogoutSelf = true;
				DevManager.LoginOff();
				return;
			}
			ConnectBtn.PerformClick();
		}

		#endregion

		#region 界面快捷控制
		
		/// <summary>
		/// 通道面板往右滚动
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void inDown_Click(object sender, EventArgs e)
		{
			if (panelInput != null) {
				int pintViewLenth = 0;
				// The content length is the panel's child view count times 66 px, and firstNum is
				// the negated scroll position, used as a positive offset. Example: 20 views make
				// 1320 px; with a 400 px panel at offset 300, 700 < 920, so it moves to 700. At
				// offset 600, 1000 ≥ 920, so it clamps to 920 and the last page fills the panel.
				pintViewLenth = this.panelInput.Controls[0].Controls[0].Controls.Count * _inputViewWidth;
				int firstNum = 0 - this.panelInput.GetScrollPosition();
				int destOffset = this.panelInput.Width + firstNum < pintViewLenth - this.panelInput.Width ? this.panelInput.Width + firstNum : pintViewLenth - this.panelInput.Width;
				this.panelInput.SlideMoveDistance(destOffset, 0);
			}
			// Arrow states are recomputed after the move, so an arrow disables itself at either
			// end.
			IsQuickScrollEnable();
		}

		/// <summary>
		/// 通道面板往左滚动
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void inUp_Click(object sender, EventArgs e)
		{
			if (panelInput != null) {
				int firstNum = 0 - this.panelInput.GetScrollPosition();
				// Moves back one panel width, clamped at 0. Example: offset 300 with width 400
				// gives -100, so it goes to 0.
				int destOffset = firstNum - this.panelInput.Width < 0 ? 0 : firstNum - this.panelInput.Width;
				this.panelInput.SlideMoveDistance(destOffset, 0);
			}
			IsQuickScrollEnable();
		}

		/// <summary>
		/// 判断快捷按钮是否可用
		/// </summary>
		private void IsQuickScrollEnable()
		{
			int firstNum = 0;
			if (panelInput != null) {
				int chnnVisitbleCount = 0;
				// Counts only the visible views among the first InChnnNum children, whereas the
				// paging handlers multiply the total child count. The panel must have at least
				// InChnnNum children.
				for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.InChnnNum; i++) {
					if (panelInput.Controls[0].Controls[0].Controls[i].Visible) {
						chnnVisitbleCount++;
					}
				}
				int pintViewLenth = chnnVisitbleCount * _inputViewWidth;
				firstNum = 0 - this.panelInput.GetScrollPosition();
				// At offset 0 there is nothing to the left, so the left arrow is disabled.
				if (firstNum == 0) {
					this.inUp.Enabled = false;
				} else {
					this.inUp.Enabled = true;
				}
				// The right arrow is disabled once the offset is within 1 px of the maximum.
				// Example: 20 visible views give 1320 px; with width 400 the maximum is 920, and
				// offset 919 already disables it because 920 ≥ 920.
				if (firstNum + 1 >= pintViewLenth - this.panelInput.Width) {
					this.inDown.Enabled = false;
				} else {
					this.inDown.Enabled = true;
				}
			}
			// The offset is reset so the output panel's check never sees the input panel's value.
			firstNum = 0;
			if (panelOutput != null) {
				int chnnVisitbleCount = 0;
				for (int i = 0; i < BasicConfig.ModuleConfig.ModuleInfo.OutChnnNum; i++) {
					if (panelOutput.Controls[0].Controls[0].Controls[i].Visible) {
						chnnVisitbleCount++;
					}
				}
				int pintViewLenth = 0;
				pintViewLenth = chnnVisitbleCount * _inputViewWidth;
				firstNum = 0 - this.panelOutput.GetScrollPosition();
				this.outUp.Enabled = firstNum == 0 ? false : true;
				// The output arrows follow the same two rules as the input arrows, using
				// OutChnnNum and the output panel's width.
				this.outDown.Enabled = firstNum + 1 >= pintViewLenth - this.panelOutput.Width ? false : true;
			}
		}

		/// <summary>
		/// 输出面板往右滚动
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void outDown_Click(object sender, EventArgs e)
		{
			if (panelOutput != null) {
				int pintViewLenth = 0;
				pintViewLenth = this.panelOutput.Controls[0].Controls[0].Controls.Count * _inputViewWidth;
				int firstNum = 0 - this.panelOutput.GetScrollPosition();
				// Same page-forward clamp as inDown_Click, applied to the output panel.
				int destOffset = this.panelOutput.Width + firstNum < pintViewLenth - this.panelOutput.Width ? this.panelOutput.Width + firstNum : pintViewLenth - this.panelOutput.Width;
				this.panelOutput.SlideMoveDistance(destOffset, 0);
			}
			IsQuickScrollEnable();
		}

		/// <summary>
		/// 输出面板往左滚动
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void outUp_Click(object sender, EventArgs e)
		{
			if (panelOutput != null) {
				int firstNum = 0 - this.panelOutput.GetScrollPosition();
				// Same page-back clamp at 0 as inUp_Click.
				int destOffset = firstNum - this.panelOutput.Width < 0 ? 0 : firstNum - this.panelOutput.Width;
				this.panelOutput.SlideMoveDistance(destOffset, 0);
			}
			IsQuickScrollEnable();
		}

		/// <summary>
		/// 当面板滑动时回传消息
		/// </summary>
		private void PanelSlideHandle()
		{
			// Raised by either channel panel's SlideEvent; it recomputes the arrow buttons after a
			// drag.
			IsQuickScrollEnable();
		}

		#endregion

		#region Dubug

		/// <summary>
		/// CPU负载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PresetManager_CpuLoadChanged(object sender, NetEventArgs e)
		{
			if (e.Obj != null) {
				var val = (byte[])e.Obj;
				if (val.Length >= 4) {
					// The first four bytes form a little-endian int in hundredths of a percent.
					// Example: C4 09 00 00 gives 2500, shown as "25  %". Payloads shorter than 4
					// bytes are ignored.
					int sSysCpuLoad = (val[0] & 255) | ((val[1] & 255) << 8) | ((val[2] & 255) << 16) | val[3]  << 24;
					float loadPercent = sSysCpuLoad / 100.00f;
					label_DSPStatus.Visible = true;
					label_DSPStatus.Text = loadPercent.ToString() + "  %";
				}
			}
		}

		#endregion

		#region 菜单界面

		/// <summary>
		/// 锁定按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lockBtn_Click(object sender, EventArgs e)
		{
			// Locking is delegated to the device list view, which receives the same sender and
			// event.
			_devListView.Button_lock_Click(sender, e);
		}

		/// <summary>
		/// 菜单切换
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SceneBtn_Click(object sender, EventArgs e)
		{
			System.Drawing.Point pt;
			//弹出我的面板视图
			if (DevManager.CurrentDevice != null) {
				ToolStripButton tb = sender as ToolStripButton;
				if (tb == null) {
					return;
				}
				//计算当前视图显示坐标
				pt = new System.Drawing.Point(tb.Bounds.Left - _sceneViewPopup.Width / 2 + 12, tb.Bounds.Bottom + ShowPadding);
				//显示我的面板视图
				if (!_sceneViewPopup.Visible) {
					_sceneViewPopup.Show(panelMenu, pt);
				}
			}
		}

		private void MMenuMouseDown(object sender, MouseEventArgs e)
		{
			// A mouse down on the menu closes an open search popup.
			if (_searchPopup != null && _searchPopup.Visible) {
				_searchPopup.Visible = false;
			}
		}

		/// <summary>
		/// Gap in pixels between a toolbar button's bottom edge and the popup it opens.
		/// </summary>
		private const int ShowPadding = 4;

		/// <summary>
		/// 设备搜索
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SearchBtn_Click(object sender, EventArgs e)
		{
			//计算当前视图显示坐标
			var pt = new System.Drawing.Point(((ToolStripButton)sender).Bounds.Left - _searchPopup.Width / 2 + 12, ((ToolStripButton)sender).Bounds.Bottom + ShowPadding);
			// The sender is cast directly, so this handler must only be attached to a
			// ToolStripButton; the clicked button is stored on the popup as ClickSender.
			this._searchPopup.ClickSender = sender;
			//显示我的面板视图
			if (!_searchPopup.Visible) {
				_searchPopup.Show(panelMenu, pt);
			}
		}

		/// <summary>
		/// 控制中菜单切换
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			//弹出我的面板视图
			ToolStripButton tb = sender as ToolStripButton;
			// The view is cleared and given DevManager.LastDevice only when the popup actually
			// opens, so reopening starts from empty fields.
			if (tb != null) {
				//计算当前视图显示坐标
				System.Drawing.Point pt = new System.Drawing.Point(tb.Bounds.Left - _loginPopup.Width / 2 + 12, tb.Bounds.Bottom + ShowPadding);
				//显示我的面板视图
				if (!_loginPopup.Visible) {
					_loginPopup.Show(panelMenu, pt);
					_myLoginView.ClearText();
					_myLoginView.ShowIp(DevManager.LastDevice);
				}
			}
		}

		/// <summary>
		/// 储存现场
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButton1_Click_1(object sender, EventArgs e)
		{
			// Saving needs current preset info. The scene view maps its selected index to an id,
			// which is passed to SaveAsTopo.
			if (DevManager.CurrentPresetInfo != null) {
				int id = _sceneView.GetId(_sceneView.CurrSelectIndex);
				DevManager.CurrentPresetInfo.SaveAsTopo(id);
			}
		}

		private void ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// All detail forms are closed before the system config is written.
			_panelDetail.CloseAllForm();
			DeviceConfig.SaveSysConfig();
		}

		#endregion
	}
}
