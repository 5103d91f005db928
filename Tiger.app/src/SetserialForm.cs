/*
 * Shows and edits the serial-port settings (baud rate, parity, data bits and stop bits) of one of
 * two ports on the current device, chosen in cmbUARTnum. Choosing a port asks DevManager for the
 * settings. The GetSerialed reply fills the serial_info cache, and the dropdowns are set from the
 * entry for the chosen port. Each edit compares the dropdowns with that cache to enable or disable
 * Save. Save and Reset send settings back through DevManager, and the event subscription made in
 * the constructor is removed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tiger.bas;
using Tiger.bas.Protocal;
using Tiger.gui.Controls;
using Tiger.gui.UserControls;

namespace Tiger.app
{
    public class SetserialForm : Form
    {
        /// <summary>
        /// Settings from the last GetSerialed reply, indexed by the cmbUARTnum index. It stays null
        /// until the first reply arrives, and the methods that read it return early while it is
        /// null.
        /// </summary>
        public SerialInfo[] serial_info;

        private System.ComponentModel.IContainer components;
        private Button btnUartSave;
        private MyDropDownList cmbStopBit;
        private MyDropDownList cmbDateBit;
        private MyDropDownList cmbParity;
        private MyDropDownList cmbBit;
        private MyDropDownList cmbUARTnum;
        private MyThemeLabel lblStopBit;
        private MyThemeLabel lblDateBit;
        private MyThemeLabel lblParity;
        private MyThemeLabel lblBit;
        private MyThemeLabel lblNum;
        private Button button_Reset;

        /// <summary>
        /// 波特率与下拉框索引的对应关系
        /// </summary>
        private Dictionary<uint, int> Baud_Rate_Dic = new Dictionary<uint, int>();

        public SetserialForm()
        {
            InitializeComponent();
            // The index values must follow the item order of cmbBit. For example, 9600 maps to 5,
            // the sixth item "9600". Add throws on a duplicate key.
            Baud_Rate_Dic.Clear();
            Baud_Rate_Dic.Add(300u, 0);
            Baud_Rate_Dic.Add(600u, 1);
            Baud_Rate_Dic.Add(1200u, 2);
            Baud_Rate_Dic.Add(2400u, 3);
            Baud_Rate_Dic.Add(4800u, 4);
            Baud_Rate_Dic.Add(9600u, 5);
            Baud_Rate_Dic.Add(14400u, 6);
            Baud_Rate_Dic.Add(19200u, 7);
            Baud_Rate_Dic.Add(38400u, 8);
            Baud_Rate_Dic.Add(56000u, 9);
            Baud_Rate_Dic.Add(57600u, 10);
            Baud_Rate_Dic.Add(115200u, 11);
            ControlBox = false;
            // Removing a new delegate in FormClosing works because delegates compare equal by
            // target and method.
            DevManager.GetSerialed += new EventHandler<NetEventArgs>(DevManager_GetSerialed);
        }

        private void SetserialForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            DevManager.GetSerialed -= new EventHandler<NetEventArgs>(DevManager_GetSerialed);
        }

        private void SetserialForm_Load(object sender, EventArgs e)
        {
            this.Text = Properties.Resources.SetserialForm_FormText;
            lblNum.Text = Properties.Resources.SetserialForm_SerialNum;
            lblBit.Text = Properties.Resources.SetserialForm_Baud;
            lblParity.Text = Properties.Resources.SetserialForm_Parity;
            lblDateBit.Text = Properties.Resources.SetserialForm_Data;
            lblStopBit.Text = Properties.Resources.SetserialForm_Stop;
            btnUartSave.Text = Properties.Resources.SetserialForm_SerialSave;
            button_Reset.Text = Properties.Resources.SetserialForm_Reset;
            // Changing from no selection to index 0 raises cmbUARTnum_SelectedIndexChanged, which
            // makes the first settings request.
            cmbUARTnum.SelectedIndex = 0;
        }

        private void DevManager_GetSerialed(object sender, NetEventArgs e)
        {
            // The whole cache is replaced. Any element that is not a SerialInfo makes the cast
            // throw.
            serial_info = ((Array)e.obj).Cast<SerialInfo>().ToArray();
            ShowSerialInfo(cmbUARTnum.SelectedIndex);
        }

        private void cmbUARTnum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DevManager.CurrentDevice != null)
            {
                DevManager.GetSerial();
            }
        }

        /// <summary>
        /// 显示指定串口的参数
        /// </summary>
        public void ShowSerialInfo(int SerialNum)
        {
            if (serial_info == null)
            {
                return;
            }

            // SerialNum must be a valid index into the array the device returned.
            var info = serial_info[SerialNum];

            int baudIndex;
            // A baud rate that is not in the table leaves cmbBit as it was.
            if (Baud_Rate_Dic.TryGetValue(info.Band, out baudIndex))
            {
                cmbBit.SelectedIndex = baudIndex;
            }

            // Parity values 0, 1 and 2 map straight to the items NONE, 0DD and EVEN.
            if (info.Parity == 0 || info.Parity == 1 || info.Parity == 2)
            {
                cmbParity.SelectedIndex = info.Parity;
            }

            if (info.Data >= 5 && info.Data <= 8)
            {
                // Data bits 5 to 8 become indices 0 to 3, so 8 selects index 3, item "8".
                cmbDateBit.SelectedIndex = info.Data - 5;
            }

            if (info.Stop == 1 || info.Stop == 2)
            {
                // One stop bit selects index 0 and two select index 1.
                cmbStopBit.SelectedIndex = info.Stop - 1;
            }

            // Setting an unchanged index raises no event, so the Save state is recomputed here as
            // well.
            Setbutton_SaveEnabel(SerialNum);
        }

        private void btnUartSave_Click(object sender, EventArgs e)
        {
            // Baud, data and stop bits are parsed from the item text, but parity is taken from its
            // index. The port index becomes the first SerialInfo argument.
            uint band = (uint)Convert.ToInt32(cmbBit.Text);
            byte parity = (byte)Convert.ToInt32(cmbParity.SelectedIndex);
            byte data = (byte)Convert.ToInt32(cmbDateBit.Text);
            byte stop = (byte)Convert.ToInt32(cmbStopBit.Text);
            var info = new SerialInfo((uint)cmbUARTnum.SelectedIndex, band, parity, data, stop);
            DevManager.SetSerialInfo(info);
            // The re-read raises GetSerialed, which refreshes the cache, so Save turns off again
            // once the device reports the new values.
            DevManager.GetSerial();
        }

        /// <summary>
        /// 参数有改动时才允许应用
        /// </summary>
        private void Setbutton_SaveEnabel(int SerialNum)
        {
            if (serial_info == null)
            {
                btnUartSave.Enabled = false;
                return;
            }

            var info = serial_info[SerialNum];

            int baudIndex;
            // A stored value outside the known range never counts as changed. For example, with
            // Data 8, choosing "7" (index 2, not 3) enables Save.
            bool baudChanged = Baud_Rate_Dic.TryGetValue(info.Band, out baudIndex)
                               && cmbBit.SelectedIndex != baudIndex;
            bool parityChanged = (info.Parity == 0 || info.Parity == 1 || info.Parity == 2)
                                 && cmbParity.SelectedIndex != info.Parity;
            bool dataChanged = info.Data >= 5 && info.Data <= 8
                               && cmbDateBit.SelectedIndex != info.Data - 5;
            bool stopChanged = (info.Stop == 1 || info.Stop == 2)
                               && cmbStopBit.SelectedIndex != info.Stop - 1;

            btnUartSave.Enabled = baudChanged || parityChanged || dataChanged || stopChanged;
        }

        private void cmbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each of the four parameter dropdowns calls the same recheck.
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        private void cmbBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        private void cmbDateBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        private void cmbStopBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Setbutton_SaveEnabel(cmbUARTnum.SelectedIndex);
        }

        /// <summary>
        /// 恢复默认值：9600，无校验，8位数据，1位停止
        /// </summary>
        private void button_Reset_Click(object sender, EventArgs e)
        {
            if (serial_info == null)
            {
                return;
            }

            // The cached entry is changed in place before sending, so ShowSerialInfo then shows
            // matching dropdowns and Save is disabled.
            serial_info[cmbUARTnum.SelectedIndex].Band = 9600u;
            serial_info[cmbUARTnum.SelectedIndex].Parity = 0;
            serial_info[cmbUARTnum.SelectedIndex].Data = 8;
            serial_info[cmbUARTnum.SelectedIndex].Stop = 1;
            DevManager.SetSerialInfo(serial_info[cmbUARTnum.SelectedIndex]);
            ShowSerialInfo(cmbUARTnum.SelectedIndex);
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
        /// The item order of cmbBit, cmbParity, cmbDateBit and cmbStopBit must match the index
        /// arithmetic in ShowSerialInfo and Setbutton_SaveEnabel. btnUartSave starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetserialForm));
            this.button_Reset = new System.Windows.Forms.Button();
            this.btnUartSave = new System.Windows.Forms.Button();
            this.cmbStopBit = new Tiger.gui.Controls.MyDropDownList();
            this.cmbDateBit = new Tiger.gui.Controls.MyDropDownList();
            this.cmbParity = new Tiger.gui.Controls.MyDropDownList();
            this.cmbBit = new Tiger.gui.Controls.MyDropDownList();
            this.cmbUARTnum = new Tiger.gui.Controls.MyDropDownList();
            this.lblStopBit = new Tiger.gui.UserControls.MyThemeLabel();
            this.lblDateBit = new Tiger.gui.UserControls.MyThemeLabel();
            this.lblParity = new Tiger.gui.UserControls.MyThemeLabel();
            this.lblBit = new Tiger.gui.UserControls.MyThemeLabel();
            this.lblNum = new Tiger.gui.UserControls.MyThemeLabel();
            this.SuspendLayout();
            // 
            // button_Reset
            // 
            this.button_Reset.BackColor = System.Drawing.Color.White;
            this.button_Reset.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Reset.Location = new System.Drawing.Point(47, 321);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(87, 23);
            this.button_Reset.TabIndex = 11;
            this.button_Reset.Text = "恢复默认值";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // btnUartSave
            // 
            this.btnUartSave.BackColor = System.Drawing.Color.White;
            this.btnUartSave.Enabled = false;
            this.btnUartSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUartSave.Location = new System.Drawing.Point(162, 321);
            this.btnUartSave.Name = "btnUartSave";
            this.btnUartSave.Size = new System.Drawing.Size(87, 23);
            this.btnUartSave.TabIndex = 10;
            this.btnUartSave.Text = "应用";
            this.btnUartSave.UseVisualStyleBackColor = true;
            this.btnUartSave.Click += new System.EventHandler(this.btnUartSave_Click);
            // 
            // cmbStopBit
            // 
            this.cmbStopBit.BackColor = System.Drawing.Color.Black;
            this.cmbStopBit.ForeColor = System.Drawing.Color.White;
            this.cmbStopBit.FormattingEnabled = true;
            this.cmbStopBit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.cmbStopBit.Location = new System.Drawing.Point(130, 197);
            this.cmbStopBit.Name = "cmbStopBit";
            this.cmbStopBit.Size = new System.Drawing.Size(106, 20);
            this.cmbStopBit.TabIndex = 9;
            this.cmbStopBit.SelectedIndexChanged += new System.EventHandler(this.cmbStopBit_SelectedIndexChanged);
            // 
            // cmbDateBit
            // 
            this.cmbDateBit.BackColor = System.Drawing.Color.Black;
            this.cmbDateBit.ForeColor = System.Drawing.Color.White;
            this.cmbDateBit.FormattingEnabled = true;
            this.cmbDateBit.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cmbDateBit.Location = new System.Drawing.Point(130, 153);
            this.cmbDateBit.Name = "cmbDateBit";
            this.cmbDateBit.Size = new System.Drawing.Size(106, 20);
            this.cmbDateBit.TabIndex = 8;
            this.cmbDateBit.SelectedIndexChanged += new System.EventHandler(this.cmbDateBit_SelectedIndexChanged);
            // 
            // cmbParity
            // 
            this.cmbParity.BackColor = System.Drawing.Color.Black;
            this.cmbParity.ForeColor = System.Drawing.Color.White;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "NONE",
            "0DD",
            "EVEN"});
            this.cmbParity.Location = new System.Drawing.Point(130, 105);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(106, 20);
            this.cmbParity.TabIndex = 7;
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.cmbParity_SelectedIndexChanged);
            // 
            // cmbBit
            // 
            this.cmbBit.BackColor = System.Drawing.Color.Black;
            this.cmbBit.ForeColor = System.Drawing.Color.White;
            this.cmbBit.FormattingEnabled = true;
            this.cmbBit.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200"});
            this.cmbBit.Location = new System.Drawing.Point(130, 62);
            this.cmbBit.Name = "cmbBit";
            this.cmbBit.Size = new System.Drawing.Size(106, 20);
            this.cmbBit.TabIndex = 6;
            this.cmbBit.SelectedIndexChanged += new System.EventHandler(this.cmbBit_SelectedIndexChanged);
            // 
            // cmbUARTnum
            // 
            this.cmbUARTnum.BackColor = System.Drawing.Color.Black;
            this.cmbUARTnum.ForeColor = System.Drawing.Color.White;
            this.cmbUARTnum.FormattingEnabled = true;
            this.cmbUARTnum.Items.AddRange(new object[] {
            "232",
            "485"});
            this.cmbUARTnum.Location = new System.Drawing.Point(130, 18);
            this.cmbUARTnum.Name = "cmbUARTnum";
            this.cmbUARTnum.Size = new System.Drawing.Size(106, 20);
            this.cmbUARTnum.TabIndex = 5;
            this.cmbUARTnum.SelectedIndexChanged += new System.EventHandler(this.cmbUARTnum_SelectedIndexChanged);
            // 
            // lblStopBit
            // 
            this.lblStopBit.AutoSize = true;
            this.lblStopBit.BackColor = System.Drawing.Color.Transparent;
            this.lblStopBit.ForeColor = System.Drawing.Color.Black;
            this.lblStopBit.Location = new System.Drawing.Point(45, 203);
            this.lblStopBit.Name = "lblStopBit";
            this.lblStopBit.Size = new System.Drawing.Size(53, 12);
            this.lblStopBit.TabIndex = 4;
            this.lblStopBit.Text = "停止位：";
            // 
            // lblDateBit
            // 
            this.lblDateBit.AutoSize = true;
            this.lblDateBit.BackColor = System.Drawing.Color.Transparent;
            this.lblDateBit.ForeColor = System.Drawing.Color.Black;
            this.lblDateBit.Location = new System.Drawing.Point(45, 159);
            this.lblDateBit.Name = "lblDateBit";
            this.lblDateBit.Size = new System.Drawing.Size(53, 12);
            this.lblDateBit.TabIndex = 3;
            this.lblDateBit.Text = "数据位：";
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.BackColor = System.Drawing.Color.Transparent;
            this.lblParity.ForeColor = System.Drawing.Color.Black;
            this.lblParity.Location = new System.Drawing.Point(45, 113);
            this.lblParity.Name = "lblParity";
            this.lblParity.Size = new System.Drawing.Size(53, 12);
            this.lblParity.TabIndex = 2;
            this.lblParity.Text = "校验位：";
            // 
            // lblBit
            // 
            this.lblBit.AutoSize = true;
            this.lblBit.BackColor = System.Drawing.Color.Transparent;
            this.lblBit.ForeColor = System.Drawing.Color.Black;
            this.lblBit.Location = new System.Drawing.Point(45, 69);
            this.lblBit.Name = "lblBit";
            this.lblBit.Size = new System.Drawing.Size(53, 12);
            this.lblBit.TabIndex = 1;
            this.lblBit.Text = "波特率：";
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.BackColor = System.Drawing.Color.Transparent;
            this.lblNum.ForeColor = System.Drawing.Color.Black;
            this.lblNum.Location = new System.Drawing.Point(45, 26);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(53, 12);
            this.lblNum.TabIndex = 0;
            this.lblNum.Text = "串口号：";
            // 
            // SetserialForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(174, 184, 190);
            this.ClientSize = new System.Drawing.Size(290, 400);
            this.Controls.Add(this.button_Reset);
            this.Controls.Add(this.btnUartSave);
            this.Controls.Add(this.lblNum);
            this.Controls.Add(this.cmbStopBit);
            this.Controls.Add(this.lblBit);
            this.Controls.Add(this.cmbDateBit);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.cmbParity);
            this.Controls.Add(this.lblDateBit);
            this.Controls.Add(this.cmbBit);
            this.Controls.Add(this.lblStopBit);
            this.Controls.Add(this.cmbUARTnum);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetserialForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "串口设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetserialForm_FormClosing);
            this.Load += new System.EventHandler(this.SetserialForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
