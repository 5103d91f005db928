/*
 * A telephone dial pad view: twelve keypad buttons append characters to the search box, which is
 * capped at 16 characters, and a grid lists contact name and number rows taken from
 * ContactView.mytablel. Dialing raises the static TelDialEvent with a number string from the call
 * button, the Enter key, or a double-clicked grid row. The constructor order matters:
 * InitializeComponent creates the controls, UiInit collects the keypad buttons into listButton,
 * and RegistEvent then subscribes handlers to that list. Input is ignored while Win32.LockControl
 * is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.gui.Lib;
using Tiger.gui.UserControls;
using System.Text.RegularExpressions;
using Tiger.app.Properties;
using Tiger.bas.util;
using System.Timers;
using Tiger.gui.lib;
using Tiger.app.View.SimpleView;

namespace Tiger.app.View
{
    public partial class DialView : BaseView
    {
        /// <summary>
        /// Holds the buttons 1–9, *, 0 and #, but not the call button. RegistEvent wires only these
        /// buttons, so they must be added before it runs.
        /// </summary>
        private List<CheckedButton> listButton = new List<CheckedButton>();
        public delegate void TelDial(string num);
        /// <summary>
        /// The event is static, so every DialView instance raises the same event. It is invoked
        /// directly, so a handler must be attached before any dial path runs.
        /// </summary>
        public static event TelDial TelDialEvent;

        /// <summary>
        /// The last text that passed the length or pattern check. It is restored when a later edit
        /// is rejected.
        /// </summary>
        private string param1;

        /// <summary>
        /// Used by textChanged. Regex.Match succeeds if any character is 1–9, so "007" is accepted
        /// and "000" is rejected.
        /// </summary>
        private String pattern = "[1-9]";
        public DialView()
        {
            InitializeComponent();
            UiInit();
            RegistEvent();
        }

        private void UiInit()
        {
            listButton.AddRange(new[] { checkedButton1, checkedButton2, checkedButton3, checkedButton4,
                checkedButton5,checkedButton6,checkedButton7,checkedButton8,checkedButton9,checkedButton10,checkedButton11,checkedButton12});
            this.dataGridView12.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.myTextBox1.BtnImg = Tiger.app.Properties.Resources.back_nomal;
            // Without this, binding a data source would add columns beyond the four created in the
            // designer.
            this.dataGridView12.AutoGenerateColumns = false;
            this.dataGridView12.Columns[0].HeaderText = Tiger.app.Properties.Resources.TEL_Contact;
            this.dataGridView12.Columns[1].HeaderText = Tiger.app.Properties.Resources.TEL_Num;

        }

        //通过编号查询数据
        private void search(string CodeName)
        {
            DataTable dt = new DataTable();
            // Clone copies only the schema, so dt starts empty with matching columns and can
            // accept ImportRow.
            dt = ContactView.mytablel.Clone();
            try
            {
                //只要包含查询条件的就添加进去，不是从第一个字符匹配
                DataRow[] rows = ContactView.mytablel.Select("Number like '%" + EscapeLikeValue(CodeName) + "%'");
                if (rows != null)
                {
                    for (int i = 0; i < rows.Length; i++)
                    {
                        dt.ImportRow(rows[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error!  " + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here leaves the grid showing the previous results.
                return;
            }
            this.dataGridView12.Rows.Clear(); //不清除掉原先数据的话下面添加时将会重复添加
            //  查询结果不为0
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Assumes the contact table's first two columns are name and number. The
                    // hidden LastTime and CallInOrOut cells stay empty.
                    this.dataGridView12.Rows.Add(
                        new object[] {
                        dt.Rows[i][0].ToString(), //用户名
                        dt.Rows[i][1].ToString() //号码
                        });
                }
            }
        }

        /// <summary>
        /// Escapes input for a DataTable.Select LIKE pattern. Wildcards and brackets are wrapped in
        /// brackets, and a quote is doubled. For example, "a'b*" becomes "a''b[*]".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        //拨号盘赋值
        private void CallBoxDis(string text)
        {
            // Characters are always appended at the end, whatever the caret position was.
            this.myTextBox1.SelectionStart = this.myTextBox1.Text.Length;
            this.myTextBox1.Text += text;
        }

        //退格
        private void BackSpaceTexBox()
        {
            // An empty box is left unchanged.
            if (this.myTextBox1.Text.Length > 0)
            {
                this.myTextBox1.Text = this.myTextBox1.Text.Substring(0, this.myTextBox1.Text.Length - 1); 
            }
        }

        #region
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            // Only an exactly empty box clears the grid. Whitespace-only text trims to "", giving
            // '%%', which lists every contact.
            if (this.myTextBox1.Text == "")
            {
                this.dataGridView12.Rows.Clear();
                return;
            }
            search(this.myTextBox1.Text.Trim());
        }
        #endregion

        private void NumButtonClick(object sender, EventArgs e)
        {
            if (Win32.LockControl)
            {
                return;
            }
            // At 15 characters one more press is accepted, giving 16; at 16 the press is ignored.
            if (this.myTextBox1.Text.Length < 16)
            {
                CheckedButton checkBtn = sender as CheckedButton;
                string myText = checkBtn.MyText;
                CallBoxDis(myText);
            }
        }

        private void NumButtonMouseEnter(object sender, EventArgs e)
        {
            CheckedButton checkBtn = sender as CheckedButton;
            checkBtn.BackColor = Color.FromArgb(128, 255, 255, 255);
        }

        private void NumButtonMouseLeave(object sender, EventArgs e)
        {
            CheckedButton checkBtn = sender as CheckedButton;
            checkBtn.BackColor = Color.White;
        }


        //事件订阅
        private void RegistEvent()
        {
            DevManager.DeviceLogoff += DevManager_DeviceLogoff;
            DevManager.DeviceLogined += DevManager_DeviceLogined;
            foreach (var checkedButton in listButton)
            {
                // Both events are handled so that a rapid second press, which arrives as
                // DoubleClick rather than Click, still adds a character.
                checkedButton.DoubleClick += NumButtonClick;
                checkedButton.Click += NumButtonClick;
                checkedButton.MouseEnter += NumButtonMouseEnter;
                checkedButton.MouseLeave += NumButtonMouseLeave;

            }
            dataGridView12.CellMouseEnter += dataGridView1_CellMouseEnter;
            dataGridView12.CellMouseLeave += dataGridView1_CellMouseLeave;
            dataGridView12.CellDoubleClick += dataGridView1_CellContentDoubleClick;

            // The box's button deletes one character, and a long press clears the whole text.
            myTextBox1.ButtonSelectClick += Delect_text;
            myTextBox1.onMouseLongDown += Clear_text;
            myTextBox1.TbTextChanged += myTextChanged;
            //联系人切换到dial时拨号盘状态改变
            TelView.ViewChangedEvent += View_Changed;


        }

        private void View_Changed(bool isTalking,int i)
        {
            if (i == 1)
            {
            }
        }

        private void Clear_text()
        {
            if (myTextBox1.Text != null)
            {
                myTextBox1.Text = "";
            }
        }

        void DevManager_DeviceLogined(object sender, NetEventArgs e)
        {
            
        }

        void DevManager_DeviceLogoff(object sender, NetEventArgs e)
        {

        }

        private void UnRegistEvent()
        {
        }

        private void Delect_text()
        {
            BackSpaceTexBox();
        }

        private void myTextChanged(object sender, EventArgs e)
        {
            // Setting Text here raises this handler again. That second pass takes the else branch
            // because the restored text is at most 16 characters long. For example, pasting 20
            // characters reverts the box to the previous text with the caret at the end.
            if (this.myTextBox1.Text.Length > 16)
            {
                myTextBox1.Text = param1;
                this.myTextBox1.SelectionStart = myTextBox1.Text.Length;
            }
            else
            {
                param1 = this.myTextBox1.Text;
            }




        }
        private void textChanged(object sender, PropertyChangedEventArgs e)
        {
            // Whitespace-only text is normalized to empty and resets the saved text, so a later
            // rejection rolls back to "".
            if (this.myTextBox1.Text.Trim() == "")
            {
                this.myTextBox1.Text = "";
                param1 = "";
                return;
            }

            Match m1 = Regex.Match(this.myTextBox1.Text, pattern);
            if (!m1.Success)
            {
                this.myTextBox1.Text = param1;
                this.myTextBox1.SelectionStart = myTextBox1.Text.Length;
            }
            else
            {
                param1 = this.myTextBox1.Text;
            }
        }

        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the column header, which has no row style to change.
            if (e.RowIndex < 0)
            {
                return;
            }
            // Restores the grid's default cell background, undoing the highlight set on mouse
            // enter.
            dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(6, 14, 24);
        }

        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            dataGridView12.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightSlateGray;
        }

        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Column 1 is the Number column, so the number is dialed and the contact name is not.
            TelDialEvent(dataGridView12.Rows[e.RowIndex].Cells[1].Value.ToString());
        }


        private void TelDialFailed(uint msg_ack)
        {
            
        }

        private void checkedButton13_Click(object sender, EventArgs e)
        {
            if (Win32.LockControl)
            {
                return;
            }
            // Dialing needs a current device. The text is sent as-is, even when empty.
            if (null != DevManager.CurrentDevice)
            {
                TelDialEvent(myTextBox1.Text);
            }
        }

        private void checkedButton14_Click(object sender, EventArgs e)
        {
            BackSpaceTexBox();
        }

        private void checkedButton15_Click(object sender, EventArgs e)
        {
            foreach (var checkedButton in listButton)
            {
                
            }
        }

        public override void OnControlAndChild_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-clicks are swallowed and never reach the base mouse-down handling.
            if (e.Button == MouseButtons.Right)
            {
                return;
            }
            base.OnControlAndChild_MouseDown(sender, e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                if (null != DevManager.CurrentDevice && this.Visible)
                {
                    TelDialEvent(myTextBox1.Text);
                }
                // Enter is always consumed, even when nothing is dialed, so it never reaches other
                // dialog key processing.
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }
    }
}
