/*
 * Shows a device's USB media player in a grid and controls it. The view fetches a playlist file
 * from the device, lists the track names, and sends play, pause, stop, next, previous, seek, move
 * and remove commands back. Requests go out through Protocal calls addressed to
 * DevManager.CurrentDevice. Replies arrive as DevManager events that either rebuild the grid or
 * patch it, together with _fileList (display names) and _realList (full paths), which stay
 * index-aligned with the grid rows. Button state lives in a PlayListViewData object whose
 * property-changed events drive the play/pause and mount handlers, so UpdateParam must have run
 * before those buttons react. _curFilename names the track that commands act on, and its position
 * in _fileList is the index sent to the device.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Tiger.app.Configuration;
using Tiger.bas.Core;
using Tiger.bas.Helper;
using Tiger.bas.Manager;
using Tiger.gui;
using Tiger.gui.UserControls;
using Tiger.bas.NetData;
using System.Drawing;
using Tiger.app.Properties;
using Tiger.gui.Lib;
using Tiger.app.Service;
using System.Linq;
using Tiger.app.ThemeForm;

namespace Tiger.app.View.SimpleView
{
    [ToolboxItem(false)]
    public partial class PlayListView : BaseView
    {
        /// <summary>
        /// Set to true once a complete playlist has been received and parsed; being static, it is
        /// shared by every instance of the view.
        /// </summary>
        public static bool IsPlayListGet = false;
        /// <summary>
        /// Display name of the track that play, seek, stop and list commands address; it is located
        /// with IndexOf in _fileList, so when two tracks share a name the first one is used.
        /// </summary>
        string _curFilename;
        /// <summary>
        /// Track names with directory and extension stripped, one per grid row in the same order.
        /// </summary>
        List<string> _fileList;
        /// <summary>
        /// Slider drag state. At 0, play status updates the progress display. Mouse down sets 1,
        /// which suppresses those updates. A seek sets 2, which lets two more status messages pass
        /// unused before returning to 0.
        /// </summary>
        int _isdrap;

        /// <summary>
        /// Backing field; UpdateParam binds the buttons to whatever object is stored here.
        /// </summary>
        PlayListViewData _playlViewData;
        /// <summary>
        /// Full paths as received, kept index-aligned with _fileList and the grid so moves and
        /// removals patch all three the same way; the context menu shows entries from here.
        /// </summary>
        List<string> _realList;
        /// <summary>
        /// Lines from the last full playlist download, not touched by later moves, removals or
        /// appends.
        /// </summary>
        List<string> _saveList;
        /// <summary>
        /// Counts play status messages skipped while _isdrap is 2.
        /// </summary>
        int _time;

        /// <summary>
        /// Number of write steps in the current upload, set by GetSendStatus to the chunk count
        /// plus one.
        /// </summary>
        ushort _totalNum;
        public bool IsPlay;

        StringBuilder _playlistbuilder = new StringBuilder();
        /// <summary>
        /// Holds the decoded playlist text only while a full list is being parsed; it is set to
        /// null afterwards.
        /// </summary>
        string _playlistcontent = "";
        /// <summary>
        /// 1-based number of the next chunk to send; DevManager_USBWriteRes advances it and resets
        /// it to 1 when the upload finishes.
        /// </summary>
        ushort _curNum = 1;
        /// <summary>
        /// Collects playlist bytes across UsbPlayListGetted messages until the message tagged 8
        /// completes the list; login and logoff clear it, so a partial transfer is dropped.
        /// </summary>
        readonly List<byte> _recbytes = new List<byte>();
        /// <summary>
        /// Upload payload, split into 1024-byte chunks by GetSendStatus.
        /// </summary>
        readonly List<byte[]> _sendbytes = new List<byte[]>();
        /// <summary>
        /// When false, the next Playpau change counts as a display update from device status and is
        /// not sent to the device; playpu_click then sets it back to true.
        /// </summary>
        public bool IsSendPlayPause = true;

        public PlayListView()
            : base(EViewType.InView, true)
        {
            // The designer controls must exist before Ui_init adds grid columns and hooks their
            // handlers; the login and logoff subscriptions are on static DevManager events.
            InitializeComponent();
            this.levelTrackBar_Gain.IsUseBackImageLine = true;
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            Ui_init();
            RegistEvent();
            this.SongPathToolStripMenuItem.Text = Resources.PlayView_Path;
        }

        /// <summary>
        /// Assigning replaces the data object and immediately rebinds the buttons and property
        /// handlers through UpdateParam.
        /// </summary>
        public PlayListViewData PlaylViewData
        {
            get { return _playlViewData; }

            set
            {
                _playlViewData = value;
                UpdateParam();
            }
        }

        void UnBindValue()
        {
        }

        /// <summary>
        /// Base view setup runs first, then the background color is read from the configured
        /// in-view color string.
        /// </summary>
        public override void SetView(EViewType inOrOut)
        {
            base.SetView(inOrOut);
            this.BackColor = ConfigHelper.GetColor(DeviceConfig.SysConfig.InViewColor);
        }

        /// <summary>
        /// Hands each checked button and the gain bar the matching property object from the data,
        /// so pressing a button changes that property and raises its PropertyChanged.
        /// </summary>
        public void UpdateParam()
        {
            if (PlaylViewData != null)
            {
                this.levelTrackBar_Gain.Value = this.PlaylViewData.ChanGain;
                this.checkedButton2.Value = this.PlaylViewData.Playpau;
                this.checkedButton6.Value = this.PlaylViewData.Mute;
                this.checkedButton1.Value = this.PlaylViewData.Prebtn;
                this.checkedButton2.Value = this.PlaylViewData.Playpau;
                this.checkedButton3.Value = this.PlaylViewData.Nextbtn;
                this.checkedButton5.Value = this.PlaylViewData.Stopbtn;
                //不要监听多次同一个属性
                PlaylViewData.Prebtn.PropertyChanged -= prebtn_click;
                PlaylViewData.Nextbtn.PropertyChanged -= nextbtn_click;
                PlaylViewData.Stopbtn.PropertyChanged -= stopbtn_click;
                PlaylViewData.Playpau.PropertyChanged -= playpu_click;
                PlaylViewData.RecordEnabled[0].PropertyChanged -= IsUsbMount;
                PlaylViewData.UsbMountstatus[0].PropertyChanged -= IsUsbMount2;
                PlaylViewData.IsPlayListEmpty.PropertyChanged -= PlayListChanged;

                // These handlers turn button changes into device commands (previous, next, stop,
                // play/pause) and react to record-enable, USB mount and empty-list changes.
                PlaylViewData.Prebtn.PropertyChanged += prebtn_click;
                PlaylViewData.Nextbtn.PropertyChanged += nextbtn_click;
                PlaylViewData.Stopbtn.PropertyChanged += stopbtn_click;
                PlaylViewData.Playpau.PropertyChanged += playpu_click;
                PlaylViewData.RecordEnabled[0].PropertyChanged += IsUsbMount;
                PlaylViewData.UsbMountstatus[0].PropertyChanged += IsUsbMount2;
                PlaylViewData.IsPlayListEmpty.PropertyChanged += PlayListChanged;
            }
        }

        /// <summary>
        /// Fetches the view data after base initialisation; assigning it through PlaylViewData
        /// binds the buttons.
        /// </summary>
        public override void Init()
        {
            base.Init();
            UpdatePlayData();
        }

        /// <summary>
        /// Raised when the play/pause data changes. With IsSendPlayPause true, the new state is
        /// sent through Play_Pause. With it false, the change came from device status, so nothing
        /// is sent and the flag is rearmed for the next user press.
        /// </summary>
        void playpu_click(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (IsSendPlayPause)
            {
                Play_Pause(PlaylViewData.Playpau.Value);
                return;
            }
            IsSendPlayPause = true;
        }

        /// <summary>
        /// Previous, next and stop each send one command per property change of their data object.
        /// </summary>
        void prebtn_click(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PlayPre();
        }

        void nextbtn_click(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PlayNext();
        }

        void stopbtn_click(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            PlayStop();
        }

        /// <summary>
        /// On logoff the transport buttons and the refresh button are disabled, the grid and the
        /// partial receive buffer are cleared, and progress is reset. Setting the three data flags
        /// to their idle values can raise the handlers bound in UpdateParam, and those return early
        /// once no device is current.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            checkedButton1.Enabled = false;
            checkedButton2.Enabled = false;
            checkedButton3.Enabled = false;
            checkedButton5.Enabled = false;
            button1.Enabled = false;
            dataGridView12.Rows.Clear();
            _recbytes.Clear();
            this.myLabel_cur.Text = "00:00/00:00";
            this.mySlider1.Value = 0;
            this.mySlider1.MaxNum = 1;
            this.mySlider1.Enabled = false;
            this.PlaylViewData.RecordEnabled[0].Value = false;
            this.PlaylViewData.UsbMountstatus[0].Value = false;
            this.PlaylViewData.IsPlayListEmpty.Value = true;
        }

        /// <summary>
        /// Resets the same state as logoff but leaves the buttons alone. GetUsbStatus asks the
        /// device for its USB state, and the UF_USB_STATUS reply sets UsbMountstatus; when the
        /// device is mounted, IsUsbMount2 then requests the playlist.
        /// </summary>
        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            _recbytes.Clear();
            this.myLabel_cur.Text = "00:00/00:00";
            this.mySlider1.Value = 0;
            this.mySlider1.MaxNum = 1;
            this.mySlider1.Enabled = false;
            this.PlaylViewData.RecordEnabled[0].Value = false;
            this.PlaylViewData.UsbMountstatus[0].Value = false;
            this.PlaylViewData.IsPlayListEmpty.Value = true;
            GetUsbStatus();
        }

        //获取列表数据
        public void UpdatePlayData()
        {
            // Looks up the in-view PlayListViewData with both numeric arguments 0; the property
            // setter then calls UpdateParam.
            PlaylViewData =
                (PlayListViewData) ViewDataService.GetViewData(typeof (PlayListViewData), 0, EViewType.InView, 0);
        }

        //初始化
        void Ui_init()
        {

            // The column is named so that later code can read cells by this name whatever the
            // translated header text is.
            var c1 = new DataGridViewTextBoxColumn {Name = "文件名"};
            this.button1.Text = Resources.PLAYVIEW_RF;
            c1.HeaderText = Resources.PLAYVIEW_FN;
            c1.Width = 265;
            this.dataGridView12.Columns.Add(c1);
            // The second column holds the per-row action buttons; dataGridView1_CellClick tells
            // up, down and delete clicks apart through DataGridViewActionButtonCell.
            var c3 = new DataGridViewActionButtonColumn {HeaderText = Resources.PLAYVIEW_OP, Width = 120};
            this.dataGridView12.Columns.Add(c3);
             for(int i=0;i<this.dataGridView12.Columns.Count;i++)
            {
                this.dataGridView12.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            toolTip.AutomaticDelay = 0;
            toolTip.OwnerDraw = true;
            toolTip.ShowAlways = true;
            toolTip.ToolTipTitle = "Custom Tooltip: ";
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;
            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Grid events are split by role. CellClick picks the track while stopped,
            // CellMouseClick handles the action buttons, CellDoubleClick starts playback, and
            // CellMouseDown opens the context menu on a right click.
            dataGridView12.CellClick += dataGridView1_CellContentClick;
            dataGridView12.CellMouseClick += dataGridView1_CellClick;
            dataGridView12.CellPainting += dataGridView1_CellPainting;
            dataGridView12.CellDoubleClick += dataGridView1_CellContentDoubleClick;

            // Hovering swaps each button to highlighted images and leaving restores the designer
            // images; hovering checkedButton6 also shows the gain bar.
            this.checkedButton1.MouseMove += checkbtn1_mousemove;
            this.checkedButton2.MouseMove += checkbtn2_mousemove;
            this.checkedButton3.MouseMove += checkbtn3_mousemove;
            this.checkedButton5.MouseMove += checkbtn5_mousemove;
            this.checkedButton6.MouseMove += checkbtn6_mousemove;

            this.checkedButton1.MouseLeave += checkbtn1_mouseleave;
            this.checkedButton2.MouseLeave += checkbtn2_mouseleave;
            this.checkedButton3.MouseLeave += checkbtn3_mouseleave;
            this.checkedButton5.MouseLeave += checkbtn5_mouseleave;


         
            this.dataGridView12.MouseMove += dataview_mousemove;

            this.dataGridView12.CellMouseEnter += dataGridView1_CellMouseEnter;
            this.dataGridView12.CellMouseLeave += dataGridView1_CellMouseLeave;

            this.dataGridView12.CellMouseDown += DataGridView1_CellMouseDown;

            this.checkedButton6.MouseLeave += checkbtn6_mouseleave;
            this.levelTrackBar_Gain.MouseLeave += levelTrackBar_Gain_mouseleave;
            // Same color as SetView, parsed here directly. A string such as "9,23,38" gives RGB 9,
            // 23, 38, and fewer than three parts leave the designer color.
            string[] c = DeviceConfig.SysConfig.InViewColor.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries);
            if (c.Length >= 3)
                this.BackColor = Color.FromArgb(Convert.ToInt32(c[0]), Convert.ToInt32(c[1]), Convert.ToInt32(c[2]));
        }

        private void toolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.AliceBlue, e.Bounds);
            e.Graphics.DrawRectangle(Pens.Chocolate, new Rectangle(0, 0, e.Bounds.Width - 1, e.Bounds.Height - 1));
            e.Graphics.DrawString(toolTip.ToolTipTitle + e.ToolTipText, e.Font, Brushes.Red, e.Bounds);
        }

        /// <summary>
        /// Headers are rewritten only when both columns added by Ui_init exist.
        /// </summary>
        public override void ChangeLanguage()
        {
            this.SuspendLayout();
            if (this.dataGridView12.Columns.Count >= 2)
            {
                 this.dataGridView12.Columns[0].HeaderText = Resources.PLAYVIEW_FN;
                 this.dataGridView12.Columns[1].HeaderText = Resources.PLAYVIEW_OP;
                 this.button1.Text= Resources.PLAYVIEW_RF;
            }
            this.SongPathToolStripMenuItem.Text = Resources.PlayView_Path;
            base.ChangeLanguage();
        }

        /// <summary>
        /// 列表为空时不可操作
        /// </summary>
        void PlayListChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A non-empty list enables previous, play/pause, next and refresh, but stop stays
            // disabled until a play status arrives. If Playpau is false, it is set to true, the
            // same state that UF_STOP sets, with IsSendPlayPause cleared so no command goes out.
            if (PlaylViewData.IsPlayListEmpty.Value)
            {   
                 this.button1.Enabled = false;
                 this.checkedButton1.Enabled = false;
                 this.checkedButton2.Enabled = false;
                 this.checkedButton3.Enabled = false;
                 this.checkedButton5.Enabled = false;
                 this.mySlider1.Enabled = false;
            }
            else
            {
                this.checkedButton1.Enabled = true;
                this.checkedButton2.Enabled = true;
                this.checkedButton3.Enabled = true;
                this.button1.Enabled = true;
                if (!PlaylViewData.Playpau.Value)
                {
                    IsSendPlayPause = false;
                    this.checkedButton2.Value.Value = true;
                }
            }
        }

        //刷新播放按钮
        void IsUsbMount(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Returns when no device is current. When record enable turns on, the transport
            // buttons are enabled and the playlist is requested; when it turns off, the progress
            // display and the grid are cleared.
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            if (PlaylViewData.RecordEnabled[0].Value)
            {
                checkedButton1.Enabled = true;
                checkedButton2.Enabled = true;
                checkedButton3.Enabled = true;
                GetPlayList(0, 0);
            }
            else
            {
                checkedButton1.Enabled = false;
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                checkedButton5.Enabled = false;
                this.myLabel_cur.Text = "00:00/00:00";
                this.mySlider1.Value = 0;
                this.mySlider1.MaxNum = 1;
                this.mySlider1.Enabled = false;
                this.dataGridView12.Rows.Clear();
            }
        }

        //刷新刷新列表按钮
        void IsUsbMount2(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Mounting enables refresh and requests the playlist. Unmounting disables all
            // transport controls, clears the grid and marks the list empty, which runs
            // PlayListChanged.
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            if (PlaylViewData.UsbMountstatus[0].Value)
            {
                button1.Enabled = true;
                GetPlayList(0, 0);
            }
            else
            {
                button1.Enabled = false;
                checkedButton1.Enabled = false;
                checkedButton2.Enabled = false;
                checkedButton3.Enabled = false;
                checkedButton5.Enabled = false;
                this.mySlider1.Enabled = false;
                dataGridView12.Rows.Clear();
                PlaylViewData.IsPlayListEmpty.Value = true;
            }
        }


        /// <summary>
        /// Leaving a row restores the grid background 6,14,24, and entering one applies a lighter
        /// shade; the header row (-1) is skipped.
        /// </summary>
        void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(6, 14, 24);
        }

        void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(30, 40, 55);
        }

        void DataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex >= 0) //如果点击的mouse button 是右键并且不是首行首列
            {
                //判断按下右键当前所在行是否已经被选中，如果是右键按下之前已经有选中的行，不做处理
                if (!this.dataGridView12.Rows[e.RowIndex].Selected)
                {
                    dataGridView12.ClearSelection(); //清除所有被选中的单元格
                    //右键选中单元格
                    dataGridView12.Rows[e.RowIndex].Selected = true;
                }
                // MultiSelect is off, so after the step above one row is selected, and CurrentCell
                // moves to the clicked cell; SongPathToolStripMenuItem_Click_1 reads CurrentRow
                // from it.
                if (this.dataGridView12.SelectedRows.Count == 1)
                {
                    //右键选中当前单元格
                    dataGridView12.CurrentCell = dataGridView12.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
                // The menu opens at the pointer's screen position.
                contextMenuStrip1.Show(MousePosition.X, MousePosition.Y);
            }
        }

        void dataview_mousemove(object sender, MouseEventArgs e)
        {
        }

        void checkbtn1_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton1.UnCheckedBackPic = Resources.USB2_071;
            checkedButton1.CheckedBackPic = Resources.USB2_071;
        }

        /// <summary>
        /// Play/pause keeps separate hover images for its checked and unchecked states, while the
        /// other transport buttons use one image for both.
        /// </summary>
        void checkbtn2_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton2.UnCheckedBackPic = Resources.USB_031;
            checkedButton2.CheckedBackPic = Resources.USB2_033;
        }

        void checkbtn3_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton3.UnCheckedBackPic = Resources.USB2_091;
            checkedButton3.CheckedBackPic = Resources.USB2_091;
        }

        void checkbtn5_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton5.UnCheckedBackPic = Resources.USB2_11;
            checkedButton5.CheckedBackPic = Resources.USB2_11;
        }

        /// <summary>
        /// Hovering the mute button also reveals the gain bar placed just to its right.
        /// </summary>
        void checkbtn6_mousemove(object sender, MouseEventArgs e)
        {
            checkedButton6.UnCheckedBackPic = Resources.USB_VOL2;
            checkedButton6.CheckedBackPic = Resources.USB_mute;
            levelTrackBar_Gain.Visible = true;
        }

        void checkbtn6_mouseleave(object sender, EventArgs e)
        {
            // Both controls sit directly on this view, so their Location is in the view's client
            // coordinates, matching PointToClient(MousePosition). If the pointer has moved from
            // the button onto the bar, the bar stays visible.
            var curRec = new Rectangle(levelTrackBar_Gain.Location.X, levelTrackBar_Gain.Location.Y,
                levelTrackBar_Gain.Width, levelTrackBar_Gain.Height);
            if (!curRec.Contains(PointToClient(MousePosition)))
            {
                levelTrackBar_Gain.Visible = false;
                checkedButton6.UnCheckedBackPic = Resources.USB_VOL;
                checkedButton6.CheckedBackPic = Resources.USB2_034;
            }
        }

        void levelTrackBar_Gain_mouseleave(object sender, EventArgs e)
        {
            // Mirror of checkbtn6_mouseleave: moving from the gain bar onto the mute button keeps
            // the bar shown, and anywhere else hides it and restores the mute images.
            var curRec = new Rectangle(checkedButton6.Location.X, checkedButton6.Location.Y, checkedButton6.Width,
                checkedButton6.Height);

            if (!curRec.Contains(PointToClient(MousePosition)))
            {
                levelTrackBar_Gain.Visible = false;
                checkedButton6.UnCheckedBackPic = Resources.USB_VOL;
                checkedButton6.CheckedBackPic = Resources.USB2_034;
            }
        }


        void checkbtn1_mouseleave(object sender, EventArgs e)
        {
            checkedButton1.UnCheckedBackPic = Resources.USB_07;
            checkedButton1.CheckedBackPic = Resources.USB_07;
        }

        void checkbtn2_mouseleave(object sender, EventArgs e)
        {
            checkedButton2.UnCheckedBackPic = Resources.USB2_035;
            checkedButton2.CheckedBackPic = Resources.USB_03;
        }

        void checkbtn3_mouseleave(object sender, EventArgs e)
        {
            checkedButton3.UnCheckedBackPic = Resources.USB_09;
            checkedButton3.CheckedBackPic = Resources.USB_09;
        }

        void checkbtn5_mouseleave(object sender, EventArgs e)
        {
            checkedButton5.UnCheckedBackPic = Resources.USB_11;
            checkedButton5.CheckedBackPic = Resources.USB_11;
        }

        /// <summary>
        /// Setting Handled stops the grid's own painting of the cell; only the background,
        /// including the selection color, and the content are drawn, and cell borders are not
        /// painted here.
        /// </summary>
        void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Handled = true;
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
        /// Drives the chunked upload. Each write response from the current device sends chunk
        /// _curNum and advances it. With _totalNum 4, the first three responses send chunks 1 to 3;
        /// the fourth re-enables refresh, restores the keep-alive limit to 3 and resets _curNum.
        /// </summary>
        void DevManager_USBWriteRes(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            if (e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                if (_curNum != _totalNum)
                {
                    WritePlayListContent(_curNum);
                    _curNum++;
                }
                else
                {
                    button1.Enabled = true;
                    SubDevice.MAX_KEEP_ALIVE_TIME = 3;
                    _curNum = 1;
                }
            }
        }

        //播放列表返回
        void DevManager_USBPlayListGetted(object sender, NetEventArgs e)
        {
            // The Ip check ignores replies from other devices. Every message's bytes are appended
            // to _recbytes, and parsing happens only when MsgTag is 8, the final part.
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            if (e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                byte[] buf = (byte[]) e.Obj;
                foreach (var t in buf)
                {
                    _recbytes.Add(t);
                }
                if (e.MsgTag == 8)
                {
                    byte[] fullbuf = _recbytes.ToArray();
                    _recbytes.Clear();
                    // The text is decoded as UTF-8, one trailing newline is dropped so it does not
                    // yield an empty last line, and empty text gives no lines. Example:
                    // "/m/a.mp3\nb.wav\n" gives the lines "/m/a.mp3" and "b.wav", shown as "a" and
                    // "b".
                    _playlistcontent = Encoding.UTF8.GetString(fullbuf);
                    if (_playlistcontent.Length > 0 && _playlistcontent[_playlistcontent.Length - 1] == '\n')
                    {
                        _playlistcontent = _playlistcontent.Substring(0, _playlistcontent.Length - 1);
                    }
                    string[] lines = _playlistcontent.Length == 0 ? new string[0] : _playlistcontent.Split('\n');
                    IsPlayListGet = true;
                    // Three copies of the lines are kept: _saveList as downloaded, _realList
                    // edited along with the grid, and strlist, which DeleDirPre consumes to fill
                    // the fresh _fileList.
                    _saveList = new List<string>(lines);
                    _realList = new List<string>(lines);
                    _fileList = new List<string>();
                    var strlist = new List<string>(lines);
                    DeleDirPre(strlist);
                    _playlistcontent = null;
                    dataGridView12.Rows.Clear();

                    for (int ix = 0; ix < _fileList.Count(); ix++)
                    {
                        int n = dataGridView12.Rows.Add();
                        dataGridView12.Rows[n].Cells[0].Value = _fileList[ix];

                    }
                    // The current track defaults to the current row, else the first row, and is
                    // null for an empty list so that play commands do nothing.
                    _curFilename = dataGridView12.RowCount == 0 ? null : (dataGridView12.CurrentRow ?? dataGridView12.Rows[0]).Cells["文件名"].Value.ToString();
                    // A non-empty list clears IsPlayListEmpty, whose handler enables the buttons;
                    // an empty list disables them directly here, since the flag may already be
                    // true and raise nothing.
                    if (dataGridView12.RowCount > 0)
                    {
                        PlaylViewData.IsPlayListEmpty.Value = false;
                    }
                    else
                    {
                        checkedButton1.Enabled = false;
                        checkedButton2.Enabled = false;
                        checkedButton3.Enabled = false;
                        checkedButton5.Enabled = false;
                        button1.Enabled = false;
                    }
                }
            }
        }

        //播放状态返回
        void DevManager_USBPlayStatusGetted(object sender, NetEventArgs e)
        {
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            if (e.Ip.Equals(DevManager.CurrentDevice.Ip))
            {
                // The status carries cmd, lpos (a list index) and fpos, whose meaning depends on
                // cmd. It is the play position in milliseconds for play status and the second
                // index for a move.
                var playStatus = (Protocal.UsbPlayItem2) e.Obj;
                switch (playStatus.cmd)
                {
                    case EMMusic.UF_PLAY:
                    case EMMusic.UF_CONTINUE:
                        // When the device plays a different index than _curFilename, the current
                        // track follows it and the grid scrolls so the row sits three rows down:
                        // lpos 10 makes row 7 the first visible, and lpos 2 gives row 0.
                        if (dataGridView12.Rows.Count > 0)
                        {
                            if (playStatus.lpos != _fileList.IndexOf(_curFilename) &&
                                playStatus.lpos >= 0 && playStatus.lpos < dataGridView12.Rows.Count)
                            {
                                _curFilename = _fileList[(int)playStatus.lpos];
                                dataGridView12.SelectedRows[0].Selected = false;
                                dataGridView12.Rows[(int)playStatus.lpos].Selected = true;
                                if ((int)(playStatus.lpos - 3) <= 0)
                                {
                                    dataGridView12.FirstDisplayedScrollingRowIndex = 0;
                                }
                                else
                                {
                                    dataGridView12.FirstDisplayedScrollingRowIndex = ((int)playStatus.lpos - 3);
                                }
                            }
                            // Selection is re-applied on every status, so it follows the playing
                            // row even after the user clicks elsewhere.
                            if ((int)playStatus.lpos >= 0 && playStatus.lpos < dataGridView12.Rows.Count)
                            {
                                dataGridView12.SelectedRows[0].Selected = false;
                                dataGridView12.Rows[(int)playStatus.lpos].Selected = true;
                            }
                     
                            if (!mySlider1.Enabled)
                            {
                                mySlider1.Enabled = true;
                            }
                            // Progress updates only while no drag is active; after a seek (_isdrap
                            // 2), two statuses are counted and skipped before updates resume.
                            if (_isdrap == 0)
                            {
                                GetPlayStatus(playStatus);
                            }
                            else if (_isdrap == 2)
                            {
                                _time++;
                                if (_time == 2)
                                {
                                    _time = 0;
                                    _isdrap = 0;
                                }
                            }
                            // Stop becomes available only once a play status has been seen, which
                            // is also what stops a plain cell click from changing the current
                            // track.
                            checkedButton5.Enabled = true;
                        }
                        // The play/pause button is synced to device state with IsSendPlayPause
                        // cleared, so the change is not sent back as a command. UF_PLAY sets it
                        // false and UF_CONTINUE sets it true, each only when it differs.
                        if (playStatus.cmd == EMMusic.UF_PLAY && PlaylViewData.Playpau.Value)
                        {
                            IsSendPlayPause = false;
                            checkedButton2.Value.Value = false;
                        }
                        else if (playStatus.cmd == EMMusic.UF_CONTINUE && !PlaylViewData.Playpau.Value)
                        {
                            IsSendPlayPause = false;
                            checkedButton2.Value.Value = true;
                        }

                        break;
                    // The flag is cleared only when Playpau is about to change from false to true;
                    // if it is already true, the flag stays set for the next user press.
                    case EMMusic.UF_STOP:
                        if (!PlaylViewData.Playpau.Value)
                        {
                            this.IsSendPlayPause = false;
                        }
                        checkedButton5.Enabled = false;
                        checkedButton2.Value.Value = true;
                        myLabel_cur.Text = string.Format("{0:D2}:{1:D2}/{2:D2}:{3:D2}", 0, 0, 0, 0);
                        this.mySlider1.Value = 0;
                        break;
                    // UF_DELETE reports a move. The entries at lpos and fpos swap in _fileList,
                    // _realList and the grid, matching OpList cases 0 and 1, which send fpos as
                    // lpos-1 or lpos+1.
                    case EMMusic.UF_DELETE:
                        if (dataGridView12.Rows.Count > 0)
                        {
                            if ((int) playStatus.lpos >= 0 && playStatus.lpos < dataGridView12.Rows.Count)
                            {
                                string a = _fileList[(int) playStatus.lpos];
                                _fileList[(int) playStatus.lpos] = _fileList[(int) playStatus.fpos];
                                _fileList[(int) playStatus.fpos] = a;

                                string c = _realList[(int) playStatus.lpos];
                                _realList[(int) playStatus.lpos] = _realList[(int) playStatus.fpos];
                                _realList[(int) playStatus.fpos] = c;
                                object b = dataGridView12.Rows[(int) playStatus.lpos].Cells[0].Value;
                                this.dataGridView12.Rows[(int) playStatus.lpos].Cells[0].Value =
                                    dataGridView12.Rows[(int) playStatus.fpos].Cells[0].Value;
                                this.dataGridView12.Rows[(int) playStatus.fpos].Cells[0].Value = b;
                            }
                        }
                        break;
                    // UF_SPLITE removes the entry at lpos from both lists and the grid. An emptied
                    // list sets IsPlayListEmpty; otherwise the current track becomes the selected
                    // row.
                    case EMMusic.UF_SPLITE:
                        if (dataGridView12.Rows.Count > 0)
                        {
                            if ((int) playStatus.lpos >= 0 && playStatus.lpos < dataGridView12.Rows.Count)
                            {
                                _fileList.RemoveAt((int) playStatus.lpos);
                                _realList.RemoveAt((int) playStatus.lpos);
                                dataGridView12.Rows.RemoveAt((int) playStatus.lpos);
                                if (dataGridView12.Rows.Count <= 0)
                                {
                                    PlaylViewData.IsPlayListEmpty.Value = true;
                                }
                                else
                                {
                                    _curFilename = _fileList[dataGridView12.SelectedRows[0].Index];
                                }
                            }
                        }
                        break;
                    // UF_APPEND adds one track. The full path, decoded as UTF-8, goes into
                    // _realList, and its stripped name goes into _fileList and a new grid row;
                    // either list is created first if no full list has arrived yet.
                    case EMMusic.UF_APPEND:
                        if ((int) playStatus.lpos >= 0)
                        {
                            if (_realList == null)
                            {
                                _realList = new List<string>();
                            }
                            if (_fileList == null)
                            {
                                _fileList = new List<string>();
                            }
                             _realList.Add(Encoding.UTF8.GetString(playStatus.file));
                             string data = Encoding.UTF8.GetString(playStatus.file);
                             DelePre(ref data);
                             _fileList.Add(data);
                           
                            var n = dataGridView12.Rows.Add();
                            PlaylViewData.IsPlayListEmpty.Value = false;
                            dataGridView12.Rows[n].Cells[0].Value = _fileList[_fileList.Count - 1];
                        }
                        break;
                    case EMMusic.UF_USB_STATUS:
                        // An lpos of 1 means mounted and any other value means unmounted; setting
                        // UsbMountstatus runs IsUsbMount2.
                        PlaylViewData.UsbMountstatus[0].Value = playStatus.lpos == 0x01 ? true : false;
                        break;
                    case EMMusic.UF_LIST_CHANGED:
                        // The whole list is fetched again from scratch.
                        GetPlayList(0, 0);
                        break;
                }
            }
        }

        //获取播放列表
        void GetPlayList(ushort msgNum, ushort totalNum)
        {
            if (DevManager.CurrentDevice != null)
            {
                // Requests /playlist.m3u. The path is written in Encoding.Default at the start of
                // a zeroed 1023-byte buffer, leaving the rest as zeros; every caller in this class
                // passes 0 for both numbers.
                var fileItem = new Protocal.UsbFileItem();
                fileItem.type = 1;
                fileItem.path = new byte[1023];
                byte[] b = Encoding.Default.GetBytes("/playlist.m3u");
                Array.Copy(b, fileItem.path, b.Length);
                Protocal.GetUsbPlayList(DevManager.CurrentDevice.Ip, fileItem, msgNum, totalNum);
            }
        }

        //写播放列表
        void WritePlayList()
        {
            if (DevManager.CurrentDevice != null)
            {
                // Uses the same path buffer as GetPlayList. This starts a write of the file, and
                // the device's UsbWriteRes replies then pull the chunks from _sendbytes.
                var fileItem = new Protocal.UsbFileItem();
                fileItem.type = 1;
                fileItem.path = new byte[1023];
                byte[] b = Encoding.Default.GetBytes("/playlist.m3u");
                Array.Copy(b, fileItem.path, b.Length);
                Protocal.WriteUsbPlayList(DevManager.CurrentDevice.Ip, fileItem);
            }
        }

        void GetSendStatus(bool isRecover, bool cmd)
        {
            // Builds the upload payload. With cmd true, the list is joined by '\n', using the
            // downloaded snapshot if isRecover is set and the edited _realList otherwise; with cmd
            // false, a fixed literal string is used.
            _sendbytes.Clear();
            string strOut;
            if (cmd)
            {
                if (isRecover)
                {
                    strOut = string.Join("\n", this._saveList.ToArray());
                }
                else
                {
                    strOut = string.Join("\n", this._realList.ToArray());
                }
            }
            else
            {
                strOut = "1234556345";
            }
            byte[] bpre = Encoding.UTF8.GetBytes(strOut);
            // Splits the UTF-8 bytes into full 1024-byte chunks plus a final remainder chunk,
            // which is empty when the length is an exact multiple; _totalNum is the chunk count
            // plus one. Examples: 2500 bytes give chunks of 1024, 1024 and 452 with _totalNum 4,
            // and 2048 bytes give 1024, 1024 and 0 with _totalNum 4.
            _totalNum = (ushort) ((bpre.Length/1024) + 2);
            int fisttotal = bpre.Length%1024;
            for (int i = 0; i < ((bpre.Length/1024) + 1); i++)
            {
                if (i == bpre.Length/1024)
                {
                    var g = new byte[fisttotal];
                    for (int j = 0; j < fisttotal; j++)
                    {
                        g[j] = bpre[1024*i + j];
                    }
                    _sendbytes.Add(g);
                }
                else
                {
                    var gt = new byte[1024];
                    for (int j = 0; j < 1024; j++)
                    {
                        gt[j] = bpre[1024*i + j];
                    }
                    _sendbytes.Add(gt);
                }
            }
        }

        void WritePlayListContent(ushort curNum)
        {
            if (DevManager.CurrentDevice != null)
            {
                // curNum is 1-based, so chunk curNum-1 is sent along with its number and the
                // total.
                Protocal.WriteUsbPlayListContent(DevManager.CurrentDevice.Ip, _sendbytes[curNum - 1], curNum, _totalNum);
            }
        }

        //播放进度
        void GetPlayStatus(Protocal.UsbPlayItem2 usbPlayItem)
        {
            // duration and fpos arrive in milliseconds, and nothing is shown unless duration is
            // positive and not below fpos. Example: duration 245000 and fpos 61000 give
            // "01:01/04:05", slider maximum 245 and value 61. A duration of 3725000 switches both
            // halves to h:m:s, giving "00:01:01/01:02:05".
            if (usbPlayItem.duration > 0 && usbPlayItem.duration >= usbPlayItem.fpos)
            {
                var totalTime = new TimeSpan(0, 0, (int) usbPlayItem.duration/1000);
                var curTime = new TimeSpan(0, 0, (int) usbPlayItem.fpos/1000);
                if (totalTime.Hours == 0)
                {
                    myLabel_cur.Text = string.Format("{0:D2}:{1:D2}/{2:D2}:{3:D2}", curTime.Minutes, curTime.Seconds,
                                                     totalTime.Minutes, totalTime.Seconds);
                }
                else
                {
                    myLabel_cur.Text = string.Format("{0:D2}:{1:D2}:{2:D2}/{3:D2}:{4:D2}:{5:D2}", curTime.Hours,
                                                     curTime.Minutes, curTime.Seconds, totalTime.Hours, totalTime.Minutes,
                                                     totalTime.Seconds);
                }
                // MaxNum is reassigned only when the track length changes.
                if (this.mySlider1.MaxNum != (int) usbPlayItem.duration/1000)
                {
                    this.mySlider1.MaxNum = (int) usbPlayItem.duration/1000;
                }
                this.mySlider1.Value = (int) usbPlayItem.fpos/1000;
            }
        }

        //播放列表去除路径和后缀
        void DeleDirPre(List<string> tString)
        {
            // Appends one display name per line to _fileList. With a '/', the name is the text
            // between the last '/' and the last '.'; without one, everything before the last '.';
            // otherwise the whole line. "/music/song.mp3" gives "song", "track.wav" gives "track",
            // and "intro" stays "intro".
            for (int ix = 0; ix < tString.Count(); ix++)
            {
                if (tString[ix].Contains("/"))
                {
                    _fileList.Add(
                        tString[ix].Substring(tString[ix].LastIndexOf("/") + 1,
                                              tString[ix].LastIndexOf(".") - tString[ix].LastIndexOf("/") - 1));
                }
                else if (tString[ix].Contains("."))
                {
                    _fileList.Add(tString[ix].Substring(0, tString[ix].LastIndexOf(".")));
                }
                else
                {
                    _fileList.Add(tString[ix].Substring(0, tString[ix].Length));
                }
            }
        }

        void DelePre(ref string tString)
        {
            // Applies the same stripping as DeleDirPre to a single string and writes the result
            // back through ref.
            if (tString.Contains("/"))
            {
                tString = tString.Substring(tString.LastIndexOf("/") + 1, tString.LastIndexOf(".") - tString.LastIndexOf("/") - 1);
            }
            else if (tString.Contains("."))
            {
                tString = tString.Substring(0, tString.LastIndexOf("."));
            }
            else
            {
                tString = tString.Substring(0, tString.Length);
            }
        }

        //刷新列表
        void button1_Click(object sender, EventArgs e)
        {
            // Does nothing while Win32.LockControl is set. Otherwise refresh stays disabled and
            // the keep-alive limit is raised to 600000 for the upload; the last write response or
            // the first timer2 tick, whichever comes first, puts it back to 3 and re-enables
            // refresh.
            if (Win32.LockControl)
            {
                return;
            }
            button1.Enabled = false;
            SubDevice.MAX_KEEP_ALIVE_TIME = 60*1000*10;
            GetSendStatus(true, false);
            WritePlayList();
            timer2.Start();
        }

        void checkedButton6_Click(object sender, EventArgs e)
        {
        }


        void slider_mousedown(bool val)
        {
            // Drag start suppresses progress updates from play status until a seek value arrives.
            _isdrap = 1;
        }

        void slider_valuechanged(int values)
        {
            // Slider values are seconds and the device seeks in milliseconds, so a value of 75
            // seeks to 75000.
            ulong fileseek = (ulong) values*1000;
            this.Play_Seek(fileseek);
            _isdrap = 2;
        }

        public void Play_Seek(ulong fileseek)
        {
            // Nothing is sent without a current track found in _fileList. The label text before
            // the '/' is rewritten to the seek time and the total after it is kept; a total of
            // five characters or fewer (mm:ss) keeps the short form, so "01:01/04:05" seeking to
            // 90000 becomes "01:30/04:05".
            if (_curFilename != null)
            {
                int index = _fileList.IndexOf(_curFilename);
                if (index >= 0)
                {
                    var u = new Protocal.UsbPlayItem();
                    var curTime = new TimeSpan(0, 0, (int)fileseek / 1000);

                    string t = string.Copy(myLabel_cur.Text.Substring(myLabel_cur.Text.LastIndexOf("/") + 1,
                                                                    myLabel_cur.Text.Length -
                                                                    myLabel_cur.Text.LastIndexOf("/") - 1));
                    if (t.Length <= 5)
                    {
                        myLabel_cur.Text = string.Format("{0:D2}:{1:D2}/{2}",
                                                         curTime.Minutes, curTime.Seconds,t);
                    }
                    else
                    {
                        myLabel_cur.Text = string.Format("{0:D2}:{1:D2}:{2:D2}/{3}",
                                                         curTime.Hours,
                                                         curTime.Minutes, curTime.Seconds, t);
                    }
                    this.mySlider1.Value = (int)fileseek / 1000;
                    u.cmd = EMMusic.UF_SEEK;
                    _curFilename = _fileList[index];
                    u.file = _curFilename;
                    u.lpos = uint.Parse(index.ToString());
                    u.fpos = fileseek;
                    // 0xffffffff is the value this class puts in every command field not taken
                    // from data.
                    u.duration = 0xffffffff;
                    Protocal.PlayUsbPlayList(DevManager.CurrentDevice.Ip, u);
                }
            }
        }

        public void Play_Pause(bool isplay)
        {
            if (_curFilename != null)
            {
                if (DevManager.CurrentDevice == null)
                {
                    return;
                }
                int index = _fileList.IndexOf(_curFilename);
                if (index >= 0)
                {
                    var u = new Protocal.UsbPlayItem();
                    // isplay true sends UF_CONTINUE and false sends UF_PLAY, each for the current
                    // track's index; double-clicking a row calls this with false.
                    if (isplay)
                    {
                        u.cmd = EMMusic.UF_CONTINUE;
                    }
                    else
                    {
                        u.cmd = EMMusic.UF_PLAY;
                    }
                    u.file = _curFilename;
                    u.lpos = uint.Parse(index.ToString());
                    u.fpos = 0xffffffff;
                    u.duration = 0xffffffff;
                    Protocal.PlayUsbPlayList(DevManager.CurrentDevice.Ip, u);
                }
            }
        }

        void checkedButton2_dclick(object sender, EventArgs e)
        {
        }

        public void GetUsbStatus()
        {
            if (DevManager.CurrentDevice == null)
            {
                return;
            }
            // Only cmd is set; the reply arrives as a UF_USB_STATUS play status.
            var p = new Protocal.UsbPlayItem();
            p.cmd = EMMusic.UF_USB_STATUS;
            Protocal.PlayUsbPlayList(DevManager.CurrentDevice.Ip, p);
        }

        public void PlayNext()
        {
            if (_curFilename != null)
            {
                int index = _fileList.IndexOf(_curFilename);
                // Does nothing at the last row or when the track is not in the list. The selection
                // and _curFilename move to the next row before the device check, so they advance
                // even without a device. Scrolling uses the old index: at index 5, row 2 becomes
                // the first visible and row 6 is selected.
                if (index + 1 < _fileList.Count() && index >= 0)
                {
                    var u = new Protocal.UsbPlayItem();
                    u.cmd = EMMusic.UF_NEXT;
                    this.dataGridView12.Rows[index].Selected = false;
                    this.dataGridView12.Rows[index + 1].Selected = true;
                    if (index - 3 <= 0)
                    {
                        dataGridView12.FirstDisplayedScrollingRowIndex = 0;
                    }
                    else
                    {
                        dataGridView12.FirstDisplayedScrollingRowIndex = index - 3;
                    }
                    _curFilename = _fileList[index + 1];
                    u.file = _curFilename;
                    u.lpos = uint.Parse((index + 1).ToString());
                    u.fpos = 0xffffffff;
                    u.duration = 0xffffffff;
                    if (DevManager.CurrentDevice == null)
                    {
                        return;
                    }
                    Protocal.PlayUsbPlayList(DevManager.CurrentDevice.Ip, u);
                }
            }
        }

        public void PlayPre()
        {
            if (_curFilename != null)
            {
                int index = _fileList.IndexOf(_curFilename);
                // Mirror of PlayNext: nothing happens at the first row, and local state moves back
                // before the device check.
                if (index - 1 >= 0)
                {
                    var u = new Protocal.UsbPlayItem();
                    u.cmd = EMMusic.UF_PREV;
                    this.dataGridView12.Rows[index].Selected = false;
                    this.dataGridView12.Rows[index - 1].Selected = true;
                    if (index - 3 <= 0)
                    {
                        dataGridView12.FirstDisplayedScrollingRowIndex = 0;
                    } else
                    {
                       dataGridView12.FirstDisplayedScrollingRowIndex = index - 3;
                    }
                    _curFilename = _fileList[index - 1];
                    u.file = _curFilename;
                    u.lpos = uint.Parse((index - 1).ToString());
                    u.fpos = 0xffffffff;
                    u.duration = 0xffffffff;
                    if (DevManager.CurrentDevice == null)
                    {
                        return;
                    }
                    Protocal.PlayUsbPlayList(DevManager.CurrentDevice.Ip, u);
                }
            }
        }

        public void PlayStop()
        {
            if (_curFilename != null)
            {
                // Sends UF_STOP for the current track; the device's UF_STOP status then resets the
                // progress display and disables stop.
                var u = new Protocal.UsbPlayItem();
                u.cmd = EMMusic.UF_STOP;
                u.file = _curFilename;
                int index = _fileList.IndexOf(_curFilename);
                u.lpos = uint.Parse(index.ToString());
                u.fpos = 0xffffffff;
                u.duration = 0xffffffff;
                if (DevManager.CurrentDevice == null)
                {
                    return;
                }
                Protocal.PlayUsbPlayList(DevManager.CurrentDevice.Ip, u);
            }
        }

        void checkedButton3_Click(object sender, EventArgs e)
        {
        }

        void checkedButton1_Click(object sender, EventArgs e)
        {
        }

        void checkedButton5_Click(object sender, EventArgs e)
        {
        }

        public void OpList(int cmd, int arg)
        {
            if (_curFilename != null)
            {
                var u = new Protocal.UsbPlayItem();

                // cmd 0 moves row arg up by swapping it with arg-1, 1 moves it down by swapping
                // with arg+1, and 2 removes it. Nothing changes locally here; the grid and lists
                // are updated only when the device reports back UF_DELETE or UF_SPLITE, and a
                // current track is required even though arg gives the row.
                switch (cmd)
                {
                    case 0:
                        u.cmd = EMMusic.UF_DELETE;
                        u.lpos = (uint) arg;
                        u.fpos = (uint) (arg - 1);
                        break;
                    case 1:
                        u.cmd = EMMusic.UF_DELETE;
                        u.lpos = (uint) arg;
                        u.fpos = (uint) (arg + 1);
                        break;
                    case 2:
                        u.cmd = EMMusic.UF_SPLITE;
                        u.lpos = (uint) arg;
                        u.fpos = 0xffffffff;
                        break;
                }
                u.file = _curFilename;
                u.duration = 0xffffffff;
                if (DevManager.CurrentDevice == null)
                {
                    return;
                }
                Protocal.PlayUsbPlayList(DevManager.CurrentDevice.Ip, u);
            }
        }


        void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                // While stop is enabled, which play status arranges, a click only selects the row
                // and does not change the track that commands address.
                if (!checkedButton5.Enabled)
                {
                    _curFilename = dataGridView12.Rows[e.RowIndex].Cells["文件名"].Value.ToString();
                }
            }
        }

        void Play_Resize(object sender, EventArgs e)
        {
            // Re-applies the painting styles on each resize and drops any clipping region before
            // redrawing the whole view.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.Region = null;
            this.Refresh();
        }

        void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a name cell makes that row current and sends UF_PLAY for it; the
            // header and the Win32.LockControl state are ignored.
            if (Win32.LockControl)
            {
                return;
            }
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 0)
                {
                    _curFilename = dataGridView12.Rows[e.RowIndex].Cells["文件名"].Value.ToString();
                    Play_Pause(false);
                }
            }
        }

        void dataGridView1_CellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Delete asks for confirmation in IsDeleForm before OpList sends the removal. Up is
            // ignored on the first row and down on the last, so the swap partner always exists.
            if (DataGridViewActionButtonCell.IsDeleteButtonClick(sender, e))
            {
                if (e.RowIndex >= 0)
                {
                    int index = e.RowIndex;
                    if (index < _fileList.Count)
                    {
                        var myform = new IsDeleForm(_fileList[index]);
                        if (myform.ShowDialog() == DialogResult.OK)
                        {
                            OpList(2, index);
                        }
                    }
                }
            }
            else if (DataGridViewActionButtonCell.IsUpButtonClick(sender, e))
            {
                if (e.RowIndex > 0)
                {
                    OpList(0, e.RowIndex);
                }
            }
            else if (DataGridViewActionButtonCell.IsDownButtonClick(sender, e))
            {
                if (e.RowIndex < _fileList.Count() - 1)
                {
                    OpList(1, e.RowIndex);
                }
            }
        }

        void SongPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        void timer1_Tick(object sender, EventArgs e)
        {
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-button presses skip the base handling; the grid's CellMouseDown handles them.
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            base.OnControlAndChild_MouseDown(sender, e);
        }

        void SongPathToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Shows the full path kept in _realList for the current row.
            var index = dataGridView12.CurrentRow.Index;
            if (index >= 0)
            {
                MessageBox.Show(_realList[index]);
            }
        }

        /// <summary>
        ///     注册事件
        /// </summary>
        void RegistEvent()
        {
            // A slider move reports a seek and a slider mouse down marks a drag; the three
            // DevManager events are static, so UnRegistEvent is what detaches this view from them.
            mySlider1.SliderMouseMove += slider_valuechanged;
            mySlider1.SliderMouseDown += slider_mousedown;
            DevManager.UsbPlayStatusGetted += DevManager_USBPlayStatusGetted;
            DevManager.UsbPlayListGetted += DevManager_USBPlayListGetted;
            DevManager.UsbWriteRes += DevManager_USBWriteRes;
            timer2.Tick += Timer_Handle;
        }

        private void Timer_Handle(object sender, EventArgs e)
        {
            // Fallback end of an upload: restores the keep-alive limit and the refresh button,
            // then stops the timer so it fires once per refresh.
            SubDevice.MAX_KEEP_ALIVE_TIME = 3;
            button1.Enabled = true;
            timer2.Stop();
        }

        /// <summary>
        ///     注销事件
        /// </summary>
        void UnRegistEvent()
        {
            // Removes the same handlers as RegistEvent, except the timer2 one.
            mySlider1.SliderMouseMove -= slider_valuechanged;
            mySlider1.SliderMouseDown -= slider_mousedown;
            DevManager.UsbPlayStatusGetted -= DevManager_USBPlayStatusGetted;
            DevManager.UsbPlayListGetted -= DevManager_USBPlayListGetted;
            DevManager.UsbWriteRes -= DevManager_USBWriteRes;
        }


        // gb2312转utf-8
        public static string gb2312_utf8(string text)
        {
            //声明字符集   
            Encoding utf8, gb2312;
            //gb2312   
            gb2312 = Encoding.GetEncoding("gb2312");
            //utf8   
            utf8 = Encoding.GetEncoding("utf-8");
            // Round trip: the text becomes GB2312 bytes, those are converted to UTF-8 bytes and
            // decoded as UTF-8, so characters without a GB2312 form come back replaced.
            byte[] gb;
            gb = gb2312.GetBytes(text);
            gb = Encoding.Convert(gb2312, utf8, gb);
            //返回转换后的字符   
            return utf8.GetString(gb);
        }
        //utf8->gb2312
        public static string utf8_gb2312(string text)
        {
            // This makes a round trip through GB2312 bytes, so characters outside GB2312 are
            // replaced. Rows loaded from a full list are displayed without passing through it.
            Encoding utf8 = Encoding.GetEncoding("utf-8");
            //gb2312   
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            byte[] utf;
            utf = utf8.GetBytes(text);
            utf = Encoding.Convert(utf8, gb2312, utf);
            //返回转换后的字符   
            return gb2312.GetString(utf);
        }

    }

    /// <summary>
    /// The USB player's command codes in UsbPlayItem2.cmd, as the old PlayListView sends and reads
    /// them (1 play, 2 continue, 3 stop, 4 next, 5 previous, 6 seek, 64 move, 65 remove, 226 USB
    /// status). Append and list-changed appear in no older copy; 66 and 67 are taken for them.
    /// </summary>
    public static class EMMusic
    {
        public const uint UF_PLAY = 1;
        public const uint UF_CONTINUE = 2;
        public const uint UF_STOP = 3;
        public const uint UF_NEXT = 4;
        public const uint UF_PREV = 5;
        public const uint UF_SEEK = 6;
        /// <summary>
        /// OpList sends UF_DELETE for up and down moves and the device reports it back as a swap;
        /// UF_SPLITE is the removal.
        /// </summary>
        public const uint UF_DELETE = 64;
        public const uint UF_SPLITE = 65;
        public const uint UF_APPEND = 66;
        public const uint UF_LIST_CHANGED = 67;
        public const uint UF_USB_STATUS = 226;
    }
}
