/*
 * Drives a phone keypad view: each of the twelve keypad buttons appends its MyText to the number
 * box, the delete button removes the last character and a long press clears it, and a second
 * handler reverts any edit that pushes the text past 16 characters. Search filters the shared
 * ContactView.Mytablel by number and fills the grid by hand. The call button, the Enter key and a
 * double-clicked grid row all hand a number string to the static TelDialEvent, so every subscriber
 * hears dials from any DialView instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Manager;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;

namespace Tiger.app.View.SimpleView
{
    //电话拨号界面
    public partial class DialView : BaseView
    {
        /// <summary>
        /// Keypad buttons; filled in UiInit and then walked by RegistEvent to attach the click and
        /// hover handlers.
        /// </summary>
        private readonly List<CheckedButton> _listButton = new List<CheckedButton>();
        /// <summary>
        /// Last text that passed the 16-character or pattern check; the box is reset to this value
        /// when a later edit is rejected.
        /// </summary>
        private string _param1;
        /// <summary>
        /// Unanchored, so a match only needs one digit 1-9 somewhere in the text.
        /// </summary>
        private readonly string _pattern = "[1-9]";
        /// <summary>
        /// Order matters: InitializeComponent creates the buttons, UiInit puts them in _listButton,
        /// and RegistEvent iterates that list, so swapping the last two calls would leave no keypad
        /// button wired.
        /// </summary>
        public DialView()
        {
            InitializeComponent();
            UiInit();
            RegistEvent();
        }

        /// <summary>
        /// 显示按钮
        /// </summary>
        private void UiInit()
        {
            _listButton.AddRange(new CheckedButton[]
			                     	{
			                     		checkedButton1, checkedButton2, checkedButton3, checkedButton4, checkedButton5,
			                     		checkedButton6, checkedButton7, checkedButton8, checkedButton9, checkedButton10,
			                     		checkedButton11, checkedButton12
			                     	});
            dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            myTextBox1.BtnImg = Resources.back_nomal;
            dataGridView12.AutoGenerateColumns = false;
            // Only the two visible columns get localized header text; the headers themselves are
            // hidden by the designer settings.
            dataGridView12.Columns[0].HeaderText = Resources.TEL_Contact;
            dataGridView12.Columns[1].HeaderText = Resources.TEL_Num;
        }

        /// <summary>
        /// 搜索电话号码
        /// </summary>
        /// <param name="codeName"></param>
        private void Search(string codeName)
        {
            var dataTable = new DataTable();
            // Clone copies only the schema of the contact table, so matching rows can be imported
            // into an empty table with the same columns.
            dataTable = ContactView.Mytablel.Clone();
            try
            {
                // The typed text is escaped before being placed inside the quoted LIKE pattern;
                // e.g. "12" becomes the filter Number like '%12%', matching any number containing
                // 12.
                DataRow[] foods = ContactView.Mytablel.Select("Number like '%" + EscapeLikeValue(codeName) + "%'");
                if (foods != null)
                {
                    for (int i = 0; i < foods.Length; i++)
                    {
                        dataTable.ImportRow(foods[i]);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Error!  " + err.Message, "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The grid is filled manually rather than bound, so old rows must be cleared before
            // each new result set.
            dataGridView12.Rows.Clear();
            if (dataTable.Rows.Count > 0)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // Only table columns 0 and 1 are copied, into the Contact and Number grid
                    // columns; the hidden LastTime and CallInOrOut cells stay empty.
                    dataGridView12.Rows.Add(dataTable.Rows[i][0].ToString(), dataTable.Rows[i][1].ToString());
                }
            }
        }

        /// <summary>
        /// 转义筛选表达式中的特殊字符
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeLikeValue(string value)
        {
            // Null or empty input is returned unchanged, which leaves the pattern as '%%' and
            // matches every row.
            if (string.IsNullOrEmpty(value))
                return value;
            var sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                // Wildcard and bracket characters are wrapped in brackets so they match literally,
                // and a single quote is doubled so it cannot close the string literal; e.g. "5%'"
                // becomes "5[%]''".
                switch (c)
                {
                    case '*':
                    case '%':
                    case '[':
                    case ']':
                        sb.Append('[').Append(c).Append(']');
                        break;
                    case '\'':
                        sb.Append("''");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        private void CallBoxDis(string text)
        {
            // The caret is moved to the end before appending, so keypad digits always go after the
            // existing text.
            myTextBox1.SelectionStart = myTextBox1.Text.Length;
            myTextBox1.Text += text;
        }
        private void BackSpaceTexBox()
        {
            // Guards Substring against a negative length on an empty box.
            if (myTextBox1.Text.Length > 0)
            {
                myTextBox1.Text = myTextBox1.Text.Substring(0, myTextBox1.Text.Length - 1);
            }
        }

        /// <summary>
        /// Blank text clears the grid instead of searching; otherwise the trimmed text is used as
        /// the search term.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            if (myTextBox1.Text == "")
            {
                dataGridView12.Rows.Clear();
                return;
            }
            Search(myTextBox1.Text.Trim());
        }

        #region 为事件赋初始值
        /// <summary>
        /// 为电话号码框赋值及赋服务器状态监听事件
        /// </summary>
        private void RegistEvent()
        {
            // These handlers are attached to static events, so the static events keep a reference
            // to this view for as long as the handlers stay attached.
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            // Both Click and DoubleClick append a digit, so a fast double press enters the digit
            // more than once rather than being ignored.
            foreach (CheckedButton checkedButton in _listButton)
            {
                checkedButton.DoubleClick += NumButtonClick;
                checkedButton.Click += NumButtonClick;
                checkedButton.MouseEnter += NumButtonMouseEnter;
                checkedButton.MouseLeave += NumButtonMouseLeave;
            }

            // Row highlight on hover and dial-on-double-click for the contact grid.
            dataGridView12.CellMouseEnter += dataGridView1_CellMouseEnter;
            dataGridView12.CellMouseLeave += dataGridView1_CellMouseLeave;
            dataGridView12.CellDoubleClick += dataGridView1_CellContentDoubleClick;
            //删除
            myTextBox1.ButtonSelectClick += Delect_text;
            //长按删除
            myTextBox1.OnMouseLongDown += Clear_text;
            //对输入的电话号码进行限制
            myTextBox1.TbTextChanged += MyTextChanged;

            TelView.ViewChangedEvent += View_Changed;
        }

        private void View_Changed(bool isTalking, int i)
        {
            if (i == 1)
            {
            }
        }
        /// <summary>
        /// Assigning the empty string raises the box's text-changed handling like any other edit.
        /// </summary>
        private void Clear_text()
        {
            if (myTextBox1.Text != null)
            {
                myTextBox1.Text = "";
            }
        }

        private void UnRegistEvent()
        {
        }
        private void Delect_text()
        {
            BackSpaceTexBox();
        }
        /// <summary>
        /// Runs on every change to the box. A 17th character puts back the saved 16-character value
        /// and moves the caret to the end; anything shorter is saved as the new fallback.
        /// </summary>
        private void MyTextChanged(object sender, EventArgs e)
        {
            if (myTextBox1.Text.Length > 16)
            {
                myTextBox1.Text = _param1;
                myTextBox1.SelectionStart = myTextBox1.Text.Length;
            }
            else
            {
                _param1 = myTextBox1.Text;
            }
        }

        /// <summary>
        /// 限定输入的电话号码必须为数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textChanged(object sender, PropertyChangedEventArgs e)
        {
            // Whitespace-only text is cleared and the fallback reset, so a later revert cannot
            // restore stale digits.
            if (myTextBox1.Text.Trim() == "")
            {
                myTextBox1.Text = "";
                _param1 = "";
                return;
            }
            // E.g. "0" or "*#" contain no digit 1-9 and are reverted to _param1, while "a5" passes
            // and is saved.
            var r = Regex.Match(myTextBox1.Text, _pattern);
            if (!r.Success)
            {
                myTextBox1.Text = _param1;
                myTextBox1.SelectionStart = myTextBox1.Text.Length;
            }
            else
                _param1 = myTextBox1.Text;
        }
        #endregion

        /// <summary>
        /// 鼠标位于datagrideview的cell上的事件
        /// </summary>
        /// <param name="e"></param>
        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header cells, so the check keeps the indexer in range.
            if (e.RowIndex >= 0)
            {
                // Restores the same back colour the designer gives the default cell style, undoing
                // the hover colour.
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(6, 14, 24);
            }
        }
        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSlateGray;
            }
        }
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Cells[1] is the Number column, which Search fills from column 1 of the contact
                // table.
                TelDialEvent(dataGridView12.Rows[e.RowIndex].Cells[1].Value.ToString());
            }
        }
        /// <summary>
        /// 拨叫不成功的事件
        /// </summary>
        /// <param name="msgAck"></param>
        private void TelDialFailed(uint msgAck)
        {
        }
        /// <summary>
        /// Nothing is dialled while Win32.LockControl is set or when no device is current.
        /// </summary>
        private void checkedButton13_Click(object sender, EventArgs e)
        {
            if (Win32.LockControl)
                return;
            if (DevManager.CurrentDevice!=null)
            TelDialEvent(myTextBox1.Text);
        }

        private void checkedButton14_Click(object sender, EventArgs e)
        {
            BackSpaceTexBox();
        }

        /// <summary>
        /// 退回按键盘按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkedButton15_Click(object sender, EventArgs e)
        {
            foreach (CheckedButton checkedButton in _listButton)
            {
            }
        }

        #region 中间定点

        /// <summary>
        /// 按钮被单击时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumButtonClick(object sender, EventArgs e)
        {
            // While Win32.LockControl is set, keypad presses are ignored.
            if (Win32.LockControl)
                return;
            // Keeps keypad input under the same 16-character limit that MyTextChanged enforces for
            // other edits.
            if (myTextBox1.Text.Length < 16)
            {
                var btn = sender as CheckedButton;
                if (btn != null)
                {
                    string btnText = btn.MyText;
                    CallBoxDis(btnText);
                }
            }
        }

        /// <summary>
        /// 鼠标经过按钮时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumButtonMouseEnter(object sender, EventArgs e)
        {
            // Hover shows a half-transparent white (alpha 128); leaving restores the opaque white
            // the designer assigns.
            var btn = sender as CheckedButton;
            if (btn != null)
                btn.BackColor = Color.FromArgb(128, 255, 255, 255);
        }

        /// <summary>
        /// 鼠标离开按钮时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NumButtonMouseLeave(object sender, EventArgs e)
        {
            var btn = sender as CheckedButton;
            if (btn != null)
                btn.BackColor = Color.White;
        }
        #endregion
        #region 中间检测服务端的状态
        /// <summary>
        /// 服务端连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {

        }

        /// <summary>
        /// 服务端断开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {

        }

        #endregion
        /// <summary>
        /// Right-button presses return early and never reach the base handling.
        /// </summary>
        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                return;
            base.OnControlAndChild_MouseDown(sender, e);
        }

        /// <summary>
        /// 处理键盘中的绑定事件，回车当做拨打电话处理
        /// </summary>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Enter dials only when a device is current and the view is visible.
            if (keyData == Keys.Return)
            {
                if (DevManager.CurrentDevice != null && Visible)
                {
                    TelDialEvent(myTextBox1.Text);
                }
                // True is returned even when nothing was dialled, so Enter never reaches the base
                // dialog-key handling.
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        public delegate void TelDial(string num);
        /// <summary>
        /// Static, so the handlers see dial requests from every DialView instance; the argument is
        /// the raw number text.
        /// </summary>
        public static event TelDial TelDialEvent;
    }
}
