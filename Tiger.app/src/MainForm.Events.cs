/*
 * Connects the main form to device-manager events and to its menu commands. RegisterEvent
 * subscribes handlers for login, logoff, reconnect, firmware image upload, licence and topology
 * transfer events, and these handlers drive the status bar, the progress bars and which menu items
 * are enabled. Transfer-progress events compute a percentage from message counters and pass it to
 * ShowProgressStatus; the matching completion events call CloseProgressStatus. When a topology is
 * loaded, analysed or reset on logoff, the DCA views are refreshed unless the module is Dante64.
 * The menu handlers open modal dialogs, switch the UI language, reset or save the scene, and
 * toggle the detail panel's input and output windows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.app.SettingForm;
using Tiger.app.View.SimpleView;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.gui.UserControls;
using Tiger.app.ThemeForm;
using Tiger.app.Presenters;
using DeviceConfig = Tiger.app.Configuration.DeviceConfig;
using Tiger.gui.Lib;
using Tiger.app.Service;
using static Tiger.app.Configuration.DeviceConfig;
using static Tiger.bas.Core.Protocal;

namespace Tiger.app
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the quick input, quick output and GPIO status button lists that later handlers
        /// iterate over. The order of each list matters: IsShowQicBtn addresses _mBtnQuickInput[2],
        /// which is radioCheckButton1 here, and DevManager_DeviceLogoff recolours every entry of
        /// _btnGpioStatus.
        /// </summary>
        private void InitQuickInOutGpio()
        {
            _mBtnQuickInput = new List<CheckedButton>()
            {
                radioCheckButton_M
                , radioCheckButton_disTip
                , radioCheckButton1
                , radioCheckButton2
                , radioCheckButton3
                , radioCheckButton4
                , radioCheckButton5
            };
            _mBtnQuickOutput = new List<CheckedButton>()
            {
                radioCheckButton6
                , radioCheckButton7
                , radioCheckButton8
                , radioCheckButton9
                , radioCheckButton10
                , radioCheckButton11
                , radioCheckButton_showTipOut
            };
            _btnGpioStatus = new List<CheckedButton>()
            {
                checkedButton1
                , checkedButton2
                , checkedButton3
                , checkedButton4
                , checkedButton5
                , checkedButton6
                , checkedButton7
                , checkedButton8
            };
            // When neither mixer is shown, every quick button moves down 3 pixels and the up/down
            // arrows move down 2 pixels. This runs once per call, so calling the method again
            // would shift the controls further.
            if (!SysConfig.IsShowInputMixer && !SysConfig.IsShowOutputMixer)
            {
                foreach (var qic in this._mBtnQuickInput)
                {
                    qic.Top += 3;
                }
                inUp.Top += 2;
                inDown.Top += 2;
                foreach (var qic in this._mBtnQuickOutput)
                {
                    qic.Top += 3;
                }
                outUp.Top += 2;
                outDown.Top += 2;
            }
            // Must follow the list construction above, because IsShowQicBtn enumerates these lists
            // without creating them.
            IsShowQicBtn();
        }

        /// <summary>
        /// Init runs before the DPI scaling, so the controls it sets up are scaled too. The form
        /// takes its icon from Config\Logo.ico under the startup folder only when that file exists;
        /// otherwise it keeps the icon it already has.
        /// </summary>
        private void MainFormLoad(object sender, EventArgs e)
        {
            Init();
            MultiDpi.ChangeDpi(this);
            string ico = Path.Combine(Application.StartupPath, "Config", "Logo.ico");
            if (File.Exists(ico))
            {
                this.Icon = new Icon(ico);
            }
        }

        /// <summary>
        /// Paints the whole menu strip with its own BackColor, covering anything the renderer drew
        /// in the background.
        /// </summary>
        private void Menu_paint(object sender, PaintEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(mainMenu.BackColor), new Rectangle(0, 0, mainMenu.Width, mainMenu.Height));
        }

        /// <summary>
        /// Applies a dark palette to the main menu. Most menu parts share the near-black theme
        /// colour, and drop-down items get a separate blue-grey start and end colour. The language
        /// and help entries are shown only when SysConfig enables them.
        /// </summary>
        private void MenuUiInit()
        {
            mainMenu.BackColor = Color.FromArgb(51, 51, 51);
            var themeColor = Color.FromArgb(10, 10, 10);
            var colorConfig = new ColorConfig()
            {
                FontColor = Color.FromArgb(220, 220, 220),
                MainMenuBackColor = themeColor,
                MainMenuStartColor = themeColor,
                MainMenuEndColor = themeColor,
                MenuItemStartColor = themeColor,
                MenuItemEndColor = themeColor,
                DropDownBorder = themeColor,
                DropDownItemBackColor = themeColor,
                DropDownItemStartColor = Color.FromArgb(51, 79, 91),
                DropDownItemEndColor = Color.FromArgb(51, 79, 91),
                SeparatorColor = Color.Black,
                MenuItemSColor = themeColor
            };
            var myRender = new MyMenuRender(colorConfig);
            this.mainMenu.Renderer = myRender;
            this.ToolStripMenuItem_language.Visible = SysConfig.IsShowLanguage;
            this.toolStrip_Help.Visible = SysConfig.IsShowHelp;
        }

        /// <summary>
        /// BeginInvoke queues the enable on the form's UI thread without blocking whoever raised
        /// the event, so the button is touched only from the thread that owns it.
        /// </summary>
        private void ParmControl_ParamModifiedEvent(object sender, EventArgs e)
        {
            this.BeginInvoke(new Action(() => { this.Button_SaveSence.Enabled = true; }));
        }


        /// <summary>
        /// Shows the reconnect dialog modally and keeps it in _rForm so that RecSuccHandle can
        /// close it. Only an Ignore result acts. If no available device is connected, the default
        /// topology is loaded. Otherwise the first connected device becomes current, looked up in
        /// Protocal.CorePackDatas by its Ip. Any other result leaves things as they are.
        /// </summary>
        private void ReconnectHandle(object sender, NetEventArgs e)
        {
            _rForm = new ReConnectForm();
            if (_rForm.ShowDialog() == DialogResult.Ignore)
            {
                if (!DevManager.AvableDevices.Exists(d => d.IsConnect))
                {
                    DevManager.CurrentVertex.LoadDefaultTopo();
                    return;
                }

                LogicDevice ldev = DevManager.AvableDevices.Find(d => d.IsConnect);
                DevManager.ToggleDev(Protocal.CorePackDatas[ldev.Ip]);
            }
        }

        private void RecSuccHandle(object sender, NetEventArgs e)
        {
            // The null-conditional covers a success event that arrives before any reconnect dialog
            // was created. Closing a modal form makes its ShowDialog return Cancel, so the Ignore
            // branch in ReconnectHandle is not taken.
            this._rForm?.Close();
        }

        /// <summary>
        /// Attaches this form's handlers to DevManager's static events, to the parameter control,
        /// to the form's own closing events and to the current vertex's mute event. The SysMute
        /// handler is bound to whichever vertex is current at the moment of the call.
        /// </summary>
        private void RegisterEvent()
        {
            DevManager.DeviceLogining += this.DevManager_DeviceLogining;
            DevManager.DeviceLogoff += this.DevManager_DeviceLogoff;
            DevManager.DeviceLogined += this.DevManager_DeviceLogined;
            DevManager.UpdateImageing += this.DevManager_UpdateImageing;
            DevManager.UpdateImaged += this.DevManager_UpdateImaged;
            DevManager.UpdateDev += this.DevManager_UpdateDev;
            DevManager.GetLicenced += this.DevManager_GetLicenced;
            DevManager.DeviceReconnect += ReconnectHandle;
            DevManager.DeviceRecSucc += RecSuccHandle;
            DevManager.SetAliased += SetAliased_Handle;

            DevManager.TopoUpLoading += this.PresetManager_TopoUpLoading;
            DevManager.TopoUpLoaded += this.PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoading += this.PresetManager_TopoDownLoading;
            DevManager.TopoDownLoaded += this.PresetManager_TopoDownLoaded;
            DevManager.TopoAnalysised += this.PresetManager_TopoAnalysised;

            ParmControl.ParamModifiedEvent += this.ParmControl_ParamModifiedEvent;

            this.FormClosing += this.MainForm_FormClosing;
            this.FormClosed += this.MainForm_FormClosed;
            DevManager.CurrentUserChanged += this.UserInfoManager_CurrentUserChanged;
            DevManager.CurrentVertex.SysMute += this.CurrentVertex_SysMute;

            DevManager.DanteEvent += DanteEventPro;
        }

        /// <summary>
        /// Sets the window title. With a current device and IsDefName off, the title is the
        /// device's trimmed alias. Otherwise it is the version name, a space, then the main
        /// version, and either part is blanked by its hide flag. With both flags set the title is a
        /// single space.
        /// </summary>
        private void SetAliased_Handle(object sender,NetEventArgs e)
        {
            if (DevManager.CurrentDevice != null && !SysConfig.IsDefName)
            {
                this.Text = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim();
            }
            else
            {
                this.Text = (SysConfig.IsHideSoftwareName ? "" : BasicConfig.ModuleInfo.VersionName) + " " + (SysConfig.IsHideSoftwareVer ? "" : SysConfig.DevMainVersion);
            }
        }

        /// <summary>
        /// Shows or hides the GPIO caption and all eight GPIO status buttons together.
        /// </summary>
        private void SetGpioView(bool isVisi)
        {
            this.label1.Visible = isVisi;
            this.checkedButton1.Visible = isVisi; this.checkedButton2.Visible = isVisi;
            this.checkedButton3.Visible = isVisi; this.checkedButton4.Visible = isVisi;
            this.checkedButton5.Visible = isVisi; this.checkedButton6.Visible = isVisi;
            this.checkedButton7.Visible = isVisi; this.checkedButton8.Visible = isVisi;
        }

        /// <summary>
        /// Detaches the login, image update, licence, topology transfer, form closing, user change
        /// and mute handlers that RegisterEvent attached. The mute handler is removed from the
        /// vertex that is current at the time of this call.
        /// </summary>
        private void UnRegisterEvent()
        {
            DevManager.DeviceLogining -= this.DevManager_DeviceLogining;
            DevManager.DeviceLogoff -= this.DevManager_DeviceLogoff;
            DevManager.DeviceLogined -= this.DevManager_DeviceLogined;
            DevManager.UpdateImageing -= this.DevManager_UpdateImageing;
            DevManager.UpdateImaged -= this.DevManager_UpdateImaged;
            DevManager.UpdateDev -= this.DevManager_UpdateDev;
            DevManager.GetLicenced -= this.DevManager_GetLicenced;

            DevManager.TopoUpLoading -= this.PresetManager_TopoUpLoading;
            DevManager.TopoUpLoaded -= this.PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoading -= this.PresetManager_TopoDownLoading;
            DevManager.TopoDownLoaded -= this.PresetManager_TopoDownLoaded;

            this.FormClosing -= this.MainForm_FormClosing;
            this.FormClosed -= this.MainForm_FormClosed;
            DevManager.CurrentUserChanged -= this.UserInfoManager_CurrentUserChanged;

            DevManager.CurrentVertex.SysMute -= this.CurrentVertex_SysMute;
        }

        private void UserInfoManager_CurrentUserChanged(object sender, EventArgs e)
        {
            // ConnState picks between the logged-in prefix followed by the user name and the
            // not-logged-in text. The first branch reads DevManager.CurrentUser.Name, so it needs
            // a current user.
            labelUserStatus.Text = DevManager.ConnState ? Resources.MainForm_StatusLogin + DevManager.CurrentUser.Name : Resources.MainForm_StatusUnLogin;
        }

        private void CurrentVertex_SysMute(object sender, NetEventArgs e)
        {
            // Convert.ToBoolean accepts a bool, numeric or "True"/"False" payload, and turns a
            // null payload into false.
            this._isSysMute.Value = Convert.ToBoolean(e.Obj);
        }

        /// <summary>
        /// Switches the UI to its connected state. Win32.IsAdmin is then set from the user type and
        /// gates the device settings, upgrade, panel and scene items, so non-admin users see them
        /// disabled. Dante modules also request Rx channel data through DantePresenters. The title
        /// becomes the device alias under the same rule as SetAliased_Handle, but nothing resets it
        /// here when IsDefName is on.
        /// </summary>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            this.SetUiStatusByDevConnect(true);

            if (DevManager.CurrentUser.UserType == SubDevice.eUserType.USER_ADMIN)
            {
                Win32.IsAdmin = true;
            }
            else
            {
                Win32.IsAdmin = false;
            }
            this.toolStrip_DevSet.Enabled = Win32.IsAdmin;
            this.toolStrip_Upgrade.Enabled = Win32.IsAdmin;
            this.toolStrip_Panel.Enabled = Win32.IsAdmin;
            this.SceneBtn.Enabled = Win32.IsAdmin;
            if (BasicConfig.ModuleConfig.ModuleInfo.IsHaveDante || BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                DantePresenters.DanteGetRxChn(0);
            }
            if (DevManager.CurrentDevice != null && !SysConfig.IsDefName)
            {
                this.Text = DevManager.CurrentDevice.DevInfo.MainCtrlInfo.MainCtrlAlias.Trim();
            }
        }

        private void DevManager_DeviceLogining(object sender, NetEventArgs e)
        {
            // A null argument is ignored. Otherwise the result code is mapped to an error text:
            // RETURNEXCEPT and ERRORPARAM both give the generic failure message, and success,
            // ALREADYOBTAIN, HAVEBUSYLISTINFO and unknown codes leave the text empty, so no
            // message box appears.
            if (e != null)
            {
                string infoStatus = "";
                switch (e.Result)
                {
                    case StrCode.RETURNEXCEPT:
                        infoStatus = Resources.MainForm_LoginFailed;
                        break;
                    case StrCode.USERBEOCCUPYED:
                        infoStatus = Resources.MainForm_LoginOtherUserOnLine;
                        break;
                    case StrCode.ERRORPARAM:
                        infoStatus = Resources.MainForm_LoginFailed;
                        break;
                    case StrCode.RECVTIMEOUT:
                        // The timeout text names the device when its Ip is known, as login text +
                        // Ip + timeout text; otherwise the Ip is left out.
                        if (e.Ip != null)
                        {
                            infoStatus = Resources.MainForm_Login + e.Ip + Resources.MainForm_TimeOut;
                        }
                        else
                        {
                            infoStatus = Resources.MainForm_Login + Resources.MainForm_TimeOut;
                        }
                        break;
                    case StrCode.OPERATION_SUCCESS:
                        break;
                    case StrCode.ALREADYOBTAIN:
                        break;
                    case StrCode.HAVEBUSYLISTINFO:
                        break;
                    default:
                        break;
                }
                if (!string.IsNullOrEmpty(infoStatus))
                {
                    MsgBoxEx.Error(infoStatus);
                }
            }
        }

        /// <summary>
        /// Three result codes produce an error box, and only in those cases is LoginOff called to
        /// finish the logout on the client side. A successful or unknown result skips both and goes
        /// straight to the UI reset.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            string infoStatus = "";
            switch (e.Result)
            {
                case StrCode.USERINFOERROR:
                    infoStatus = Resources.MainForm_LogOutFailed;
                    break;
                case StrCode.YOURUSERBEOCCUPYED:
                    infoStatus = Resources.MainForm_SomeOneOccupyYourUser;
                    break;
                case StrCode.USERBEOCCUPYED:
                    infoStatus = Resources.MainForm_HighUserOnLine;
                    break;
                case StrCode.OPERATION_SUCCESS:
                    break;
                default:
                    break;
            }
            if (!string.IsNullOrEmpty(infoStatus))
            {
                MsgBoxEx.Error(infoStatus);
                DevManager.LoginOff();
            }
            // While the form is being disposed, for example when logoff is raised during shutdown,
            // the GPIO recolouring, the status reset, the topology reload and the DCA refresh are
            // skipped.
            if (!this.Disposing)
            {
                foreach (var btn in this._btnGpioStatus)
                {
                    // Gray is assigned as the disabled colour, and Invalidate forces each button
                    // to repaint in it at once.
                    btn.UnEnabledColor = Color.Gray;
                    btn.Invalidate();
                }

                this.toolStrip_Panel.Enabled = false;
                this.toolStrip_DevSet.Enabled = false;
                this.toolStrip_Upgrade.Enabled = false;
                this.SetUiStatusByDevConnect(false);

                // Loads the default topology once the UI is in its disconnected state. On
                // non-Dante64 modules the DCA views are then refreshed from it.
                DevManager.CurrentVertex.LoadDefaultTopo();
                if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
                {
                    this.UpdateDcaViewData();
                }
            }
            // These three disables run even while the form is disposing, so no upgrade, scene or
            // save action stays reachable after logoff.
            this.toolStrip_Upgrade.Enabled = false;
            this.SceneBtn.Enabled = false;
            this.Button_SaveSence.Enabled = false;
        }

        /// <summary>
        /// Every quick input and output button is shown or hidden by the single flag
        /// IsNotShowQicBtn. The loops expect the lists that InitQuickInOutGpio builds.
        /// </summary>
        private void IsShowQicBtn()
        {
            if (this._mBtnQuickInput != null && this._mBtnQuickInput.Count > 2)
            {
                this._mBtnQuickInput[2].Visible = !SysConfig.IsNotShowQicBtn;
            }
            foreach (var qic in this._mBtnQuickInput)
            {
                qic.Visible = !SysConfig.IsNotShowQicBtn;
            }
            foreach (var qic in this._mBtnQuickOutput)
            {
                qic.Visible = !SysConfig.IsNotShowQicBtn;
            }
        }

        /// <summary>
        /// The New item is enabled only while disconnected, and the Register item only while
        /// connected. The connected texts read CurrentUser.Name and CurrentDevice.Ip, so both must
        /// be set before this is called with true.
        /// </summary>
        private void SetUiStatusByDevConnect(bool isConnectDev)
        {
            ToolStripMenuItem_New.Enabled = !isConnectDev;
            toolStrip_Register.Enabled = isConnectDev;
            labelUserStatus.Text = isConnectDev ? Resources.MainForm_StatusLogin + DevManager.CurrentUser.Name : Resources.MainForm_StatusUnLogin;

            labelDevStatus.Text = isConnectDev ? Resources.MainForm_StatusLink + DevManager.CurrentDevice.Ip : Resources.MainForm_StatusUnlink;

            progressBarInfo.MyText = isConnectDev ? DevManager.CurrentDevice.Ip.ToString() : Resources.MainForm_StatusUnlink;
            // On disconnect, the progress text, both bar values, the licence text and the DSP
            // status colour are cleared, and the OEM bar and licence label are hidden.
            if (!isConnectDev)
            {
                this.toolStripStatusLabel_Progress.Text = "";
                progressBarInfo.Value = 0;
                progressBarInfoOem.Value = 0;
                this.toolStripLicenceStatus.Text = "";
                this.label_DSPStatus.BackColor = Color.Transparent;
                this.progressBarInfoOem.Visible = false;
                this.toolStripLicenceStatus.Visible = false;
            }
        }

        /// <summary>
        /// Ends a transfer display by filling both bars to 100 and then hiding the OEM bar and the
        /// progress label. progressBarInfo stays visible at full.
        /// </summary>
        private void CloseProgressStatus()
        {
            this.progressBarInfo.Value = 100;
            this.progressBarInfoOem.Value = 100;
            this.progressBarInfoOem.Visible = false;
            this.toolStripStatusLabel_Progress.Visible = false;
        }

        private void DevManager_UpdateImaged(object sender, NetEventArgs e)
        {
            CloseProgressStatus();
        }

        private void DevManager_UpdateImageing(object sender, NetEventArgs e)
        {
            // Only SENDTRANCING results carry a TagNetMsg payload. The percentage uses integer
            // division, so for message 37 of 120 it is 3700 / 120 = 30.
            if (e.Result == StrCode.SENDTRANCING)
            {
                TagNetMsg data = (TagNetMsg)e.Obj;
                int ProgressPercent = (data.MsgNum * 100) / data.MsgTotalnum;
                ShowProgressStatus(Resources.MainForm_DspUpgrade, ProgressPercent);
            }
        }

        /// <summary>
        /// Refreshes the DCA views after a topology analysis, except on Dante64 modules.
        /// </summary>
        private void PresetManager_TopoAnalysised(object sender, NetEventArgs e)
        {
            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                this.UpdateDcaViewData();
            }
        }

        /// <summary>
        /// After a topology download, the keep-alive limit is set to 4, the progress display is
        /// closed, licence info is requested and the main view reloads all its data. On non-Dante64
        /// modules the USB, play and telephone views are refreshed too. Each is taken as the first
        /// control of its panel, so those panels must hold that view at index 0.
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            SubDevice.MAX_KEEP_ALIVE_TIME = 4;
            CloseProgressStatus();
            DevManager.GetLicenceInfo();
            ViewCollection.GetView<MainView>().UpdateAllData();

            if (!BasicConfig.ModuleConfig.ModuleInfo.IsDante64)
            {
                ((UsbView)this.panel_USB.Controls[0]).UpdateUsbData();
                ((PlayView)this.panelPlay.Controls[0]).UpdatePlayData();
                ((TelQicView)this.panelTel.Controls[0]).UpdateTelData();
            }
        }

        private void PresetManager_TopoDownLoading(object sender, NetEventArgs e)
        {
            // Download progress is computed the same way as the image upload, for example message
            // 5 of 20 gives 500 / 20 = 25 percent.
            TagNetMsg now = (TagNetMsg)e.Obj;
            int ProgressPercent = (now.MsgNum * 100) / now.MsgTotalnum;
            ShowProgressStatus(Resources.MainForm_DownLoadTopo, ProgressPercent);
        }

        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            CloseProgressStatus();
        }

        private void PresetManager_TopoUpLoading(object sender, NetEventArgs e)
        {
            // Upload progress uses the same integer formula with the upload caption.
            TagNetMsg now = (TagNetMsg)e.Obj;
            int ProgressPercent = (now.MsgNum * 100) / now.MsgTotalnum;
            ShowProgressStatus(Resources.MainForm_UploadTopo, ProgressPercent);
        }

        /// <summary>
        /// Makes the label and the OEM bar visible and sets both bars to the same value. The label
        /// reads caption + value + "%", for example caption + "25%". The value has to lie within
        /// the bars' range.
        /// </summary>
        private void ShowProgressStatus(string progressStr, int progressValue)
        {
            toolStripStatusLabel_Progress.Visible = true;
            this.progressBarInfoOem.Visible = true;
            progressBarInfo.Value = progressValue;
            progressBarInfoOem.Value = progressValue;
            toolStripStatusLabel_Progress.Text = progressStr + progressValue + "%";
        }

        /// <summary>
        /// Replaces the view data of DCA views 0 to 7, passing each index to ViewDataService, so
        /// DcaViewList must hold at least eight views.
        /// </summary>
        private void UpdateDcaViewData()
        {
            for (int i = 0; i < 8; i++)
            {
                ViewCollection.DcaViewList[i].ViewData = ViewDataService.GetViewData(typeof(DcaViewData), i);
            }
        }

        #region Menu Event

        /// <summary>
        /// Syncs the window menu with the detail panel. An item is checked when at least part of
        /// its group is open, and its text then offers the hide action. In OEM mode the search-list
        /// item's check is left unchanged, and only its text is recomputed from that check.
        /// </summary>
        public void OpenWindowMenuUpdate(object sender, EventArgs e)
        {
            var openItem = this.toolStrip_OpenAll;
            openItem.Checked = !this._panelDetail.IsClosedAll();
            openItem.Text = openItem.Checked ? Resources.MainForm_OpenAllHidded : Resources.MainForm_OpenAllChecked;

            openItem = this.toolStrip_OpenOutput;
            openItem.Checked = !this._panelDetail.IsClosedOutput();
            openItem.Text = openItem.Checked ? Resources.MainForm_OpenOutputHidden : Resources.MainForm_OpenOutputChecked;

            openItem = this.toolStrip_OpenInput;
            openItem.Checked = !this._panelDetail.IsClosedInput();
            openItem.Text = openItem.Checked ? Resources.MainForm_OpenInputHidden : Resources.MainForm_OpenInputChecked;

            openItem = this.toolStrip_OpenSearchList;
            if (!SysConfig.IsOem)
            {
                openItem.Checked = _devListView.ShowList;
            }
            openItem.Text = openItem.Checked ? Resources.MainForm_OpenSearchListHidden : Resources.MainForm_OpenSearchListChecked;
        }


        /// <summary>
        /// The OEM and standard about dialogs are both modal and owned by the main form.
        /// </summary>
        private void AboutSubMenuItem_Click(object sender, EventArgs e)
        {
            if (SysConfig.IsOem)
            {
                FormAboutOem ao = new FormAboutOem();
                ao.ShowDialog(this);
            }
            else
            {
                FormAbout fa = new FormAbout();
                fa.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the dialog modally, centred over the main form.
        /// </summary>
        private void CCGenMenuItem_Click(object sender, EventArgs e)
        {
            CcForm ccg = new CcForm();
            ccg.StartPosition = FormStartPosition.CenterParent;
            ccg.ShowDialog(this);
        }

        private void ChangeLanguageMenuItem_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag holds the culture name. Nothing happens when it matches the
            // current language, and the new language is saved before the UI is rebuilt.
            string lan = (sender as ToolStripMenuItem).Tag.ToString();
            if (SysConfig.Language != lan)
            {
                SysConfig.Language = lan;
                DeviceConfig.SaveSysConfig();
                // The UI culture is set before any ChangeLanguage call, so resources are read in
                // the new language; the default of all threads too, for the device events' handlers.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(SysConfig.Language);
                // After the form itself, every registered view, SysConfig's own texts and the
                // active device list (OEM or standard) relabel themselves.
                this.ChangeLanguage();
                foreach (BaseView v in ViewCollection.Views)
                {
                    v.ChangeLanguage();
                }
                SysConfig.ChangeLanuage();

                if (SysConfig.IsOem)
                {
                    _devListViewOem.ChangeLanuage();
                }
                else
                {
                    _devListView.ChangeLanuage();
                }
            }
        }

        /// <summary>
        /// Opens the device settings dialog modally, centred over the main form.
        /// </summary>
        private void devSetMenuItem_Click(object sender, EventArgs e)
        {
            DevsetForm dsf = new DevsetForm();
            dsf.StartPosition = FormStartPosition.CenterParent;
            dsf.ShowDialog(this);
        }

        private void ExitSubMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the handler RegisterEvent attached still gets its
            // chance to run.
            this.Close();
        }

        private void HelpSubMenuItem_Click(object sender, EventArgs e)
        {
            string helpFilePath = DeviceConfig.HelpFilePath;
            // Nothing is launched when no help path is configured.
            if (helpFilePath != String.Empty)
            {
                Process.Start(helpFilePath);
            }
        }

        private void LinkSubMenuItem_Click(object sender, EventArgs e)
        {
            // Hands the click, with the same sender and arguments, to the device list's add-device
            // handler.
            _devListView.BtAddDev_Click(sender, e);
        }

        private void NewSubMenuItem_Click(object sender, EventArgs e)
        {
            // Yes offers to save the current scene as a .dat file, No skips saving, and Cancel
            // aborts. On Yes, cancelling the save dialog still resets to the default topology,
            // because the reset follows either path.
            DialogResult result = MsgBoxEx.YesNoCancel(Resources.MainForm_NewTopAsk);

            if (result != DialogResult.Cancel)
            {
                if (result == DialogResult.Yes)
                {
                    SaveFileDialog sf = new SaveFileDialog();
                    sf.Filter = Resources.MainForm_SceneFile + "(*.dat)|*.dat";
                    if (sf.ShowDialog(this) == DialogResult.OK)
                    {
                        DevManager.CurrentVertex.Save(sf.FileName);
                    }
                }

                DevManager.CurrentVertex.LoadDefaultTopo();
            }
        }

        /// <summary>
        /// The sender's check mark is flipped first, and the new state picks the action: checked
        /// opens every window, unchecked closes them all. The two methods below follow the same
        /// pattern for input and output windows.
        /// </summary>
        private void OpenAllForm(object sender, EventArgs e)
        {
            ToolStripMenuItem openItem = sender as ToolStripMenuItem;
            openItem.Checked = !openItem.Checked;
            if (openItem.Checked)
            {
                this._panelDetail.OpenAllForm();
            }
            else
            {
                this._panelDetail.CloseAllForm();
            }
        }

        private void OpenAllInputForm(object sender, EventArgs e)
        {
            ToolStripMenuItem openItem = sender as ToolStripMenuItem;
            openItem.Checked = !openItem.Checked;
            if (openItem.Checked)
            {
                this._panelDetail.OpenInputForm();
            }
            else
            {
                this._panelDetail.CloseInputForm();
            }
        }

        private void OpenAllOutputForm(object sender, EventArgs e)
        {
            ToolStripMenuItem openItem = sender as ToolStripMenuItem;
            openItem.Checked = !openItem.Checked;
            if (openItem.Checked)
            {
                this._panelDetail.OpenOutputForm();
            }
            else
            {
                this._panelDetail.CloseOutputForm();
            }
        }

        /// <summary>
        /// In OEM mode only the check mark flips. The standard device list's visibility is toggled
        /// only outside OEM mode.
        /// </summary>
        private void OpenSearchList(object sender, EventArgs e)
        {
            ToolStripMenuItem openItem = sender as ToolStripMenuItem;
            if (!SysConfig.IsOem)
            {
                _devListView.ShowList = !_devListView.ShowList;
            }
            openItem.Checked = !openItem.Checked;
        }

        #endregion
    }
}
