/*
 * Shows a call log that is held in one static DataTable and bound through bindingSource1 to the
 * grid. Device replies arrive through TelView events. A paged fetch reply refills the table, a set
 * reply adds or moves one record to the top, and a clean reply removes one record or all of them.
 * User actions leave through static events: a double-click dials the row's number, and a click
 * that BtnClickEvent answers with 1 asks for that row's record to be deleted. A device logoff
 * empties the table.
 */
using System;
using System.Collections.Generic;

using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Tiger.app.Mystring;
using Tiger.bas;
using Tiger.gui.Lib;
using Tiger.gui;
using System.Runtime.Remoting.Messaging;
using Tiger.app.Properties;
using static Tiger.bas.Core.Protocal;
using static Tiger.bas.Manager.DevManager;
using Tiger.bas.Manager;
using Tiger.bas.Core;
using static Tiger.bas.Core.UDP;
using Tiger.gui.UserControls;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public partial class CalllogView : BaseView
    {
        /// <summary>
        /// Static, so every instance and the static handlers share the same rows. UiInit defines
        /// its six columns and makes column 4 (UnqId) the primary key.
        /// </summary>
        public static DataTable mytablel = new DataTable();
        public delegate void TelDial(string num);
        public static event TelDial TelDialEvent;
        public delegate void TelReq(UInt16 msg_num);
        public static event TelReq TelLogGetEvent;
        public static event TelReq TelLogCleanEvent;
        private Dictionary<int, byte> saveList = new Dictionary<int, byte>();

        /// <summary>
        /// The handler decides what a grid click means. A return of 1 is treated as a delete
        /// request for the clicked row.
        /// </summary>
        public delegate int BtnClick(Object sender, DataGridViewCellMouseEventArgs e);
        public static event BtnClick BtnClickEvent;
        /// <summary>
        /// Order matters: the designer controls must exist before UiInit binds them, and the grid
        /// must be configured before RegistEvent attaches handlers to it.
        /// </summary>
        public CalllogView()
        {
            InitializeComponent();
            UiInit();
            RegistEvent();
        }

        /// <summary>
        /// Subscribes to static events on DevManager and TelView, so those publishers keep
        /// references to this instance.
        /// </summary>
        private void RegistEvent()
        {
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
         
            dataGridView12.CellPainting += new DataGridViewCellPaintingEventHandler(this.dataGridView1_CellPainting);
            dataGridView12.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellClick);
            dataGridView12.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            dataGridView12.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseEnter);
            dataGridView12.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseLeave);
            TelView.TelLogGetResEvent += TelLogGetHandle;
            TelView.TelLogSetResEvent += TelLogSetHandle;
            TelView.TelLogCleanResEvent += TelLogCleanHandle;
            TelView.ViewChangedEvent += View_Changed;
        }

        /// <summary>
        /// Only view index 2 affects this grid. While a call is active, the grid shrinks from its
        /// designer height of 296 to 271, freeing 25 pixels.
        /// </summary>
        private void View_Changed(bool isTalking,int i)
        {
            if (i == 2)
            {
                if (isTalking)
                {
                    this.dataGridView12.Height = 271;
                }
                else
                {
                    this.dataGridView12.Height = 296;
                }
            }
        }

        /// <summary>
        /// Detaches only the fetch-reply and clean-reply handlers.
        /// </summary>
        private void UnRegistEvent()
        {
            TelView.TelLogGetResEvent -= TelLogGetHandle;
            TelView.TelLogCleanResEvent -= TelLogCleanHandle;
        }

        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
        }

        /// <summary>
        /// Clears only the rows; the columns and primary key stay, so later replies can refill the
        /// table.
        /// </summary>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            mytablel.Clear();
        }

        /// <summary>
        /// The table has six columns but the grid shows only four bound ones. UnqId and
        /// DirectionInS (the numeric direction) are kept as hidden data, and the grid's
        /// "DirectionIn" column displays the localized direction text.
        /// </summary>
        private void UiInit()
        {
            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            bindingSource1.DataSource = mytablel;
            dataGridView12.AutoGenerateColumns = false;
            dataGridView12.Columns[0].HeaderText = Resources.TEL_Contact;
            dataGridView12.Columns[1].HeaderText = Resources.TEL_Num;
            mytablel.Columns.Add("Contact");
            mytablel.Columns.Add("Number");
            mytablel.Columns.Add("LastTime");
            mytablel.Columns.Add("DirectionIn");
            mytablel.Columns.Add("UnqId");
            mytablel.Columns.Add("DirectionInS");
            // The key on UnqId makes Rows.Find by id possible and rejects two rows with the same
            // id.
            mytablel.PrimaryKey = new DataColumn[] { mytablel.Columns[4] };
            // AutoGenerateColumns is off, so binding adds no columns for UnqId or DirectionInS.
            dataGridView12.DataSource = bindingSource1;
            // Appended after the four designer columns, the button column takes index 4, which the
            // double-click and click handlers rely on. DataPropertyName is null, so it is unbound.
            DataGridViewCustomerButtonColumn btnColumn = new DataGridViewCustomerButtonColumn(1);
            btnColumn.HeaderText = Resources.PLAYVIEW_OP;
            btnColumn.Width = 30;
            this.dataGridView12.Columns.Add(btnColumn);
            btnColumn.DataPropertyName = null;
        }

        /// <summary>
        /// Restores the row colour to the designer's default cell BackColor, undoing the highlight
        /// set on mouse enter.
        /// </summary>
        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(6, 14, 24); ;
            }
        }
        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor=Color.LightSlateGray;
            }
        }
        /// <summary>
        /// Setting Handled stops the grid's own painting. The cell is drawn as its background,
        /// including the selection colour, followed by its content.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Handled = true;
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
        }

        /// <summary>
        /// Rebuilds the direction text from the numeric column 5, where 1 means an incoming call,
        /// so existing rows follow the new language.
        /// </summary>
        public override void ChangeLanguage()
        {
            this.SuspendLayout();
            foreach (DataRow row in mytablel.Rows)
            {
                row[3] = Convert.ToInt32(row[5].ToString()) == 1 ? Resources.TEL_CallIn : Resources.TEL_CallOut;
                if (row[0].ToString() == Resources.TEL_UNKnowName) 
                {
                    row[0] = Resources.TEL_UNKnowName;
                }
                if (row[1].ToString() == Resources.TEL_UNKnowNum)
                {
                    row[1] = Resources.TEL_UNKnowNum;
                }
            }
            base.ChangeLanguage();
        }

        /// <summary>
        /// Processes one page of a paged log fetch. Only replies whose MsgSrc equals the local IP
        /// bytes read as a UInt32 are used. Page 0 clears the table, and every page except the last
        /// immediately requests the next one. For example, with MsgTotalnum 3, page 0 asks for 1,
        /// page 1 asks for 2, and page 2 asks for nothing. A MsgTotalnum of 0 leaves the table
        /// unchanged.
        /// </summary>
        private void TelLogGetHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Success)
            {
                if (e.MsgSrc == BitConverter.ToUInt32(LocalIP.GetAddressBytes(), 0))
                {
                    Protocal.CallRcd[] redData = (Protocal.CallRcd[])e.Obj;

                    if (e.MsgTotalnum != 0)
                    {
                        if (e.MsgNum == 0)
                        {
                            mytablel.Clear();
                        }

                        if ((e.MsgNum + 1) != e.MsgTotalnum)
                        {
                            if (TelLogGetEvent != null)
                            {
                                TelLogGetEvent((UInt16)(e.MsgNum + 1));
                            }
                        }

                        for (int i = 0; i < redData.Length; i++)
                        {
                            Protocal.CallRcd p = redData[i];
                            DataRow row = mytablel.NewRow();

                            // A zero first byte means the field is empty and shows as "Unknown";
                            // otherwise the bytes are decoded as UTF-8 and trailing NUL padding is
                            // trimmed.
                            row[0] = (p.remoteName[0] == 0) ? "Unknown" : Encoding.UTF8.GetString(p.remoteName).TrimEnd('\0');
                            row[1] = (p.remoteNumber[0] == 0) ? "Unknown" : Encoding.UTF8.GetString(p.remoteNumber).TrimEnd('\0');
                            // lastTime is in seconds, so 3725 becomes 01:02:05. Only the Hours
                            // part is printed, so 90000 seconds (25 hours) shows as 01:00:00.
                            TimeSpan t = new TimeSpan(0, 0, (int)(p.lastTime));
                            row[2] = ((string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds)).TrimEnd('\0'));
                            row[3] = (p.directionIn == 1) ? Resources.TEL_CallIn : Resources.TEL_CallOut;
                            // The raw direction is kept here so ChangeLanguage can re-localize
                            // column 3 later.
                            row[5] = p.directionIn;
                            row[4] = p.uniqueId.ToString().TrimEnd('\0');

                            // An existing row with the same id must be removed before inserting,
                            // or the primary key would reject the new row. Each record goes to the
                            // top, so later records in a page end up above earlier ones.
                            var find = mytablel.Rows.Find(row[4]);
                            if (find != null)
                            {
                                mytablel.Rows.Remove(find);
                                mytablel.Rows.InsertAt(row, 0);
                            }
                            else
                            {
                                mytablel.Rows.InsertAt(row, 0);
                            }
                        }
                        // Scrolls to the top so the newest inserted row is visible. The guard
                        // avoids setting a scroll index on an empty grid.
                        if (dataGridView12.RowCount > 0)
                        {
                            dataGridView12.FirstDisplayedScrollingRowIndex = 0;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(MyResources.TelString[5]);
            }
        }

        /// <summary>
        /// Handles a single record pushed by the device. It builds the row in the same way as the
        /// fetch handler but does not check the reply's source. Exceptions raised while updating
        /// the table are only written to the console.
        /// </summary>
        private void TelLogSetHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Success)
            {
                Protocal.CallRcd p = (Protocal.CallRcd)e.Obj;
                DataRow row = mytablel.NewRow();

                row[0] = (p.remoteName[0] == 0) ? "Unknown" : Encoding.UTF8.GetString(p.remoteName).TrimEnd('\0');
                row[1] = (p.remoteNumber[0] == 0) ? "Unknown" : Encoding.UTF8.GetString(p.remoteNumber).TrimEnd('\0');
                TimeSpan t = new TimeSpan(0, 0, (int)(p.lastTime));
                row[2] = ((string.Format("{0:D2}:{1:D2}:{2:D2}", t.Hours, t.Minutes, t.Seconds)).TrimEnd('\0'));
                row[3] = (p.directionIn == 1) ? Resources.TEL_CallIn : Resources.TEL_CallOut;
                row[5] = p.directionIn;
                row[4] = p.uniqueId.ToString().TrimEnd('\0');
                try
                {
                    var find = mytablel.Rows.Find(row[4]);
                    if (find != null)
                    {
                        mytablel.Rows.Remove(find);
                        mytablel.Rows.InsertAt(row, 0);
                    }
                    else
                    {
                        mytablel.Rows.InsertAt(row, 0);
                    }
                    if (dataGridView12.RowCount > 0)
                    {
                        dataGridView12.FirstDisplayedScrollingRowIndex = 0;
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
            else
            {
                MessageBox.Show(MyResources.TelString[5]);
            }
        }

        /// <summary>
        /// MsgNum 255 means the whole log was cleared; any other value is the unique id of one
        /// deleted record. It is looked up as a string because UnqId values are stored as strings.
        /// </summary>
        private void TelLogCleanHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.Success)
            {
                uint uniqueid = e.MsgNum;
                if (e.MsgNum == 255)
                {
                    mytablel.Clear();
                }
                else
                {
                    var find = mytablel.Rows.Find(uniqueid.ToString());
                    if (find != null)
                    {
                        mytablel.Rows.Remove(find);
                    }
                    else
                    {
                        // Shows the same message as a failed reply when the id is not in the
                        // table.
                        MessageBox.Show(MyResources.TelString[2]);
                    }
                }
            }
            else
            {
                MessageBox.Show(MyResources.TelString[2]);
            }

        }
        /// <summary>
        /// Ignored while Win32.LockControl is set. Header cells (row index -1) and the button
        /// column at index 4 do not dial. Otherwise the row's bound Number value (column 1) is
        /// passed to TelDialEvent.
        /// </summary>
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Win32.LockControl)
            {
                return;
            }
            if (e.RowIndex >= 0 && e.ColumnIndex != 4)
            {
                TelDialEvent(((DataRowView)dataGridView12.Rows[e.RowIndex].DataBoundItem)[1].ToString());
            }
        }

        /// <summary>
        /// BtnClickEvent is called for every click, including header clicks. A return of 1 sends
        /// the row's UnqId through Convert.ToUInt16, which throws OverflowException for ids above
        /// 65535.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int ret = 0;
            ret = BtnClickEvent(sender, e);
            if (ret != 0)
            {
                if (ret == 1)
                {
                    if (e.RowIndex >= 0)
                    {
                        TelLogCleanEvent(Convert.ToUInt16(((DataRowView)dataGridView12.Rows[e.RowIndex].DataBoundItem)[4].ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Right-button presses return here and never reach the base handling; all other buttons
        /// are passed on.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            base.OnControlAndChild_MouseDown(sender, e);
        }
    }
}
