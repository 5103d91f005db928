/*
 * Shows the playlist of a USB drive on the connected device and controls its playback. On login,
 * GetUsbStatus asks for the mount state. The reply (status cmd 226) sets UsbMountstatus, which
 * fires IsUSBMount2, and that calls getPlayList. Playlist bytes build up in
 * DevManager_USBPlayListGetted until the final message, then fill real_list, file_list, save_list
 * and the grid. Button changes on PlayListViewData reach PropertyChanged handlers that send
 * commands through Protocal.PlayUSBPlayList. Incoming status messages move the selection, update
 * the time label and slider, and apply echoed swaps, deletes and appends. The handlers share
 * cur_filename, isdrap and IsSendPlayPause, and they expect Init to have set PlaylViewData before
 * any device event arrives.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.gui.UserControls;
using Tiger.app.Configuration;
using Tiger.app.View.SimpleView;
using System.Linq;
using Tiger.gui.dialog;
using Tiger.app.Configuration.DataModel;
using System.Drawing;
using Tiger.app.Forms;
using Tiger.app.Service;

namespace Tiger.app.View
{
    /// <summary>
    /// ToolboxItem(false) keeps this control out of the Windows Forms designer toolbox.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public class PlayListView : BaseView
    {
        /// <summary>
        /// Setting PlaylViewData rebinds the controls and event handlers through UpdateParam.
        /// </summary>
        private Tiger.app.View.PlayListViewData playlViewData;
        /// <summary>
        /// Seek-drag state. 0 means status messages update the label and slider; 1 is set on slider
        /// mouse-down and suppresses those updates; 2 is set after a seek is sent and skips two
        /// more status messages before returning to 0, so the thumb does not jump back to a
        /// position reported before the seek took effect.
        /// </summary>
        private int isdrap = 0;
        /// <summary>
        /// Holds one display name per grid row. cur_filename is turned back into an index with
        /// IndexOf, so if two tracks share a display name, every lookup finds the first of them.
        /// </summary>
        private List<string> file_list;
        /// <summary>
        /// real_list holds full device paths, file_list the names shown in the grid, and save_list
        /// the list as first received. real_list and file_list stay index-aligned with the grid
        /// rows and with the device's track positions, so every swap or removal must touch them
        /// together.
        /// </summary>
        private List<string> real_list;
        /// <summary>
        /// Read only in getSendStatus, and only when both of its arguments are true.
        /// </summary>
        private List<string> save_list;
        /// <summary>
        /// Static, so it is shared by every instance of this view. It is set once a complete
        /// playlist has been received.
        /// </summary>
        public static bool isPlayListGet = false;
        public bool isPlay = false;
        /// <summary>
        /// Count of write chunks plus one. getSendStatus sets it, and DevManager_USBWriteRes stops
        /// sending when CurNum reaches it.
        /// </summary>
        private ushort TotalNum = 0;
        /// <summary>
        /// Display name of the current track, or null before any track is chosen. Every transport
        /// and list command except GetUsbStatus returns without sending while it is null.
        /// </summary>
        private string cur_filename;
        /// <summary>
        /// Counts status messages received while isdrap is 2. It goes back to 0 when it reaches 2,
        /// and isdrap is cleared at the same moment.
        /// </summary>
        private int time = 0;
        /// <summary>
        /// 绑定和解绑绑定数据
        /// </summary>
        public PlayListViewData PlaylViewData
        {
            get
            {
                return this.playlViewData;
            }
            set
            {
                // The field is assigned before UpdateParam runs, because UpdateParam reads the new
                // object back through this getter.
                this.playlViewData = value;
                this.UpdateParam();
            }
        }
        /// <summary>
        /// Holds the chunks of the encoded playlist built by getSendStatus. Entry k - 1 goes out as
        /// chunk number k.
        /// </summary>
        System.Collections.Generic.List<byte[]> sendbytes = new List<byte[]>();
        /// <summary>
        /// Collects playlist payload bytes across messages until the closing message arrives. It is
        /// cleared after decoding and on logoff.
        /// </summary>
        System.Collections.Generic.List<byte> recbytes = new List<byte>();
        /// <summary>
        /// Holds the decoded playlist text for the short time it takes to split it. It is set back
        /// to null once the lists exist.
        /// </summary>
        string playlistcontent = "";
        /// <summary>
        /// Starts true, so the first change the user makes to play/pause is sent to the device.
        /// </summary>
        public bool IsSendPlayPause = true;
        StringBuilder playlistbuilder = new StringBuilder();
        private void UnBindValue()
        {
        }
        /// <summary>
        /// 1-based number of the next chunk to write.
        /// </summary>
        ushort CurNum = 1;
        /// <summary>
        /// Assigns the data's NotifyValue objects as the controls' values and hooks the handlers
        /// that turn their changes into device commands. Nothing happens while PlaylViewData is
        /// null.
        /// </summary>
        public void UpdateParam()
        {
            if (this.PlaylViewData != null)
            {
                // The gain bar uses the designer range -72 to 12, and this line binds it to
                // ChanGain.
                this.levelTrackBar_Gain.Value = this.PlaylViewData.ChanGain;
                this.checkedButton2.Value = this.PlaylViewData.playpau;
                // checkedButton6 is the mute button. Hovering over it also reveals the gain bar.
                this.checkedButton6.Value = this.PlaylViewData.Mute;
                this.checkedButton1.Value = this.PlaylViewData.prebtn;
                this.checkedButton2.Value = this.PlaylViewData.playpau;
                this.checkedButton3.Value = this.PlaylViewData.nextbtn;
                this.checkedButton5.Value = this.PlaylViewData.stopbtn;
                // Removing before adding keeps exactly one subscription however often UpdateParam
                // runs. Removing with a new delegate works because delegates compare equal when
                // target and method match.
                this.PlaylViewData.prebtn.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.prebtn_click);
                this.PlaylViewData.nextbtn.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.nextbtn_click);
                this.PlaylViewData.stopbtn.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.stopbtn_click);
                this.PlaylViewData.playpau.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.playpu_click);
                // Only element 0 of RecordEnabled and of UsbMountstatus is bound here, so element
                // 0 must already hold an object when UpdateParam runs.
                this.PlaylViewData.RecordEnabled[0].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.IsUSBMount);
                this.PlaylViewData.UsbMountstatus[0].PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.IsUSBMount2);
                this.PlaylViewData.IsPlayListEmpty.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.PlayListChanged);
                this.PlaylViewData.prebtn.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.prebtn_click);
                this.PlaylViewData.nextbtn.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.nextbtn_click);
                this.PlaylViewData.stopbtn.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.stopbtn_click);
                this.PlaylViewData.playpau.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.playpu_click);
                this.PlaylViewData.RecordEnabled[0].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.IsUSBMount);
                this.PlaylViewData.UsbMountstatus[0].PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.IsUSBMount2);
                this.PlaylViewData.IsPlayListEmpty.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.PlayListChanged);
            }
        }
        public PlayListView()
            : base(0, true)
        {

            // This call must come first, because every line after it touches controls that
            // InitializeComponent creates.
            InitializeComponent();

            levelTrackBar_Gain.isUseBackImageLine = true;
            DevManager.DeviceLogoff += new EventHandler<NetEventArgs>(DevManager_DeviceLogoff);
            DevManager.DeviceLogined += new EventHandler<NetEventArgs>(DevManager_DeviceLogined);
             // Ui_init adds the grid columns and wires the grid and hover handlers. registEvent
             // then wires the slider and the USB message handlers from DevManager.
             Ui_init();
            registEvent();
        }

        /// <summary>
        /// PlaylViewData is fetched here and not in the constructor, so the PropertyChanged
        /// handlers bound in UpdateParam exist only after Init has run.
        /// </summary>
        public override void Init()
        {
            base.Init();

            // Replaces PlaylViewData with the instance held by ViewDataService. Through the
            // property setter this rebinds all controls and handlers.
            UpdatePLAYData();
        }

        /// <summary>
        /// While the flag is false, one change of the play/pause value is absorbed without sending
        /// a command, and the flag is set true again. Code that sets the button to mirror the
        /// device clears the flag first, so the device does not get its own state echoed back.
        /// </summary>
        private void playpu_click(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

            // playpau is read after the change, so the command sent matches the button's new
            // state.
            if (IsSendPlayPause)
                Play_Pause(PlaylViewData.playpau.Value);
            else
                IsSendPlayPause = true;
        }


        private void prebtn_click(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The handler runs on any PropertyChanged of prebtn, so each change of that value
            // moves one track back. PlayNext and PlayStop are driven the same way.
            PlayPre();
        }

        private void nextbtn_click(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PlayNext();
        }

        private void stopbtn_click(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PlayStop();
        }

        /// <summary>
        /// The panel is reset to empty. recbytes is cleared so that a partial playlist from the old
        /// session is not prefixed to the next one.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            // Disables the transport, refresh and seek controls and clears the grid and the time
            // display, so nothing stays clickable without a device.
            checkedButton1.Enabled = false;
            checkedButton2.Enabled = false;
            checkedButton3.Enabled = false;
            checkedButton5.Enabled = false;
            button1.Enabled = false;
            dataGridView12.Rows.Clear();
            recbytes.Clear();
            myLabel_cur.Text = "00:00/00:00";
            mySlider1.Value = 0;
            mySlider1.MaxNum = 1;
            mySlider1.Enabled = false;
            // These assignments can fire IsUSBMount, IsUSBMount2 and PlayListChanged. The first
            // two act only if DevManager.CurrentDevice is still set at this moment.
            // PlayListChanged disables the controls again once IsPlayListEmpty becomes true.
            PlaylViewData.RecordEnabled[0].Value = false;
            PlaylViewData.UsbMountstatus[0].Value = false;
            PlaylViewData.IsPlayListEmpty.Value = true;
        }

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            // The device answers with a status message whose cmd is 226, handled in
            // DevManager_USBPlayStatusGetted.
            GetUsbStatus();
        }

        public void UpdatePLAYData()
        {
            PlaylViewData = (PlayListViewData)ViewDataService.GetViewData(typeof(PlayListViewData));
        }

        /// <summary>
        /// Column 0 receives the Name that other code uses in Cells[...] lookups, so renaming it
        /// breaks those lookups. Column 1 holds the up, down and delete buttons that
        /// dataGridView1_CellClick tests.
        /// </summary>
        private void Ui_init()
        {
            DataGridViewTextBoxColumn col2 = new DataGridViewTextBoxColumn();
            col2.Name = "文件名";
            // Button and header texts come from the resources. ChangeLanguage sets them again when
            // the language changes.
            button1.Text = Properties.Resources.PLAYVIEW_RF;
            col2.HeaderText = Properties.Resources.PLAYVIEW_FN;
            col2.Width = 265;
            dataGridView12.Columns.Add(col2);

            DataGridViewActionButtonColumn actionBtnCol = new DataGridViewActionButtonColumn();
            actionBtnCol.HeaderText = Properties.Resources.PLAYVIEW_OP;
            actionBtnCol.Width = 120;
            dataGridView12.Columns.Add(actionBtnCol);
         
            // Sorting would break the index alignment between the rows, file_list and real_list,
            // and the positions the device reports.
            for (int i = 0; i < dataGridView12.Columns.Count; i++)
            {
                dataGridView12.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            toolTip.AutomaticDelay  = 0;
            toolTip.OwnerDraw = true;
            toolTip.ShowAlways = true;
            toolTip.ToolTipTitle = "Custom Tooltip: ";
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;
            // FullRowSelect together with the designer's MultiSelect = false keeps exactly one
            // selected row. The status and delete handlers read that row through SelectedRows[0].
            this.dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The handler names do not match their events: CellClick goes to
            // dataGridView1_CellContentClick, and CellMouseClick goes to dataGridView1_CellClick.
            this.dataGridView12.CellClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
            this.dataGridView12.CellMouseClick += new DataGridViewCellMouseEventHandler(dataGridView1_CellClick);
            this.dataGridView12.CellPainting += new DataGridViewCellPaintingEventHandler(dataGridView1_CellPainting);
            this.dataGridView12.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellContentDoubleClick);
            this.checkedButton1.MouseMove += new MouseEventHandler(checkbtn1_mousemove);
            this.checkedButton2.MouseMove += new MouseEventHandler(checkbtn2_mousemove);
            this.checkedButton3.MouseMove += new MouseEventHandler(checkbtn3_mousemove);
            this.checkedButton5.MouseMove += new MouseEventHandler(checkbtn5_mousemove);
            this.checkedButton6.MouseMove += new MouseEventHandler(checkbtn6_mousemove);
            this.checkedButton1.MouseLeave += new EventHandler(checkbtn1_mouseleave);
            this.checkedButton2.MouseLeave += new EventHandler(checkbtn2_mouseleave);
            this.checkedButton3.MouseLeave += new EventHandler(checkbtn3_mouseleave);
            this.checkedButton5.MouseLeave += new EventHandler(checkbtn5_mouseleave);
            this.dataGridView12.MouseMove += new MouseEventHandler(dataview_mousemove);
            this.dataGridView12.CellMouseEnter += new DataGridViewCellEventHandler(dataGridView1_CellMouseEnter);
            this.dataGridView12.CellMouseLeave += new DataGridViewCellEventHandler(dataGridView1_CellMouseLeave);
            this.dataGridView12.CellMouseDown += new DataGridViewCellMouseEventHandler(DataGridView1_CellMouseDown);
            this.checkedButton2.DoubleClick += new EventHandler(checkedButton2_dclick);
            this.checkedButton6.MouseLeave += new EventHandler(checkbtn6_mouseleave);
            this.levelTrackBar_Gain.MouseLeave += new EventHandler(levelTrackBar_Gain_mouseleave);
            // InViewColor is read as "R,G,B". With fewer than three parts the designer colour is
            // kept.
            string[] temp = DeviceConfig.SysConfig.InViewColor.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (temp.Length >= 3)
            {
                // Each part must parse as an integer from 0 to 255, or Convert.ToInt32 or
                // Color.FromArgb throws. For example, "9,23,38" gives the same colour the designer
                // sets.
                this.BackColor = Color.FromArgb(Convert.ToInt32(temp[0]), Convert.ToInt32(temp[1]), Convert.ToInt32(temp[2]));
            }
        }

        /// <summary>
        /// Fills the tip with AliceBlue and outlines it one pixel inside its bounds, so the right
        /// and bottom edges stay visible. It then draws the title followed by the tip text in red.
        /// </summary>
        private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.AliceBlue, e.Bounds);
            e.Graphics.DrawRectangle(Pens.Chocolate, new Rectangle(0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1));
            e.Graphics.DrawString(
                    toolTip.ToolTipTitle + e.ToolTipText,
                    e.Font,
                    Brushes.Red,
                    e.Bounds
                    );
        }

        public override void ChangeLanguage()
        {
            this.SuspendLayout();

            // ChangeLanguage may run before Ui_init has added both columns.
            if (dataGridView12.Columns.Count >= 2)
            {
                // The column order matches Ui_init: 0 is the file name column and 1 the action
                // button column.
                dataGridView12.Columns[0].HeaderText = Properties.Resources.PLAYVIEW_FN;
                dataGridView12.Columns[1].HeaderText = Properties.Resources.PLAYVIEW_OP;
                button1.Text = Properties.Resources.PLAYVIEW_RF;
            }
            base.ChangeLanguage();
        }

        /// <summary>
        /// Bound to IsPlayListEmpty. The stop button is not enabled here, and status messages
        /// enable it once playback is reported.
        /// </summary>
        private void PlayListChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (PlaylViewData.IsPlayListEmpty.Value)
            {
                button1.Enabled = false;
                checkedButton1.Enabled = false;
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                checkedButton5.Enabled = false;
                mySlider1.Enabled = false;
            }
            else
            {
                checkedButton1.Enabled = true;
                checkedButton2.Enabled = true;
                checkedButton3.Enabled = true;
                // The refresh button comes on together with previous, play/pause and next. The
                // slider stays disabled until a play or pause status arrives.
                button1.Enabled = true;

                // A non-empty list shows the button in its true state, which is paused or stopped.
                // IsSendPlayPause is cleared so that this change sends nothing. It is cleared only
                // when the value will really change, because with no change event the flag would
                // stay false and swallow the user's next click.
                if (!PlaylViewData.playpau.Value)
                {
                    IsSendPlayPause = false;
                    checkedButton2.Value.Value = true;
                }
            }
        }
        /// <summary>
        /// Bound to RecordEnabled[0]. It turns the transport buttons on or off and fetches the list
        /// when enabled.
        /// </summary>
        private void IsUSBMount(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The whole handler, including the disabling branch, is skipped when there is no
            // current device.
            if (DevManager.CurrentDevice != null)
            {
                if (PlaylViewData.RecordEnabled[0].Value)
                {
                    this.checkedButton1.Enabled = true;
                    this.checkedButton2.Enabled = true;
                    this.checkedButton3.Enabled = true;
                    // Enabling also requests the playlist from its start. The grid fills when the
                    // reply completes in DevManager_USBPlayListGetted.
                    getPlayList(0, 0);
                }
                else
                {
                    this.checkedButton1.Enabled = false;
                    this.checkedButton2.Enabled = false;
                    this.checkedButton3.Enabled = false;
                    this.checkedButton5.Enabled = false;
                    myLabel_cur.Text = "00:00/00:00";
                    mySlider1.Value = 0;
                    mySlider1.MaxNum = 1;
                    mySlider1.Enabled = false;
                    dataGridView12.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// Bound to UsbMountstatus[0]. A mounted drive triggers a playlist fetch. Unmounting sets
        /// IsPlayListEmpty, and PlayListChanged then disables the remaining controls.
        /// </summary>
        private void IsUSBMount2(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                if (PlaylViewData.UsbMountstatus[0].Value)
                {
                    button1.Enabled = true;
                    // The request runs only when the value changes to true. Case 67 of the status
                    // handler asks for the list again when the device reports new mounts.
                    getPlayList(0, 0);
                }
                else
                {
                    button1.Enabled = false;
                    this.checkedButton1.Enabled = false;
                    this.checkedButton2.Enabled = false;
                    this.checkedButton3.Enabled = false;
                    this.checkedButton5.Enabled = false;
                    mySlider1.Enabled = false;
                    dataGridView12.Rows.Clear();
                    // Unlike IsUSBMount, this also marks the list empty. Other code that watches
                    // IsPlayListEmpty learns of the unmount this way.
                    PlaylViewData.IsPlayListEmpty.Value = true;
                }
            }
        }

        void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // These colours match the grid background (6,14,24) and the hover colour (30,40,55).
            if (e.RowIndex >= 0)
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(6, 14, 24);
        }

        void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, and no colour is applied to it.
            if (e.RowIndex >= 0)
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(30, 40, 55);
        }
        void DataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // 鼠标右击时
            if (e.Button == MouseButtons.Right)
            {
                // 判断选中的行数和行索引是否改变
                if (e.RowIndex >= 0)
                {
                    // Right-click selects the row under the pointer unless it is already selected,
                    // then opens the menu. The menu item shows that row's full path.
                    if (dataGridView12.Rows[e.RowIndex].Selected == false)
                    {
                        dataGridView12.ClearSelection();
                        dataGridView12.Rows[e.RowIndex].Selected = true;
                    }
                    // With a single selected row, setting CurrentCell makes CurrentRow the clicked
                    // row. SongPathToolStripMenuItem_Click_1 reads the path index from CurrentRow.
                    if (dataGridView12.SelectedRows.Count == 1)
                    {
                        this.dataGridView12.CurrentCell = dataGridView12.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    }
                    // The menu opens at the pointer's screen position.
                    contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
        }
        private void dataview_mousemove(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Hovering swaps in highlighted images, and each matching mouseleave handler puts the
        /// designer images back.
        /// </summary>
        private void checkbtn1_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton1.UnCheckedBackPic = Properties.Resources.USB2_071;
            checkedButton1.CheckedBackPic = Properties.Resources.USB2_071;
        }


        private void checkbtn2_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton2.UnCheckedBackPic = Properties.Resources.USB_031;
            checkedButton2.CheckedBackPic = Properties.Resources.USB2_033;
        }

        private void checkbtn3_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton3.UnCheckedBackPic = Properties.Resources.USB2_091;
            checkedButton3.CheckedBackPic = Properties.Resources.USB2_091;
        }
        private void checkbtn5_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton5.UnCheckedBackPic = Properties.Resources.USB2_11;
            checkedButton5.CheckedBackPic = Properties.Resources.USB2_11;
        }
        private void checkbtn6_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton6.UnCheckedBackPic = Properties.Resources.USB_VOL2;
            checkedButton6.CheckedBackPic = Properties.Resources.USB_mute;
            // The gain bar stays visible while the pointer is over the mute button. It hides only
            // through the two mouseleave handlers below.
            levelTrackBar_Gain.Visible = true;
        }

        private void checkbtn6_mouseleave(object sender, EventArgs e)
        {
            // Location is in this control's client coordinates, so the pointer is mapped with
            // PointToClient. The volume bar hides only once the pointer has left both the mute
            // button and the bar; levelTrackBar_Gain_mouseleave performs the mirror check.
            Rectangle rect_vol = new Rectangle(levelTrackBar_Gain.Location.X, levelTrackBar_Gain.Location.Y, levelTrackBar_Gain.Width, levelTrackBar_Gain.Height);
                         if(!rect_vol.Contains(PointToClient(Control.MousePosition)))
            {
                levelTrackBar_Gain.Visible = false;
                checkedButton6.UnCheckedBackPic = Properties.Resources.USB_VOL;
                checkedButton6.CheckedBackPic = Properties.Resources.USB2_034;
            }
        }
        private void levelTrackBar_Gain_mouseleave(object sender, EventArgs e)
        {
            // Both rectangles are in this view's client coordinates, because the mute button and
            // the gain bar are direct children of the view.
            Rectangle rect_vol = new Rectangle(checkedButton6.Location.X, checkedButton6.Location.Y, checkedButton6.Width, checkedButton6.Height);
            if (!rect_vol.Contains(PointToClient(Control.MousePosition)))
            {
                levelTrackBar_Gain.Visible = false;
                checkedButton6.UnCheckedBackPic = Properties.Resources.USB_VOL;
                checkedButton6.CheckedBackPic = Properties.Resources.USB2_034;
            }
        }
        private void checkbtn1_mouseleave(object sender, EventArgs e)
        {
            checkedButton1.UnCheckedBackPic = Properties.Resources.USB_07;
            checkedButton1.CheckedBackPic = Properties.Resources.USB_07;
        }

        private void checkbtn2_mouseleave(object sender, EventArgs e)
        {
            checkedButton2.UnCheckedBackPic = Properties.Resources.USB2_035;
            checkedButton2.CheckedBackPic = Properties.Resources.USB_03;
        }

        private void checkbtn3_mouseleave(object sender, EventArgs e)
        {
            checkedButton3.UnCheckedBackPic = Properties.Resources.USB_09;
            checkedButton3.CheckedBackPic = Properties.Resources.USB_09;
        }

        private void checkbtn5_mouseleave(object sender, EventArgs e)
        {
            checkedButton5.UnCheckedBackPic = Properties.Resources.USB_11;
            checkedButton5.CheckedBackPic = Properties.Resources.USB_11;
        }
        void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only the background (with the selection colour) and the content are painted. Cell
            // borders are not drawn.
            e.Handled = true;
            // Passing true paints the selection background on selected cells, so the selected row
            // keeps its highlight without borders.
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
        }
       
        void vol_valuechanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

        }

        void volv_valuechanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {

        }




        /// <summary>
        /// Called once, from the constructor. The slider reports drags, and DevManager delivers
        /// status, playlist and write acknowledgement messages.
        /// </summary>
        private void registEvent()
        {
            // slider_MouseMove passes the dragged position in seconds, because getPlayStatus sets
            // MaxNum to the duration in whole seconds. slider_MouseDown marks the start of a drag.
            this.mySlider1.slider_MouseMove += new MySlider.Mousedrag(slider_valuechanged);
            this.mySlider1.slider_MouseDown += new MySlider.Mousedrag2(slider_mousedown);
            DevManager.USBPlayStatusGetted += new EventHandler<NetEventArgs>(DevManager_USBPlayStatusGetted);
            DevManager.USBFileListGetted += new EventHandler<NetEventArgs>(DevManager_USBFileListGetted);
            DevManager.USBPlayListGetted += new EventHandler<NetEventArgs>(DevManager_USBPlayListGetted);
            DevManager.USBWriteRes += new EventHandler<NetEventArgs>(DevManager_USBWriteRes);
        }

        private void unRegistEvent()
        {
            this.mySlider1.slider_MouseMove -= new MySlider.Mousedrag(slider_valuechanged);
            this.mySlider1.slider_MouseDown -= new MySlider.Mousedrag2(slider_mousedown);
            DevManager.USBPlayStatusGetted -= new EventHandler<NetEventArgs>(DevManager_USBPlayStatusGetted);
            DevManager.USBFileListGetted -= new EventHandler<NetEventArgs>(DevManager_USBFileListGetted);
            DevManager.USBPlayListGetted -= new EventHandler<NetEventArgs>(DevManager_USBPlayListGetted);
            DevManager.USBWriteRes -= new EventHandler<NetEventArgs>(DevManager_USBWriteRes);
        }

        /// <summary>
        /// Each write acknowledgement sends the next chunk, sendbytes[CurNum - 1], for CurNum from
        /// 1 up to TotalNum - 1. When CurNum reaches TotalNum it is reset to 1 for the next write,
        /// and no further chunk is sent.
        /// </summary>
        void DevManager_USBWriteRes(object sender, NetEventArgs e)
        {
            // Example with 2500 bytes and TotalNum 4: the acknowledgement of the header sends
            // chunk 1, the next two send chunks 2 and 3, and the fourth resets CurNum to 1.
            if (CurNum != TotalNum)
            {
                writePlayListContent(CurNum);
                CurNum++;

            }
            else
            {
                CurNum = 1;
            }
        }
        void DevManager_USBPlayListGetted(object sender, NetEventArgs e)
        {
            // Playlist bytes arrive over several messages and are only accumulated here. Decoding
            // waits for tag 8, so a UTF-8 character split across two messages still decodes
            // correctly.
            byte[] data = e.obj as byte[];
            // Each payload is appended in arrival order, so the final text is the messages' bytes
            // joined end to end.
            foreach (var var in data)
            {
                recbytes.Add(var);
            }
            if (e.msg_tag == 8)//RECBKMSG_PARTY_RECORD_PLAY_FILE_LIST_QUERY_ACK message tag
            {
                byte[] temp = recbytes.ToArray();
                recbytes.Clear();
                playlistcontent = Encoding.UTF8.GetString(temp);
                // Removes one trailing newline, so "a\nb\n" gives two entries and no empty third
                // one. An empty text still splits into one empty entry.
                if (playlistcontent.Length > 0 && playlistcontent[playlistcontent.Length - 1] == '\n')
                {
                    playlistcontent = playlistcontent.Substring(0, playlistcontent.Length - 1);
                }
                // Static, so every PlayListView instance sees the flag once any of them has
                // received a full list.
                isPlayListGet = true;
                // The same text is split three times, giving save_list, real_list and a list that
                // DeleDirPre reduces to display names in file_list.
                save_list = new List<string>(playlistcontent.Split('\n'));
               var real_content = playlistcontent;

                real_list = new List<string>(real_content.Split('\n'));
                 file_list = new List<string>();
               var  file_content = playlistcontent;
                List<string> temp_list = new List<string>(file_content.Split('\n'));
                DeleDirPre(temp_list);
                playlistcontent = null;
                // The old rows are removed before the new ones are added, so each complete list
                // replaces the grid contents.
                dataGridView12.Rows.Clear();

                for (int i = 0; i < file_list.Count(); i++)
                {
                    int row_index = dataGridView12.Rows.Add();
                    // Display names are shown exactly as stored in file_list. Later lookups take
                    // the cell text and search file_list for it, so they rely on the shown name
                    // matching the file_list entry.
                    dataGridView12.Rows[row_index].Cells[0].Value = file_list[i];
                }

                // The current track becomes the name in the grid's current row, if the grid
                // reports one after the rows are added.
                if (dataGridView12.CurrentRow != null)
                    cur_filename = dataGridView12.CurrentRow.Cells["文件名"].Value.ToString();
                if (dataGridView12.RowCount > 0)
                {
                    // Setting this to false fires PlayListChanged, which enables the transport
                    // buttons and shows play/pause in its paused look.
                    PlaylViewData.IsPlayListEmpty.Value = false;
                }
                else
                {
                    // With no rows, IsPlayListEmpty is left as it was, and the controls are
                    // disabled directly.
                    checkedButton1.Enabled = false;
                    checkedButton2.Enabled = false;
                    checkedButton3.Enabled = false;
                    checkedButton5.Enabled = false;
                    button1.Enabled = false;
                }
            }
        }

        void DevManager_USBFileListGetted(object sender, NetEventArgs e)
        {

        }

        void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            // e.obj is unboxed as USBPlayItem2. cmd selects the case, and the meaning of lpos and
            // fpos depends on cmd.
            Protocal.USBPlayItem2 item = (Protocal.USBPlayItem2)e.obj;

            switch (item.cmd)
            {
                case 1://USBPLAY_CMD_PLAY
                case 2:
                    if (dataGridView12.Rows.Count > 0)
                    {
                        // lpos is the track index the device is playing. When it differs from the
                        // selected track, selection moves to it. The view scrolls so that the
                        // track sits three rows below the top: lpos 10 gives a first displayed row
                        // of 7, and lpos 3 or less gives 0.
                        if (item.lpos != file_list.IndexOf(cur_filename))
                        {
                            if (item.lpos >= 0 && item.lpos < dataGridView12.Rows.Count)
                            {
                                cur_filename = file_list[(int)item.lpos];
                                dataGridView12.SelectedRows[0].Selected = false;
                                dataGridView12.Rows[(int)item.lpos].Selected = true;
                                if (((int)item.lpos - 3) <= 0)
                                {
                                    dataGridView12.FirstDisplayedScrollingRowIndex = 0;
                                }
                                else
                                {
                                    dataGridView12.FirstDisplayedScrollingRowIndex = (int)item.lpos - 3;
                                }
                            }
                        }
                        // This runs even when the block above has just selected the row, so the
                        // device's position is selected again on every play or pause message.
                        if (item.lpos >= 0 && item.lpos < dataGridView12.Rows.Count)
                        {
                            dataGridView12.SelectedRows[0].Selected = false;
                            dataGridView12.Rows[(int)item.lpos].Selected = true;
                        }
                        if (!mySlider1.Enabled)
                        {
                            mySlider1.Enabled = true;
                        }
                        // See isdrap. While it is 1, progress updates are skipped entirely.
                        if (isdrap == 0)
                        {
                            getPlayStatus(item);
                        }
                        else if (isdrap == 2)
                        {
                            time++;
                            if (time == 2)
                            {
                                time = 0;
                                isdrap = 0;
                            }

                        }
                        // Stop is enabled whenever a play or pause status arrives with rows
                        // present. Row clicks read this Enabled state to tell whether playback is
                        // stopped.
                        checkedButton5.Enabled = true;
                    }
                    // playpau is false while the device plays and true while it is paused or
                    // stopped. IsSendPlayPause is cleared only when the value will actually
                    // change.
                    if (item.cmd == 1)//PLAY
                    {
                        if (PlaylViewData.playpau.Value)
                        {
                            IsSendPlayPause = false;
                            checkedButton2.Value.Value = false;
                        }
                    }
                    else if (item.cmd == 2)//PAUSE
                    {
                        if (!PlaylViewData.playpau.Value)
                        {
                            IsSendPlayPause = false;
                            checkedButton2.Value.Value = true;
                        }
                    }


                    break;
                case 3://stop
                    // The flag is cleared only if the next line really changes the value.
                    // Otherwise no change event would fire to reset it.
                    if (!PlaylViewData.playpau.Value)
                    {
                        IsSendPlayPause = false;
                    }
                    checkedButton5.Enabled = false;
                    checkedButton2.Value.Value = true;
                    // Every argument is zero, so the label reads "00:00/00:00".
                    myLabel_cur.Text = string.Format("{0:D2}:{1:D2}/{2:D2}:{3:D2}", (0) / 60, (0) % 60, 0 / 60, 0 % 60);
                    mySlider1.Value = 0;
                    break;
                // This is the device's echo of a swap sent by OPList. Up sends fpos = lpos - 1,
                // and down sends fpos = lpos + 1. dataGridView1_CellClick keeps fpos inside the
                // list, and only lpos is checked here.
                case 64://exchange file cmd
                    if (dataGridView12.Rows.Count > 0)
                    {
                        if (item.lpos >= 0 && item.lpos < dataGridView12.Rows.Count)
                        {
                            String p = file_list[(int)item.lpos];
                            file_list[(int)item.lpos] = file_list[(int)item.fpos];
                            file_list[(int)item.fpos] = p;
                            if (real_list != null)
                            {
                                String real_path = real_list[(int)item.lpos];
                                real_list[(int)item.lpos] = real_list[(int)item.fpos];
                                real_list[(int)item.fpos] = real_path;
                            }
                            // The grid cells are swapped as well, which keeps the rows, file_list
                            // and real_list in step.
                            object p1 = dataGridView12.Rows[(int)item.lpos].Cells[0].Value;
                            dataGridView12.Rows[(int)item.lpos].Cells[0].Value = dataGridView12.Rows[(int)item.fpos].Cells[0].Value;
                            dataGridView12.Rows[(int)item.fpos].Cells[0].Value = p1;
                        }
                    }
                    break;
                // This is the device's echo of a delete. The row, file_list and real_list are
                // removed at the same index, and cur_filename follows the row that is still
                // selected.
                case 65://delete file cmd
                    if (dataGridView12.Rows.Count > 0)
                    {
                        if (item.lpos >= 0 && item.lpos < dataGridView12.Rows.Count)
                        {
                            file_list.RemoveAt((int)item.lpos);
                            real_list.RemoveAt((int)item.lpos);
                            dataGridView12.Rows.RemoveAt((int)item.lpos);
                            if (dataGridView12.Rows.Count <= 0)
                            {
                                PlaylViewData.IsPlayListEmpty.Value = true;
                            }
                            else
                            {
                                // Example: deleting row 2 of 5 while row 4 is selected moves that
                                // row to index 3, and cur_filename becomes file_list[3].
                                cur_filename = file_list[dataGridView12.SelectedRows[0].Index];
                            }
                        }
                    }
                    break;
                // The device appended one entry. real_list receives the full path and file_list
                // the stripped name.
                case 66:
                    if ((int)item.lpos >= 0)
                    {
                        if (real_list == null)
                        {
                            real_list = new List<string>();
                        }
                        if (file_list == null)
                        {
                            file_list = new List<string>();
                        }
                        // item.file is decoded twice. The whole path goes to real_list and the
                        // name stripped by DelePre goes to file_list, so the new entry has the
                        // same index in both and in the grid.
                        real_list.Add(Encoding.UTF8.GetString(item.file));
                        String temp = Encoding.UTF8.GetString(item.file);
                        DelePre(ref temp);
                        file_list.Add(temp);
                        int row_index = dataGridView12.Rows.Add();
                        // Set before the row's text is filled, so PlayListChanged enables the
                        // buttons as soon as the first entry arrives.
                        PlaylViewData.IsPlayListEmpty.Value = false;
                        dataGridView12.Rows[row_index].Cells[0].Value = file_list[file_list.Count - 1];
                    }
                    break;
                // This is the reply to GetUsbStatus. lpos 1 means mounted. Setting UsbMountstatus
                // fires IsUSBMount2, which fetches the list.
                case 226:
                    if (item.lpos == 1)
                    {
                        PlaylViewData.UsbMountstatus[0].Value = true;
                    }
                    else
                    {
                        PlaylViewData.UsbMountstatus[0].Value = false;
                    }
                    break;
                // The device reports that its mounts changed, so the playlist is requested again
                // from its start.
                case 67://UIMP_USB_MSG_UPDATE_MOUNT_LIST,
                    getPlayList(0, 0);
                    break;
                // Cases 4, 5 and 6 match the next, previous and seek commands this view sends, and
                // they need no handling here.
                case 4:
                case 5:
                case 6:
                default:
                    break;
            }

        }
        private void PlayListView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The path buffer is zero-filled to 1023 bytes, so the copied name ends in NUL bytes. (0,
        /// 0) asks for the list from the start. The TotalNum parameter hides the field of the same
        /// name.
        /// </summary>
        private void getPlayList(ushort msgNum, ushort TotalNum)
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.USBFileItem usbPlayItem = new Protocal.USBFileItem();
                usbPlayItem.type = (uint)1;
                usbPlayItem.path = new byte[1023];
                byte[] fileName = Encoding.Default.GetBytes("/playlist.m3u");
                Array.Copy(fileName, usbPlayItem.path, fileName.Length);
                // msgNum and TotalNum are passed on unchanged. Both are 0 for every call made from
                // this view.
                Protocal.GetUSBPlayList(DevManager.CurrentDevice.IP, usbPlayItem, msgNum, TotalNum);
            }
        }


        /// <summary>
        /// Sends the same path header as getPlayList, but through WriteUSBPlayList. The device's
        /// acknowledgement starts DevManager_USBWriteRes, which then sends the chunks.
        /// </summary>
        private void writePlayList()
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.USBFileItem usbPlayItem = new Protocal.USBFileItem();
                usbPlayItem.type = (uint)1;
                usbPlayItem.path = new byte[1023];
                byte[] fileName = Encoding.Default.GetBytes("/playlist.m3u");
                Array.Copy(fileName, usbPlayItem.path, fileName.Length);
                Protocal.WriteUSBPlayList(DevManager.CurrentDevice.IP, usbPlayItem);
            }
        }
        /// <summary>
        /// This fills sendbytes with 1024-byte chunks. Example: 2500 bytes gives chunks of 1024,
        /// 1024 and 452 and TotalNum 4. A length that is an exact multiple of 1024 gives an empty
        /// last chunk; 2048 bytes gives 1024, 1024 and 0. isRecover chooses save_list over
        /// real_list, and is only used when cmd is true.
        /// </summary>
        private void getSendStatus(bool isRecover, bool cmd)
        {
            // Removing the old chunks first means each build replaces the previous one instead of
            // adding to it.
            sendbytes.Clear();
            string temp;
            if (cmd)
            {
                if (isRecover)
                {
                    temp = String.Join("\n", save_list.ToArray());
                }
                else
                {
                    temp = String.Join("\n", real_list.ToArray());
                }
            }
            else
            {
                temp = "1234556345";
            }
            byte[] temp2 = Encoding.UTF8.GetBytes(temp);
            TotalNum = (ushort)(temp2.Length / 1024 + 2);

            int lastnumtotal = temp2.Length % 1024;
            // Iteration i copies bytes 1024 * i through 1024 * i + 1023. The final iteration
            // copies only the lastnumtotal bytes that remain.
            for (int i = 0; i < temp2.Length / 1024 + 1; i++)
            {
                if(i==temp2.Length/1024)
                {
                     byte[] temp3 = new byte[lastnumtotal];
                     for (int j = 0; j < lastnumtotal; j++)
                    {
                        temp3[j] = temp2[1024 * i + j];
                    }
                     sendbytes.Add(temp3);
                }
                else
                {
                     byte[] temp3 = new byte[1024];
                     for (int j = 0; j < 1024; j++)
                    {
                        temp3[j] = temp2[1024 * i + j];
                    }
                     sendbytes.Add(temp3);
                }
            }
        }
        /// <summary>
        /// The CurNum parameter hides the field. Chunk numbers start at 1 while sendbytes starts at
        /// 0, hence the CurNum - 1 index. TotalNum goes with every chunk.
        /// </summary>
        private void writePlayListContent(ushort CurNum)
        {
            if (DevManager.CurrentDevice != null)
            {
                Protocal.WriteUSBPlayListContent(DevManager.CurrentDevice.IP, sendbytes[CurNum - 1], CurNum, TotalNum);
            }
        }

        /// <summary>
        /// duration and fpos are in milliseconds, while the label and slider use whole seconds.
        /// Example: 245000 ms shows as 04:05, and 3725000 ms switches to the h:m:s form 01:02:05.
        /// Messages with zero duration, or a position past the end, leave the display unchanged.
        /// </summary>
        private void getPlayStatus(Protocal.USBPlayItem2 usbPlayItem)
        {

            if (usbPlayItem.duration > 0 && usbPlayItem.duration >= usbPlayItem.fpos)
            {
                // Integer division drops the milliseconds, so 245999 ms counts as 245 s. The cast
                // to int treats the values as signed.
                TimeSpan tsTotal = new TimeSpan(0, 0, (int)usbPlayItem.duration / 1000);
                TimeSpan tsCur = new TimeSpan(0, 0, (int)usbPlayItem.fpos / 1000);
                // The label changes to the h:m:s form once the total reaches one hour, and the
                // current time always uses the same form as the total.
                if (tsTotal.Hours == 0)
                {
                    myLabel_cur.Text = string.Format("{0:D2}:{1:D2}/{2:D2}:{3:D2}", (tsCur.Minutes), (tsCur.Seconds), (tsTotal.Minutes), (tsTotal.Seconds));
                }
                else
                {
                    myLabel_cur.Text = string.Format("{0:D2}:{1:D2}:{2:D2}/{3:D2}:{4:D2}:{5:D2}", (tsCur.Hours), (tsCur.Minutes), tsCur.Seconds, tsTotal.Hours, tsTotal.Minutes, (tsTotal.Seconds));
                }
                // MaxNum is set before Value, so the position is applied against the new track
                // length.
                mySlider1.MaxNum = (int)usbPlayItem.duration / 1000;
                mySlider1.Value = (int)usbPlayItem.fpos / 1000;
            }

        }
        /// <summary>
        /// Reduces each path to the file name without its extension: "/music/a.mp3" becomes "a",
        /// "b.wav" becomes "b", and "c" stays "c". Entries that contain '/' are expected to have an
        /// extension after the last '/'. Results are appended to file_list, which must already
        /// exist.
        /// </summary>
        private void DeleDirPre(List<string> t_string)
        {
            for (int i = 0; i < t_string.Count(); i++)
            {
                if (t_string[i].Contains("/"))
                {
                    // Example "/music/a.mp3": the last '/' is at index 6 and the last '.' at index
                    // 8, so the length is 8 - 6 - 1 = 1 and the result is "a".
                    file_list.Add(t_string[i].Substring(t_string[i].LastIndexOf("/") + 1, t_string[i].LastIndexOf(".") - t_string[i].LastIndexOf("/") - 1));
                }
                else
                {
                    if (t_string[i].Contains("."))
                    {
                        // Example "b.wav": the last '.' is at index 1, so one character is kept,
                        // giving "b".
                        file_list.Add(t_string[i].Substring(0, t_string[i].LastIndexOf(".")));

                    }
                    else
                    {
                        // With no '/' and no '.', the whole string is copied unchanged.
                        file_list.Add(t_string[i].Substring(0, t_string[i].Length));
                    }
                }
            }
        }


        /// <summary>
        /// Single-entry form of DeleDirPre, with the same rules, applied in place.
        /// </summary>
        private void DelePre(ref String t_string)
        {
            if (t_string.Contains("/"))
            {
                // Example "/x/song.ogg": the last '/' is at index 2 and the last '.' at index 7,
                // so Substring(3, 4) gives "song".
                t_string = t_string.Substring(t_string.LastIndexOf("/") + 1, t_string.LastIndexOf(".") - t_string.LastIndexOf("/") - 1);
            }
            else
            {
                if (t_string.Contains("."))
                {
                    t_string = t_string.Substring(0, t_string.LastIndexOf("."));

                }
                else
                {
                    t_string = t_string.Substring(0, t_string.Length);
                }
            }
        }


        /// <summary>
        /// GB2312转换成UTF8
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string gb2312_utf8(string text)
        {
            //声明字符集   
            System.Text.Encoding gb2312, utf8;

            // Converts round trip: characters that GB2312 can hold come back unchanged, and any
            // others come back as the encoder's replacement character.
            gb2312 = System.Text.Encoding.GetEncoding("gb2312");

            utf8 = System.Text.Encoding.GetEncoding("utf-8");

            byte[] gb;

            gb = gb2312.GetBytes(text);

            // Encoding.Convert re-encodes the GB2312 bytes as UTF-8 bytes, and the line below
            // decodes them back into a string.
            gb = System.Text.Encoding.Convert(gb2312, utf8, gb);

            return utf8.GetString(gb);
        }

        /// <summary>
        /// UTF8转换成GB2312
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string utf8_gb2312(string text)
        {
            //声明字符集   
            System.Text.Encoding utf8, gb2312;

            // Mirrors gb2312_utf8. The text goes to UTF-8 bytes, is converted to GB2312 bytes and
            // is decoded with GB2312, so characters outside GB2312 are lost in the same way.
            utf8 = System.Text.Encoding.GetEncoding("utf-8");

            gb2312 = System.Text.Encoding.GetEncoding("gb2312");

            byte[] utf;

            utf = utf8.GetBytes(text);

            utf = System.Text.Encoding.Convert(utf8, gb2312, utf);

            return gb2312.GetString(utf);
        }


        private void button1_Click(object sender, EventArgs e)
        {
            // While LockControl is set, the refresh button does nothing. The double-click handler
            // on the grid makes the same check.
            if (Tiger.gui.Lib.Win32.LockControl)
            {
                return;
            }
            // The chunks must be built before writePlayList starts the acknowledgement chain in
            // DevManager_USBWriteRes.
            getSendStatus(true, false);
            writePlayList();

        }

        private void checkedButton6_Click(object sender, EventArgs e)
        {

        }
        void slider_mousedown(bool val)
        {
            // Only marks a drag as in progress. The seek itself is sent from slider_valuechanged.
            isdrap = 1;
        }

        void slider_valuechanged(int values)
        {
            // Slider values are whole seconds and the device expects milliseconds. Example: 90
            // becomes 90000.
            UInt64 fileseek = (ulong)values * 1000;
            // Play_Seek updates the label and the slider before sending, so the thumb shows the
            // target straight away.
            Play_Seek(fileseek);
            isdrap = 2;
        }
        /// <summary>
        /// Sends cmd 6 with lpos set to the current track's index in file_list and fpos set to the
        /// target position in milliseconds.
        /// </summary>
        public void Play_Seek(UInt64 fileseek)
        {
            if (cur_filename != null)
            {
                int cur_index = file_list.IndexOf(cur_filename);
                if (cur_index >= 0)
                {
                    Protocal.USBPlayItem usbplayitem = new Protocal.USBPlayItem();
                    // Example: fileseek 125000 gives 125 s, which is shown as 02:05.
                    TimeSpan tsCur = new TimeSpan(0, 0, (int)fileseek / 1000);
                    // The total after '/' is kept as it is. Five characters or fewer means the
                    // mm:ss form, so the new current time uses the same form.
                    string mylabelstr = string.Copy(myLabel_cur.Text.Substring(myLabel_cur.Text.LastIndexOf("/") + 1, myLabel_cur.Text.Length - myLabel_cur.Text.LastIndexOf("/") - 1));
                    if (mylabelstr.Length <= 5)
                    {
                        myLabel_cur.Text = string.Format("{0:D2}:{1:D2}/{2}", (tsCur.Minutes), (tsCur.Seconds), (mylabelstr));
                    }
                    else
                    {
                        myLabel_cur.Text = string.Format("{0:D2}:{1:D2}:{2:D2}/{3}", (tsCur.Hours), (tsCur.Minutes), tsCur.Seconds, (mylabelstr));
                    }
                    mySlider1.Value = (int)fileseek / 1000;
                    usbplayitem.cmd = 6;
                    cur_filename = file_list[cur_index];
                    usbplayitem.file = cur_filename;
                    // cur_index is at least 0 here, so parsing its text gives the same number as a
                    // direct cast.
                    usbplayitem.lpos = uint.Parse(cur_index.ToString());
                    usbplayitem.fpos = fileseek;
                    usbplayitem.duration = 0xffffffff;
                    Protocal.PlayUSBPlayList(DevManager.CurrentDevice.IP, usbplayitem);

                }
            }
        }
        /// <summary>
        /// isplay is the new playpau value. true sends cmd 2, which pauses, and false sends cmd 1,
        /// which plays. These codes match the play and pause statuses that come back.
        /// </summary>
        public void Play_Pause(bool isplay)
        {
            if (cur_filename != null)
            {
                if (DevManager.CurrentDevice != null)
                {
                    int cur_index = file_list.IndexOf(cur_filename);
                    if (cur_index >= 0)
                    {
                        Protocal.USBPlayItem usbplayitem = new Protocal.USBPlayItem();
                        if (isplay)
                        {
                            usbplayitem.cmd = 2;
                        }
                        else
                        {
                            usbplayitem.cmd = 1;
                        }
                        usbplayitem.file = cur_filename;
                        usbplayitem.lpos = uint.Parse(cur_index.ToString());
                        usbplayitem.fpos = 0xffffffff;
                        usbplayitem.duration = 0xffffffff;
                        Protocal.PlayUSBPlayList(DevManager.CurrentDevice.IP, usbplayitem);

                    }
                }
            }

        }

        private void checkedButton2_dclick(object sender, EventArgs e)
        {

        }

        private void checkedButton2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends cmd 226 with every other field left at its default. The device answers with a
        /// status message of cmd 226. DevManager.CurrentDevice must be set, and the login handler
        /// is its only caller here.
        /// </summary>
        public void GetUsbStatus()
        {

            Protocal.USBPlayItem usbplayitem = new Protocal.USBPlayItem();
            usbplayitem.cmd = 226;
            Protocal.PlayUSBPlayList(DevManager.CurrentDevice.IP, usbplayitem);

        }
        /// <summary>
        /// Does nothing on the last track. The scroll position is computed from the old index.
        /// </summary>
        public void PlayNext()
        {
            if (cur_filename != null)
            {
                int cur_index = file_list.IndexOf(cur_filename);

                // cur_index >= 0 covers a cur_filename that is no longer in file_list. Being on
                // the last row fails the first test.
                if ((cur_index + 1) < file_list.Count() && cur_index >= 0)
                {
                    Protocal.USBPlayItem usbplayitem = new Protocal.USBPlayItem();
                    usbplayitem.cmd = 4;
                    // Selection and cur_filename move before the device confirms. The next status
                    // message selects whatever row the device reports.
                    dataGridView12.Rows[cur_index].Selected = false;
                    dataGridView12.Rows[(int)cur_index + 1].Selected = true;
                    if ((cur_index - 3) <= 0)
                    {
                        // Example: moving from row 9 to row 10 scrolls so that row 6 is at the
                        // top, because the old index is used.
                        dataGridView12.FirstDisplayedScrollingRowIndex = 0;
                    }
                    else
                    {
                        dataGridView12.FirstDisplayedScrollingRowIndex = cur_index - 3;
                    }
                    cur_filename = file_list[cur_index + 1];
                    usbplayitem.file = cur_filename;
                    usbplayitem.lpos = uint.Parse((cur_index + 1).ToString());
                    usbplayitem.fpos = 0xffffffff;
                    usbplayitem.duration = 0xffffffff;
                    Protocal.PlayUSBPlayList(DevManager.CurrentDevice.IP, usbplayitem);

                }
            }
        }
        /// <summary>
        /// Does nothing on the first track.
        /// </summary>
        public void PlayPre()
        {
            if (cur_filename != null)
            {
                int cur_index = file_list.IndexOf(cur_filename);
                // IndexOf returns -1 for a missing name, and that also fails this test.
                if ((cur_index - 1) >= 0)
                {
                    Protocal.USBPlayItem usbplayitem = new Protocal.USBPlayItem();
                    usbplayitem.cmd = 5;
                    dataGridView12.Rows[cur_index].Selected = false;
                    dataGridView12.Rows[cur_index - 1].Selected = true;
                    if ((cur_index - 3) <= 0)
                    {
                        dataGridView12.FirstDisplayedScrollingRowIndex = 0;
                    }
                    else
                    {
                        // Example: moving from row 5 to row 4 scrolls so that row 2 is at the top.
                        dataGridView12.FirstDisplayedScrollingRowIndex = cur_index - 3;
                    }

                    cur_filename = file_list[cur_index - 1];
                    usbplayitem.file = cur_filename;
                    usbplayitem.lpos = uint.Parse((cur_index - 1).ToString());
                    usbplayitem.fpos = 0xffffffff;
                    usbplayitem.duration = 0xffffffff;
                    Protocal.PlayUSBPlayList(DevManager.CurrentDevice.IP, usbplayitem);

                }
            }
        }
        /// <summary>
        /// Sends cmd 3. The stop status that comes back resets the label and slider, disables stop
        /// and shows play/pause as stopped.
        /// </summary>
        public void PlayStop()
        {
            if (cur_filename != null)
            {
                Protocal.USBPlayItem usbplayitem = new Protocal.USBPlayItem();
                usbplayitem.cmd = 3;
                usbplayitem.file = cur_filename;
                usbplayitem.lpos = uint.Parse(file_list.IndexOf(cur_filename).ToString());
                usbplayitem.fpos = 0xffffffff;
                usbplayitem.duration = 0xffffffff;
                Protocal.PlayUSBPlayList(DevManager.CurrentDevice.IP, usbplayitem);

            }
        }
        private void checkedButton3_Click(object sender, EventArgs e)
        {

        }

        private void checkedButton1_Click(object sender, EventArgs e)
        {

        }

        private void checkedButton5_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// cmd 0 moves row arg up, cmd 1 moves it down, and cmd 2 deletes it. The grid and lists
        /// change only when the device echoes the command, in DevManager_USBPlayStatusGetted.
        /// Nothing is sent while cur_filename is null.
        /// </summary>
        public void OPList(int cmd, int arg)
        {
            if (cur_filename != null)
            {
                Protocal.USBPlayItem usbplayitem = new Protocal.USBPlayItem();
                switch (cmd)
                {
                    case 0:
                        usbplayitem.cmd = 64;
                        usbplayitem.lpos = (uint)arg;
                        // Callers pass arg > 0 for an up move, so this subtraction stays in range.
                        usbplayitem.fpos = (uint)arg - 1;
                        break;
                    case 1:

                        usbplayitem.cmd = 64;
                        usbplayitem.lpos = (uint)arg;
                        // Example: moving row 2 down sends lpos 2 and fpos 3, and the echo then
                        // swaps rows 2 and 3 everywhere.
                        usbplayitem.fpos = (uint)arg + 1;
                        break;
                    case 2:
                        // A delete carries only the row in lpos. The echo with cmd 65 removes that
                        // index.
                        usbplayitem.cmd = 65;
                        usbplayitem.lpos = (uint)arg;
                        usbplayitem.fpos = 0xffffffff;
                        break;
                }
                usbplayitem.file = cur_filename;
                usbplayitem.duration = 0xffffffff;
                Protocal.PlayUSBPlayList(DevManager.CurrentDevice.IP, usbplayitem);

            }



        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // RowIndex -1 is the header row, so clicks on the header change nothing.
            if (e.RowIndex != -1)
            {
                // Clicking a row picks the next track only while stopped, because the stop button
                // is disabled then. During playback a click does not retarget pause, seek or stop.
                if (!checkedButton5.Enabled)
                {
                    cur_filename = dataGridView12.Rows[e.RowIndex].Cells["文件名"].Value.ToString();
                }
            }

        }


        /// <summary>
        /// Each resize sets double-buffered user painting again, clears any clipping Region and
        /// repaints the whole control.
        /// </summary>
        private void Play_Resize(object sender, EventArgs e)
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.Region = null;
            this.Refresh();
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Tiger.gui.Lib.Win32.LockControl)
            {
                return;
            }
            if (e.RowIndex != -1)
            {
                // Only the name column reacts. Double-clicks on the action button column are
                // ignored.
                if (e.ColumnIndex == 0)
                {
                    // A double-click picks the row and sends the play command (cmd 1).
                    cur_filename = dataGridView12.Rows[e.RowIndex].Cells["文件名"].Value.ToString();
                    Play_Pause(false);
                }
            }


        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Deletion asks for confirmation first. The row bounds checks keep the swap partner
            // inside the list.
            if (DataGridViewActionButtonCell.IsDeleteButtonClick(sender, e))
            {
                if (e.RowIndex >= 0)
                {
                    int rowIndex = e.RowIndex;
                    // file_list gives the name shown in the confirmation dialog, so the row index
                    // has to fall inside it.
                    if (rowIndex < file_list.Count)
                    {
                        IsDeleForm delectdialog = new IsDeleForm(file_list[rowIndex]);
                        // OK only sends the delete. The row disappears when the device echoes cmd
                        // 65.
                        if (delectdialog.ShowDialog() == DialogResult.OK)
                        {
                            OPList(2, rowIndex);
                        }
                    }
                }
            }
            else if (DataGridViewActionButtonCell.IsUpButtonClick(sender, e))
            {
                // Row 0 has no row above it, so an up click there sends nothing.
                if (e.RowIndex > 0)
                {
                    OPList(0, e.RowIndex);
                }
            }
            else if (DataGridViewActionButtonCell.IsDownButtonClick(sender, e))
            {
                // The last row has no row below it. In a five-row list, only rows 0 to 3 can move
                // down.
                if (e.RowIndex < file_list.Count() - 1)
                {
                    OPList(1, e.RowIndex);
                }
            }

        }

        private void SongPathToolStripMenuItem_Click(object sender, EventArgs e)
        {


        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-clicks skip the base handling. The grid's CellMouseDown opens the context menu
            // instead.
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            // Other mouse buttons get the base handling.
            base.OnControlAndChild_MouseDown(sender, e);
        }

        private void SongPathToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The grid row index is used directly as an index into real_list, which relies on the
            // two staying aligned.
            int index = dataGridView12.CurrentRow.Index;
            if (index >= 0)
            {
                // Shows the full device path from real_list, not the display name from the grid.
                MessageBox.Show(real_list[index]);
            }
        }

        /// <summary>
        /// Holds the timer, the context menu and the tooltip, so Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container, then lets the base class dispose the view and its
        /// child controls.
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
        /// Designer layout: the transport buttons 1, 2, 3 and 5 and mute button 6 run along the
        /// top, the hidden gain bar sits beside mute, the time label is at the right, and the seek
        /// slider, the grid and the refresh button follow below. Transport, refresh and slider
        /// start disabled, and checkedButton2 starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayListView));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SongPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dataGridView12 = new Tiger.gui.UserControls.DataGridViewEx();
            this.button1 = new Tiger.gui.UserControls.CustomButton();
            this.label1 = new System.Windows.Forms.Label();
            this.myLabel_cur = new System.Windows.Forms.Label();
            this.levelTrackBar_Gain = new Tiger.gui.UserControls.LevelTrackBar();
            this.checkedButton6 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton5 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton3 = new Tiger.gui.UserControls.CheckedButton();
            this.mySlider1 = new Tiger.gui.UserControls.MySlider();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).BeginInit();
            this.SuspendLayout();
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SongPathToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.SongPathToolStripMenuItem_Click);
            this.SongPathToolStripMenuItem.Name = "SongPathToolStripMenuItem";
            this.SongPathToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.SongPathToolStripMenuItem.Text = "歌曲路径";
            this.SongPathToolStripMenuItem.Click += new System.EventHandler(this.SongPathToolStripMenuItem_Click_1);
            this.toolTip.BackColor = System.Drawing.Color.Maroon;
            this.toolTip.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.textBox1.Location = new System.Drawing.Point(134, 337);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 23);
            this.textBox1.TabIndex = 15;
            this.textBox1.Visible = false;
            this.dataGridView12.AllowUserToAddRows = false;
            this.dataGridView12.AllowUserToDeleteRows = false;
            this.dataGridView12.AllowUserToResizeColumns = false;
            this.dataGridView12.AllowUserToResizeRows = false;
            this.dataGridView12.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            this.dataGridView12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView12.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dataGridView12.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(141)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(39)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(141)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView12.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView12.ColumnHeadersHeight = 37;
            this.dataGridView12.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(6)))), ((int)(((byte)(14)))), ((int)(((byte)(24)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(39)))), ((int)(((byte)(48)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(141)))), ((int)(((byte)(167)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView12.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView12.EnableHeadersVisualStyles = false;
            this.dataGridView12.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(56)))), ((int)(((byte)(67)))));
            this.dataGridView12.Location = new System.Drawing.Point(8, 88);
            this.dataGridView12.MultiSelect = false;
            this.dataGridView12.Name = "dataGridView12";
            this.dataGridView12.ReadOnly = true;
            this.dataGridView12.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView12.RowHeadersVisible = false;
            this.dataGridView12.RowHeadersWidth = 40;
            this.dataGridView12.RowTemplate.Height = 40;
            this.dataGridView12.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView12.Size = new System.Drawing.Size(402, 236);
            this.dataGridView12.TabIndex = 12;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Depth = 0;
            this.button1.Enabled = false;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(325, 330);
            this.button1.MouseState = Tiger.gui.UserControls.MouseState.HOVER;
            this.button1.MyBackColor = System.Drawing.Color.White;
            this.button1.Name = "button1";
            this.button1.Primary = true;
            this.button1.Size = new System.Drawing.Size(85, 25);
            this.button1.TabIndex = 0;
            this.button1.Text = "刷新列表";
            this.button1.UnEnableColor = System.Drawing.Color.Gray;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(4, 338);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 19);
            this.label1.TabIndex = 13;
            this.label1.Text = "USB播放列表";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label1.Visible = false;
            this.myLabel_cur.BackColor = System.Drawing.Color.Transparent;
            this.myLabel_cur.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel_cur.ForeColor = System.Drawing.Color.White;
            this.myLabel_cur.Location = new System.Drawing.Point(272, 31);
            this.myLabel_cur.Name = "myLabel_cur";
            this.myLabel_cur.Size = new System.Drawing.Size(138, 20);
            this.myLabel_cur.TabIndex = 13;
            this.myLabel_cur.Text = "00:00/00:00";
            this.myLabel_cur.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImage = global::Tiger.app.Properties.Resources.USB2_88;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 76, 10);
            this.levelTrackBar_Gain.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Gain.ButtonImage")));
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(182, 25);
            this.levelTrackBar_Gain.MarkAlign = Tiger.gui.Lib.MarkAlign.None;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(90, 35);
            this.levelTrackBar_Gain.TabIndex = 14;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            this.levelTrackBar_Gain.Visible = false;
            this.checkedButton6.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton6.Checked = false;
            this.checkedButton6.CheckedBackPic = global::Tiger.app.Properties.Resources.USB2_034;
            this.checkedButton6.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton6.CheckText = null;
            this.checkedButton6.ControlID = ((ushort)(0));
            this.checkedButton6.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton6.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton6.FocusBorderColor = System.Drawing.Color.Gray;
            this.checkedButton6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton6.ForeColor = System.Drawing.Color.White;
            this.checkedButton6.ImageLeftRightSpiltWidth = 5;
            this.checkedButton6.IsAutoSpiltStretchGB = true;
            this.checkedButton6.IsChangeMvColor = false;
            this.checkedButton6.IsExternalPaint = false;
            this.checkedButton6.IsSetp = false;
            this.checkedButton6.LinkControlID = ((ushort)(0));
            this.checkedButton6.Location = new System.Drawing.Point(148, 25);
            this.checkedButton6.MyText = "";
            this.checkedButton6.Name = "checkedButton6";
            this.checkedButton6.ShowMytext = true;
            this.checkedButton6.ShowPic = true;
            this.checkedButton6.ShowRound = false;
            this.checkedButton6.ShowText = true;
            this.checkedButton6.Size = new System.Drawing.Size(35, 35);
            this.checkedButton6.TabIndex = 6;
            this.checkedButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton6.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_VOL;
            this.checkedButton6.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton6.UnCheckText = null;
            this.checkedButton6.UnEnabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(146)))), ((int)(((byte)(159)))));
            this.checkedButton6.UnEnabledColors = null;
            this.checkedButton6.UnEnablePic = null;
            this.checkedButton6.UnEnableText = null;
            this.checkedButton6.Click += new System.EventHandler(this.checkedButton6_Click);
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_07;
            this.checkedButton1.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlID = ((ushort)(0));
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.Enabled = false;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.White;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGB = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlID = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(2, 25);
            this.checkedButton1.Margin = new System.Windows.Forms.Padding(2);
            this.checkedButton1.MyText = "";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(35, 35);
            this.checkedButton1.TabIndex = 3;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_07;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = global::Tiger.app.Properties.Resources.USB2_07_;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Click += new System.EventHandler(this.checkedButton1_Click);
            this.checkedButton5.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton5.Checked = false;
            this.checkedButton5.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_11;
            this.checkedButton5.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton5.CheckText = null;
            this.checkedButton5.ControlID = ((ushort)(0));
            this.checkedButton5.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton5.Enabled = false;
            this.checkedButton5.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton5.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton5.ForeColor = System.Drawing.Color.White;
            this.checkedButton5.ImageLeftRightSpiltWidth = 5;
            this.checkedButton5.IsAutoSpiltStretchGB = true;
            this.checkedButton5.IsChangeMvColor = false;
            this.checkedButton5.IsExternalPaint = false;
            this.checkedButton5.IsSetp = false;
            this.checkedButton5.LinkControlID = ((ushort)(0));
            this.checkedButton5.Location = new System.Drawing.Point(107, 25);
            this.checkedButton5.Margin = new System.Windows.Forms.Padding(2);
            this.checkedButton5.MyText = "";
            this.checkedButton5.Name = "checkedButton5";
            this.checkedButton5.ShowMytext = true;
            this.checkedButton5.ShowPic = true;
            this.checkedButton5.ShowRound = false;
            this.checkedButton5.ShowText = true;
            this.checkedButton5.Size = new System.Drawing.Size(35, 35);
            this.checkedButton5.TabIndex = 3;
            this.checkedButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton5.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_11;
            this.checkedButton5.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton5.UnCheckText = null;
            this.checkedButton5.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton5.UnEnabledColors = null;
            this.checkedButton5.UnEnablePic = global::Tiger.app.Properties.Resources.USB2_11_;
            this.checkedButton5.UnEnableText = null;
            this.checkedButton5.Click += new System.EventHandler(this.checkedButton5_Click);
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = true;
            this.checkedButton2.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_03;
            this.checkedButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlID = ((ushort)(0));
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.White;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlID = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(37, 25);
            this.checkedButton2.Margin = new System.Windows.Forms.Padding(2);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(35, 35);
            this.checkedButton2.TabIndex = 3;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB2_035;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.Transparent;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = global::Tiger.app.Properties.Resources.USB_03_1;
            this.checkedButton2.UnEnableText = null;
            this.checkedButton2.Click += new System.EventHandler(this.checkedButton2_Click);
            this.checkedButton3.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_09;
            this.checkedButton3.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlID = ((ushort)(0));
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.Enabled = false;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.White;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGB = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlID = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(72, 25);
            this.checkedButton3.Margin = new System.Windows.Forms.Padding(2);
            this.checkedButton3.MyText = "";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = true;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = true;
            this.checkedButton3.Size = new System.Drawing.Size(35, 35);
            this.checkedButton3.TabIndex = 3;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_09;
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(186)))), ((int)(((byte)(253)))));
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = global::Tiger.app.Properties.Resources.USB2_09_;
            this.checkedButton3.UnEnableText = null;
            this.checkedButton3.Click += new System.EventHandler(this.checkedButton3_Click);
            this.mySlider1.BackColor = System.Drawing.Color.Transparent;
            this.mySlider1.BordBrush = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.mySlider1.Enabled = false;
            this.mySlider1.FillEndColor = System.Drawing.Color.White;
            this.mySlider1.FillStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(98)))), ((int)(((byte)(98)))));
            this.mySlider1.FillThumbEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mySlider1.FillThumbStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(65)))), ((int)(((byte)(182)))), ((int)(((byte)(254)))));
            this.mySlider1.Location = new System.Drawing.Point(2, 64);
            this.mySlider1.MaxNum = 10;
            this.mySlider1.MinNum = 0;
            this.mySlider1.Name = "mySlider1";
            this.mySlider1.Size = new System.Drawing.Size(408, 18);
            this.mySlider1.TabIndex = 8;
            this.mySlider1.Text = "mySlider1";
            this.mySlider1.ThumbBordBrush = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(136)))), ((int)(((byte)(202)))));
            this.mySlider1.TickBrush = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.mySlider1.Value = 0;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(23)))), ((int)(((byte)(38)))));
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.dataGridView12);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myLabel_cur);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.checkedButton6);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.checkedButton5);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton3);
            this.Controls.Add(this.mySlider1);
            this.IsShowTitle = true;
            this.Name = "PlayListView";
            this.Size = new System.Drawing.Size(418, 365);
            this.Title = "USB播放列表";
            this.Load += new System.EventHandler(this.PlayListView_Load);
            this.Resize += new System.EventHandler(this.Play_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Tiger.gui.UserControls.CustomButton button1;
        private Tiger.gui.UserControls.CheckedButton checkedButton1;
        /// <summary>
        /// The play/pause button. Its value is PlaylViewData.playpau, and a checked state means
        /// paused or stopped.
        /// </summary>
        private Tiger.gui.UserControls.CheckedButton checkedButton2;
        private Tiger.gui.UserControls.CheckedButton checkedButton3;
        /// <summary>
        /// The stop button. Besides sending stop, its Enabled state is what row clicks test to tell
        /// whether playback is running.
        /// </summary>
        private Tiger.gui.UserControls.CheckedButton checkedButton5;
        private Tiger.gui.UserControls.CheckedButton checkedButton6;
        /// <summary>
        /// The seek slider. It works in whole seconds of the current track, with MaxNum taken from
        /// the reported duration.
        /// </summary>
        private Tiger.gui.UserControls.MySlider mySlider1;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Shows current and total time as mm:ss/mm:ss or in h:m:s form. Play_Seek reads the total
        /// back from the text after '/'.
        /// </summary>
        private System.Windows.Forms.Label myLabel_cur;
        private Tiger.gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem SongPathToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The playlist grid. Its row order must match file_list, real_list and the device's track
        /// positions.
        /// </summary>
        private Tiger.gui.UserControls.DataGridViewEx dataGridView12;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TextBox textBox1;
    }
}
