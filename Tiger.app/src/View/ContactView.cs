/*
 * Shows the device phone book in a grid bound to a static DataTable. Grid clicks, the add button
 * and the search box become requests raised through static events. Outside subscribers send those
 * requests, and the replies come back through TelView's result events, whose handlers page-load,
 * add, change or remove rows in the table. The table's RowChanged and TableCleared events then
 * keep the search box's AutoCmpClo list in step with the Contact column, so contact changes go
 * through the table. Device logoff clears the table, and its UnqId column is the primary key used
 * by Rows.Find lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.gui;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using Tiger.app.Mystring;
using static Tiger.bas.Core.UDP;
using static Tiger.bas.Core.Protocal;
using Tiger.bas.Manager;
using Tiger.bas.Core;
using Tiger.app.Forms;
using Tiger.app.ThemeForm;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public partial class ContactView : BaseView
    {
        /// <summary>
        /// Static, so one table is shared by every ContactView. UiInit sets its column order to
        /// Contact, Number, UnqId, and the handlers index row fields by that order.
        /// </summary>
        public static DataTable Mytablel = new DataTable();

        #region 自定义事件                                                                  
        /// <summary>
        /// The subscriber returns an action code for a clicked cell: 0 does nothing here, 1 dials,
        /// 2 edits and 3 deletes the row's contact (see dataGridView1_CellClick).
        /// </summary>
        public delegate int BtnClick(object sender, DataGridViewCellMouseEventArgs e);
        public static event BtnClick BtnClickEvent;  //按钮需响应事件  返回iscontinue

        /// <summary>
        /// The argument is the next page number for a read, or the contact's id for a clean.
        /// </summary>
        public delegate void TelReq(UInt16 msg_num);
        public static event TelReq TelPbGetEvent;　//进入读取通讯录
        public static event TelReq TelPbCleanEvent; //清空通讯录

        /// <summary>
        /// Carries a filled AddrElement. Add requests don't assign uniqueId, and modify requests
        /// copy it from the selected row.
        /// </summary>
        public delegate void TelAddrSendReq(Protocal.AddrElement addrelement);
        public static event TelAddrSendReq TelPbSetEvent; //设置通讯录
        public static event TelAddrSendReq TelPbModifyEvent;    //修改通讯录

        public delegate void TelDial(string num);
        public static event TelDial TelDialEvent;    //发送呼叫申请指令
        #endregion

        #region 初始化
        /// <summary>
        /// UiInit reads the designer's columns and controls, so InitializeComponent must run first.
        /// </summary>
        public ContactView()
        {
            InitializeComponent();
            UiInit();
            RegistEvent();          
        }

        /// <summary>
        /// These are subscriptions to static events on DevManager and TelView, so those classes
        /// hold references to this view for as long as the handlers stay attached.
        /// </summary>
        private void RegistEvent()
        {
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;   //登入登出事件
            DevManager.DeviceLogined += DevManager_DeviceLogined;

            textSearchBox1.ButtonSelectClick += ContactSearch;  //联系人寻找
            this.dataGridView12.CellPainting += dataGridView1_CellPainting;
            this.dataGridView12.CellMouseClick += dataGridView1_CellClick;  //表格内部按钮事件注册
            this.dataGridView12.CellDoubleClick += dataGridView1_CellContentDoubleClick;
            this.dataGridView12.CellMouseEnter += dataGridView1_CellMouseEnter;  //进入离开
            this.dataGridView12.CellMouseLeave += dataGridView1_CellMouseLeave;

            TelView.TelPbGetResEvent += TelPbGetHandle;
            TelView.TelPbSetResEvent += TelPbSetHandle;
            TelView.TelPbCleanResEvent += TelPbCleanHandle;
            TelView.TelPbModifyResEvent += TelPbModifyHandle;
            TelView.ViewChangedEvent += View_Changed;
        }

        /// <summary>
        /// Only i == 0 resizes, and the height stays 311 either way. While talking, the grid
        /// shrinks from 225 to 200 and the button moves up by the same 25, from 268 to 243. That
        /// keeps a 4-pixel gap below the grid (top 39 + 200 = 239).
        /// </summary>
        void View_Changed(bool isTalking, int i)
        {
            if (i==0)
            {
                if(isTalking)
                {
                    this.Height = 334 - 23;
                    this.dataGridView12.Height = 200;
                    this.checkedButton1.Top = 243;
                }
                else
                {
                     this.Height = 334 - 23;
                     this.dataGridView12.Height = 225;
                     this.checkedButton1.Top = 268;
                }

            }
        }

        void Contact_VisibleChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Undoes only the painting subscription and the TelView subscriptions; the device handlers
        /// and the other grid handlers stay attached.
        /// </summary>
        void UnRegistEvent()
        {
            this.dataGridView12.CellPainting -= dataGridView1_CellPainting;

            TelView.TelPbGetResEvent -= TelPbGetHandle;
            TelView.TelPbSetResEvent -= TelPbSetHandle;
            TelView.TelPbCleanResEvent -= TelPbCleanHandle;
            TelView.TelPbModifyResEvent -= TelPbModifyHandle;
        }

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
             
        }

        /// <summary>
        /// Clearing fires TableCleared, so mytableRowsClear also empties the search list.
        /// </summary>
        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {
            Mytablel.Clear();
        }

        /// <summary>
        /// RowIndex -1 is the header row, which has no Rows entry. Leaving a row restores its
        /// normal background.
        /// </summary>
        void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#060e18");
            }

        }

        /// <summary>
        /// Gives a hover highlight to the whole row under the pointer.
        /// </summary>
        void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSlateGray;
            }
        }
       
        private void textSearchBox1_gotfocus(object sender, EventArgs e)
        {
            this.toolTip1.Hide(this);
        }
        /// <summary>
        /// Matches the exact, whole name in the Contact column. Single quotes are doubled for the
        /// filter syntax, so O'Neil becomes Contact='O''Neil'.
        /// </summary>
        private void ContactSearch()
        {
            string Search = string.Format("Contact='{0}'", this.textSearchBox1.Text.Replace("'", "''"));
            DataRow[] dr = Mytablel.Select(Search);
            if (dr == null)
            {
                // Shows the tooltip for 2500 ms just below the search box.
                toolTip1.Show(Properties.Resources.TEL_Tip2, this, textSearchBox1.Location.X, textSearchBox1.Location.Y + textSearchBox1.Height, 2500);
            }
            else
            {
                if (dr.Length == 0)
                {
                    toolTip1.Show(Properties.Resources.TEL_Tip2, this, textSearchBox1.Location.X, textSearchBox1.Location.Y + textSearchBox1.Height, 2500);
                }
                else
                {
                    // The grid row index is taken to equal the table row index, which holds while
                    // the grid is bound to Mytablel in its own order.
                    int index = Mytablel.Rows.IndexOf(dr[0]); 
                    // Scrolls so the first match is the top row, then moves the single selection
                    // onto it.
                    this.dataGridView12.FirstDisplayedScrollingRowIndex = index;
                    dataGridView12.SelectedRows[0].Selected = false;
                    dataGridView12.Rows[index].Selected = true;
                }
            }
        }

        //初始化界面
        private void UiInit()
        {
            this.dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The binding source points at the table before its columns exist; the grid receives
            // the binding only after the columns and key are in place.
            bindingSource1.DataSource = Mytablel;

            // With auto-generation off, the designer columns bind to the table by
            // DataPropertyName. So grid order and table order differ: grid column 0 is UnqId,
            // while table column 0 is Contact.
            this.dataGridView12.AutoGenerateColumns = false;
            dataGridView12.Columns[0].HeaderText = Properties.Resources.TEL_Contact;
            dataGridView12.Columns[1].HeaderText = Properties.Resources.TEL_Num;

            Mytablel.Columns.Add("Contact");
            Mytablel.Columns.Add("Number"); 
            Mytablel.Columns.Add("UnqId");
            // UnqId is the key for Rows.Find, and the handlers look rows up by this id as a
            // string.
            Mytablel.PrimaryKey = new DataColumn[]{Mytablel.Columns[2]};

            dataGridView12.DataSource = bindingSource1;

            // The extra column is appended after the three designer columns, so it sits at grid
            // index 3.
            DataGridViewCustomerButtonColumn ButtonCol = new DataGridViewCustomerButtonColumn(3);
            ButtonCol.HeaderText = Properties.Resources.PLAYVIEW_OP;
            ButtonCol.Width = 75;
            dataGridView12.Columns.Add(ButtonCol);
            ButtonCol.DataPropertyName = null;

            this.textSearchBox1.WaterText = Properties.Resources.TEL_SER;
            this.textSearchBox1.BtnImg = Properties.Resources.search_button;

            // These two handlers keep the search box's AutoCmpClo list mirroring the Contact
            // column.
            Mytablel.RowChanged+=new DataRowChangeEventHandler(mytableRowsChange);
            Mytablel.TableCleared +=new DataTableClearEventHandler(mytableRowsClear);
        }

        private void mytableRowsClear(object sender, DataTableClearEventArgs e)
        {
            this.textSearchBox1.AutoCmpClo.Clear();
        }
        /// <summary>
        /// Keeps AutoCmpClo parallel to the table. Add appends the name, Change overwrites the
        /// entry at the row's table index, and Delete removes the name. The list index is therefore
        /// taken to match the table index.
        /// </summary>
        private void mytableRowsChange(object sender, DataRowChangeEventArgs e)
        {
            switch (e.Action)
            {
                case DataRowAction.Delete://删除行回调
                    this.textSearchBox1.AutoCmpClo.Remove(e.Row[0].ToString());
                    break;
                case DataRowAction.Change://添加修改行回调
                    // A BeginEdit/EndEdit pair raises a single Change, so one modify updates one
                    // entry.
                    textSearchBox1.AutoCmpClo[Mytablel.Rows.IndexOf(e.Row)] = e.Row[0].ToString();
                    break;
                case DataRowAction.Add://添加修改行回调
                    textSearchBox1.AutoCmpClo.Add(e.Row[0].ToString());
                    break;
            }
        }

        /// <summary>
        /// Setting Handled stops the default painting. Only the background (with the selection
        /// colour, because of the true flag) and the content are drawn, so cell borders are not
        /// painted.
        /// </summary>
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Handled = true;
            e.PaintBackground(e.CellBounds, true);
            e.PaintContent(e.CellBounds);
        }

        /// <summary>
        /// The Count guard covers a grid that lacks its first two columns.
        /// </summary>
        public override void ChangeLanguage()
        {
            this.SuspendLayout();
            if (this.dataGridView12.Columns.Count >= 2)
            {
                dataGridView12.Columns[0].HeaderText = Properties.Resources.TEL_Contact;
                dataGridView12.Columns[1].HeaderText = Properties.Resources.TEL_Num;
            }
            this.textSearchBox1.WaterText = Properties.Resources.TEL_SER;
            base.ChangeLanguage();
        }
        #endregion
              
        #region 通讯录接受回复处理

        /// <summary>
        /// Reads the phone book one page at a time: each accepted reply requests the next page
        /// before adding its own entries. With MsgTotalnum 3, page 0 clears the table and requests
        /// page 1, page 1 requests page 2, and page 2 stops because 2 + 1 == 3.
        /// </summary>
        private void TelPbGetHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
               Protocal.AddrElement[] addr_ele = (Protocal.AddrElement[]) e.Obj; 
               // MsgSrc is compared with the first four bytes of LocalIP's address read as a
               // UInt32. Replies with another source, or with zero total pages, are dropped
               // without a message.
               if (e.MsgSrc == BitConverter.ToUInt32(LocalIP.GetAddressBytes(), 0) && e.MsgTotalnum != 0)
               {
                   if (e.MsgNum == 0) //第一次回复 清空联系人
                   {
                      Mytablel.Clear();
                   }

                   if ((e.MsgNum + 1) != e.MsgTotalnum)
                   {
                       UInt16 nextnum = (UInt16)(e.MsgNum + 1);
                       if (TelPbGetEvent != null)
                       {
                           TelPbGetEvent(nextnum);
                       }
                   }

                   foreach (Protocal.AddrElement ele in addr_ele)
                   {
                       DataRow dr = Mytablel.NewRow();
                       dr[0] = Encoding.UTF8.GetString(ele.name);
                       dr[1] = Encoding.UTF8.GetString(ele.number);
                       dr[2] = ele.uniqueId.ToString();

                       // An id already in the table shows a message and that entry is skipped, so
                       // a repeated entry adds no duplicate row.
                       DataRow seldr = Mytablel.Rows.Find(dr[2]);
                       if (seldr != null)
                       {
                           MessageBox.Show(MyResources.TelString[1]);
                       }
                       else
                       {
                           Mytablel.Rows.Add(dr);
                       }
                   }
               }
            }
            else
            {
                MessageBox.Show(MyResources.TelString[1]);  //咨询失败
            }
        }

        /// <summary>
        /// The new row is built from the reply, not the request, so the id stored comes from the
        /// reply.
        /// </summary>
        private void TelPbSetHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
                Protocal.AddrElement ele = (Protocal.AddrElement) e.Obj;
                DataRow dr = Mytablel.NewRow();
                dr[0] = Encoding.UTF8.GetString(ele.name);
                dr[1] = Encoding.UTF8.GetString(ele.number);
                dr[2] = ele.uniqueId.ToString();
                Mytablel.Rows.Add(dr);
            }
            else
            {
                // On failure obj holds an error code; only "phone book full" (14) shows a
                // message, and other codes give no feedback.
                UInt32 err = (UInt32) e.Obj;
                if (err == (uint)Protocal.ETelAckType.MsgTelPbFulled)
                {
                    MessageBox.Show(MyResources.TelString[6]); //通讯录已满
                }
            }
        }
        /// <summary>
        /// MsgNum 255 means the whole book was cleared; any other reply removes the single row
        /// whose id it carries. Obj is cast before that check, so a full-clear reply must still
        /// carry an AddrElement.
        /// </summary>
        private void TelPbCleanHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
                Protocal.AddrElement ele = (Protocal.AddrElement)e.Obj;
                if (e.MsgNum == 255)
                {
                    Mytablel.Clear();
                    this.textSearchBox1.AutoCmpClo.Clear();
                    return;
                }
                DataRow seldr = Mytablel.Rows.Find(ele.uniqueId.ToString());
                if(seldr==null)
                {
                    MessageBox.Show(MyResources.TelString[3]); //操作失败
                    return;
                }
                Mytablel.Rows.Remove(seldr);
            }
            else
            {
                MessageBox.Show(MyResources.TelString[2]);
            }
        }
        /// <summary>
        /// Finds the row through a UnqId filter and updates only its name and number; the id itself
        /// is never changed.
        /// </summary>
        private void TelPbModifyHandle(NetEventArgs e)
        {
            if (e.Result == StrCode.OK)
            {
                Protocal.AddrElement ele = (Protocal.AddrElement)e.Obj;
                DataRow dr = Mytablel.NewRow();
                dr[0] = Encoding.UTF8.GetString(ele.name);
                dr[1] = Encoding.UTF8.GetString(ele.number);
                dr[2] = ele.uniqueId.ToString();

                string modify = string.Format("UnqId='{0}'", ele.uniqueId);
                DataRow[] fdr = Mytablel.Select(modify);
                if (fdr == null)
                {
                    MessageBox.Show(MyResources.TelString[0]); //操作失败
                    return;
                }
                if (fdr.Length == 0)
                {
                    MessageBox.Show(MyResources.TelString[0]); //操作失败
                    return;
                }

                // Wrapping both field writes in one edit raises a single RowChanged for them.
                fdr[0].BeginEdit();
                fdr[0][0] = Encoding.UTF8.GetString(ele.name);
                fdr[0][1] = Encoding.UTF8.GetString(ele.number);
                fdr[0].EndEdit();
            }
            else
            {
                MessageBox.Show(MyResources.TelString[0]); //操作失败
            }
                      
        }
        #endregion
       
        #region 操作
        /// <summary>
        /// Does nothing while Win32.LockControl is set or no device is current. The dialog's name
        /// is encoded as UTF-8 into the 12-byte buffer, and the number uses the default code page,
        /// cut to 16 bytes. The element goes out through TelPbSetEvent, and the table changes only
        /// when the set reply arrives.
        /// </summary>
        private void checkedButton1_Click(object sender, EventArgs e)
        {
            if (Win32.LockControl)
            {
                return;
            }
            if (DevManager.CurrentDevice != null)  //在线
            {
                 Protocal.AddrElement myele = new Protocal.AddrElement();
                myele.name = new byte[12];
                myele.number = new byte[16];
                myele.reserve = new byte[24];

                ContactForm contactform = new ContactForm();
                contactform.ShowDialog();
                if (contactform.DialogResult == DialogResult.OK)
                {
                    byte[] contact = Encoding.UTF8.GetBytes(contactform.CurContact);
                    byte[] num = Encoding.Default.GetBytes(contactform.CurNumber);
                    if (contact.Length > 12)
                    {
                        // Over 12 bytes, bytes 0–8 are copied as is, and bytes 9–11 are kept only
                        // when below 160, otherwise zeroed. For example, "ABCDEFGHIJKLMN" (14
                        // bytes) becomes "ABCDEFGHIJKL", since J, K and L are all below 160.
                        Array.Copy(contact, myele.name, 9);
                        for (int i = 9; i < 12; i++)
                        {
                            myele.name[i] = (contact[i]) < 160 ? contact[i] : (byte) 0;  //取汉字低位
                        }

                    }
                    else
                    {
                        Array.Copy(contact, myele.name, contact.Length);
                    }
                    // Numbers longer than 16 bytes are cut, and shorter ones leave the fresh
                    // buffer's zeros after them.
                    Array.Copy(num, myele.number, (num.Length>16)?16:num.Length);
                    TelPbSetEvent(myele);
                }
            }
        }

        /// <summary>
        /// A double-click on grid column 0 or 1 dials the row's number, while column 2 and the
        /// button column do nothing. Index 1 of the bound DataRowView is the table's Number column.
        /// </summary>
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Win32.LockControl)
            {
                return;
            }
           
            switch (e.ColumnIndex)
            {
                case 2:
                    break;
                default:
                    if (e.RowIndex >= 0 && e.ColumnIndex <= 1)
                    {
                        TelDialEvent(((DataRowView)dataGridView12.Rows[e.RowIndex].DataBoundItem)[1].ToString()); //下发呼叫请求
                    }
                    break;
            }
        }

        /// <summary>
        /// The BtnClickEvent subscriber decides what a click means. Cases 1 to 3 act on the clicked
        /// row, which is found by its id, and header clicks (RowIndex &lt; 0) stop early.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int iscontinue= 0;
            iscontinue = BtnClickEvent(sender, e);   //该事件可传递给上层对象
            switch (iscontinue)
            {
                case 0:  //返回0 继续默认操作
                    break;
                case 1:
                    if (e.RowIndex < 0)
                    {
                        return;
                    }
                    // Grid cell 0 is the UnqId column, matching the table's primary key.
                    DataRow dialdr = Mytablel.Rows.Find(this.dataGridView12.Rows[e.RowIndex].Cells[0].Value);
                    if (dialdr == null)
                    {
                        MessageBox.Show(MyResources.TelString[3]); //操作失败
                        return;
                    }
                    TelDialEvent(dialdr[1].ToString()); //下发呼叫请求
                    break;
                case 2:
                    if(e.RowIndex <0)
                    {
                        return;
                    }
                    DataRow myeselctdr = Mytablel.Rows.Find(this.dataGridView12.Rows[e.RowIndex].Cells[0].Value);
                         if (myeselctdr == null)
                         {
                             MessageBox.Show(MyResources.TelString[3]); //操作失败
                             return;
                         }
                   // The dialog opens with the row's current name and number. On OK, the same
                   // encoding and truncation as the add button apply, the row's id is added, and
                   // the table updates only when the modify reply arrives.
                   ContactForm contactform = new ContactForm();
                   contactform.DisCurContact(myeselctdr[0].ToString(), myeselctdr[1].ToString());
                   contactform.ShowDialog();
                   if (contactform.DialogResult == DialogResult.OK)
                   {
                       Protocal.AddrElement myele = new Protocal.AddrElement();
                       myele.name = new byte[12];
                       myele.number = new byte[16];
                       myele.reserve = new byte[24];
                       byte[] contact = Encoding.UTF8.GetBytes(contactform.CurContact);
                       byte[] num = Encoding.Default.GetBytes(contactform.CurNumber);
                       if (contact.Length > 12)
                       {
                           Array.Copy(contact, myele.name, 9);
                           for (int i = 9; i < 12; i++)
                           {
                               myele.name[i] = contact[i]<160?contact[i]:(byte) 0;
                           }
                       }
                       else
                       {
                           Array.Copy(contact, myele.name, contact.Length);
                       }
                       Array.Copy(num, myele.number, (num.Length > 16) ? 16 : num.Length);
                       myele.uniqueId = Convert.ToInt32(myeselctdr[2]);
                       TelPbModifyEvent(myele);
                   }
                    break;
                case 3:
                    if(e.RowIndex < 0)
                    {
                        return;
                    }
                    DataRow delconfirmdr = Mytablel.Rows.Find(this.dataGridView12.Rows[e.RowIndex].Cells[0].Value);
                    if (delconfirmdr == null)
                     {
                         MessageBox.Show(MyResources.TelString[3]); //操作失败
                         return;
                     }
                    // The confirmation shows grid column 1, the contact name. The clean request
                    // sends the row's id converted to UInt16.
                    IsDeleForm isdeleform = new IsDeleForm(this.dataGridView12.Rows[e.RowIndex].Cells[1].Value.ToString(), MyResources.TelString[7]);
                     if (isdeleform.ShowDialog() == DialogResult.OK)
                     {
                         TelPbCleanEvent(Convert.ToUInt16(delconfirmdr[2]));
                     }
                    break;
                default:
                    break;
            }
            
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Right-clicks skip the base mouse-down handling.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            base.OnControlAndChild_MouseDown(sender, e);
        }
        /// <summary>
        /// Enter is reported as handled and goes no further, so it triggers no default key action
        /// in the view or its grid.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)  //更改回车响应
        {
            if (keyData == Keys.Enter)
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
