/*
 * Wraps a NumericUpDownEx box as an editor for one value held in m_Value, either a scaled integer
 * or raw text. Typed text is parsed in uText_TextChanged, turned into an integer, optionally
 * snapped to a step and clamped to the bound Value's Min and Max, then stored through
 * CurrentValue. Every change of CurrentValue goes through CurrentValueChanged. That method redraws
 * the text and, when IsSyncToValue is set, pushes the value into the bound Value and reads it
 * back. Value_Changed carries changes from the bound side back into CurrentValue. Key, mouse and
 * key-press events from the inner box are relayed to the u* events, and typing is blocked unless
 * Win32 reports an unlocked admin session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using Tiger.gui.Lib;
using Tiger.bas.NetData;

namespace Tiger.gui.UserControls
{
    public class MyUpdownControl : UserControlBase
    {
        bool isRestricted = false;
        string myPattern = @"[1-9]";
        /// <summary>
        /// Only ShowStepAvg changes behaviour in this file: typed values are then snapped to
        /// multiples of StepVlue.
        /// </summary>
        public ShowType showtype = ShowType.ShowDef;
        public int StepVlue = 3;
        bool showInvert = false;
        /// <summary>
        /// Number of decimal places shown. It also picks the GetMultiple factor that converts
        /// between the stored integer and the displayed number.
        /// </summary>
        int decimalOffset = 0;
        /// <summary>
        /// When false, the control edits plain text and CurrentValue holds the raw string instead
        /// of an integer.
        /// </summary>
        bool isNumberText = true;
        //是否显示真实世界中的数据，例如径距值
        bool isDisRealValue = true;
        /// <summary>
        /// Key codes that uText_KeyPress always lets through, before the digit filter and the
        /// MaxLength check run.
        /// </summary>
        int[] SpecialCharKey = new int[] { 8, 13, 27 };

        public MyUpdownControl()
        {
            InitializeComponent();

            // Double buffering cuts flicker, because the control redraws on every value change and
            // every visibility change.
            this.DoubleBuffered = true;

            // Hooks TextChanged and MouseDown only after InitializeComponent has created uText.
            Init();
            VisibleChanged += new EventHandler(Visible_Changed);
        }

        private void Visible_Changed(object sender, EventArgs e)
        {
            this.Invalidate();
            uText.Invalidate();
        }

        private void Init()
        {
            uText.TextChanged += new EventHandler(uText_TextChanged);
            uText.MouseDown += new MouseEventHandler(uText_MouseDown);
        }

        public bool IsRestricted
        {
            get { return isRestricted; }
            set { isRestricted = value; }
        }

        public string MyPattern
        {
            get { return myPattern; }
            set { myPattern = value; }
        }

        public int MaxLength { get; set; }

        public int DecimalOffset
        {
            get { return decimalOffset; }
            set
            {
                // Negative offsets are ignored and the previous value is kept.
                if (value >= 0)
                {
                    this.decimalOffset = value;
                }
            }
        }

        public bool IsNumberText
        {
            get { return isNumberText; }
            set { isNumberText = value; }
        }

        public object CurrentValue
        {
            get
            {
                return m_Value;
            }
            set
            {
                // Assigning a value counted as different updates the text and, if syncing is on,
                // the bound Value.
                if (m_Value != value)
                {
                    m_Value = value;
                    CurrentValueChanged();
                    this.Invalidate();
                }
            }
        }

        public override string MyText
        {
            get
            {
                return uText.Text;
            }
            set
            {
                // Setting the text raises uText's TextChanged handler, which parses the string and
                // may rewrite it.
                uText.Text = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return uText.ReadOnly;
            }
            set
            {
                uText.ReadOnly = value;
            }
        }

        public bool IsDisRealValue
        {
            get
            {
                return isDisRealValue;
            }
            set
            {
                isDisRealValue = value;
            }
        }


        void CurrentValueChanged()
        {
            ShowMValueText();

            // After SetValue, the value is read back from Value.Value, so any change the bound
            // object makes is shown instead of what was typed.
            if (Value != null && IsSyncToValue)
            {
                SetValue(CurrentValue);
                this.m_Value = Value.Value;
                ShowMValueText();
            }
        }

        void ShowMValueText()
        {
            String strShow = m_Value.ToString();
            if (isNumberText)
            {
                // Builds the format mask: decimalOffset 2 gives "0." padded to four characters,
                // "0.00"; decimalOffset 0 gives "0".
                string strNeed = decimalOffset > 0 ? "0.".PadRight(decimalOffset + 2, '0') : "0";
                float fDate = 0;

                if (isDisRealValue)
                {
                    fDate = System.Convert.ToSingle(m_Value) / GetMultiple(decimalOffset);
                }
                else
                {
                    fDate = System.Convert.ToSingle(m_Value) / GetMultiple(decimalOffset);
                }

                // In inverted mode a positive stored magnitude is displayed as negative. The text
                // handler takes Math.Abs again, so the stored value stays non-negative.
                if (ShowInvert)
                {
                    fDate = -1 * Math.Abs(fDate);
                }

                // Rounds half away from zero to decimalOffset places before formatting, so the
                // text matches the mask exactly.
                strShow = Math.Round((decimal)fDate, decimalOffset, MidpointRounding.AwayFromZero).ToString(strNeed);
            }
            uText.Text = strShow;
        }

        void uText_TextChanged(object sender, EventArgs e)
        {
            if (isNumberText)
            {
                int changeVal;
                if (uText.Text != "")
                {
                    float ret = 0;
                    // Multiplies the parsed number by the GetMultiple factor to get back the
                    // stored integer. The magnitude check keeps Convert.ToInt32 from overflowing.
                    if (float.TryParse(uText.Text, out ret) && Math.Abs((double)(ret * GetMultiple(decimalOffset))) < int.MaxValue)
                    {
                        // Convert.ToInt32 on a float rounds to the nearest integer, with ties
                        // going to even, so 2.5 becomes 2.
                        changeVal = System.Convert.ToInt32(ret * GetMultiple(decimalOffset));
                        //界面显示是负值，实际值要取反值
                        if (ShowInvert)
                        {
                            changeVal = Math.Abs(changeVal);
                        }

                        //SRA-CHG-004015  修改Text填写变为20取整到15,20,25.
                        if (this.showtype == ShowType.ShowStepAvg)
                        {
                            // Rounds to the nearest multiple of StepVlue, with exact halves going
                            // down. With StepVlue 5, 22 has remainder 2, which is not more than 2,
                            // so it becomes 20. 23 has remainder 3, so it becomes 25. With the
                            // default 3, 7 becomes 6 and 8 becomes 9.
                            changeVal = (changeVal % StepVlue) > (StepVlue / 2) ? ((changeVal / StepVlue) + 1) * StepVlue : (changeVal / StepVlue) * StepVlue;
                        }

                        if (Value != null)
                        {
                            // Out-of-range input is clamped to the bound Value's Min or Max after
                            // both limits are converted to Int32.
                            if (changeVal < Convert.ToInt32(Value.Min) || changeVal > Convert.ToInt32(Value.Max))
                            {
                                if (changeVal < Convert.ToInt32(Value.Min))
                                {
                                    changeVal = Convert.ToInt32(Value.Min);
                                }
                                else
                                {
                                    changeVal = Convert.ToInt32(Value.Max);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Unparseable or too-large text is discarded: redrawing from m_Value
                        // restores the last accepted value.
                        CurrentValueChanged();
                        return;
                    }
                }
                else
                {
                    // Clearing the box sets the value to Value.Min, or to 0 when no Value is
                    // bound.
                    changeVal = Value == null ? 0 : Convert.ToInt32(Value.Min);
                }
                CurrentValue = changeVal;
            }
            else
            {
                CurrentValue = uText.Text;
            }
        }

        void uText_MouseDown(object sender, MouseEventArgs e)
        {
            if (uMouseDown != null)
            {
                uMouseDown(sender, e);
            }
        }

        protected override void Value_Changed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Takes the new value from the object that raised the event. Going through
            // CurrentValue redraws the text and may sync it back.
            CurrentValue = (sender as INotifyValue).Value;
        }

        public event MouseEventHandler uMouseDown;


        public System.Windows.Forms.HorizontalAlignment TextAlign
        {
            get
            {
                return this.uText.TextAlign;
            }
            set
            {
                this.uText.TextAlign = value;
            }
        }

        public bool ShowInvert
        {
            get { return showInvert; }
            set { showInvert = value; }
        }

        public enum ShowType
        {
            ShowStepAvg = 1,
            ShowDef = 3,
            Int,
            Int32_Isinvert,
            ToDouble
        }

        /// <summary>
        /// Selects a range of the shown text (MyTextBox.SelectionStart/SelectionLength).
        /// </summary>
        protected void SelectText(int start, int length)
        {
            uText.Select(start, length);
        }

        #region 组件生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_Text = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Copy = new Tiger.gui.UserControls.uToolStripMenuItem();
            this.toolStripMenuItem_Paste = new Tiger.gui.UserControls.uToolStripMenuItem();
            this.uText = new Tiger.gui.UserControls.NumericUpDownEx();
            this.contextMenuStrip_Text.SuspendLayout();
            this.SuspendLayout();
            // 
            // uText
            // 
            this.uText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uText.ArrowColor = System.Drawing.Color.DimGray;
            this.uText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.uText.BaseColor = System.Drawing.Color.Azure;
            this.uText.BorderColor = System.Drawing.Color.Azure;
            this.uText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uText.ContextMenuStrip = this.contextMenuStrip_Text;
            this.uText.ForeColor = System.Drawing.Color.White;
            this.uText.Location = new System.Drawing.Point(1, 0);
            this.uText.Name = "uText";
            this.uText.Size = new System.Drawing.Size(40, 16);
            this.uText.TabIndex = 0;
            this.uText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.uText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uText_KeyDown);
            this.uText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.uText_KeyUp);
            this.uText.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uText_KeyPress);
            // 
            // contextMenuStrip_Text
            // 
            this.contextMenuStrip_Text.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Copy,
            this.toolStripMenuItem_Paste});
            this.contextMenuStrip_Text.Name = "contextMenuStrip1";
            this.contextMenuStrip_Text.Size = new System.Drawing.Size(95, 48);
            // 
            // toolStripMenuItem_Copy
            // 
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Copy.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItem_Copy.Text = "复制";
            this.toolStripMenuItem_Copy.Visible = false;
            // 
            // toolStripMenuItem_Paste
            // 
            this.toolStripMenuItem_Paste.Name = "toolStripMenuItem_Paste";
            this.toolStripMenuItem_Paste.Size = new System.Drawing.Size(94, 22);
            this.toolStripMenuItem_Paste.Text = "粘贴";
            this.toolStripMenuItem_Paste.Visible = false;
            // 
            // MyTextBox
            // 
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.uText);
            this.Name = "MyTextBox";
            this.Size = new System.Drawing.Size(42, 17);
            this.contextMenuStrip_Text.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        void uText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // When the control is locked or the user is not admin, every key press is marked
            // handled, so nothing can be typed.
            if (false == Win32.LockControl && Win32.IsAdmin)
            {
                foreach (var item in SpecialCharKey)
                {
                    if (item == e.KeyChar)
                    {
                        e.Handled = false;
                        return;
                    }
                }

                if (isNumberText)
                {
                    // Tests the single typed character: only a digit, '-' or '.' passes. Anything
                    // else is blocked in number mode.
                    Regex reg = new Regex(@"^[0-9-.]");

                    if (!reg.IsMatch(string.Format("{0}", e.KeyChar)))
                    {
                        e.Handled = true;
                    }
                }

                // Counts the current text plus the new character in UTF-8 bytes and blocks the key
                // once that reaches MaxLength. With MaxLength 4, "12" plus "3" is 3 bytes and is
                // accepted; "123" plus "4" is 4 bytes and is blocked.
                if (MaxLength > 0 && StrLength((MyText.Trim('\0') + e.KeyChar.ToString())) >= MaxLength)
                {
                    e.Handled = true;
                }

                // Subscribers get the event after the filters, see the current Handled flag and
                // may change it.
                if (uKeyPress != null)
                {
                    uKeyPress(sender, e);
                }
            }
            else { e.Handled = true; }
        }

        void uText_KeyUp(object sender, KeyEventArgs e)
        {
            if (uKeyUp != null)
            {
                uKeyUp(sender, e);
            }
        }

        void uText_KeyDown(object sender, KeyEventArgs e)
        {
            if (uKeyDown != null)
            {
                uKeyDown(sender, e);
            }
        }

        int StrLength(string str)
        {
            // Length is measured in UTF-8 bytes, so a non-ASCII character uses more than one unit
            // of MaxLength.
            byte[] bytestr = System.Text.Encoding.UTF8.GetBytes(str);

            int len = bytestr.Length;

            return len;
        }

        #endregion

        private NumericUpDownEx uText;
        private ContextMenuStrip contextMenuStrip_Text;
        private uToolStripMenuItem toolStripMenuItem_Copy;
        private uToolStripMenuItem toolStripMenuItem_Paste;
        public event KeyEventHandler uKeyDown;
        public event KeyEventHandler uKeyUp;
        public event KeyPressEventHandler uKeyPress;
        /// <summary>
        /// Current value: a boxed integer in number mode or a string in text mode. It is written
        /// through CurrentValue and, after a sync, from Value.Value.
        /// </summary>
        object m_Value;
    }
}
