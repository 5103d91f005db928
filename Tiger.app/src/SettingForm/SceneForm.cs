/*
 * Shows the device's scene presets in a four-column list and sends scene commands for the selected
 * row. When the form loads it subscribes to the device manager's preset and topology events, then
 * requests the preset list twice: once through an older group query and once through a newer
 * per-preset query. The replies rebuild the list in UpdateUi or UpdateNewUi, and add, delete,
 * rename and set-default replies patch single rows found by their preset index key. Buttons read
 * either the selected row's hidden column 0 (the preset index) or its row position plus one, then
 * call the device manager or the protocol layer. Results come back only through the events, and
 * closing the form removes the subscriptions.
 */
using System.Windows.Forms;
using Tiger.app.Presenters;
using Tiger.app.ThemeForm;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.gui.Lib;

namespace Tiger.app.SettingForm
{
    using System;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    ///     场景管理界面
    /// </summary>
    public class SceneForm : Form
    {
        /// <summary>
        /// Group preset data from the older list reply; UpdateUi lists its PresetInfo entries from
        /// position 1 onward.
        /// </summary>
        private Tiger.bas.Core.Protocal.GroupPresetInfoT _groupInfo;
        /// <summary>
        /// Zero-based row of the running scene on the older list path, computed as the reply tag's
        /// low byte minus one. 0xff means none is known yet, and a low byte of 0 wraps this ushort
        /// to 65535, which also falls outside the 0 to 8 range UpdateUi accepts.
        /// </summary>
        private ushort _currentScene = 0xff;
        /// <summary>
        /// Fallback names for the older list path, indexed by the same loop position i as
        /// _groupInfo.PresetInfo; used when a preset's name is empty after cutting at the first
        /// '\0'.
        /// </summary>
        private readonly string[] _sceneDefaultName = new string[]
                                                          {
                                                              Properties.Resources.MidForm_Scene0,
                                                              Properties.Resources.MidForm_Scene1,
                                                              Properties.Resources.MidForm_Scene2,
                                                              Properties.Resources.MidForm_Scene3,
                                                              Properties.Resources.MidForm_Scene4,
                                                              Properties.Resources.MidForm_Scene5,
                                                              Properties.Resources.MidForm_Scene6,
                                                              Properties.Resources.MidForm_Scene7,
                                                              Properties.Resources.MidForm_Scene8
                                                          };
        /// <summary>
        /// A row position, not a preset index. It is -1 until something is selected, after which
        /// UpdateUi reselects this row on every rebuild.
        /// </summary>
        public int Index = -1; //存储按下修改名称前选中的场景

        private ListViewItem _lastItem;
        public Boolean BOperating = false; //存储是否操作card

        /// <summary>
        /// Preset index of the running scene. UpdateUi sets it from the tag's low byte and
        /// UpdateNewUi from the whole tag; the delete button is disabled while the focused row's
        /// preset matches it.
        /// </summary>
        private int _curSecenId; //当前场景id 

        private IContainer components;
        private Tiger.gui.Controls.CustListView listView_Scenes;
        private Button button_ModifyName;
        private Button button_Save;
        private Button button_Load;
        private Button button_Open;
        private Button button_Download;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader1;
        private Button button_SetDefault;
        private ColumnHeader columnHeader4;
        private Button button_SetUnDefault;
        private Button button_Recover;
        private Button button_RecoverAll;
        private Button btnAdd;
        private Button btnDel;
        private Button btnRecover;

        #region 构造函数

        /// <summary>
        ///     构造函数
        /// </summary>
        public SceneForm()
        {
            this.InitializeComponent();
            // The form has no border (FormBorderStyle.None in InitializeComponent), so the
            // title-bar buttons are turned off too.
            this.ControlBox = false;
        }

        #endregion 构造函数

        #region 绑定事件

        /// <summary>
        /// Called from SceneForm_Load before the list requests go out, so the replies to those
        /// requests find these handlers already attached.
        /// </summary>
        private void BindEvent()
        {
            DevManager.PresetGeted += PresetManager_PresetGeted;
            DevManager.TopoUpLoaded += PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            DevManager.TopoLoaded += PresetManager_TopoLoaded;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.TopoRecovered += PresetManager_TopoRecovered;
            // Recovery of a single scene and recovery of all scenes share one handler.
            DevManager.TopoRecoveredAll += PresetManager_TopoRecovered;
            DevManager.PresetNewGeted += Dev_PresetNewGeted;
            DevManager.PresetNewAdded += Dev_PresetNewAdded;
            DevManager.PresetNewDeleted += Dev_PresetNewDeleted;
            DevManager.PresetSetName += Dev_PresetSetName;
            DevManager.PresetSetDef += Dev_PresetSetDef;
        }

        /// <summary>
        /// Reply to a set-default request: on success the preset is loaded with LoadTopo, but only
        /// when a row keyed by its index is in the list.
        /// </summary>
        private void Dev_PresetSetDef(object sender, NetEventArgs e)
        {
            StrCode strResult = e.Result;
            switch (strResult)
            {
                case StrCode.Success:
                // ErrorLicenceInvalid is treated like Success in each preset reply handler of this
                // form, so the returned data is still used.
                case StrCode.ErrorLicenceInvalid:
                    {
                        PresetInfo info = (PresetInfo) e.Obj;
                        string str = info.PresetIndex + "";
                        if (listView_Scenes.Items.ContainsKey(str))
                        {
                            int id = Convert.ToInt32(str);
                            if (id >= 0)
                            {
                                //加载默认场景
                                DevManager.CurrentPresetInfo.LoadTopo(id);
                            }
                        }
                        break;
                    }
            }
        }

        private void Select_Changed(object sender, EventArgs e)
        {
            if (listView_Scenes.FocusedItem != null)
            {
                if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                {
                    btnDel.Enabled = false;
                    return;
                }
                else
                    btnDel.Enabled = true;
            }
        }

        /// <summary>
        /// Reply to a rename: updates the name column (sub-item 2) of the row keyed by the preset
        /// index.
        /// </summary>
        private void Dev_PresetSetName(object sender, NetEventArgs e)
        {
            StrCode strResult = e.Result;
            switch (strResult)
            {
                case StrCode.Success:
                case StrCode.ErrorLicenceInvalid:
                    {
                        PresetInfo info = (PresetInfo) e.Obj;
                        string str = info.PresetIndex + "";
                        if (listView_Scenes.Items.ContainsKey(str))
                        {
                            // Trim strips whitespace but not '\0', so the name is cut at the first
                            // NUL; for example, bytes "Hall\0\0" give "Hall". The buffer must hold
                            // a '\0', since Remove(-1) throws when IndexOf finds none.
                            int index = System.Text.Encoding.UTF8.GetString(info.PresetName).Trim().IndexOf('\0');
                            string name = System.Text.Encoding.UTF8.GetString(info.PresetName).Trim().Remove(index);
                            listView_Scenes.Items[str].SubItems[2].Text = name;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Reply to a delete: removes the row keyed by the preset index, then reapplies the rule
        /// that the running scene's row cannot be deleted to whichever row now has focus.
        /// </summary>
        private void Dev_PresetNewDeleted(object sender, NetEventArgs e)
        {
            StrCode strResult = e.Result;
            switch (strResult)
            {
                case StrCode.Success:
                case StrCode.ErrorLicenceInvalid:
                    {
                        PresetInfo info = (PresetInfo) e.Obj;
                        string str = info.PresetIndex + "";
                        if (listView_Scenes.Items.ContainsKey(str))
                        {
                            listView_Scenes.Items[str].Remove();
                            listView_Scenes.Invalidate();
                        }
                        if (listView_Scenes.FocusedItem != null)
                        {
                            if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                            {
                                btnDel.Enabled = false;
                                return;
                            }
                            else
                                btnDel.Enabled = true;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Reply to an add: builds one row and appends it unless a row with the same preset index
        /// key already exists, then scrolls it into view.
        /// </summary>
        private void Dev_PresetNewAdded(object sender, NetEventArgs e)
        {
            StrCode strResult = e.Result;
            switch (strResult)
            {
                case StrCode.Success:
                case StrCode.ErrorLicenceInvalid:
                    {
                        PresetInfo info = (PresetInfo) e.Obj;
                        string str = info.PresetIndex + "";
                        // The ID column gets the current suffix when the reported default start-up
                        // equals this preset's index; for example, index 4 with DefaultStartUp 4
                        // shows "4" followed by the suffix.
                        if (info.DefaultStartUp == info.PresetIndex)
                        {
                            str = info.PresetIndex + Properties.Resources.SceneForm_Current;
                        }
                        else
                            str = info.PresetIndex + "";

                        string name = System.Text.Encoding.UTF8.GetString(info.PresetName);
                        // True for any nonzero DefaultStartUp.
                        Boolean isDefaultStart = Convert.ToBoolean(info.DefaultStartUp);

                        //去除无效字符
                        int index = name.IndexOf('\0');
                        name = name.Remove(index);
                        string IsDefault = "";
                        if (isDefaultStart)
                            IsDefault = "√";

                        // Column order used throughout the form: 0 is the hidden raw preset index,
                        // 1 the ID with an optional current suffix, 2 the name, and 3 a tick for
                        // default start-up.
                        ListViewItem item = new ListViewItem(new string[]
                                                                 {
                                                                     info.PresetIndex + "",
                                                                     str,
                                                                     name,
                                                                     IsDefault
                                                                 });
                        // The key lets the other reply handlers find this row with ContainsKey and
                        // Items[key].
                        item.Name = info.PresetIndex + "";
                        if (!listView_Scenes.Items.ContainsKey(info.PresetIndex + ""))
                        {
                            listView_Scenes.Items.Add(item);
                            listView_Scenes.EnsureVisible(item.Index);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Reply to the newer list query. This handler shows the add, delete and restore buttons
        /// while UpdateUi hides them, so whichever list reply is handled last decides whether they
        /// appear.
        /// </summary>
        private void Dev_PresetNewGeted(object sender, NetEventArgs e)
        {
            btnAdd.Visible = true;
            btnDel.Visible = true;
            btnRecover.Visible = true;
            StrCode strResult = e.Result;
            switch (strResult)
            {
                case StrCode.Success:
                case StrCode.ErrorLicenceInvalid:
                    {
                        // Focus is restored by row position, not by preset index. With row 3
                        // focused and 5 rows after the refresh, row 3 is focused again even if it
                        // now holds another preset; with 3 or fewer rows focus is left alone, and
                        // with nothing focused row 0 gets focus.
                        int selectedIndx = 0;
                        if (listView_Scenes.FocusedItem != null)
                        {
                            selectedIndx = listView_Scenes.FocusedItem.Index;
                        }
                        // Only a reply with MsgNum 0 clears the list; replies with other numbers
                        // are added to the existing rows, and UpdateNewUi skips duplicate keys.
                        if (e.MsgNum == 0)
                        {
                            //清空数据
                            listView_Scenes.Items.Clear();
                        }
                        UpdateNewUi(e);
                        if (listView_Scenes.Items.Count > selectedIndx)
                        {
                            listView_Scenes.FocusedItem = listView_Scenes.Items[selectedIndx];
                            listView_Scenes.EnsureVisible(selectedIndx);
                        }
                        break;
                    }
                // These two codes are ignored silently; any other failure shows the upload-failed
                // message.
                case StrCode.ErrorInitData:
                case StrCode.ErrorOutsize:
                    break;
                default:
                    MsgBoxEx.Error(Properties.Resources.MainForm_UploadTopoFailed);
                    break;
            }
        }

        #endregion 绑定事件

        #region 解绑事件

        /// <summary>
        /// Called from SceneForm_FormClosing so that the handlers listed here no longer run for a
        /// closed form.
        /// </summary>
        private void UnBindEvent()
        {
            DevManager.PresetGeted -= PresetManager_PresetGeted;
            DevManager.TopoUpLoaded -= PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoaded -= PresetManager_TopoDownLoaded;
            DevManager.TopoLoaded -= PresetManager_TopoLoaded;
            DevManager.DeviceLogoff -= DevManager_DeviceLogoff;
            DevManager.TopoRecovered -= PresetManager_TopoRecovered;
            DevManager.TopoRecoveredAll -= PresetManager_TopoRecovered;
            DevManager.PresetNewGeted -= Dev_PresetNewGeted;
            DevManager.PresetNewAdded -= Dev_PresetNewAdded;
            DevManager.PresetNewDeleted -= Dev_PresetNewDeleted;
            DevManager.PresetSetName -= Dev_PresetSetName;
        }

        #endregion 解绑事件

        #region 处理设备断线

        /// <summary>
        ///     处理设备断线
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Tiger.bas.Manager.NetEventArgs" /> instance containing the event data.</param>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Disables the scene actions and the list on logoff. UpdateUi enables the list and the
            // form again, and ShowButton re-enables the buttons when a row is selected.
            this.button_ModifyName.Enabled = false;
            this.button_Save.Enabled = false;
            this.button_Load.Enabled = false;
            this.button_Download.Enabled = false;
            this.button_Open.Enabled = false;
            this.button_SetDefault.Enabled = false;
            this.listView_Scenes.Enabled = false;
        }

        #endregion 处理设备断线

        #region 设备恢复出厂

        private void PresetManager_TopoRecovered(object sender, NetEventArgs e)
        {
            // Runs for every result code, on both single-scene and all-scene recovery.
            DevManager.CurrentVertex.LoadDefaultTopo();
        }

        #endregion 设备恢复出厂

        #region 设备上传配置

        /// <summary>
        /// Result of loading a scene. Success, ErrorInitData, ErrorOutsize and ErrorLicenceInvalid
        /// pass silently; any other code shows an error whose text depends on DevManager.BLoadTopo.
        /// </summary>
        private void PresetManager_TopoLoaded(object sender, NetEventArgs e)
        {
            StrCode strResult = e.Result;
            switch (strResult)
            {
                case StrCode.Success:
                case StrCode.ErrorInitData:
                case StrCode.ErrorOutsize:
                case StrCode.ErrorLicenceInvalid:
                    break;

                default:

                    //如果由“当前场景”发起，提示
                    if (DevManager.BLoadTopo)
                        MsgBoxEx.Error(Properties.Resources.MainForm_DspLoadTopoFailed);
                    else
                        MsgBoxEx.Error(Properties.Resources.MainForm_DownLoadTopoFailed);

                    break;
            }
        }

        /// <summary>
        ///     扬声器文件下载
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Tiger.bas.Manager.NetEventArgs" /> instance containing the event data.</param>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            // Unlike PresetManager_TopoLoaded, ErrorLicenceInvalid is not among the silent codes
            // here, so it shows the failure message.
            StrCode strResult = e.Result;
            switch (strResult)
            {
                case StrCode.Success:
                case StrCode.ErrorInitData:
                case StrCode.ErrorOutsize:
                    break;

                default:

                    //如果由“当前场景”发起，提示
                    if (DevManager.BLoadTopo)
                        MsgBoxEx.Error(Properties.Resources.MainForm_DspLoadTopoFailed);
                    else
                        MsgBoxEx.Error(Properties.Resources.MainForm_DownLoadTopoFailed);
                    break;
            }
        }

        /// <summary>
        ///     扬声器文件上传
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Tiger.bas.Manager.NetEventArgs" /> instance containing the event data.</param>
        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            // Same silent codes as PresetManager_TopoDownLoaded; any other code shows the
            // upload-failed message.
            StrCode strResult = e.Result;
            switch (strResult)
            {
                case StrCode.Success:
                case StrCode.ErrorInitData:
                case StrCode.ErrorOutsize:
                    break;

                default:

                    MsgBoxEx.Error(Properties.Resources.MainForm_UploadTopoFailed);
                    break;
            }
            // Re-enables the form after every upload result, including failures.
            Enabled = true;
        }

        #endregion 设备上传配置

        #region 扬声器数据管理数据获取事件

        /// <summary>
        ///     扬声器数据管理数据获取事件
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Tiger.bas.Manager.NetEventArgs" /> instance containing the event data.</param>
        private void PresetManager_PresetGeted(object sender, NetEventArgs e)
        {
            // Older list reply; Success and ErrorLicenceInvalid rebuild the whole list through
            // UpdateUi.
            switch (e.Result)
            {
                case StrCode.Success:
                case StrCode.ErrorLicenceInvalid:
                    UpdateUi(e);
                    break;

                case StrCode.ErrorInitData:
                case StrCode.ErrorOutsize:
                    break;

                default:
                    MsgBoxEx.Error(Properties.Resources.MainForm_UploadTopoFailed);
                    break;
            }
        }

        #endregion 扬声器数据管理数据获取事件

        #region 更新界面

        /// <summary>
        ///     更新界面
        /// </summary>
        public void UpdateUi(NetEventArgs e)
        {
            // Rebuilds the list from the older group data: clears all rows, hides the buttons of
            // the newer protocol, and lists the entries. Rows are added without a Name, so key
            // lookups by preset index in the other handlers do not match them.
            btnAdd.Visible = false;
            btnDel.Visible = false;
            btnRecover.Visible = false;
            listView_Scenes.Items.Clear();
            if (e.Result == StrCode.ErrorLicenceInvalid)
            {
                _groupInfo = (GroupPresetInfoT) e.Obj;
                // Takes the tag's low byte and subtracts one to get a zero-based row. For example,
                // tag 0x0103 gives 3, so _currentScene becomes 2 and the preset with index 3 gets
                // the current suffix below.
                _currentScene = (ushort) (e.MsgTag & 0xff);
                _currentScene--;
            }
            // Keeps the one-based value (3 for the same tag) and is set for every result code that
            // reaches this method.
            _curSecenId = (ushort) (e.MsgTag & 0xff);
            // Entry 0 is never listed, so row r shows entry r + 1, which matches the row-plus-one
            // index used by the rename, set-default and recover buttons.
            for (int i = 1; i < _groupInfo.PresetInfo.Length; i++)
            {
                //添加序列
                string str;
                int presetIndex = _groupInfo.PresetInfo[i].PresetIndex;

                //正在运行的场景在前面添加一个标识 
                if (_currentScene + 1 == presetIndex)
                {
                    str = presetIndex + Properties.Resources.SceneForm_Current;
                }
                else
                    str = presetIndex + "";


                string name = _groupInfo.PresetInfo[i].PresetHeader.PresetStr;

                Boolean isDefaultStart = Convert.ToBoolean(_groupInfo.PresetInfo[i].DefaultStartUp);

                //去除无效字符
                int index = name.IndexOf('\0');
                name = name.Remove(index);
                if (string.IsNullOrEmpty(name))
                    name = _sceneDefaultName[i];
                string isdefaultstart = "";
                if (isDefaultStart)
                    isdefaultstart = "√";

                var listViewItem = new ListViewItem(new string[]
                                                        {
                                                            presetIndex + "", 
                                                            str, 
                                                            name, 
                                                            isdefaultstart
                                                        });
                listView_Scenes.Items.Add(listViewItem);
            }

            // On the first rebuild with no prior selection, the running scene's row is selected;
            // for example, _currentScene 2 selects row 2. A wrapped value such as 65535 fails the
            // 0 to 8 test, and nothing is selected.
            if (Index == -1 && _currentScene >= 0 && _currentScene <= 8) Index = _currentScene;

            if (Index != -1)
            {
                // Index must be below the number of rows just added, because Items[Index] throws
                // otherwise.
                listView_Scenes.Items[Index].Selected = true;
                listView_Scenes.FocusedItem = listView_Scenes.Items[Index];
                _lastItem = listView_Scenes.FocusedItem;
                // Runs the selection handler by hand with null arguments so that the buttons and
                // the delete state follow the reselected row.
                SceneListView_SelectedIndexChanged(null, null);
            }
            listView_Scenes.Enabled = true;
            Enabled = true;
        }

        /// <summary>
        /// Adds rows from the newer per-preset reply without clearing; Dev_PresetNewGeted clears
        /// first when MsgNum is 0. The whole tag is taken as the running preset index, and both the
        /// current suffix and the tick go to the preset that matches it.
        /// </summary>
        public void UpdateNewUi(NetEventArgs e)
        {
            PresetInfo[] infos = (PresetInfo[]) e.Obj;
            _curSecenId = e.MsgTag;
            for (int i = 0; i < infos.Length; i++)
            {
                //添加序列
                string str;
                int presetIndex = infos[i].PresetIndex;

                //正在运行的场景在前面添加一个标识 
                if (_curSecenId == infos[i].PresetIndex)
                {
                    str = presetIndex + Properties.Resources.SceneForm_Current;
                }
                else
                    str = presetIndex + "";

                string name = System.Text.Encoding.UTF8.GetString(infos[i].PresetName);

                Boolean isDefaultStart = Convert.ToBoolean((infos[i].PresetIndex == _curSecenId));

                //去除无效字符
                int index = name.IndexOf('\0');
                name = name.Remove(index);
                string isdefaultstart = "";
                if (isDefaultStart)
                    isdefaultstart = "√";

                ListViewItem item = new ListViewItem(new string[]
                                                         {
                                                             presetIndex + "", 
                                                             str, 
                                                             name, 
                                                             isdefaultstart
                                                         });
                item.Name = infos[i].PresetIndex + "";
                // Skips a preset whose key is already listed, so repeated replies do not duplicate
                // rows.
                if (!listView_Scenes.Items.ContainsKey(infos[i].PresetIndex + ""))
                {
                    listView_Scenes.Items.Add(item);
                }
            }
        }

        #endregion 更新界面

        #region 加载界面

        private void SceneForm_Load(object sender, EventArgs e)
        {
            // In details view a ListView takes its row height from the small image list, so rows
            // become 18 pixels tall.
            var imgList = new ImageList {ImageSize = new Size(2, 18)};
            //把图片列表加载到场景列表
            listView_Scenes.SmallImageList = imgList;

            //语言切换
            Text = Properties.Resources.SceneForm;
            button_ModifyName.Text = Properties.Resources.SceneForm_ModifyName;
            button_Save.Text = Properties.Resources.SceneForm_SavetoScene;
            button_Load.Text = Properties.Resources.SceneForm_LoadScene; ;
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
            btnDel.Text = Properties.Resources.Scence_Del;
            btnAdd.Text = Properties.Resources.Scence_Add;
            this.btnRecover.Text = Properties.Resources.SceneForm_ResetDefalut;

            // Default start-up is not set from this form's visible controls; both buttons stay
            // hidden.
            this.button_SetUnDefault.Visible = false;
            this.button_SetDefault.Visible = false;
            //绑定事件
            this.BindEvent();

            //请求数据
            if (DevManager.CurrentPresetInfo != null)
            {
                // Requests both the older group list and the newer per-preset list; each reply
                // goes to its own handler, which rebuilds the list.
                DevManager.CurrentPresetInfo.GetPresetList();
                Tiger.bas.Core.Protocal.GetPresetNewInfo(0);
            }
        }

        #endregion 加载界面

        #region 修改名称

        /// <summary>
        /// Renames the focused scene through both protocols. SetName addresses it by row plus one
        /// and keeps its default flag (start is 1 when column 3 has a tick), while SetPresetName
        /// addresses it by the preset index in hidden column 0. The list changes only when the
        /// rename reply reaches Dev_PresetSetName.
        /// </summary>
        private void ModifyNameBt_Click(object sender, EventArgs e)
        {
            if (listView_Scenes.FocusedItem == null)
            {
                return;
            }
            int selectedIndex = -1;
            Byte start = 0;
            selectedIndex = listView_Scenes.FocusedItem.Index + 1;
            if (listView_Scenes.FocusedItem.SubItems[3].Text.Trim() == "√")
            {
                start = 1;
            }

            var nameModiForm = new SceneNameForm(listView_Scenes.FocusedItem.SubItems[0].Text,
                                                   listView_Scenes.FocusedItem.SubItems[2].Text);

            if (nameModiForm.ShowDialog(this) == DialogResult.OK)
            {
                // The last argument is 0 here, 1 in button_Default_Click and 2 in
                // button_SetUnDefault_Click; these are the three SetName variants this form sends.
                DevManager.
                   CurrentPresetInfo.
                   SetName(selectedIndex, nameModiForm.NameTextBox.Text, start, 0);
                PresetInfo presetInfo = new PresetInfo()
                {
                    PresetIndex = Convert.ToUInt16(listView_Scenes.FocusedItem.SubItems[0].Text),
                    PresetName = DantePresenters.StringToBytes(16, nameModiForm.NameTextBox.Text)
                };
                Tiger.bas.Core.Protocal.SetPresetName(presetInfo);
            }
        }

        #endregion 修改名称

        #region 保存

        /// <summary>
        ///     保存
        /// </summary>
        public void SaveBt_Click(object sender, EventArgs e)
        {
            if (listView_Scenes.FocusedItem == null)
            {
                return;
            }
            // Save, load, open and save-as all take the preset index from hidden column 0, not
            // from the row position.
            int selectedIndex = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);

            if (selectedIndex >= 0)
            {
                DevManager.
                    CurrentPresetInfo.
                    SaveAsTopo(selectedIndex);
            }
        }

        #endregion 保存

        #region 加载

        /// <summary>
        ///     加载
        /// </summary>
        public void loadBt_Click(object sender, EventArgs e)
        {
            if (listView_Scenes.FocusedItem == null)
            {
                return;
            }
            int selectedIndex = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);

            if (selectedIndex >= 0)
            {
                DevManager.
                CurrentPresetInfo.
                LoadTopo(selectedIndex);
            }
        }

        #endregion 加载

        #region 打开

        /// <summary>
        /// Picks a .dat scene file and uploads it to the selected preset with the module's topology
        /// key. A SmartException from UpLoad shows the scene-type error instead of propagating.
        /// </summary>
        public void UploadBt_Click(object sender, EventArgs e)
        {
            int selectedIndex = -1;
            if (listView_Scenes.FocusedItem == null)
            {
                return;
            }
            selectedIndex = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);

            if (selectedIndex >= 0)
            {
                var openFileDialog = new OpenFileDialog
                {
                    Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat"
                };
                // EndsWith is case-sensitive, so a file whose name ends in ".DAT" is ignored.
                if (openFileDialog.ShowDialog() == DialogResult.OK &&
                    openFileDialog.FileName.EndsWith(".dat"))
                {
                    //打开指定配置
                    try
                    {
                        DevManager.
                            CurrentPresetInfo.
                            UpLoad(selectedIndex, openFileDialog.FileName, BasicConfig.ModuleInfo.TopoKey);
                    }
                    catch (Tiger.bas.Core.SmartException)
                    {
                        MsgBoxEx.Error(Properties.Resources.Error_Scene_Topo_Type);
                    }
                }
            }
        }

        #endregion 打开

        #region 下载

        /// <summary>
        ///     下载
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void DownloadBt_Click(object sender, EventArgs e)
        {
            int selectedIndex = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                selectedIndex = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
                if (selectedIndex >= 0)
                {
                    //保存文件
                    var saveFileDialog = new SaveFileDialog
                    {
                        Filter = Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat"
                    };
                    if (saveFileDialog.ShowDialog() == DialogResult.OK &&
                        saveFileDialog.FileName.EndsWith(".dat"))
                    {
                        // Writes the selected preset to the chosen .dat file; the first argument
                        // is always 0 from this form.
                        DevManager.CurrentPresetInfo.Download(0, selectedIndex, saveFileDialog.FileName);
                    }
                }
            }
        }

        #endregion 下载

        #region 退出

        private void ExitBt_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        #endregion 退出

        #region 窗口关闭时调用

        /// <summary>
        ///     窗口关闭时调用
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosedEventArgs" /> instance containing the event data.</param>
        private void SceneForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }

        #endregion 窗口关闭时调用

        #region 选择某一场景

        /// <summary>
        ///     选择某一场景
        /// </summary>
        /// <param name="sender">Listview</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        public void SceneListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selectedIndex = -1;
            String status = "";
            if (listView_Scenes.FocusedItem != null)
            {
                // Updates Index and _lastItem from the focused row. With no focused row, Index
                // keeps its previous value and status stays empty, and ShowButton still runs with
                // the old Index.
                selectedIndex = listView_Scenes.FocusedItem.Index;
                Index = selectedIndex;
                _lastItem = listView_Scenes.FocusedItem;

                status = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            }
            ShowButton(Index, status);

            if (listView_Scenes.FocusedItem != null)
            {
                // The running scene's row cannot be deleted: the button is disabled here and in
                // Dev_PresetNewDeleted, and btnDel_Click checks again.
                if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                {
                    btnDel.Enabled = false;
                    return;
                }
                else
                    btnDel.Enabled = true;
            }
        }

        /// <summary>
        /// Only enables, never disables. With a device present, any index other than -1 enables the
        /// five scene buttons, and -1 leaves them unchanged. Trace: index 2 with _currentScene 2
        /// passes all three tests and enables them; index -1 passes the outer test, because -1
        /// differs from any ushort, but fails the inner one.
        /// </summary>
        public void ShowButton(int index, string status)
        {
            if (DevManager.CurrentDevice != null)
            {
                int i = -1;
                if (index != _currentScene || index != i)
                {
                    if (index == _currentScene || index != i)
                    {
                        if (index == _currentScene && index != i)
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
                    }
                }
            }
        }

        #endregion 选择某一场景

        #region 获取列表数据接口

        /// <summary>
        ///     获取列表数据接口
        /// </summary>
        /// <returns>Listview</returns>
        public ListView GetListViewData()
        {
            // Returns the live control, so callers work on the same rows this form shows.
            return listView_Scenes;
        }

        /// <summary>
        ///     窗体关闭时事件
        /// </summary>
        private void SceneForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribes from the device manager while the form closes.
            UnBindEvent();
        }

        #endregion 获取列表数据接口

        #region 设置默认场景

        /// <summary>
        /// Asks the device to make the focused scene the default start-up, addressed by row plus
        /// one, unless column 3 already shows a tick. With nothing focused, the call still goes out
        /// with index -1 and an empty name.
        /// </summary>
        private void button_Default_Click(object sender, EventArgs e)
        {
            int selectedIndex = -1;
            string name = "";
            string isDefault = "";
            if (listView_Scenes.FocusedItem != null)
            {

                selectedIndex = listView_Scenes.FocusedItem.Index + 1;
                name = listView_Scenes.FocusedItem.SubItems[2].Text;
                isDefault = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            }
            if (isDefault != "√")
            {
                DevManager.CurrentPresetInfo.SetName(selectedIndex, name, 1, 1);
            }
        }

        /// <summary>
        /// Clears the default only when column 3 has a tick, so nothing is sent when no row is
        /// focused.
        /// </summary>
        private void button_SetUnDefault_Click(object sender, EventArgs e)
        {
            int selectedIndex = -1;
            string name = "";
            string isDefault = "";
            if (listView_Scenes.FocusedItem != null)
            {
                selectedIndex = listView_Scenes.FocusedItem.Index + 1;
                name = listView_Scenes.FocusedItem.SubItems[2].Text;
                isDefault = listView_Scenes.FocusedItem.SubItems[3].Text.Trim();
            }
            if (isDefault == "√")
            {
                DevManager.CurrentPresetInfo.SetName(selectedIndex, name, 1, 2);
            }
        }

        #endregion 设置默认场景

        #region 控制大小变化

        /// <summary>
        /// Cancels every column resize and keeps the old width, which also keeps hidden column 0 at
        /// width 0.
        /// </summary>
        private void listView_Scenes_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            if (e.ColumnIndex >= 0)
            {
                e.NewWidth = listView_Scenes.Columns[e.ColumnIndex].Width;     //使用原宽度
                e.Cancel = true;                                             //取消改变
            }
        }

        #endregion 控制大小变化

        #region 恢复场景

        /// <summary>
        /// Restores one scene addressed by row plus one. With no focus the index stays -1 and the 0
        /// to 8 check blocks the call, so only rows 0 to 7 (presets 1 to 8) qualify.
        /// </summary>
        private void button_Recover_Click(object sender, EventArgs e)
        {
            int selectedIndex = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                selectedIndex = listView_Scenes.FocusedItem.Index + 1;
            }
            if (selectedIndex >= 0 && selectedIndex <= 8)
            {
                DevManager.RecoverTopo(DevManager.Ip, 0, 0, (uint)selectedIndex);
            }
        }

        #endregion 恢复场景

        #region 恢复出厂设置

        private void button_RecoverAll_Click(object sender, EventArgs e)
        {
            // Resets all scenes on the device at DevManager.Ip; PresetManager_TopoRecovered
            // handles the TopoRecoveredAll event.
            DevManager.RecoverAllTopo(DevManager.Ip);
        }

        #endregion 恢复出厂设置

        #region 

        /// <summary>
        /// Opens the add dialog modally; this form's list changes only when Dev_PresetNewAdded
        /// runs.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            SceneAddForm form = new SceneAddForm();
            form.ShowDialog();
        }

        #endregion

        #region

        /// <summary>
        /// Sends a newer-protocol delete for the focused preset and refuses the running one; the
        /// row is removed only when the reply reaches Dev_PresetNewDeleted.
        /// </summary>
        void btnDel_Click(object sender, EventArgs e)
        {
            int selectedIndex = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                if (Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text) == _curSecenId)
                {
                    return;
                }
                selectedIndex = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
                if (selectedIndex >= 0)
                {
                    // Only PresetIndex is filled in the PresetInfo that is sent.
                    PresetInfo info = new PresetInfo() { PresetIndex = (ushort)selectedIndex };
                    Tiger.bas.Core.Protocal.SendData(DevManager.Ip, info, EInfoType.EPresetNew, (byte)(EDSPTopoAction.DSP_TOPO_DELETE), 0, 0, 1);
                }
            }
        }

        #endregion


        private int GetId(string text)
        {
            if (text.Contains("√"))
            {
                string ret = text.Replace("√", "");
                return Convert.ToInt32(ret);
            }
            return Convert.ToInt32(text);
        }

        #region 恢复默认场景

        /// <summary>
        /// Takes the preset index from hidden column 0, whereas button_Recover_Click uses row plus
        /// one.
        /// </summary>
        private void btnRecover_Click(object sender, EventArgs e)
        {
            int selectedIndex = -1;
            if (listView_Scenes.FocusedItem != null)
            {
                selectedIndex = Convert.ToInt32(listView_Scenes.FocusedItem.SubItems[0].Text);
                if (selectedIndex >= 0)
                {
                    // Asks the device to restore this one preset. The newer preset protocol
                    // (EDSPTopoAction) has no restore action, so the restore request is sent.
                    DevManager.RecoverTopo(DevManager.Ip, 0, 0, (uint)selectedIndex);
                }
            }
        }

        #endregion

        #region 界面布局

        /// <summary>
        /// Disposes the designer components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; SceneForm_Load replaces the captions set here with text from resources.
        /// Column 0 has zero width, so it holds the raw preset index without showing it. The list
        /// allows a single selection, draws itself, and fires SceneListView_SelectedIndexChanged;
        /// on the form itself only Load and FormClosing are wired.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SceneForm));
            this.button_ModifyName = new Button();
            this.button_Save = new Button();
            this.button_Load = new Button();
            this.button_Open = new Button();
            this.button_Download = new Button();
            this.button_SetDefault = new Button();
            this.button_SetUnDefault = new Button();
            this.button_Recover = new Button();
            this.button_RecoverAll = new Button();
            this.btnAdd = new Button();
            this.btnDel = new Button();
            this.listView_Scenes = new Tiger.gui.Controls.CustListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader4 = new ColumnHeader();
            this.btnRecover = new Button();
            this.SuspendLayout();
            // 
            // button_ModifyName
            // 
            this.button_ModifyName.BackColor = Color.White;
            this.button_ModifyName.ForeColor = SystemColors.ControlText;
            this.button_ModifyName.Location = new Point(438, 181);
            this.button_ModifyName.Name = "button_ModifyName";
            this.button_ModifyName.Size = new Size(92, 23);
            this.button_ModifyName.TabIndex = 1;
            this.button_ModifyName.Text = "修改";
            this.button_ModifyName.UseVisualStyleBackColor = true;
            this.button_ModifyName.Click += new EventHandler(this.ModifyNameBt_Click);
            // 
            // button_Save
            // 
            this.button_Save.BackColor = Color.White;
            this.button_Save.ForeColor = SystemColors.ControlText;
            this.button_Save.Location = new Point(438, 109);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new Size(92, 23);
            this.button_Save.TabIndex = 2;
            this.button_Save.Text = "保存";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new EventHandler(this.SaveBt_Click);
            // 
            // button_Load
            // 
            this.button_Load.BackColor = Color.White;
            this.button_Load.ForeColor = SystemColors.ControlText;
            this.button_Load.Location = new Point(438, 37);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new Size(92, 23);
            this.button_Load.TabIndex = 3;
            this.button_Load.Text = "加载场景";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new EventHandler(this.loadBt_Click);
            // 
            // button_Open
            // 
            this.button_Open.BackColor = Color.White;
            this.button_Open.ForeColor = SystemColors.ControlText;
            this.button_Open.Location = new Point(438, 145);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new Size(92, 23);
            this.button_Open.TabIndex = 4;
            this.button_Open.Text = "打开";
            this.button_Open.UseVisualStyleBackColor = true;
            this.button_Open.Click += new EventHandler(this.UploadBt_Click);
            // 
            // button_Download
            // 
            this.button_Download.BackColor = Color.White;
            this.button_Download.ForeColor = SystemColors.ControlText;
            this.button_Download.Location = new Point(438, 73);
            this.button_Download.Name = "button_Download";
            this.button_Download.Size = new Size(92, 23);
            this.button_Download.TabIndex = 5;
            this.button_Download.Text = "另存为";
            this.button_Download.UseVisualStyleBackColor = true;
            this.button_Download.Click += new EventHandler(this.DownloadBt_Click);
            // 
            // button_SetDefault
            // 
            this.button_SetDefault.BackColor = Color.White;
            this.button_SetDefault.ForeColor = SystemColors.ControlText;
            this.button_SetDefault.Location = new Point(130, 365);
            this.button_SetDefault.Name = "button_SetDefault";
            this.button_SetDefault.Size = new Size(92, 23);
            this.button_SetDefault.TabIndex = 7;
            this.button_SetDefault.Text = "设置默认启动";
            this.button_SetDefault.UseVisualStyleBackColor = true;
            this.button_SetDefault.Click += new EventHandler(this.button_Default_Click);
            // 
            // button_SetUnDefault
            // 
            this.button_SetUnDefault.BackColor = Color.White;
            this.button_SetUnDefault.ForeColor = SystemColors.ControlText;
            this.button_SetUnDefault.Location = new Point(237, 367);
            this.button_SetUnDefault.Name = "button_SetUnDefault";
            this.button_SetUnDefault.Size = new Size(92, 22);
            this.button_SetUnDefault.TabIndex = 8;
            this.button_SetUnDefault.Text = "取消默认启动";
            this.button_SetUnDefault.UseVisualStyleBackColor = true;
            this.button_SetUnDefault.Click += new EventHandler(this.button_SetUnDefault_Click);
            // 
            // button_Recover
            // 
            this.button_Recover.BackColor = Color.White;
            this.button_Recover.ForeColor = SystemColors.ControlText;
            this.button_Recover.Location = new Point(12, 367);
            this.button_Recover.Name = "button_Recover";
            this.button_Recover.Size = new Size(112, 22);
            this.button_Recover.TabIndex = 9;
            this.button_Recover.Text = "恢复场景（删除）";
            this.button_Recover.UseVisualStyleBackColor = true;
            this.button_Recover.Visible = false;
            this.button_Recover.Click += new EventHandler(this.button_Recover_Click);
            // 
            // button_RecoverAll
            // 
            this.button_RecoverAll.BackColor = Color.White;
            this.button_RecoverAll.ForeColor = SystemColors.ControlText;
            this.button_RecoverAll.Location = new Point(438, 325);
            this.button_RecoverAll.Name = "button_RecoverAll";
            this.button_RecoverAll.Size = new Size(92, 22);
            this.button_RecoverAll.TabIndex = 10;
            this.button_RecoverAll.Text = "恢复出厂设置";
            this.button_RecoverAll.UseVisualStyleBackColor = true;
            this.button_RecoverAll.Click += new EventHandler(this.button_RecoverAll_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.ForeColor = SystemColors.ControlText;
            this.btnAdd.Location = new Point(438, 217);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(92, 23);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.ForeColor = SystemColors.ControlText;
            this.btnDel.Location = new Point(438, 253);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(92, 23);
            this.btnDel.TabIndex = 11;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Visible = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // listView_Scenes
            // 
            this.listView_Scenes.Alignment = ListViewAlignment.Default;
            this.listView_Scenes.AutoArrange = false;
            this.listView_Scenes.BackColor = Color.FromArgb(231, 231, 239);
            this.listView_Scenes.BorderStyle = BorderStyle.FixedSingle;
            this.listView_Scenes.Columns.AddRange(new ColumnHeader[]
                                                      {
                                                          this.columnHeader1,
                                                          this.columnHeader2,
                                                          this.columnHeader3,
                                                          this.columnHeader4
                                                      });
            this.listView_Scenes.Font = new Font("Microsoft YaHei", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.listView_Scenes.ForeColor = SystemColors.ControlText;
            this.listView_Scenes.FullRowSelect = true;
            this.listView_Scenes.HeadBorderColor = Color.Black;
            this.listView_Scenes.HeadColor = Color.FromArgb(174, 184, 190);
            this.listView_Scenes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listView_Scenes.HideSelection = false;
            this.listView_Scenes.Location = new Point(12, 27);
            this.listView_Scenes.MultiSelect = false;
            this.listView_Scenes.Name = "listView_Scenes";
            this.listView_Scenes.OwnerDraw = true;
            this.listView_Scenes.ShowGroups = false;
            this.listView_Scenes.ShowItemToolTips = true;
            this.listView_Scenes.Size = new Size(407, 322);
            this.listView_Scenes.TabIndex = 0;
            this.listView_Scenes.TileSize = new Size(100, 80);
            this.listView_Scenes.UseCompatibleStateImageBehavior = false;
            this.listView_Scenes.View = System.Windows.Forms.View.Details;
            this.listView_Scenes.VirtualListSize = 11;
            this.listView_Scenes.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.listView_Scenes_ColumnWidthChanging);
            this.listView_Scenes.SelectedIndexChanged += new EventHandler(this.SceneListView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "empty";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ID/状态";
            this.columnHeader2.Width = 86;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "名称";
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
            this.columnHeader3.Width = 151;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "默认启动项";
            this.columnHeader4.TextAlign = HorizontalAlignment.Center;
            this.columnHeader4.Width = 150;
            // 
            // btnRecover
            // 
            this.btnRecover.ForeColor = SystemColors.ControlText;
            this.btnRecover.Location = new Point(438, 289);
            this.btnRecover.Name = "btnRecover";
            this.btnRecover.Size = new Size(92, 23);
            this.btnRecover.TabIndex = 12;
            this.btnRecover.Text = "恢复默认场景";
            this.btnRecover.UseVisualStyleBackColor = true;
            this.btnRecover.Visible = false;
            this.btnRecover.Click += new EventHandler(this.btnRecover_Click);
            // 
            // SceneForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(174, 184, 190);
            this.ClientSize = new Size(552, 400);
            this.Controls.Add(this.btnRecover);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.button_ModifyName);
            this.Controls.Add(this.button_RecoverAll);
            this.Controls.Add(this.listView_Scenes);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Load);
            this.Controls.Add(this.button_Recover);
            this.Controls.Add(this.button_SetUnDefault);
            this.Controls.Add(this.button_Download);
            this.Controls.Add(this.button_Open);
            this.Controls.Add(this.button_SetDefault);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SceneForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "场景管理";
            this.FormClosing += new FormClosingEventHandler(this.SceneForm_FormClosing);
            this.Load += new EventHandler(this.SceneForm_Load);
            this.ResumeLayout(false);
        }

        #endregion 界面布局
    }
}
