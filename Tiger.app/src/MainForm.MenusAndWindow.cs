/*
 * Handles the main form's menu commands, Ctrl shortcuts, resizing and shutdown. Open and save
 * route scene files by extension to either the current device or the local vertex. Resize lays out
 * the strip of panels under _panelDetail from left to right: input, play, tel, USB, then output,
 * with quick panels at the edges. Closing logs off through DevManager in FormClosing, before
 * FormClosed ends the whole process.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static Tiger.app.Configuration.DeviceConfig;
using Tiger.app.Forms;
using Tiger.app.Lib;
using Tiger.app.Properties;
using Tiger.app.ThemeForm;
using Tiger.app.View.SimpleView;
using Tiger.bas.Configuration;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app
{
    public partial class MainForm : Form
    {
        /// <summary>
        ///     当子菜单、工程管理栏的打开按钮被按下时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenSubMenuItem_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog {Filter = Resources.MainForm_SceneFile + "(*.dat)|*.dat"};

            //---------------------判断选择的文件扩展名，加载XML或DAT格式的场景文件
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                var fileInfo = new FileInfo(openFileDialog.FileName);
                // The extension is lowercased, so "Scene.DAT" takes the .dat branch. Any extension
                // other than .xml or .dat does nothing and shows no message.
                var fileExtension = fileInfo.Extension.ToLower();
                if (fileExtension == ".xml")
                {
                    DevManager.CurrentVertex.LoadXml(BasicConfig.ModuleInfo.TopoKey, openFileDialog.FileName, false);
                }
                else if (fileExtension == ".dat")
                {
                    try
                    {
                        // When a device is current, the file is uploaded into that device's
                        // current scene number. Otherwise it is loaded into CurrentVertex only.
                        if (DevManager.CurrentDevice != null)
                        {
                            var sceneId = DevManager.CurrentDevice.CurrSceneNum;
                            DevManager.CurrentPresetInfo.UpLoad(sceneId, openFileDialog.FileName,
                                                                BasicConfig.ModuleInfo.TopoKey);
                        }
                        else
                        {
                            DevManager.CurrentVertex.Load(BasicConfig.ModuleInfo.TopoKey, openFileDialog.FileName, false);
                        }
                    }
                    catch (SmartException ex)
                    {
                        // Only SmartException is caught here. It is shown as a scene/topology type
                        // error and its text is written to the console. Other exceptions
                        // propagate.
                        MsgBoxEx.Error(Resources.Error_Scene_Topo_Type);
                        Console.WriteLine(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        ///     监视器点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PanelMenuItem_Click(object sender, EventArgs e)
        {
            var form = new PanelForm();
            // Shown modally with this form as owner.
            form.ShowDialog(this);
        }

        /// <summary>
        ///     子菜单 注册按钮的点击
        /// </summary>
        private void RegisterSubMenuItem_Click(object sender, EventArgs e)
        {
            var form = new RegisterForm();
            // Shown modally without an owner argument.
            form.ShowDialog();
        }

        /// <summary>
        ///     当子菜单 工程管理--->保存按钮 被按下时触发
        /// </summary>
        private void SaveSubMenuItem_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog {Filter = Resources.MainForm_SceneFile + "(*.dat)|*.dat"};

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var fileInfo = new FileInfo(saveFileDialog.FileName);
                // Mirrors the open handler: .xml goes through SaveToXmlFile and .dat through Save.
                // Any other extension saves nothing.
                var fileExtension = fileInfo.Extension.ToLower();
                if (fileExtension == ".xml")
                {
                    DevManager.CurrentVertex.SaveToXmlFile(saveFileDialog.FileName);
                }
                else if (fileExtension == ".dat")
                {
                    DevManager.CurrentVertex.Save(saveFileDialog.FileName);
                }
            }
        }

        /// <summary>
        ///     当子菜单 紧急升级 被按下时被触发
        /// </summary>
        private void UpgradeSubMenuItem_Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog {Filter = Resources.MainForm_UpgradeFile};

            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // EndsWith here uses the default culture-sensitive, case-sensitive comparison, so
                // a name ending in ".UPD" is rejected.
                if (openFileDialog.FileName.EndsWith(".upd"))
                {
                    // The value is in milliseconds: 600000 ms = 10 minutes. This static field is
                    // set before UpgradeDev starts, so it applies to every SubDevice, and it is
                    // not reset in this method.
                    SubDevice.MAX_KEEP_ALIVE_TIME = 600000; //将升级状态下心跳的最大间隔设置为10分钟
                    DevManager.UpgradeDev(openFileDialog.FileName);
                    var form = new Upgrading();
                    // The Upgrading dialog is shown modally only after UpgradeDev has returned.
                    form.ShowDialog();
                }
                else
                {
                    MsgBoxEx.Error(Resources.MainForm_FileTypeError);
                }
            }
        }

        /// <summary>
        ///     当MainForm的大小改变时触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MainForm_Resize(object sender, EventArgs e)
        {
            var width = 0;
            // A maximized form uses the primary screen's working-area width. Otherwise the form
            // width is used, less 12 when it has a border.
            if (WindowState == FormWindowState.Maximized)
            {
                width = Screen.PrimaryScreen.WorkingArea.Width;
            }
            else
                width = _isHaveBorder ? Width - 12 : Width;
            // In OEM mode the device list view takes its own width off the right side.
            width = SysConfig.IsOem ? width - _devListViewOem.Width : width;
            // Layout stops here until _panelDetail exists, so early resize events are ignored.
            if (_panelDetail == null) return;
            _panelDetail.Width = SysConfig.IsOem ? width - 1 : width - 5;
            // wid is the side margin kept for the quick input and output panels. It is 0 when
            // quick controls are hidden.
            var wid = 25;
            if (!_isShowQuickControl) wid = 0;
            panelTel.Width = 64;
            // Example: a bordered, non-maximized, non-OEM form of Width 1012 with quick controls
            // gives 1000, then 1000 - 50 - 4 = 946.
            width = WindowState == FormWindowState.Maximized ? width - wid*2 : width - wid*2 - 4;
            // Play and USB panels are both counted only when the module has USB. The tel panel is
            // counted only with TEL.
            var wUsb = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? panel_USB.Width : 0;
            var wPlay = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB ? panelPlay.Width : 0;
            var wTel = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL ? panelTel.Width : 0;
            panelInput.Top = _panelDetail.Bottom + 1;
            panelInput.Left = wid;
            // Input and output split the remainder equally with integer division. With no USB or
            // TEL, 946/2 = 473 each.
            panelInput.Width = (width - wUsb - wPlay - wTel)/2;

            panelPlay.Top = _panelDetail.Bottom + 1;
            panelPlay.Left = panelInput.Right;

            panelTel.Top = _panelDetail.Bottom + 1;
            // Each optional panel starts at the right edge of the nearest panel present to its
            // left, giving the order input, play, tel, USB.
            panelTel.Left = BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB
                                ? panelPlay.Right
                                : panelInput.Right;

            panel_USB.Top = _panelDetail.Bottom + 1;
            panel_USB.Left = BasicConfig.ModuleConfig.ModuleInfo.IsHaveTEL
                                 ? panelTel.Right
                                 : BasicConfig.ModuleConfig.ModuleInfo.IsHaveUSB
                                       ? panelPlay.Right
                                       : panelInput.Right;

            panelOutput.Top = _panelDetail.Bottom + 1;
            panelOutput.Width = panelInput.Width;
            // Output starts after input plus every optional width, so it follows the last optional
            // panel.
            panelOutput.Left = panelInput.Location.X + panelInput.Width + wUsb + wPlay + wTel;

            quickInputPanel.Top = _panelDetail.Bottom + 1;
            quickInputPanel.Left = 2;
            // On Dante64 modules the third quick input button (index 2) is hidden.
            if (BasicConfig.ModuleConfig.ModuleInfo.IsDante64) _mBtnQuickInput[2].Visible = false;
            quickOutputPanel.Top = _panelDetail.Bottom + 1;
            quickOutputPanel.Left = panelOutput.Location.X + panelOutput.Width;

            // The OEM device list is placed 2 px right of the quick output panel.
            if (SysConfig.IsOem) _devListViewOem.Left = quickOutputPanel.Location.X + quickOutputPanel.Width + 2;
            // Runs after every position above is set.
            IsQuickScrollEnable();
        }

        /// <summary>
        ///     订阅窗口关闭触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Environment.Exit ends the process with the current exit code, including threads that
            // would otherwise keep it alive.
            Environment.Exit(Environment.ExitCode); //退出进程，完全的关闭本程序。
        }

        /// <summary>
        ///     订阅窗口关闭之前触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs before FormClosed, so logoff happens before the process exits.
            DevManager.LoginOff();
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Ctrl combinations are handled. Plain keys fall through.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.M:
                        // The null check is on radioCheckButton_M, while the flag that is flipped
                        // is radioCheckButton11's boolean value.
                        if (radioCheckButton_M.Value == null) return;
                        radioCheckButton11.Value.Value = !(bool) radioCheckButton11.Value.Value;
                        break;
                    case Keys.C:
                        ClipboardOperate.Copy();
                        break;
                    case Keys.V:
                        ClipboardOperate.Paste();
                        break;
                    case Keys.A:
                        SelectedBinding.CurrentGroupSelectAll();
                        break;
                    // Ctrl+B puts the current device's serial number on the system clipboard. It
                    // does nothing when no device is current.
                    case Keys.B:
                        if (DevManager.CurrentDevice != null)
                        {
                            Clipboard.SetDataObject(DevManager.CurrentDevice.DeviceSerialNo);
                        }
                        break;
                }
            }
        }

        private void Panel_Play_VisibleChanged(object sender, EventArgs e)
        {
            if (_panelDetail != null && DevManager.CurrentDevice != null)
            {
                // Relayouts with null arguments, which MainForm_Resize never reads. Showing or
                // hiding the play panel changes the widths it uses.
                MainForm_Resize(null, null);
            }
        }

        /// <summary>
        /// Walks the control tree depth first, rescaling children before their parent. Each size is
        /// multiplied by 96/_dpiSize. Example: at _dpiSize 120, a 9 pt font becomes 7.2 pt.
        /// </summary>
        private void ChangeFontSize(Control.ControlCollection parent)
        {
            foreach (Control item in parent)
            {
                if (item.HasChildren)
                {
                    ChangeFontSize(item.Controls);
                }
                item.Font = new Font(item.Font.FontFamily, item.Font.SizeInPoints*96/_dpiSize, item.Font.Style);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not from the finalizer path.
            // The base form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
