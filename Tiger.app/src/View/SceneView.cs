/*
 * Shows a list of scene rows in a user control shaped like a rounded callout with an upward notch,
 * where a checkbox column acts as a single-choice selector and a text column holds scene names.
 * The constructor builds eight default rows, clips the control to its outline and subscribes to
 * grid events and to static DevManager events. Preset results arriving through PresetGeted pass
 * through UpdateData, which renames rows and moves the check to the scene named in the message
 * tag. A row click does the same locally and then hides the parent, with SetRadioButtonValue
 * keeping the other rows in step and telling the device-list view which row was chosen. Mouse
 * clicks are also routed through the static BtnClickEvent, whose return code picks scene file
 * download or upload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Ixdenex.app.View.SimpleView;
using Ixdenex.bas;
using Ixdenex.bas.Protocal;
using Ixdenex.gui.Lib;

namespace Ixdenex.app.View
{
    public partial class SceneView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Zero-based row of the current scene, set from the message tag in UpdateData, from a row
        /// click, or through CurrSelectIndex; it starts at 0, matching the first row checked in
        /// UiInit.
        /// </summary>
        private int currSelectIndex;
        /// <summary>
        /// Same gray as the control's background, so the outline drawn in OnPaint blends into it.
        /// </summary>
        private Color _borderColor = Color.FromArgb(51, 51, 51);
        /// <summary>
        /// The returned int is read by dataGridView1_CellClick: 1 starts an upload, 2 a download,
        /// any other value does nothing.
        /// </summary>
        public delegate int BtnClick(object sender, DataGridViewCellMouseEventArgs e);
        /// <summary>
        /// Static, so one set of handlers serves every SceneView instance; with several handlers
        /// attached, the click code sees the value returned by the last one invoked.
        /// </summary>
        public static event BtnClick BtnClickEvent;

        /// <summary>
        /// Indexed by scene number: entries 1 to 8 label the eight rows (row r shows entry r+1),
        /// and entry 0 is loaded but never placed in a row.
        /// </summary>
        private string[] sceneDefaultName = new string[9];
        /// <summary>
        /// Names last written by UpdateData, stored under the preset index rather than the row
        /// index.
        /// </summary>
        private string[] sceneName = new string[9];
        /// <summary>
        /// Kept so ChangeLanguage can replay the last preset data against new default names; null
        /// until UpdateData first runs with data.
        /// </summary>
        private NetEventArgs lastevent;
        public SceneView()
        {
            // User painting with double buffering lets OnPaint draw the notched outline without
            // flicker when the control is resized.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            // InitializeComponent must run first, because UiInit adds rows to the grid it creates.
            InitializeComponent();
            UiInit();

            // Clips the control to the notched outline; OnSizeChanged rebuilds the clip after
            // every resize.
            CreateRegion();
            // The handler names are crossed: CellClick goes to dataGridView1_CellContentClick,
            // which selects a scene, and CellMouseClick goes to dataGridView1_CellClick, which
            // handles upload and download.
            this.dataGridView12.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView12.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellClick);
            this.dataGridView12.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);
            this.dataGridView12.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellContentDoubleClick);
            this.dataGridView12.CellMouseEnter += new DataGridViewCellEventHandler(dataGridView1_CellMouseEnter);
            this.dataGridView12.CellMouseLeave += new DataGridViewCellEventHandler(dataGridView1_CellMouseLeave);
            DevManager.TopoUpLoaded += new EventHandler<NetEventArgs>(this.PresetManager_TopoUpLoaded);
            DevManager.TopoDownLoaded += new EventHandler<NetEventArgs>(this.PresetManager_TopoDownLoaded);
            DevManager.PresetGeted += new EventHandler<NetEventArgs>(UpdateSceneFormData);
        }

        public void UpdateSceneFormData(object sender, NetEventArgs e)
        {
            strCode code = e.Result;
            // Results other than Success and alreadSended leave names and selection unchanged.
            if (code == strCode.Success || code == strCode.alreadSended)
            {
                UpdateData(e);
            }
        }

        public void UpdateData(NetEventArgs e)
        {
            // Null is an expected input here, since ChangeLanguage passes lastevent before any
            // preset data has arrived.
            if (e == null)
            {
                return;
            }
            lastevent = e;
            // The payload must be a GroupPresetInfo_t; the cast throws for anything else.
            GroupPresetInfo_t info = (GroupPresetInfo_t)e.obj;
            int preindex = currSelectIndex;
            // The scene number is the low byte of the tag, made zero-based: a tag of 0x0305 gives
            // low byte 5 and row index 4, the fifth row.
            currSelectIndex = (ushort)(e.msg_tag & 0xFF) - 1;
            int count = info.PresetInfo.Length;
            // Preset 0 is skipped; preset i is shown in row i-1, so presets 1 to 8 fill the eight
            // rows.
            for (int i = 1; i < count; i++)
            {
                string str = info.PresetInfo[i].PresetHeader.PresetStr;
                // The name may carry NUL padding, so everything from the first '\0' on is dropped.
                int index = str.IndexOf('\0');
                if (index >= 0)
                {
                    str = str.Remove(index);
                }
                // An empty name, or one that held only NULs, falls back to the default label for
                // that scene number.
                if (string.IsNullOrEmpty(str))
                {
                    str = sceneDefaultName[i];
                }

                // Presets beyond the number of rows are recorded in sceneName but not displayed.
                if (i - 1 < dataGridView12.Rows.Count)
                {
                    dataGridView12.Rows[i - 1].Cells[1].Value = str;
                }
                sceneName[i] = str;
            }
            // The check is only moved when the scene index changed, so repeated events for the
            // same scene leave the rows as they are.
            if (preindex == currSelectIndex)
            {
                return;
            }

            // A negative index (low byte 0) does not pass this test.
            if (currSelectIndex >= 0 && currSelectIndex < dataGridView12.Rows.Count)
            {
                DataGridViewDisableCheckBoxCell checkcell = dataGridView12.Rows[currSelectIndex].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                // A disabled row keeps its checkbox as is, although currSelectIndex already holds
                // the new index.
                if (!checkcell.Enabled) return;
                if ((SelectedStatus)checkcell.Value == SelectedStatus.NoSelected)
                {
                    checkcell.Value = SelectedStatus.Selected;
                    // Passes the new state to every other row and reports the row to the device
                    // list.
                    SetRadioButtonValue(checkcell);
                }
                else
                {
                    // A row that was already checked becomes unchecked here, and the other rows
                    // are not touched.
                    checkcell.Value = SelectedStatus.NoSelected;
                }
            }
        }
        public int CurrSelectIndex
        {
            get
            {
                return currSelectIndex;
            }
            set
            {
                currSelectIndex = value;
            }
        }


        public void ChangeLanguage()
        {
            sceneDefaultName[0] = Properties.Resources.MidForm_Scene0;
            sceneDefaultName[1] = Properties.Resources.MidForm_Scene1;
            sceneDefaultName[2] = Properties.Resources.MidForm_Scene2;
            sceneDefaultName[3] = Properties.Resources.MidForm_Scene3;
            sceneDefaultName[4] = Properties.Resources.MidForm_Scene4;
            sceneDefaultName[5] = Properties.Resources.MidForm_Scene5;
            sceneDefaultName[6] = Properties.Resources.MidForm_Scene6;
            sceneDefaultName[7] = Properties.Resources.MidForm_Scene7;
            sceneDefaultName[8] = Properties.Resources.MidForm_Scene8;
            myLabel1.MyText = Properties.Resources.SceneView_List;
            // Replaying the last event applies the new defaults to rows whose preset name is
            // empty; with no event yet, the rows keep the previous language's labels.
            this.UpdateData(lastevent);
        }

        /// <summary>
        /// Restores the base row gray when the pointer leaves; together with CellMouseEnter this
        /// gives a hover highlight, and the header row (index -1) is ignored.
        /// </summary>
        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(51, 51, 51);
            }
        }

        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(100, 100, 100);
            }
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Marking the event handled stops default painting, so each cell shows only its
            // background, content and the black lines at its top and bottom, with no vertical
            // borders.
            e.Handled = true;
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
            using (Pen pen = new Pen(Color.Black))
            {
                if ((e.PaintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
                {
                    e.Graphics.DrawLine(pen, new Point(e.CellBounds.Left, e.CellBounds.Top),
                     new Point(e.CellBounds.Right, e.CellBounds.Top));
                    e.Graphics.DrawLine(pen, new Point(e.CellBounds.Left, e.CellBounds.Bottom),
                     new Point(e.CellBounds.Right, e.CellBounds.Bottom));
                }
            }
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Win32.LockControl) return;
        }
  
        private void PresetManager_TopoDownLoaded(object sender, NetEventArgs e)
        {
            switch (e.Result)
            {
                case strCode.Success:
                case strCode.ExceededUpLimit:
                case strCode.ExceededDownLimit:
                    break;
                default:
                    {
                        // bLoadTopo picks which failure text is shown for the same set of failing
                        // results.
                        if (DevManager.bLoadTopo)
                        {
                            MsgBoxEx.Error(Properties.Resources.MainForm_DspLoadTopoFailed);
                        }
                        else
                        {
                            MsgBoxEx.Error(Properties.Resources.MainForm_DownLoadTopoFailed);
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Returns the first row whose checkbox value has integer form 0, which the click handler
        /// treats as the checked row, or -1 when no row has it.
        /// </summary>
        private int GetCheckIndex()
        {
            for (int i = 0; i < dataGridView12.Rows.Count; i++)
            {
                DataGridViewDisableCheckBoxCell checkcell = dataGridView12.Rows[i].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                if ((Int32)checkcell.Value == 0)
                {
                    return i;
                }
            }
            return -1;
        }
        private void PresetManager_TopoUpLoaded(object sender, NetEventArgs e)
        {
            // Success and the two limit results pass silently; every other result shows an upload
            // failure message.
            switch (e.Result)
            {
                case strCode.Success:
                case strCode.ExceededUpLimit:
                case strCode.ExceededDownLimit:
                    break;
                default:
                    {
                        MsgBoxEx.Error(Properties.Resources.MainForm_UploadTopoFailed);
                        break;
                    }
            }
        }
        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            this.CreateRegion();
        }

        /// <summary>
        /// The outline is drawn twice: at the full client size its right and bottom edges lie on
        /// Width and Height, just outside the drawable pixels, so the second pass one pixel in
        /// keeps those edges visible.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            var rect = this.ClientRectangle;
            rect.Width--;
            rect.Height--;
            using (var pen = new Pen(_borderColor))
            {
                using (var path = CreatePath(this.ClientRectangle))
                {
                    e.Graphics.DrawPath(pen, path);
                }

                using (var path = CreatePath(rect))
                {
                    e.Graphics.DrawPath(pen, path);
                }
            }
        }

        private void CreateRegion()
        {
            using (System.Drawing.Drawing2D.GraphicsPath path = CreatePath(this.ClientRectangle))
            {
                this.Region = new Region(path);
            }
        }

        /// <summary>
        /// Builds a rounded rectangle with 8-pixel corner arcs whose top edge sits 8 pixels down,
        /// with a triangular tip rising to rect.Y at the center.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath CreatePath(Rectangle rect)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            

            path.AddArc(rect.X, rect.Y + 8, 8, 8, 180, 90);
            // The tip is centered on the control's Width, not on rect, so both outline passes
            // share it; at Width 130 the base runs from x 60 to 70 at rect.Y+8 and the tip is at x
            // 65.
            path.AddLine(new Point(rect.X + this.Width/2 -5, rect.Y + 8), new Point(rect.X + this.Width/2, rect.Y));
            path.AddLine(new Point(rect.X + this.Width/2, rect.Y), new Point(rect.X + this.Width/2 + 5, rect.Y + 8));
            path.AddArc(rect.Right - 9, rect.Y + 8, 8, 8, 270, 90);
            path.AddArc(rect.Right - 9, rect.Bottom - 9, 8, 8, 0, 90);
            path.AddArc(rect.X, rect.Bottom - 9, 8, 8, 90, 90);
            path.CloseFigure();
            return path;
        }
        void UiInit()
        {
            DataGridViewCustomerButtonColumn pinyinButton = new DataGridViewCustomerButtonColumn(4);

            pinyinButton.HeaderText = Ixdenex.app.Properties.Resources.PLAYVIEW_OP;
            pinyinButton.Width = 100;
            pinyinButton.ReadOnly = true;

            this.myLabel1.MyText = Properties.Resources.SceneView_List;
            sceneDefaultName[0] = Properties.Resources.MidForm_Scene0;
            sceneDefaultName[1] = Properties.Resources.MidForm_Scene1;
            sceneDefaultName[2] = Properties.Resources.MidForm_Scene2;
            sceneDefaultName[3] = Properties.Resources.MidForm_Scene3;
            sceneDefaultName[4] = Properties.Resources.MidForm_Scene4;
            sceneDefaultName[5] = Properties.Resources.MidForm_Scene5;
            sceneDefaultName[6] = Properties.Resources.MidForm_Scene6;
            sceneDefaultName[7] = Properties.Resources.MidForm_Scene7;
            sceneDefaultName[8] = Properties.Resources.MidForm_Scene8;

            // Eight rows for scenes 1 to 8; default name index i+1 goes to row i.
            int count = 8;
            for (int i = 0; i < count; i++)
            {
                int index = dataGridView12.Rows.Add();
                dataGridView12.Rows[index].Cells[1].Value = sceneDefaultName[i + 1];
            }

            // Only the first row starts checked, in step with currSelectIndex starting at 0.
            dataGridView12.Rows[0].Cells["checkbox"].Value = SelectedStatus.Selected;
            for (int i = 1; i < count; i++)
            {
                dataGridView12.Rows[i].Cells["checkbox"].Value = SelectedStatus.NoSelected;
            }
            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void UpdateView(int index)
        {
        }

        void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int checkIndex = GetCheckIndex();
                // Returning here skips the hide at the end, so clicking the already checked row
                // leaves the parent visible.
                if(e.RowIndex == checkIndex)
                {
                    return;//当前已选中
                }
                DataGridViewColumn col = dataGridView12.Columns["checkbox"];
                // Scene selection only happens when the checkbox column is a
                // DataGridViewCheckBoxColumn.
                if (col is DataGridViewCheckBoxColumn)
                {
                    DataGridViewDisableCheckBoxCell checkcell = dataGridView12.Rows[e.RowIndex].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                    if (!checkcell.Enabled) return;
                    if ((SelectedStatus)checkcell.Value == SelectedStatus.NoSelected)
                    {
                        checkcell.Value = SelectedStatus.Selected;
                        SetRadioButtonValue(checkcell);
                        currSelectIndex = e.RowIndex ;

                    }
                    else
                    {
                        checkcell.Value = SelectedStatus.NoSelected;
                    }
                }
            }
            // Reached for every other click, including header clicks (RowIndex -1), and hides the
            // container holding this list.
            this.Parent.Visible = false;
        }
        private void SetRadioButtonValue(DataGridViewDisableCheckBoxCell cell)
        {
            // The device list is looked up by its registered name on every call.
            DevListView dlv = Service.ViewCollection.GetUserControl<DevListView>("devlistView");            
            SelectedStatus status = (SelectedStatus)cell.Value;
            // A cell value with integer form 0 makes every other row NoSelected, any other value
            // makes them Selected; as GetCheckIndex treats 0 as checked, a newly checked cell
            // clears the rest.
            if ((Int32)status == 0)
            {
                status = SelectedStatus.NoSelected;
            }
            else
            {
                status = SelectedStatus.Selected;
            }
            for (int i = 0; i < dataGridView12.Rows.Count; i++)
            {
                DataGridViewDisableCheckBoxCell checkcell = dataGridView12.Rows[i].Cells["checkbox"] as DataGridViewDisableCheckBoxCell;
                if (!checkcell.Equals(cell))
                {
                    checkcell.Value = status;
                }
                else
                {
                    // The matching cell is not changed; its row index is passed to the device list
                    // instead.
                    dlv.SetSceneIndex(i);
                }
            }

        }
        void dataGridView1_CellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int index = 0;
            // The handler's return code decides what the click does; the cell's row is used as the
            // scene index below.
            index = BtnClickEvent(sender, e);
            switch (index)
            {
                case 2://下载
                    {
                        int row = e.RowIndex;
                        // Download accepts rows 0 to 8 while upload accepts only 1 to 8, so the
                        // first row can be saved to a file but not loaded from one.
                        if (row > -1 && row <= 8)
                        {
                            SaveFileDialog sf = new SaveFileDialog();
                            sf.Filter = Ixdenex.app.Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";
                            if (sf.ShowDialog() == DialogResult.OK)
                            {
                                string path = sf.FileName;
                                // The extension test is case-sensitive, so a path ending in ".DAT"
                                // is ignored without any message.
                                if (path.EndsWith(".dat"))
                                {
                                    // Saves the scene at this row index to the chosen .dat file,
                                    // passing 0u as the first argument.
                                    DevManager.currentPresetInfo.Download(0u, (UInt16)row, path);
                                }
                            }
                        }
                        break;
                    }
                case 1://上传
                    {
                        int row = e.RowIndex;
                        if (row > 0 && row <= 8)
                        {
                            OpenFileDialog sf = new OpenFileDialog();
                            sf.Filter = Ixdenex.app.Properties.Resources.MainForm_SceneFile + "(*.dat)|*.dat";
                            if (sf.ShowDialog() == DialogResult.OK)
                            {
                                string path = sf.FileName;
                                if (path.EndsWith(".dat"))
                                {
                                    // Loads the chosen .dat file into the scene at this row index,
                                    // passing the configured TopoKey along with the path.
                                    DevManager.currentPresetInfo.UpLoad((UInt16)row, path, Ixdenex.bas.Configuration.BasicConfig.TopoKey);
                                }
                            }
                        }
                        break;
                    }
            }
        }
    }
}
