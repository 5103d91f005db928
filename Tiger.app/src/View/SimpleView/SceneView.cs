/*
 * Shows the device's scenes in a grid with a check column for the current scene, a name column and
 * a hidden Pid column, and keeps that grid in step with scene events from DevManager. The
 * constructor subscribes the handlers. The preset handlers act only on an OK or Timeout result,
 * and the topo handlers show an error for any other result. UpdateData writes names into the eight
 * fixed rows made by UiInit, while UpdateNewData rebuilds the rows and _scenList from a preset
 * array; add, delete and rename events then edit both. Clicking a row makes it current, passes its
 * Pid to the device list, loads that scene and hides the parent. Mouse clicks ask the static
 * BtnClickEvent whether to export or import a scene file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Service;
using Tiger.bas.Configuration;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    public class SceneView : UserControl
    {
        /// <summary>
        /// Same grey as the control's background; OnPaint uses it for the outline.
        /// </summary>
        private readonly Color _borderColor = Color.FromArgb(51, 51, 51);

        /// <summary>
        /// 多语言使用的存储场景默认名称
        /// </summary>
        private readonly string[] _sceneDefaultName = new string[9];

        /// <summary>
        /// Written by UpdateData at the message's slot index, 1 to 8; slot 0 is never written.
        /// </summary>
        private readonly string[] _sceneName = new string[9];

        /// <summary>
        /// 使用场景列表的总和
        /// </summary>
        private readonly List<DorpDownPair<string, object>> _scenList =
            new List<DorpDownPair<string, object>>();

        /// <summary>
        /// Last event passed to UpdateData, replayed by ChangeLanguage so blank names pick up the
        /// new language's defaults; while it is still null the replay returns at once.
        /// </summary>
        private NetEventArgs _lastevent;

        private IContainer components;
        private MyLabel myLabel1;
        private DataGridView dataGridView12;
        private DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn1;
        private DataGridViewDisableCheckBoxColumn checkbox;
        private DataGridViewTextBoxColumn Scene;
        /// <summary>
        /// Holds each row's preset index; lookups read it with "as ushort?", so a value boxed as
        /// any other type never matches.
        /// </summary>
        private DataGridViewTextBoxColumn Pid;

        /// <summary>
        /// InitializeComponent must run before UiInit, which fills the grid and label it creates,
        /// and before CreateRegion, which shapes the control to its designed size.
        /// </summary>
        public SceneView()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            UpdateStyles();
            InitializeComponent();
            UiInit();
            CreateRegion();

            // Handler names do not match their events: CellClick runs the row-pick handler and
            // CellMouseClick runs the export/import handler.
            dataGridView12.CellClick += dataGridView1_CellContentClick;
            dataGridView12.CellMouseClick += dataGridView1_CellClick;
            dataGridView12.CellPainting += dataGridView1_CellPainting;
            dataGridView12.CellDoubleClick += dataGridView1_CellContentDoubleClick;
            dataGridView12.CellMouseEnter += dataGridView1_CellMouseEnter;
            dataGridView12.CellMouseLeave += dataGridView1_CellMouseLeave;

            DevManager.TopoUpLoaded += PresetManager_TopoUpLoaded;
            DevManager.TopoDownLoaded += PresetManager_TopoDownLoaded;
            DevManager.PresetGeted += UpdateSceneFormData;
            DevManager.PresetNewGeted += UpdateSceneFormNewData;
            DevManager.PresetNewAdded += SceneFormNewDataAdd;
            DevManager.PresetNewDeleted += SceneFormNewDataDel;
            DevManager.PresetSetName += Dev_PresetSetName;
        }

        /// <summary>
        /// 获取或设置当前使用状态的场景的行
        /// </summary>
        public int CurrSelectIndex { get; set; }

        /// <summary>
        /// Renames one scene once the device confirms, or when the request timed out.
        /// </summary>
        private void Dev_PresetSetName(object sender, NetEventArgs e)
        {
            var code = e.Result;
            if (code == StrCode.OK || code == StrCode.Timeout)
            {
                SetNewSecenData(e);
            }
        }

        /// <summary>
        /// 修改场景列表中某场景的名字
        /// </summary>
        /// <param name="e"></param>
        public void SetNewSecenData(NetEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            // e.Obj must hold a Protocal.PresetInfo, or the cast throws.
            var PresetInfo = (Protocal.PresetInfo)e.Obj;

            //截取传来的场景Pid和名字，并且把得到的名字赋值给 scenList 中相应的Pid
            var ch = PresetInfo.PresetIndex;
            // Name bytes are decoded as UTF-8 and cut at the first NUL, so "Live\0\0" becomes
            // "Live"; a blank result falls back to the index as text, so index 3 shows "3".
            var Pname = Encoding.UTF8.GetString(PresetInfo.PresetName);
            var EndPos = Pname.IndexOf('\0');
            if (EndPos >= 0)
            {
                Pname = Pname.Remove(EndPos);
            }
            if (string.IsNullOrEmpty(Pname))
            {
                Pname = PresetInfo.PresetIndex.ToString();
            }

            // The unboxing cast needs every entry's Value to be a boxed ushort, and Find returns
            // only the first match, so only one entry is renamed.
            var dude = _scenList.Find(delegate (DorpDownPair<string, object> d)
            {
                return ((ushort)d.Value == ch);
            });

            if (dude != null)
            {
                dude.Name = Pname;
            }

            //修改显示列表
            for (var i = 0; i < dataGridView12.Rows.Count; i++)
            {
                // Rows made by UiInit carry no Pid until UpdateData fills them, and never match.
                var pid = dataGridView12.Rows[i].Cells["Pid"].Value as ushort?;
                // A null Pid compares false; the loop stops at the first matching row.
                if (pid == PresetInfo.PresetIndex)
                {
                    dataGridView12.Rows[i].Cells[1].Value = Pname;//修改显示记录中的scene name
                    break;
                }
            }
        }

        /// <summary>
        /// A row out of range or without a Pid gives 0, which callers cannot tell apart from a
        /// real Pid of 0.
        /// </summary>
        public ushort GetId(int sel)
        {
            if (sel >= 0 && sel < dataGridView12.Rows.Count && dataGridView12.Rows[sel].Cells["Pid"].Value != null)
            {
                // The unboxing cast needs the Pid cell to hold a boxed ushort.
                return (ushort)dataGridView12.Rows[sel].Cells["Pid"].Value;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 删除场景组
        /// </summary>
        private void SceneFormNewDataDel(object sender, NetEventArgs e)
        {
            // Only OK or Timeout removes the scene from the view.
            var code = e.Result;
            if (code == StrCode.OK || code == StrCode.Timeout)
            {
                DelNewSecenData(e);
            }
        }

        /// <summary>
        /// 删除场景
        /// </summary>
        /// <param name="e"></param>
        public void DelNewSecenData(NetEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            // Only PresetIndex decides what is removed; the decoded name below plays no part in
            // matching.
            var presetInfo = (PresetInfo)e.Obj;

            var ch = presetInfo.PresetIndex;
            var Pname = Encoding.UTF8.GetString(presetInfo.PresetName);
            var EndPos = Pname.IndexOf('\0');
            if (EndPos >= 0)
            {
                Pname = Pname.Remove(EndPos);
            }
            if (string.IsNullOrEmpty(Pname))
            {
                Pname = presetInfo.PresetIndex.ToString();
            }

            var dude = _scenList.Find(delegate (DorpDownPair<string, object> d)
            {
                return ((ushort)d.Value == ch);
            });

            if (dude != null)
            {
                // Removes only the first entry with that index.
                _scenList.Remove(dude);
            }

            //修改显示列表
            for (var i = 0; i < dataGridView12.Rows.Count; i++)
            {
                var pid = dataGridView12.Rows[i].Cells["Pid"].Value as ushort?;
                if (pid == presetInfo.PresetIndex)
                {
                    // The loop breaks right after the removal, so the shifted row indexes are
                    // never read.
                    dataGridView12.Rows.Remove(dataGridView12.Rows[i]); //删除显示条目
                    break;
                }
            }
        }

        /// <summary>
        /// 收到服务器对场景组的添加
        /// </summary>
        private void SceneFormNewDataAdd(object sender, NetEventArgs e)
        {
            // Only OK or Timeout adds the scene to the view.
            var code = e.Result;
            if (code == StrCode.OK || code == StrCode.Timeout)
            {
                AddNewSecenData(e);
            }
        }

        public void AddNewSecenData(NetEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            var presetInfo = (PresetInfo)e.Obj;

            var Pname = Encoding.UTF8.GetString(presetInfo.PresetName);
            var EndPos = Pname.IndexOf('\0');
            if (EndPos >= 0)
            {
                Pname = Pname.Remove(EndPos);
            }
            if (string.IsNullOrEmpty(Pname))
            {
                Pname = presetInfo.PresetIndex.ToString();
            }

            //保存原始新名字和Pid的结构
            var itemObj = new DorpDownPair<string, object>(Pname, presetInfo.PresetIndex);
            // The entry is added before the duplicate check, so a second add for the same index
            // leaves two entries, and a later rename or delete touches only the first.
            _scenList.Add(itemObj);

            //判断是否重复
            for (var i = 0; i < dataGridView12.RowCount; i++)
            {
                var pid = dataGridView12.Rows[i].Cells["Pid"].Value as ushort?;
                if (pid == presetInfo.PresetIndex)
                {
                    return;
                }
            }

            //放入列表显示
            var row = dataGridView12.Rows.Add();

            // Column 1 is Scene, because the designer adds checkbox, Scene and Pid in that order.
            dataGridView12.Rows[row].Cells[1].Value = Pname;
            dataGridView12.Rows[row].Cells["Pid"].Value = presetInfo.PresetIndex;
            // A newly added scene never starts as the current one.
            dataGridView12.Rows[row].Cells["checkbox"].Value = SelectedStatus.NoSelected;
        }


        /// <summary>
        /// Handles the full preset list, which rebuilds the grid.
        /// </summary>
        private void UpdateSceneFormNewData(object sender, NetEventArgs e)
        {
            var code = e.Result;
            if (code == StrCode.OK || code == StrCode.Timeout)
            {
                UpdateNewData(e);
            }
        }


        /// <summary>
        /// Handles the fixed-slot preset group, which updates names in place.
        /// </summary>
        public void UpdateSceneFormData(object sender, NetEventArgs e)
        {
            var code = e.Result;
            if (code == StrCode.OK || code == StrCode.Timeout)
            {
                UpdateData(e);
            }
        }

        /// <summary>
        /// 读取设备中场景组信息
        /// </summary>
        /// <param name="e"></param>
        public void UpdateData(NetEventArgs e)
        {
            // A null event returns, which is the case when ChangeLanguage runs before any group
            // has arrived.
            if (e == null)
            {
                return;
            }

            _lastevent = e;

            var presetinfoT = (GroupPresetInfoT)e.Obj;

            var oldRow = CurrSelectIndex;
            // The current row is the low byte of MsgTag minus one: 0x0103 gives 3 - 1 = 2, the
            // third row; a low byte of 0 gives -1, and no row is checked below.
            CurrSelectIndex = (ushort)(e.MsgTag & 0xFF) - 1; //当前场景
            var PresetInfoCount = presetinfoT.PresetInfo.Length;
            // Entry 0 is skipped and entry i fills row i - 1, so nine entries fill rows 0 to 7;
            // the name arrays have nine slots, so a longer array would index past them.
            for (var i = 1; i < PresetInfoCount; i++)
            {
                //截取传来的场景名字，若名字为空则用原始数据
                var Pname = presetinfoT.PresetInfo[i].PresetHeader.PresetStr;
                var EndPos = Pname.IndexOf('\0');
                if (EndPos >= 0)
                {
                    Pname = Pname.Remove(EndPos);
                }
                if (string.IsNullOrEmpty(Pname))
                {
                    // A blank name shows the default name for that slot in the current language.
                    Pname = _sceneDefaultName[i];
                }
                //多语言直接显示此变量的名称

                //修改显示列表
                if (i - 1 < dataGridView12.Rows.Count)
                {
                    dataGridView12.Rows[i - 1].Cells[1].Value = Pname;
                    dataGridView12.Rows[i - 1].Cells["Pid"].Value = (ushort)presetinfoT.PresetInfo[i].PresetIndex;
                }
                _sceneName[i] = Pname;
            }
            // An unchanged current index leaves the check marks alone, so repeated or replayed
            // messages do not toggle them.
            if (oldRow == CurrSelectIndex)
            {
                return;
            }

            // An unchecked target row is checked and the other rows are updated through
            // SetRadioButtonValue; a target row that is already checked is unchecked instead.
            if (CurrSelectIndex >= 0 && CurrSelectIndex < dataGridView12.Rows.Count)
            {
                var cell = dataGridView12.Rows[CurrSelectIndex].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                if (!cell.Enabled)
                {
                    return;
                }

                if ((SelectedStatus)cell.Value == SelectedStatus.NoSelected)
                {
                    cell.Value = SelectedStatus.Selected;
                    SetRadioButtonValue(cell);
                }
                else
                {
                    cell.Value = SelectedStatus.NoSelected;
                }
            }
        }

        private void UpdateNewData(NetEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            // MsgNum 0 clears _scenList and the grid first; any other number appends to the rows
            // already there.
            if (e.MsgNum == 0)
            {
                _scenList.Clear();
                dataGridView12.Rows.Clear();
            }

            // MsgTag carries the current scene's index; the cast keeps its low 16 bits, and the
            // matching row becomes checked and becomes CurrSelectIndex.
            var CurrPid = (ushort)e.MsgTag;
            var presetinfo = (PresetInfo[])e.Obj;
            for (int i = 0; i < presetinfo.Length; i++)
            {
                var Pname = Encoding.UTF8.GetString(presetinfo[i].PresetName);
                var EndPos = Pname.IndexOf('\0');
                if (EndPos >= 0)
                {
                    Pname = Pname.Remove(EndPos);
                }
                if (string.IsNullOrEmpty(Pname))
                {
                    Pname = presetinfo[i].PresetIndex.ToString();
                }

                //保存原始新名字和Pid的结构
                var itemObj = new DorpDownPair<string, object>(Pname, presetinfo[i].PresetIndex);
                _scenList.Add(itemObj);
                //放入列表显示
                var row = dataGridView12.Rows.Add();

                dataGridView12.Rows[row].Cells[1].Value = Pname;
                dataGridView12.Rows[row].Cells["Pid"].Value = presetinfo[i].PresetIndex;
                if (CurrPid == presetinfo[i].PresetIndex)
                {
                    dataGridView12.Rows[row].Cells["checkbox"].Value = SelectedStatus.Selected;
                    CurrSelectIndex = row;
                }
                else
                {
                    dataGridView12.Rows[row].Cells["checkbox"].Value = SelectedStatus.NoSelected;
                }
            }
        }

        /// <summary>
        /// 改变语言时执行多语言切换
        /// </summary>
        public void ChangeLanguage()
        {
            // Reloads the default names, then replays the last group so rows with blank names
            // switch language.
            _sceneDefaultName[0] = Tiger.app.Properties.Resources.MidForm_Scene0;
            _sceneDefaultName[1] = Tiger.app.Properties.Resources.MidForm_Scene1;
            _sceneDefaultName[2] = Tiger.app.Properties.Resources.MidForm_Scene2;
            _sceneDefaultName[3] = Tiger.app.Properties.Resources.MidForm_Scene3;
            _sceneDefaultName[4] = Tiger.app.Properties.Resources.MidForm_Scene4;
            _sceneDefaultName[5] = Tiger.app.Properties.Resources.MidForm_Scene5;
            _sceneDefaultName[6] = Tiger.app.Properties.Resources.MidForm_Scene6;
            _sceneDefaultName[7] = Tiger.app.Properties.Resources.MidForm_Scene7;
            _sceneDefaultName[8] = Tiger.app.Properties.Resources.MidForm_Scene8;

            myLabel1.MyText = Tiger.app.Properties.Resources.SceneView_List;
            UpdateData(_lastevent);
        }

        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Restores the grey used as the grid's default cell background when the pointer
                // leaves a row.
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(51, 51, 51);
            }
        }

        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Lightens the whole row under the pointer; the leave handler undoes it.
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(100, 100, 100);
            }
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Takes over cell painting: background and content are drawn normally, then, when the
            // border part is asked for, only black top and bottom lines are drawn, which separate
            // the rows.
            e.Handled = true;
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
            using (var p = new Pen(Color.Black))
            {
                if ((e.PaintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                {
                    e.Graphics.DrawLine(p, new Point(e.CellBounds.Left, e.CellBounds.Top),
                        new Point(e.CellBounds.Right, e.CellBounds.Top));
                    e.Graphics.DrawLine(p, new Point(e.CellBounds.Left, e.CellBounds.Bottom),
                        new Point(e.CellBounds.Right, e.CellBounds.Bottom));
                }
            }
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Win32.LockControl)
            {
                return;
            }
        }

        /// <summary>
        /// OK, Timeout and NoFileOrBreak stay silent; any other result shows one of two errors,
        /// chosen by DevManager.BLoadTopo.
        /// </summary>
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            var code = e.Result;
            if (code == StrCode.OK || code == StrCode.Timeout || code == StrCode.NoFileOrBreak)
            {
                return;
            }

            if (DevManager.BLoadTopo)
            {
                MsgBoxEx.Error(Tiger.app.Properties.Resources.MainForm_DspLoadTopoFailed);
            }
            else
            {
                MsgBoxEx.Error(Tiger.app.Properties.Resources.MainForm_DownLoadTopoFailed);
            }
        }

        /// <summary>
        /// Returns the first row whose status has numeric value 0, or -1 when no row has it; the
        /// row-pick handler uses this to ignore clicks on that row.
        /// </summary>
        private int GetCheckIndex()
        {
            for (var i = 0; i < dataGridView12.Rows.Count; i++)
            {
                var cell = dataGridView12.Rows[i].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                if ((int)cell.Value == 0)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// OK, Timeout and NoFileOrBreak stay silent; any other result shows the upload error.
        /// </summary>
        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            var code = e.Result;
            if (code == StrCode.OK || code == StrCode.Timeout || code == StrCode.NoFileOrBreak)
            {
                return;
            }

            MsgBoxEx.Error(Tiger.app.Properties.Resources.MainForm_UploadTopoFailed);
        }

        /// <summary>
        /// The returned number chooses what dataGridView1_CellClick does with the click.
        /// </summary>
        public delegate int BtnClick(object sender, DataGridViewCellMouseEventArgs e);

        /// <summary>
        /// Static, so the handlers are shared by every SceneView instance.
        /// </summary>
        public static event BtnClick BtnClickEvent;

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // The clip region must follow the new size, or the control stays clipped to its old
            // shape.
            CreateRegion();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var rect = ClientRectangle;
            // The path is also drawn one pixel smaller, because a rectangle's right and bottom
            // edges lie at Width and Height, just outside the drawable pixels.
            rect.Width--;
            rect.Height--;
            using (var pen = new Pen(_borderColor))
            {
                using (var path = DrawHelper.CreatePath(ClientRectangle, Width))
                {
                    e.Graphics.DrawPath(pen, path);
                }
                using (var path = DrawHelper.CreatePath(rect, Width))
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }
        }

        private void CreateRegion()
        {
            using (var path = DrawHelper.CreatePath(ClientRectangle, Width))
            {
                // Clips drawing and mouse hits to the path from DrawHelper.
                Region = new Region(path);
            }
        }

        private void UiInit()
        {
            // Appended after the designer's three columns, so the buttons sit at column index 3.
            var btnColumnRW = new DataGridViewCustomerButtonColumn(4)
            {
                HeaderText = Tiger.app.Properties.Resources.PLAYVIEW_OP,
                Width = 100,
                ReadOnly = true
            };
            dataGridView12.Columns.Add(btnColumnRW);

            myLabel1.MyText = Tiger.app.Properties.Resources.SceneView_List;

            _sceneDefaultName[0] = Tiger.app.Properties.Resources.MidForm_Scene0;
            _sceneDefaultName[1] = Tiger.app.Properties.Resources.MidForm_Scene1;
            _sceneDefaultName[2] = Tiger.app.Properties.Resources.MidForm_Scene2;
            _sceneDefaultName[3] = Tiger.app.Properties.Resources.MidForm_Scene3;
            _sceneDefaultName[4] = Tiger.app.Properties.Resources.MidForm_Scene4;
            _sceneDefaultName[5] = Tiger.app.Properties.Resources.MidForm_Scene5;
            _sceneDefaultName[6] = Tiger.app.Properties.Resources.MidForm_Scene6;
            _sceneDefaultName[7] = Tiger.app.Properties.Resources.MidForm_Scene7;
            _sceneDefaultName[8] = Tiger.app.Properties.Resources.MidForm_Scene8;

            // Eight rows take default names 1 to 8; name slot 0 is loaded but never shown in a
            // row.
            var sceneMaxNum = 8;

            for (var i = 0; i < sceneMaxNum; i++)
            {
                var index = dataGridView12.Rows.Add();
                dataGridView12.Rows[index].Cells[1].Value = _sceneDefaultName[i + 1];
            }

            //第一行为当前场景
            dataGridView12.Rows[0].Cells["checkbox"].Value = SelectedStatus.Selected;

            // Every row after the first starts unchecked.
            for (var i = 1; i < sceneMaxNum; i++)
            {
                dataGridView12.Rows[i].Cells["checkbox"].Value = SelectedStatus.NoSelected;
            }
            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // A click on the row GetCheckIndex reports returns here, before the parent is
                // hidden.
                var chk = GetCheckIndex();
                var current = e.RowIndex;
                if (current == chk)
                {
                    return;
                }
                var column = dataGridView12.Columns["checkbox"];

                if (column is DataGridViewCheckBoxColumn)
                {
                    var cell = dataGridView12.Rows[e.RowIndex].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                    if (!cell.Enabled)
                    {
                        return;
                    }
                    // Checking a row updates the others through SetRadioButtonValue, records it as
                    // current and loads its scene; a row with no Pid loads id 0, as GetId returns.
                    if ((SelectedStatus)cell.Value == SelectedStatus.NoSelected)
                    {
                        cell.Value = SelectedStatus.Selected;
                        SetRadioButtonValue(cell);
                        CurrSelectIndex = e.RowIndex;
                        // The device list only shows the picked scene in its combo: the pick recalls it here.
                        DevManager.CurrentPresetInfo.LoadTopo(GetId(e.RowIndex));
                    }
                    else
                    {
                        cell.Value = SelectedStatus.NoSelected;
                    }
                }
            }
            // Header clicks and every pick that reaches this point hide the parent control.
            Parent.Visible = false;
        }

        private void SetRadioButtonValue(DataGridViewDisableCheckBoxCell cell)
        {
            // The device list is looked up by the name "devlistView".
            var pListView = ViewCollection.GetUserControl<DevListView>("devlistView");
            var value = (SelectedStatus)cell.Value;
            // A status with numeric value 0 sets every other row to NoSelected; any other status
            // sets them to Selected.
            if ((int)value == 0)
            {
                value = SelectedStatus.NoSelected;
            }
            else
            {
                value = SelectedStatus.Selected;
            }
            for (var i = 0; i < dataGridView12.Rows.Count; i++)
            {
                var c = dataGridView12.Rows[i].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                if (!c.Equals(cell))
                {
                    c.Value = value;
                }
                else
                {
                    // The clicked row passes its Pid to the device list only when the Pid cell has
                    // been filled.
                    var pidValue = dataGridView12.Rows[i].Cells["Pid"].Value;
                    if (pidValue != null)
                    {
                        pListView.SetSceneIndex((ushort)pidValue);
                    }
                }
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var iRet = 0;
            // The event is invoked with no null check, so a click with no subscriber throws
            // NullReferenceException; with several subscribers only the last one's return value
            // counts.
            iRet = BtnClickEvent(sender, e);
            switch (iRet)
            {
                // Results 0 and 3, and any value not listed, do nothing. Result 2 exports the
                // clicked row's scene to a file, and result 1 imports a file into it.
                case 0:
                    return;

                case 2:
                    // GetId returns a ushort, so the lower bound always holds and only ids 0 to 8
                    // are exported.
                    var i2 = GetId(e.RowIndex);
                    // Export accepts scenes 0 to 8, while import starts at scene 1, so scene 0
                    // can only be exported.
                    if (i2 >= 0 && i2 <= 8)
                    {
                        var sfDialog = new SaveFileDialog()
                        {
                            Filter = Tiger.app.Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat"
                        };

                        // EndsWith is case-sensitive by default, so a name ending in ".DAT" is
                        // refused.
                        if (sfDialog.ShowDialog() != DialogResult.OK || !sfDialog.FileName.EndsWith(".dat"))
                        {
                            return;
                        }
                        DevManager.CurrentPresetInfo.Download(0, i2, sfDialog.FileName);
                        return;
                    }
                    return;

                case 1:
                    var i1 = GetId(e.RowIndex);
                    if (i1 > 0 && i1 <= 8)
                    {
                        var ofDialog = new OpenFileDialog
                        {
                            Filter = Tiger.app.Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat"
                        };

                        if (ofDialog.ShowDialog() == DialogResult.OK && ofDialog.FileName.EndsWith(".dat"))
                        {
                            try
                            {
                                // A SmartException shows the scene-type error; any other exception
                                // passes on to the caller.
                                DevManager.CurrentPresetInfo.UpLoad(i1, ofDialog.FileName,
                                    BasicConfig.ModuleInfo.TopoKey);
                            }
                            catch (SmartException)
                            {
                                MsgBoxEx.Error(Tiger.app.Properties.Resources.Error_Scene_Topo_Type);
                            }
                        }
                    }
                    return;

                case 3:
                    return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 230 by 40 title label above a 230 by 303 grid with hidden headers,
        /// inside a 230 by 360 control; rows and headers are 37 pixels tall.
        /// </summary>
        private void InitializeComponent()
        {
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            myLabel1 = new MyLabel();
            dataGridView12 = new DataGridView();
            dataGridViewDisableCheckBoxColumn1 = new DataGridViewDisableCheckBoxColumn();
            checkbox = new DataGridViewDisableCheckBoxColumn();
            Scene = new DataGridViewTextBoxColumn();
            Pid = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)dataGridView12).BeginInit();
            SuspendLayout();
            // 
            // myLabel1
            // 
            myLabel1.BackColor = Color.FromArgb(51, 51, 51);
            myLabel1.ControlId = 0;
            myLabel1.CurrentValue = null;
            myLabel1.FocusBorderColor = Color.FromArgb(51, 51, 51);
            myLabel1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            myLabel1.ForeColor = Color.Gray;
            myLabel1.IsExternalPaint = false;
            myLabel1.IsSetp = false;
            myLabel1.LinkControlId = 0;
            myLabel1.Location = new Point(0, 0);
            myLabel1.MyCursor = Cursors.Default;
            myLabel1.MyText = "场景列表";
            myLabel1.Name = "myLabel1";
            myLabel1.Size = new Size(230, 40);
            myLabel1.TabIndex = 27;
            myLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dataGridView12
            // 
            dataGridView12.AllowUserToAddRows = false;
            dataGridView12.AllowUserToDeleteRows = false;
            dataGridView12.AllowUserToResizeColumns = false;
            dataGridView12.AllowUserToResizeRows = false;
            dataGridView12.BackgroundColor = Color.FromArgb(51, 51, 51);
            dataGridView12.BorderStyle = BorderStyle.None;
            dataGridView12.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridView12.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(31, 39, 48);
            dataGridViewCellStyle1.SelectionForeColor = Color.FromArgb(115, 141, 167);
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dataGridView12.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView12.ColumnHeadersHeight = 37;
            dataGridView12.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView12.ColumnHeadersVisible = false;
            dataGridView12.Columns.AddRange(new DataGridViewColumn[] { checkbox, Scene, Pid });
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(179, 179, 179);
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(51, 51, 51);
            dataGridViewCellStyle2.SelectionForeColor = Color.FromArgb(179, 179, 179);
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dataGridView12.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridView12.EditMode = DataGridViewEditMode.EditOnF2;
            dataGridView12.EnableHeadersVisualStyles = false;
            dataGridView12.GridColor = Color.Black;
            dataGridView12.Location = new Point(0, 40);
            dataGridView12.MultiSelect = false;
            dataGridView12.Name = "dataGridView12";
            dataGridView12.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(0, 13, 26);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            dataGridView12.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridView12.RowHeadersVisible = false;
            dataGridView12.RowTemplate.Height = 37;
            dataGridView12.ScrollBars = ScrollBars.Vertical;
            dataGridView12.Size = new Size(230, 303);
            dataGridView12.TabIndex = 28;
            // 
            // dataGridViewDisableCheckBoxColumn1
            // 
            dataGridViewDisableCheckBoxColumn1.FalseValue = "NoSelected";
            dataGridViewDisableCheckBoxColumn1.HeaderText = "Column1";
            dataGridViewDisableCheckBoxColumn1.IndeterminateValue = "Indeterminate";
            dataGridViewDisableCheckBoxColumn1.Name = "dataGridViewDisableCheckBoxColumn1";
            dataGridViewDisableCheckBoxColumn1.TrueValue = "Selected";
            dataGridViewDisableCheckBoxColumn1.Width = 40;
            // 
            // checkbox
            // 
            checkbox.FalseValue = "NoSelected";
            checkbox.HeaderText = "Column1";
            checkbox.IndeterminateValue = "Indeterminate";
            checkbox.Name = "checkbox";
            checkbox.ReadOnly = true;
            checkbox.ToolTipText = "双击切换场景";
            checkbox.TrueValue = "Selected";
            checkbox.Width = 40;
            // 
            // Scene
            // 
            Scene.HeaderText = "Column1";
            Scene.Name = "Scene";
            Scene.ReadOnly = true;
            Scene.Width = 90;
            // 
            // Pid
            // 
            Pid.HeaderText = "Pid";
            Pid.Name = "Pid";
            Pid.Visible = false;
            // 
            // SceneView
            // 
            BackColor = Color.FromArgb(51, 51, 51);
            Controls.Add(dataGridView12);
            Controls.Add(myLabel1);
            ForeColor = Color.FromArgb(179, 179, 179);
            Name = "SceneView";
            Size = new Size(230, 360);
            ((ISupportInitialize)dataGridView12).EndInit();
            ResumeLayout(false);
        }
    }
}
