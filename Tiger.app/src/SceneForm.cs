/*
 * Lists the device's scene presets in a list view and sends the selected scene's commands (rename,
 * save, load, import or export a .dat file, default start-up, restore) through DevManager. Load
 * subscribes to DevManager's static events and then asks for the preset list; replies come back
 * through those events, so the list is rebuilt in UpdateUI and not where a request is sent. Each
 * button maps the focused row to a scene number (row index + 1) and checks it against 0..8 before
 * calling the preset manager. ShowButton keeps the buttons in step with connection state, the
 * selected row and its default start-up mark. The handlers are detached again in FormClosing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.bas.Configuration;
using Tiger.bas.Preset;
using Tiger.gui.Lib;

namespace Tiger.app
{
    public partial class SceneForm : Form
    {
        /// <summary>
        /// Row focused when UpdateUI or the selection handler last ran.
        /// </summary>
        private ListViewItem LastItem = null;
        /// <summary>
        /// Preset table from the most recent CMD_LOCAL_STATUS_ERROR reply; a CMD_SUCCEED reply
        /// reuses it rather than reading the event payload.
        /// </summary>
        private Protocal.GroupPresetInfo_t group_info;
        /// <summary>
        /// Zero-based number of the scene now running on the device; 0xff until the first preset
        /// reply arrives.
        /// </summary>
        ushort current_scene = 0xff;
        /// <summary>
        /// Zero-based row to select after each rebuild; -1 means none chosen yet, which lets
        /// UpdateUI fall back to the running scene.
        /// </summary>
        public int Index = -1;
        public bool bOperating = false;

        public SceneForm()
        {
            InitializeComponent();
            // Along with the borderless style set in the designer, this leaves the form with no
            // title-bar buttons.
            this.ControlBox = false;
        }

        /// <summary>
        /// Hooks this form to DevManager's static events; both TopoRecovered and TopoRecoveredAll
        /// feed one handler, because either outcome only needs the running scene reloaded.
        /// </summary>
        private void BindEvent()
        {
            DevManager.PresetGeted += new EventHandler<NetEventArgs>(PresetManager_PresetGeted);
            DevManager.TopoUpLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoUpLoaded);
            DevManager.TopoDownLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
            DevManager.TopoLoaded += new EventHandler<NetEventArgs>(PresetManager_TopoLoaded);
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.TopoRecovered += new EventHandler<NetEventArgs>(PresetManager_TopoRecovered);
            DevManager.TopoRecoveredAll += new EventHandler<NetEventArgs>(PresetManager_TopoRecovered);
        }

        /// <summary>
        /// Each removal builds a new delegate for the same instance method, which matches the one
        /// added in BindEvent, so the form stops receiving events after closing.
        /// </summary>
        private void UnBindEvent()
        {
            DevManager.PresetGeted -= new EventHandler<NetEventArgs>(PresetManager_PresetGeted);
            DevManager.TopoUpLoaded -= new EventHandler<NetEventArgs>(PresetManager_TopoUpLoaded);
            DevManager.TopoDownLoaded -= new EventHandler<NetEventArgs>(PresetManager_TopoDownLoaded);
            DevManager.TopoLoaded -= new EventHandler<NetEventArgs>(PresetManager_TopoLoaded);
            DevManager.DeviceLogoff -= new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.TopoRecovered -= new EventHandler<NetEventArgs>(PresetManager_TopoRecovered);
            DevManager.TopoRecoveredAll -= new EventHandler<NetEventArgs>(PresetManager_TopoRecovered);
        }

        /// <summary>
        /// Disables the list and the scene buttons once the device logs off; UpdateUI and
        /// ShowButton turn them back on after the next preset reply.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            this.button_ModifyName.Enabled = false;
            this.button_Save.Enabled = false;
            this.button_Load.Enabled = false;
            this.button_Download.Enabled = false;
            this.button_Open.Enabled = false;
            this.button_SetDefault.Enabled = false;
            this.listView_Scenes.Enabled = false;
        }

        private void PresetManager_TopoRecovered(object sender, NetEventArgs e)
        {
            // Reloads the scene number the device reports as current, so the list and state stay
            // in step after one scene or every scene is restored.
            Tiger.bas.DevManager.currentPresetInfo.LoadTopo(Tiger.bas.DevManager.CurrentDevice.CurrSceneNum);
        }

        private void PresetManager_TopoLoaded(object sender, NetEventArgs e)
        {
            // Listed codes pass silently; CMD_MEM_NOTENOUGH and any unlisted code show an error
            // whose text depends on whether DevManager was loading or downloading a topology.
            switch (e.Result)
            {
                case Protocal.strCode.CMD_SUCCEED:
                case Protocal.strCode.CMD_LOCAL_STATUS_ERROR:
                case Protocal.strCode.CMD_EXECUTE_FAIL:
                case Protocal.strCode.CMD_RETURN_FAIL:
                    break;
                case Protocal.strCode.CMD_MEM_NOTENOUGH:
                default:
                    {
                        if (DevManager.bLoadTopo)
                            MsgBoxEx.Error(Properties.Resources.MainForm_DspLoadTopoFailed);
                        else
                            MsgBoxEx.Error(Properties.Resources.MainForm_DownLoadTopoFailed);
                    }
                    break;
            }
        }

        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // Same handling as TopoLoaded, except CMD_LOCAL_STATUS_ERROR is not listed here and so
            // falls through to the error message.
            switch (e.Result)
            {
                case Protocal.strCode.CMD_SUCCEED:
                case Protocal.strCode.CMD_EXECUTE_FAIL:
                case Protocal.strCode.CMD_RETURN_FAIL:
                    break;
                case Protocal.strCode.CMD_MEM_NOTENOUGH:
                default:
                    {
                        if (DevManager.bLoadTopo)
                            MsgBoxEx.Error(Properties.Resources.MainForm_DspLoadTopoFailed);
                        else
                            MsgBoxEx.Error(Properties.Resources.MainForm_DownLoadTopoFailed);
                    }
                    break;
            }
        }

        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case Protocal.strCode.CMD_SUCCEED:
                case Protocal.strCode.CMD_EXECUTE_FAIL:
                case Protocal.strCode.CMD_RETURN_FAIL:
                    break;
                default:
                    MsgBoxEx.Error(Properties.Resources.MainForm_UploadTopoFailed);
                    break;
            }

            // Runs for every result, so the form becomes usable again after any upload reply,
            // failed or not.
            this.Enabled = true;
        }

        private void PresetManager_PresetGeted(object sender, NetEventArgs e)
        {
            // Success and local-status codes rebuild the list; execute and return failures are
            // ignored, and any other code shows the upload-failed message.
            switch (e.Result)
            {
                case Protocal.strCode.CMD_SUCCEED:
                case Protocal.strCode.CMD_LOCAL_STATUS_ERROR:
                    {
                        UpdateUI(e);
                    }
                    break;
                case Protocal.strCode.CMD_EXECUTE_FAIL:
                case Protocal.strCode.CMD_RETURN_FAIL:
                    break;
                default:
                    MsgBoxEx.Error(Properties.Resources.MainForm_UploadTopoFailed);
                    break;
            }
        }

        /// <summary>
        /// Rebuilds all rows from group_info, marks the running scene, picks a row to select and
        /// refreshes the buttons.
        /// </summary>
        public void UpdateUI(NetEventArgs e)
        {
            this.listView_Scenes.Items.Clear();
            // Only this code carries a new table and scene; other codes redraw from the stored
            // group_info and current_scene.
            if (e.Result == Protocal.strCode.CMD_LOCAL_STATUS_ERROR)
            {
                group_info = (Protocal.GroupPresetInfo_t)e.obj;
                // Low byte of msg_tag is the one-based running scene: msg_tag 0x0103 gives 3,
                // stored as 2. A low byte of 0 makes the ushort wrap to 65535, which then matches
                // no row and picks no default Index.
                current_scene = (ushort)(e.msg_tag & 0xff);
                current_scene--;
            }
            // Entry 0 is skipped, so row r shows PresetInfo[r + 1]; this is why every button adds
            // one to the row index to get the scene number.
            for (int i = 1; i < group_info.PresetInfo.Length; i++)
            {
                String id;
                int temp = group_info.PresetInfo[i].PresetIndex;
                // The stored scene is zero-based and PresetIndex is one-based: with current_scene
                // 2, the row whose PresetIndex is 3 gets the "current" suffix.
                if (current_scene + 1 == (ushort)temp)
                {
                    id = temp.ToString();
                    id += Properties.Resources.SceneForm_Current;
                }
                else
                    id = temp.ToString();
                string name = group_info.PresetInfo[i].PresetHeader.PresetStr;
                bool bDefault = Convert.ToBoolean(group_info.PresetInfo[i].DefaultStartUp);
                // Names arrive in a fixed-length field, so text is cut at the first NUL; "A\0\0"
                // becomes "A".
                int index = name.IndexOf('\0');
                if (index >= 0)
                    name = name.Remove(index);
                // An empty name falls back to the localized default for that slot;
                // sceneDefaultName has nine entries, indexed by the same i.
                if (String.IsNullOrEmpty(name))
                    name = sceneDefaultName[i];
                string defaultValue = "";
                if (bDefault)
                    defaultValue = "√";
                // Column 0 is zero-width and only holds the index; column 3 holds the check mark
                // that ShowButton and the default buttons read back.
                ListViewItem item = new ListViewItem(new string[] { temp.ToString(), id, name, defaultValue });
                this.listView_Scenes.Items.Add(item);
            }

            // A row picked earlier is kept across rebuilds; only on the first rebuild does the
            // running scene choose the row.
            if (Index == -1)
                if (current_scene >= 0 && current_scene <= 8)
                    Index = current_scene;
            if (Index != -1)
            {
                this.listView_Scenes.Items[Index].Selected = true;
                this.listView_Scenes.FocusedItem = this.listView_Scenes.Items[Index];
                LastItem=this.listView_Scenes.FocusedItem;
                // Setting Selected and FocusedItem by code is followed by a direct call to the
                // selection handler so Index and the buttons are refreshed straight away.
                SceneListView_SelectedIndexChanged(null,null);
            }

            // Re-enables the list and form that DeviceLogoff or an upload may have disabled.
            this.listView_Scenes.Enabled = true;
            this.Enabled = true;
        }

        private void SceneForm_Load(object sender, EventArgs e)
        {
            // In Details view the small image list sets row height, so an 18-pixel-tall,
            // 2-pixel-wide image list makes taller rows without visible icons.
            ImageList il = new ImageList();
            il.ImageSize = new Size(2, 18);
            this.listView_Scenes.SmallImageList = il;

            // Replaces the designer's literal captions with resource strings.
            this.Text = Properties.Resources.SceneForm;
            button_ModifyName.Text = Properties.Resources.SceneForm_ModifyName;
            button_Save.Text = Properties.Resources.SceneForm_SavetoScene;
            button_Load.Text = Properties.Resources.SceneForm_LoadScene;
            button_Open.Text = Properties.Resources.SceneForm_Open;
            button_Download.Text = Properties.Resources.SceneForm_DownloadtoLocal;
            button_SetDefault.Text = Properties.Resources.SceneForm_SetDefault;
            columnHeader1.Text = Properties.Resources.SceneForm_Empty;
            columnHeader2.Text = Properties.Resources.SceneForm_ID;
            columnHeader3.Text = Properties.Resources.SceneForm_NameState;
            columnHeader4.Text = Properties.Resources.SceneForm_Default;
            button_SetUnDefault.Text = Properties.Resources.SceneForm_SetUnDefault;
            button_Recover.Text = Properties.Resources.SceneForm_Recover;
            button_RecoverAll.Text = Properties.Resources.SceneForm_RecoverAll;
            // Both default start-up buttons are hidden here, although ShowButton and the click
            // handlers still update and use them.
            button_SetUnDefault.Visible = false;
            button_SetDefault.Visible = false;
            
            // Handlers are attached before the request so the PresetGeted reply has a listener;
            // nothing is requested while no preset manager exists.
            BindEvent();
            if (DevManager.currentPresetInfo != null)
                DevManager.currentPresetInfo.GetPresetList();
        }

        /// <summary>
        /// 改变场景名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModifyNameBt_Click(object sender, EventArgs e)
        {
            int scene_id = -1;
            byte bDefault = 0;
            if (this.listView_Scenes.FocusedItem != null)
            {
                // Row index 2 gives scene 3; with no focused row scene_id stays -1 and the dialog
                // is not shown.
                scene_id = this.listView_Scenes.FocusedItem.Index + 1;
                // The current default start-up mark is passed through so a rename keeps it.
                if (this.listView_Scenes.FocusedItem.SubItems[3].Text.Trim() == "√")
                    bDefault = 1;
            }
            if (scene_id >= 0 && scene_id <= 8)
            {
                SceneNameForm myset = new SceneNameForm(scene_id, this.listView_Scenes.FocusedItem.SubItems[2].Text);
                DialogResult dr = myset.ShowDialog(this);
                if (dr == DialogResult.OK)
                {
                    // Final argument is 0 here, against 1 and 2 in the set and clear default
                    // handlers; the list is refreshed only when a later preset reply arrives.
                    DevManager.currentPresetInfo.SetName(scene_id, myset.NameTextBox.Text,bDefault,0);
                }
            }
        }

        /// <summary>
        /// 将当前场景保存到指定场景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void SaveBt_Click(object sender, EventArgs e)
        {

            int scene_id = -1;
            if (this.listView_Scenes.FocusedItem != null)
            {
                // Scene numbers are one-based, so row 0 saves to scene 1 and row 8 to scene 9,
                // which the upper bound of 8 rejects.
                scene_id = this.listView_Scenes.FocusedItem.Index + 1;
            }
            if (scene_id > 0 && scene_id <= 8)
            {
                DevManager.currentPresetInfo.SaveAsTopo(scene_id);
            }
        }

        /// <summary>
        /// 从指定场景加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void loadBt_Click(object sender, EventArgs e)
        {
            int scene_id = -1;
            if (this.listView_Scenes.FocusedItem != null)
            {
                // With a focused row scene_id is at least 1, so the lower bound only turns away
                // the -1 that means no row; row 8 gives 9 and is rejected.
                scene_id = this.listView_Scenes.FocusedItem.Index + 1;
            }
            if (scene_id >= 0 && scene_id <= 8)
            {
                DevManager.currentPresetInfo.LoadTopo(scene_id);
            }
        }

        /// <summary>
        /// 上传场景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UploadBt_Click(object sender, EventArgs e)
        {
            int scene_id = -1;
            if (this.listView_Scenes.FocusedItem != null)
            {
                scene_id = this.listView_Scenes.FocusedItem.Index + 1;
            }
            if (scene_id > 0 && scene_id <= 8)
            {
                OpenFileDialog fd = new OpenFileDialog();
                // The filter narrows the dialog to .dat files, and the EndsWith check below is
                // case-sensitive, so a file ending in ".DAT" is not sent.
                fd.Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    if (fd.FileName.EndsWith(".dat"))
                    {
                        // The scene file and the configured topology key are passed to the preset
                        // manager together with the target scene.
                        DevManager.currentPresetInfo.UpLoad(scene_id, fd.FileName, Tiger.bas.Configuration.BasicConfig.TopoKey);
                    }
                }
            }
        }
        /// <summary>
        /// 下载场景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DownloadBt_Click(object sender, EventArgs e)
        {
            int scene_id = -1;
            if (this.listView_Scenes.FocusedItem != null)
            {
                scene_id = this.listView_Scenes.FocusedItem.Index + 1;
            }
            if (scene_id >= 0 && scene_id <= 8)
            {
                SaveFileDialog fd = new SaveFileDialog();
                // The chosen path must end in ".dat" before the export is sent; the 0 passed first
                // goes to the preset manager unchanged.
                fd.Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    if (fd.FileName.EndsWith(".dat"))
                    {
                        DevManager.currentPresetInfo.Download(0, scene_id, fd.FileName);
                    }
                }
            }
        }

        private void ExitBt_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void SceneForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Called by the list view and directly by UpdateUI with null arguments; both paths read
        /// only the focused item.
        /// </summary>
        public void SceneListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = -1;
            string status = "";
            // With no focused item, Index keeps its last value and status stays empty, so
            // ShowButton treats the row as not marked default.
            if (this.listView_Scenes.FocusedItem != null)
            {
                
                    index = this.listView_Scenes.FocusedItem.Index;
                    Index = index;
                    LastItem = this.listView_Scenes.FocusedItem;
                    status = this.listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
                
                
            }
            ShowButton(Index, status);
        }

        private void SceneListView_Leave(object sender, EventArgs e)
        {
        }

        public void ShowButton(int index, string Status)
        {
            // While not connected nothing is changed, so buttons keep their previous enabled
            // state.
            if (DevManager.ConnState == true)
            {
                // Only rows 0..8 count as scenes; any other index, including -1, disables every
                // scene button.
                if (index >= 0 && index <= 8)
                {
                    int lastIndex = -1;
                    if (index == current_scene && index == lastIndex)
                    {
                        button_ModifyName.Enabled = false;
                        button_Save.Enabled = false;
                        button_Load.Enabled = true;

                        button_Open.Enabled = false;
                        button_Download.Enabled = true;
                    }
                    else if (index != current_scene && index == lastIndex)
                    {
                        button_ModifyName.Enabled = false;
                        button_Save.Enabled = false;
                        button_Load.Enabled = true;

                        button_Open.Enabled = false;
                        button_Download.Enabled = true;
                    }
                    else if (index == current_scene && index != lastIndex)
                    {
                        button_ModifyName.Enabled = true;
                        button_Save.Enabled = true;
                        button_Load.Enabled = true;

                        button_Open.Enabled = true;
                        button_Download.Enabled = true;
                    }
                    else
                    {
                        button_ModifyName.Enabled = true;
                        button_Save.Enabled = true;
                        button_Load.Enabled = true;

                        button_Open.Enabled = true;
                        button_Download.Enabled = true;
                    }

                    // A row marked "√" can only be cleared and an unmarked row can only be set, so
                    // the two buttons are never both enabled.
                    if (Status == "√")
                    {
                        button_SetDefault.Enabled = false;
                        button_SetUnDefault.Enabled = true;
                    }
                    else
                    {
                        button_SetDefault.Enabled = true;
                        button_SetUnDefault.Enabled = false;
                    }

                }
                else
                {
                    button_ModifyName.Enabled = false;
                    button_Save.Enabled = false;
                    button_Load.Enabled = false;

                    button_Open.Enabled = false;
                    button_Download.Enabled = false;

                    button_SetDefault.Enabled = false;
                    button_SetUnDefault.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Returns the form's own list view, not a copy, so callers see and change the live rows.
        /// </summary>
        public ListView GetListViewData()
        { 
            return this.listView_Scenes;
        }

        private void SceneForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UnBindEvent();
        }

        /// <summary>
        /// 场景设置为默认启动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Default_Click(object sender, EventArgs e)
        {
            int scene_id = -1;
            string sceneName = "";
            string status = "";
            if (listView_Scenes.FocusedItem != null)
            {
                scene_id = listView_Scenes.FocusedItem.Index + 1;
                sceneName = listView_Scenes.FocusedItem.SubItems[2].Text;
                status = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            }

            // The request is skipped when the row is already marked; the mark itself changes only
            // after the next preset reply rebuilds the list.
            if (status != "√")
                DevManager.currentPresetInfo.SetName(scene_id, sceneName, 1, 1);

        }
        
         /// <summary>
         /// 场景设置为默认不启动
         /// </summary>
         /// <param name="sender"></param>
         /// <param name="e"></param>
        private void button_SetUnDefault_Click(object sender, EventArgs e)
        {
            int scene_id = -1;
            string sceneName = "";
            string status = "";
            if (listView_Scenes.FocusedItem != null)
            {
                scene_id = listView_Scenes.FocusedItem.Index + 1;
                sceneName = listView_Scenes.FocusedItem.SubItems[2].Text;
                status = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            }

            // Sends the clear request only for a row marked "√"; name and default flag go with it
            // unchanged.
            if (status == "√")
                DevManager.currentPresetInfo.SetName(scene_id, sceneName, 1, 2);

        }

        private void listView_Scenes_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Cancels every resize and keeps the current width, so the zero-width first column
            // stays hidden and the other widths stay fixed.
            if (e.ColumnIndex >= 0)
            {
                e.NewWidth = this.listView_Scenes.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        private void listView_Scenes_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {

        }

        /// <summary>
        /// 恢复场景
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_Recover_Click(object sender, EventArgs e)
        {
            int scene_id = -1;
            if (this.listView_Scenes.FocusedItem != null)
            {
                scene_id = this.listView_Scenes.FocusedItem.Index + 1;
            }
            if (scene_id >= 0 && scene_id <= 8)
            {
                // Restores only the selected scene on the device at DevManager.IP; the
                // TopoRecovered reply then reloads the running scene.
                DevManager.RecoverTopo(DevManager.IP, 0, 0, (uint)scene_id);
            }
        }

        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_RecoverAll_Click(object sender, EventArgs e)
        {
            // Restores every scene on the connected device; the TopoRecoveredAll reply reaches the
            // same reload handler as a single restore.
            DevManager.RecoverAllTopo(DevManager.IP);
        }
    }
}
