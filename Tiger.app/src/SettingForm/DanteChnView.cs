/*
 * Shows the 16 receive and 16 transmit channel names of a Dante card in two grids and sends a
 * renamed channel back to the card. Construction wires the grids, fills rows from the shared
 * DanteChnViewData and asks the card for its local description; DResHandle gathers the reply
 * packets, stores the parsed description in DantePresenters.CurDanteLocDev and writes the names
 * into the view data, whose PropertyChanged events refresh the name cells. A finished cell edit
 * goes the other way: view data first, then the card's channel record and a set-name request.
 * Closing and disposing detach the name subscriptions.
 */
using Tiger.app.Service;
using Tiger.app.View.SimpleView;
using Tiger.app.Properties;
using Tiger.app.Presenters;
using Tiger.bas.Core;
using Tiger.bas.Manager;
using static Tiger.bas.Core.Protocal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Tiger.app.SettingForm {
    /// <summary>
    /// Both grids share one set of handlers, which tell them apart by the grid's Tag and by which
    /// view-data arrays they touch.
    /// </summary>
    public class DanteChnView : Form {
        private DanteChnViewData _viewData;
        private IContainer components = null;
        private DataGridView dgvRecv;
        private DataGridView dgvTrans;
        private DataGridViewTextBoxColumn chn;
        private DataGridViewTextBoxColumn inChnName;
        private DataGridViewTextBoxColumn outChn;
        private DataGridViewTextBoxColumn outChnName;
        private Label lblin;
        private Label lblout;

        /// <summary>
        /// Every read fetches the shared instance from ViewDataService rather than the field the
        /// setter writes.
        /// </summary>
        public DanteChnViewData MixerViewData {
            // Each read calls GetData, so code that reads MixerViewData many times, as the 16-step
            // loops do, looks it up from ViewDataService every time.
            get {
                return this.GetData();
            }
            set {
                if (this._viewData != value) {
                    this._viewData = value;
                }
            }
        }


        /// <summary>
        /// InitializeComponent must run first because UiInit relies on the two designer columns at
        /// indexes 0 and 1. SetStyle subscribes the edit handlers, so it is called exactly once per
        /// grid.
        /// </summary>
        public DanteChnView() {
            this.InitializeComponent();
            this.RegisterEvent();
            this.UiInit();
            SetStyle(this.dgvRecv);
            SetStyle(this.dgvTrans);
        }

        private DanteChnViewData GetData() {
            // The as-cast gives null, not an exception, when the service returns something other
            // than a DanteChnViewData, and callers index the result without checking.
            return ViewDataService.GetViewData(typeof(DanteChnViewData)) as DanteChnViewData;
        }

        /// <summary>
        /// Runs after UiInit, so the rows already exist: replacing DefaultCellStyle restyles them,
        /// but RowTemplate.Height only affects rows added afterwards. Columns[0] must already
        /// exist, which the designer columns provide.
        /// </summary>
        private void SetStyle(DataGridView outlookGrid1) {
            outlookGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            System.Windows.Forms.DataGridViewCellStyle outlookGrid_AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            outlookGrid_AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            outlookGrid_AlternatingRowsDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            outlookGrid_AlternatingRowsDefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            outlookGrid_AlternatingRowsDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            outlookGrid_AlternatingRowsDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            outlookGrid_AlternatingRowsDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // The same style object is used for normal and alternating rows, so every row looks
            // alike.
            outlookGrid1.DefaultCellStyle = outlookGrid_AlternatingRowsDefaultCellStyle;
            outlookGrid1.AlternatingRowsDefaultCellStyle = outlookGrid_AlternatingRowsDefaultCellStyle;

            System.Windows.Forms.DataGridViewCellStyle outlookGrid_RowHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            outlookGrid_RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            outlookGrid_RowHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Desktop;
            outlookGrid_RowHeadersDefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            outlookGrid_RowHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            outlookGrid_RowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            outlookGrid_RowHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            outlookGrid1.RowHeadersDefaultCellStyle = outlookGrid_RowHeadersDefaultCellStyle;

            outlookGrid1.GridColor = System.Drawing.SystemColors.Control;
            outlookGrid1.RowTemplate.Height = 19;
            outlookGrid1.BackgroundColor = System.Drawing.SystemColors.Window;
            outlookGrid1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            outlookGrid1.RowHeadersVisible = false;
            outlookGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // CellSelect here together with MultiSelect false from the designer means one cell at
            // a time is selected.
            outlookGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            outlookGrid1.AllowUserToAddRows = false;
            outlookGrid1.AllowUserToDeleteRows = false;
            outlookGrid1.AllowUserToResizeRows = false;
            // Cells open for editing only through BeginEdit in the double-click handler.
            outlookGrid1.EditMode = DataGridViewEditMode.EditProgrammatically;
            // Mono opens a cell on a keystroke all the same: the label column stays unchangeable.
            outlookGrid1.Columns[0].ReadOnly = true;
            outlookGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            outlookGrid1.CellDoubleClick += OutlookGrid1_CellDClick;
            outlookGrid1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OutlookGrid1_CellEndEdit);
        }



        /// <summary>
        /// Column 0 holds the fixed channel label and is kept out of editing.
        /// </summary>
        private void OutlookGrid1_CellDClick(object sender, DataGridViewCellEventArgs e) {
            DataGridView dgv = sender as DataGridView;
            if (e.ColumnIndex != 0) {
                // BeginEdit works on the current cell, which the clicks have just moved to the
                // clicked one; passing true selects the existing text in the editor.
                dgv.BeginEdit(true);
            }
        }

        /// <summary>
        /// Row index equals the channel index because rows are added in channel order and sorting,
        /// adding and deleting rows are all disabled. The grid's Tag ("in" or "out") selects the
        /// array, and any tag other than "in" writes to the transmit names. The card's channel
        /// of that row, as read into DantePresenters.CurDanteLocDev, is sent with the new name.
        /// Only the name column (1) sends: an edit ended on the label column changes nothing.
        /// </summary>
        private void OutlookGrid1_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            if (e.ColumnIndex != 1)
                return;
            DataGridView dgv = sender as DataGridView;
            string tag = dgv.Tag as string;
            var local = DantePresenters.CurDanteLocDev;
            // For example, finishing an edit on row 3 of dgvRecv stores the text in
            // DanteInChanName[3] and, when the description is loaded, rewrites Rxchannel[3] and
            // sends it with DanteSetRxName.
            if (tag == "in") {
                // The cell's Value is converted with ToString, so the stored name is the text as
                // displayed, without the trailing NULs that were trimmed for display.
                MixerViewData.DanteInChanName[e.RowIndex].Value = dgv[e.ColumnIndex, e.RowIndex].Value.ToString();
                // Without a receive channel array in the description, the rename stays in the view
                // data only and nothing is sent.
                if (local.Rxchannel != null) {
                    // The current ChannelName length is passed along with the text, so the new
                    // name is built for the field's existing size before the whole channel record
                    // is sent.
                    local.Rxchannel[e.RowIndex].ChannelName = DantePresenters.StringToBytes(local.Rxchannel[e.RowIndex].ChannelName.Length, MixerViewData.DanteInChanName[e.RowIndex].Value);
                    DantePresenters.DanteSetRxName(local.Rxchannel[e.RowIndex]);
                }
            } else {
                // Same steps for transmit names, against Txchannel and DanteSetTxName.
                MixerViewData.DanteOutChanName[e.RowIndex].Value = dgv[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (local.Txchannel != null) {
                    local.Txchannel[e.RowIndex].ChannelName = DantePresenters.StringToBytes(local.Txchannel[e.RowIndex].ChannelName.Length, MixerViewData.DanteOutChanName[e.RowIndex].Value);
                    DantePresenters.DanteSetTxName(local.Txchannel[e.RowIndex]);
                }
            }
        }

        /// <summary>
        /// Fills the rows from whatever the shared view data holds at construction; names that
        /// arrive later through DResHandle reach the cells via the PropertyChanged subscriptions
        /// made here. The picture columns are appended after the designer columns, so the status
        /// column is index 2 in both grids.
        /// </summary>
        private void UiInit() {
            //标题
            this.lblin.Text = Resources.DanteChnView_lblin;
            this.lblout.Text = Resources.DanteChnView_lblout;
            this.lblin.ForeColor = Color.Black;
            this.lblout.ForeColor = Color.Black;

            this.dgvRecv.Columns[0].HeaderText = Resources.DanteChnView_Chn;
            this.dgvRecv.Columns[1].HeaderText = Resources.DanteChnView_Chn_Name;

            this.dgvTrans.Columns[0].HeaderText = Resources.DanteChnView_Chn;
            this.dgvTrans.Columns[1].HeaderText = Resources.DanteChnView_Chn_Name;

            // Each grid gets its own picture column because a column instance can belong to only
            // one DataGridView.
            Image[] img = new Image[]{Resources.metering_icon_grey,
                                     Resources.metering_icon_green,
                                     Resources.metering_icon_red};
            DataGridViewPicColumn dgvpCol = new DataGridViewPicColumn(img) {
                HeaderText = Resources.DanteChnView_Status,
                Width = 30
            };
            this.dgvRecv.Columns.Add(dgvpCol);


            DataGridViewPicColumn dgvpCol1 = new DataGridViewPicColumn(img) {
                HeaderText = Resources.DanteChnView_Status,
                Width = 30
            };
            this.dgvTrans.Columns.Add(dgvpCol1);

            this.dgvRecv.RowHeadersDefaultCellStyle.Padding = new System.Windows.Forms.Padding(dgvRecv.RowHeadersWidth);
            // Both loops assume the name and meter arrays hold at least 16 entries. Names are
            // trimmed of trailing NUL padding before display, and each name item is subscribed so
            // later changes reach the grid. Labels count from 1, so row 0 shows the input label
            // followed by 1.
            for (int i = 0; i < 16; i++) {
                // The channel number is appended straight after the resource text with no
                // separator.
                this.dgvRecv.Rows.Add(new object[] { Resources.AGCView_Input + (i + 1), MixerViewData.DanteInChanName[i].Value.TrimEnd('\0'), this.GetMeterValue(MixerViewData.InMeterValues[i].Value) });
                MixerViewData.DanteInChanName[i].PropertyChanged += InputNameChanged;
            }

            this.dgvTrans.RowHeadersDefaultCellStyle.Padding = new System.Windows.Forms.Padding(dgvRecv.RowHeadersWidth);
            for (int i = 0; i < 16; i++) {
                this.dgvTrans.Rows.Add(new object[] { Resources.AGCView_Output + (i + 1), MixerViewData.DanteOutChanName[i].Value.TrimEnd('\0'), this.GetMeterValue(MixerViewData.OutMeterValues[i].Value) });
                MixerViewData.DanteOutChanName[i].PropertyChanged += OutputNameChanged;
            }

        }

        /// <summary>
        /// Levels below -61 give 0, anything else gives 1. For example, -70 gives 0 and -61 gives
        /// 1. The returned value becomes the status cell's value; the icons were supplied in grey,
        /// green, red order.
        /// </summary>
        private int GetMeterValue(float val) {
            if (val < -61)
                return 0;
            return 1;
        }

        /// <summary>
        /// The row is found by the sender's reference identity in the array. FindIndex returns -1
        /// for an unknown sender, which the range check rejects. Setting the cell from code does
        /// not raise CellEndEdit, so the update does not write back to the data.
        /// </summary>
        private void InputNameChanged(object sender, PropertyChangedEventArgs e) {
            var loudness = sender as Tiger.bas.NetData.NotifyValue<string>;
            var index = MixerViewData.DanteInChanName.ToList().FindIndex(d => d == loudness);
            if (index >= 0 && index < this.MixerViewData.DanteInChanName.Length) {
                // Only column 1 is written, so the label and status cells stay as UiInit set them.
                this.dgvRecv.Rows[index].Cells[1].Value = loudness.Value.TrimEnd('\0');
            }
        }

        /// <summary>
        /// Mirror of InputNameChanged for the transmit names and dgvTrans.
        /// </summary>
        private void OutputNameChanged(object sender, PropertyChangedEventArgs e) {
            var loudness = sender as Tiger.bas.NetData.NotifyValue<string>;
            var index = MixerViewData.DanteOutChanName.ToList().FindIndex(d => d == loudness);
            if (index >= 0 && index < this.MixerViewData.DanteOutChanName.Length) {
                this.dgvTrans.Rows[index].Cells[1].Value = loudness.Value.TrimEnd('\0');
            }
        }


        #region

        /// <summary>
        /// The names come from the card's local description (DtDevGetLocalReq), asked for from
        /// packet 0 when the page opens. A closed page lets go of the reply and of the shared names.
        /// </summary>
        private void RegisterEvent() {
            DevManager.DanteEvent += DResHandle;
            this.FormClosing += UnRegistEvent;
            // DResHandle is attached before this request, so the reply for packet 0 cannot arrive
            // unheard.
            DantePresenters.DanteGetinfo(0);
        }

        private void UnRegistEvent(object sender, FormClosingEventArgs e) {
            // Detaching here also halts a packet sequence still in progress, because only
            // DResHandle asks for the next packet.
            DevManager.DanteEvent -= DResHandle;
            // Removing a handler that is not attached does nothing, so this loop and the one in
            // Dispose can both run.
            for (int i = 0; i < 16; i++) {
                MixerViewData.DanteInChanName[i].PropertyChanged -= InputNameChanged;
                MixerViewData.DanteOutChanName[i].PropertyChanged -= OutputNameChanged;
            }
        }

        /// <summary>
        /// The local description (Dantelocal) comes in 1024-byte packets: each reply asks for the
        /// next one, and after the last (the page then stops listening) the whole is kept in
        /// DantePresenters.CurDanteLocDev and its receive and transmit channel names fill the rows.
        /// </summary>
        private readonly byte[] _localData = new byte[Marshal.SizeOf(typeof(Dantelocal))];
        private void DResHandle(object sender, NetEventArgs e) {
            // Other Dante messages and failed replies are ignored; a failed reply therefore ends
            // the sequence, because no request for the next packet is sent.
            if ((EMsgDante)e.MsgSub != EMsgDante.DtDevGetLocalRes || e.Result != StrCode.Success)
                return;
            byte[] data = (byte[])e.Obj;
            // Packet n is copied to offset MsgDataLen times n, so with 1024-byte packets packet 2
            // lands at 2048; BlockCopy throws ArgumentException if a packet would run past the end
            // of the buffer.
            Buffer.BlockCopy(data, 0, _localData, Protocal.MsgDataLen * e.MsgNum, data.Length);
            // With MsgTotalnum 3, packets 0 and 1 each request the next one (1 < 3, 2 < 3) and
            // packet 2 falls through to parsing (3 < 3 is false).
            if (e.MsgNum + 1 < e.MsgTotalnum) {
                DantePresenters.DanteGetinfo((ushort)(e.MsgNum + 1));
                return;
            }
            // Detached before parsing, so any later local-description reply is ignored by this
            // page.
            DevManager.DanteEvent -= DResHandle;
            var local = (Dantelocal)DataPack.ToStruct(_localData, typeof(Dantelocal));
            DantePresenters.CurDanteLocDev = local;
            for (int i = 0; i < 16; i++) {
                // Decoding keeps any NUL padding from the byte arrays; the name handlers trim it
                // for display but the view data keeps it. Both channel arrays must have at least
                // 16 entries.
                MixerViewData.DanteInChanName[i].Value = Encoding.UTF8.GetString(local.Rxchannel[i].ChannelName);
                MixerViewData.DanteOutChanName[i].Value = Encoding.UTF8.GetString(local.Txchannel[i].ChannelName);
            }
        }

        /// <summary>
        /// Renumbers the header of every row from the first added one to the end, so headers stay
        /// 1-based and in order after an insert.
        /// </summary>
        private void DataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            for (int i = 0; i < e.RowCount; i++) {
                dgvRecv.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRecv.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
            }
            for (int i = e.RowIndex + e.RowCount; i < dgvRecv.Rows.Count; i++) {
                dgvRecv.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRecv.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Renumbers from the removal point to the end. The check on an empty grid avoids indexing
        /// rows that no longer exist.
        /// </summary>
        private void dgvRecv_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) {
            if (dgvRecv.Rows.Count != 0) {
                for (int i = 0; i < e.RowCount; i++) {
                    dgvRecv.Rows[e.RowIndex + i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRecv.Rows[e.RowIndex + i].HeaderCell.Value = (e.RowIndex + i + 1).ToString();
                }
                for (int i = e.RowIndex + e.RowCount; i < dgvRecv.Rows.Count; i++) {
                    dgvRecv.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvRecv.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
            }
        }
        #endregion

        /// <summary>
        /// Covers disposal that happens without a FormClosing event.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                for (int i = 0; i < 16; i++) {
                    MixerViewData.DanteInChanName[i].PropertyChanged -= InputNameChanged;
                    MixerViewData.DanteOutChanName[i].PropertyChanged -= OutputNameChanged;
                }
            }
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Tag values set here, "in" on dgvRecv and "out" on dgvTrans, are what CellEndEdit
        /// branches on. The placeholder header and label texts are replaced in UiInit, and the
        /// column header style set here survives SetStyle, which replaces only the cell and
        /// row-header styles.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvRecv = new System.Windows.Forms.DataGridView();
            this.chn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inChnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTrans = new System.Windows.Forms.DataGridView();
            this.outChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outChnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblin = new System.Windows.Forms.Label();
            this.lblout = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrans)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRecv
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvRecv.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRecv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRecv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRecv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chn,
            this.inChnName});
            this.dgvRecv.Location = new System.Drawing.Point(30, 55);
            this.dgvRecv.MultiSelect = false;
            this.dgvRecv.Name = "dgvRecv";
            this.dgvRecv.RowTemplate.Height = 23;
            this.dgvRecv.Size = new System.Drawing.Size(270, 319);
            this.dgvRecv.TabIndex = 0;
            this.dgvRecv.Tag = "in";
            // 
            // chn
            // 
            this.chn.HeaderText = "通道";
            this.chn.Name = "chn";
            this.chn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chn.Width = 80;
            // 
            // inChnName
            // 
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            this.inChnName.DefaultCellStyle = dataGridViewCellStyle3;
            this.inChnName.FillWeight = 120F;
            this.inChnName.HeaderText = "通道名称";
            this.inChnName.Name = "inChnName";
            this.inChnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.inChnName.Width = 115;
            // 
            // dgvTrans
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvTrans.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTrans.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvTrans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTrans.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.outChn,
            this.outChnName});
            this.dgvTrans.Location = new System.Drawing.Point(345, 55);
            this.dgvTrans.MultiSelect = false;
            this.dgvTrans.Name = "dgvTrans";
            this.dgvTrans.RowTemplate.Height = 23;
            this.dgvTrans.Size = new System.Drawing.Size(270, 319);
            this.dgvTrans.TabIndex = 1;
            this.dgvTrans.Tag = "out";
            // 
            // outChn
            // 
            this.outChn.HeaderText = "通道";
            this.outChn.Name = "outChn";
            this.outChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.outChn.Width = 80;
            // 
            // outChnName
            // 
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            this.outChnName.DefaultCellStyle = dataGridViewCellStyle6;
            this.outChnName.FillWeight = 120F;
            this.outChnName.HeaderText = "通道名称";
            this.outChnName.Name = "outChnName";
            this.outChnName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.outChnName.Width = 115;
            // 
            // lblin
            // 
            this.lblin.AutoSize = true;
            this.lblin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblin.Location = new System.Drawing.Point(32, 31);
            this.lblin.Name = "lblin";
            this.lblin.Size = new System.Drawing.Size(41, 12);
            this.lblin.TabIndex = 2;
            this.lblin.Text = "label1";
            // 
            // lblout
            // 
            this.lblout.AutoSize = true;
            this.lblout.Location = new System.Drawing.Point(343, 31);
            this.lblout.Name = "lblout";
            this.lblout.Size = new System.Drawing.Size(41, 12);
            this.lblout.TabIndex = 2;
            this.lblout.Text = "label1";
            // 
            // DanteChnView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(655, 400);
            this.Controls.Add(this.lblout);
            this.Controls.Add(this.lblin);
            this.Controls.Add(this.dgvTrans);
            this.Controls.Add(this.dgvRecv);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DanteChnView";
            this.Text = "DanteChnView";
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrans)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
