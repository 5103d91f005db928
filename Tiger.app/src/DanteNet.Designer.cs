namespace Tiger.app
{
    using Tiger.gui.Controls;
    using Tiger.gui.UserControls;
    partial class DanteNet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button4 = new System.Windows.Forms.Button();
            this.btnReboot = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBoxAddr = new Tiger.gui.Controls.MyGroupBox();
            this.labelTIp2 = new System.Windows.Forms.Label();
            this.myGroupBox2 = new Tiger.gui.Controls.MyGroupBox();
            this.autoRbtn2 = new Tiger.gui.Controls.MyRadioButton();
            this.staticRbtn2 = new Tiger.gui.Controls.MyRadioButton();
            this.myGroupBox1 = new Tiger.gui.Controls.MyGroupBox();
            this.autoRbtn = new Tiger.gui.Controls.MyRadioButton();
            this.staticRbtn = new Tiger.gui.Controls.MyRadioButton();
            this.tblnet2 = new System.Windows.Forms.TableLayoutPanel();
            this.myThemeLabel2 = new Tiger.gui.UserControls.MyThemeLabel();
            this.ipTextBox_Gw2 = new Tiger.gui.UserControls.IPTextBox();
            this.ipTextBox_Mask2 = new Tiger.gui.UserControls.IPTextBox();
            this.myThemeLabel3 = new Tiger.gui.UserControls.MyThemeLabel();
            this.ipTextBox_IP2 = new Tiger.gui.UserControls.IPTextBox();
            this.myThemeLabel4 = new Tiger.gui.UserControls.MyThemeLabel();
            this.myThemeLabel5 = new Tiger.gui.UserControls.MyThemeLabel();
            this.ipTextBox_Dns2 = new Tiger.gui.UserControls.IPTextBox();
            this.tblnet1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblIp = new Tiger.gui.UserControls.MyThemeLabel();
            this.ipTextBox_Gw = new Tiger.gui.UserControls.IPTextBox();
            this.ipTextBox_Mask = new Tiger.gui.UserControls.IPTextBox();
            this.lblGateway = new Tiger.gui.UserControls.MyThemeLabel();
            this.ipTextBox_IP = new Tiger.gui.UserControls.IPTextBox();
            this.lblMask = new Tiger.gui.UserControls.MyThemeLabel();
            this.myThemeLabel1 = new Tiger.gui.UserControls.MyThemeLabel();
            this.ipTextBox_Dns = new Tiger.gui.UserControls.IPTextBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.reduBox = new Tiger.gui.Controls.MyGroupBox();
            this.labelTip = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.RadioButtonR = new Tiger.gui.Controls.MyRadioButton();
            this.RadioButtonS = new Tiger.gui.Controls.MyRadioButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCur = new System.Windows.Forms.Label();
            this.labelCurV = new System.Windows.Forms.Label();
            this.cmbDefaultMic = new Tiger.gui.Controls.MyDropDownList();
            this.labelNew = new System.Windows.Forms.Label();
            this.groupBoxAddr.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            this.tblnet2.SuspendLayout();
            this.tblnet1.SuspendLayout();
            this.reduBox.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button4
            // 
            this.button4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button4.Location = new System.Drawing.Point(532, 204);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 4;
            this.button4.Text = "button1";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            // 
            // btnReboot
            // 
            this.btnReboot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnReboot.Location = new System.Drawing.Point(451, 204);
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.Size = new System.Drawing.Size(75, 23);
            this.btnReboot.TabIndex = 5;
            this.btnReboot.Text = "重启";
            this.btnReboot.UseVisualStyleBackColor = true;
            this.btnReboot.Visible = false;
            this.btnReboot.Click += new System.EventHandler(this.btnReboot_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(360, 204);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "button1";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            // 
            // groupBoxAddr
            // 
            this.groupBoxAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxAddr.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.groupBoxAddr.Controls.Add(this.button2);
            this.groupBoxAddr.Controls.Add(this.button4);
            this.groupBoxAddr.Controls.Add(this.labelTIp2);
            this.groupBoxAddr.Controls.Add(this.btnReboot);
            this.groupBoxAddr.Controls.Add(this.myGroupBox2);
            this.groupBoxAddr.Controls.Add(this.myGroupBox1);
            this.groupBoxAddr.Controls.Add(this.tblnet2);
            this.groupBoxAddr.Controls.Add(this.tblnet1);
            this.groupBoxAddr.Controls.Add(this.btnApply);
            this.groupBoxAddr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxAddr.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.groupBoxAddr.Location = new System.Drawing.Point(20, 125);
            this.groupBoxAddr.Name = "groupBoxAddr";
            this.groupBoxAddr.Size = new System.Drawing.Size(625, 263);
            this.groupBoxAddr.TabIndex = 2;
            this.groupBoxAddr.TabStop = false;
            this.groupBoxAddr.Text = "地址";
            // 
            // labelTIp2
            // 
            this.labelTIp2.AutoSize = true;
            this.labelTIp2.Location = new System.Drawing.Point(256, 204);
            this.labelTIp2.Name = "labelTIp2";
            this.labelTIp2.Size = new System.Drawing.Size(41, 12);
            this.labelTIp2.TabIndex = 22;
            this.labelTIp2.Text = "label1";
            this.labelTIp2.Visible = false;
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.myGroupBox2.Controls.Add(this.autoRbtn2);
            this.myGroupBox2.Controls.Add(this.staticRbtn2);
            this.myGroupBox2.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.myGroupBox2.Location = new System.Drawing.Point(312, 18);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(272, 55);
            this.myGroupBox2.TabIndex = 21;
            this.myGroupBox2.TabStop = false;
            // 
            // autoRbtn2
            // 
            this.autoRbtn2.AutoSize = true;
            this.autoRbtn2.BaseColor = System.Drawing.Color.White;
            this.autoRbtn2.CheckColor = System.Drawing.Color.White;
            this.autoRbtn2.CheckRectColor = System.Drawing.Color.Black;
            this.autoRbtn2.CheckRectColor1 = System.Drawing.Color.Black;
            this.autoRbtn2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.autoRbtn2.InnerBorderColor = System.Drawing.Color.Black;
            this.autoRbtn2.Location = new System.Drawing.Point(24, 11);
            this.autoRbtn2.Name = "autoRbtn2";
            this.autoRbtn2.Size = new System.Drawing.Size(47, 16);
            this.autoRbtn2.TabIndex = 19;
            this.autoRbtn2.TabStop = true;
            this.autoRbtn2.Text = Tiger.app.Properties.Resources.GPIO_Form_rdoGpioOff;
            this.autoRbtn2.UseVisualStyleBackColor = true;
            // 
            // staticRbtn2
            // 
            this.staticRbtn2.AutoSize = true;
            this.staticRbtn2.BaseColor = System.Drawing.Color.White;
            this.staticRbtn2.CheckColor = System.Drawing.Color.White;
            this.staticRbtn2.CheckRectColor = System.Drawing.Color.Black;
            this.staticRbtn2.CheckRectColor1 = System.Drawing.Color.Black;
            this.staticRbtn2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.staticRbtn2.InnerBorderColor = System.Drawing.Color.Black;
            this.staticRbtn2.Location = new System.Drawing.Point(24, 33);
            this.staticRbtn2.Name = "staticRbtn2";
            this.staticRbtn2.Size = new System.Drawing.Size(47, 16);
            this.staticRbtn2.TabIndex = 19;
            this.staticRbtn2.TabStop = true;
            this.staticRbtn2.Text = Tiger.app.Properties.Resources.GPIO_Form_rdoGpioOff;
            this.staticRbtn2.UseVisualStyleBackColor = true;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.myGroupBox1.Controls.Add(this.autoRbtn);
            this.myGroupBox1.Controls.Add(this.staticRbtn);
            this.myGroupBox1.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.myGroupBox1.Location = new System.Drawing.Point(14, 18);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(272, 55);
            this.myGroupBox1.TabIndex = 20;
            this.myGroupBox1.TabStop = false;
            // 
            // autoRbtn
            // 
            this.autoRbtn.AutoSize = true;
            this.autoRbtn.BaseColor = System.Drawing.Color.White;
            this.autoRbtn.CheckColor = System.Drawing.Color.White;
            this.autoRbtn.CheckRectColor = System.Drawing.Color.Black;
            this.autoRbtn.CheckRectColor1 = System.Drawing.Color.Black;
            this.autoRbtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.autoRbtn.InnerBorderColor = System.Drawing.Color.Black;
            this.autoRbtn.Location = new System.Drawing.Point(23, 11);
            this.autoRbtn.Name = "autoRbtn";
            this.autoRbtn.Size = new System.Drawing.Size(47, 16);
            this.autoRbtn.TabIndex = 19;
            this.autoRbtn.TabStop = true;
            this.autoRbtn.Text = Tiger.app.Properties.Resources.GPIO_Form_rdoGpioOff;
            this.autoRbtn.UseVisualStyleBackColor = true;
            // 
            // staticRbtn
            // 
            this.staticRbtn.AutoSize = true;
            this.staticRbtn.BaseColor = System.Drawing.Color.White;
            this.staticRbtn.CheckColor = System.Drawing.Color.White;
            this.staticRbtn.CheckRectColor = System.Drawing.Color.Black;
            this.staticRbtn.CheckRectColor1 = System.Drawing.Color.Black;
            this.staticRbtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.staticRbtn.InnerBorderColor = System.Drawing.Color.Black;
            this.staticRbtn.Location = new System.Drawing.Point(23, 33);
            this.staticRbtn.Name = "staticRbtn";
            this.staticRbtn.Size = new System.Drawing.Size(47, 16);
            this.staticRbtn.TabIndex = 19;
            this.staticRbtn.TabStop = true;
            this.staticRbtn.Text = Tiger.app.Properties.Resources.GPIO_Form_rdoGpioOff;
            this.staticRbtn.UseVisualStyleBackColor = true;
            // 
            // tblnet2
            // 
            this.tblnet2.ColumnCount = 2;
            this.tblnet2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblnet2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblnet2.Controls.Add(this.ipTextBox_Gw2, 1, 2);
            this.tblnet2.Controls.Add(this.ipTextBox_Mask2, 1, 1);
            this.tblnet2.Controls.Add(this.myThemeLabel3, 0, 2);
            this.tblnet2.Controls.Add(this.ipTextBox_IP2, 1, 0);
            this.tblnet2.Controls.Add(this.myThemeLabel4, 0, 1);
            this.tblnet2.Controls.Add(this.myThemeLabel5, 0, 3);
            this.tblnet2.Controls.Add(this.ipTextBox_Dns2, 1, 3);
            this.tblnet2.Controls.Add(this.myThemeLabel2, 0, 0);
            this.tblnet2.Location = new System.Drawing.Point(312, 84);
            this.tblnet2.Name = "tblnet2";
            this.tblnet2.RowCount = 4;
            this.tblnet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.9434F));
            this.tblnet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.05661F));
            this.tblnet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblnet2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblnet2.Size = new System.Drawing.Size(272, 103);
            this.tblnet2.TabIndex = 18;
            // 
            // myThemeLabel2
            // 
            this.myThemeLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myThemeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myThemeLabel2.ForeColor = System.Drawing.Color.Black;
            this.myThemeLabel2.Location = new System.Drawing.Point(28, 8);
            this.myThemeLabel2.Name = "myThemeLabel2";
            this.myThemeLabel2.Size = new System.Drawing.Size(80, 12);
            this.myThemeLabel2.TabIndex = 12;
            this.myThemeLabel2.Text = "IP地址：";
            this.myThemeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipTextBox_Gw2
            // 
            this.ipTextBox_Gw2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ipTextBox_Gw2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_Gw2.Language = null;
            this.ipTextBox_Gw2.Location = new System.Drawing.Point(140, 56);
            this.ipTextBox_Gw2.Name = "ipTextBox_Gw2";
            this.ipTextBox_Gw2.Size = new System.Drawing.Size(127, 19);
            this.ipTextBox_Gw2.SprColor = System.Drawing.Color.Black;
            this.ipTextBox_Gw2.TabIndex = 17;
            this.ipTextBox_Gw2.TbackColor = System.Drawing.Color.White;
            this.ipTextBox_Gw2.text = "...";
            this.ipTextBox_Gw2.Value = null;
            // 
            // ipTextBox_Mask2
            // 
            this.ipTextBox_Mask2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ipTextBox_Mask2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_Mask2.Language = null;
            this.ipTextBox_Mask2.Location = new System.Drawing.Point(140, 30);
            this.ipTextBox_Mask2.Name = "ipTextBox_Mask2";
            this.ipTextBox_Mask2.Size = new System.Drawing.Size(127, 20);
            this.ipTextBox_Mask2.SprColor = System.Drawing.Color.Black;
            this.ipTextBox_Mask2.TabIndex = 16;
            this.ipTextBox_Mask2.TbackColor = System.Drawing.Color.White;
            this.ipTextBox_Mask2.text = "...";
            this.ipTextBox_Mask2.Value = null;
            // 
            // myThemeLabel3
            // 
            this.myThemeLabel3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myThemeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myThemeLabel3.ForeColor = System.Drawing.Color.Black;
            this.myThemeLabel3.Location = new System.Drawing.Point(28, 59);
            this.myThemeLabel3.Name = "myThemeLabel3";
            this.myThemeLabel3.Size = new System.Drawing.Size(80, 12);
            this.myThemeLabel3.TabIndex = 14;
            this.myThemeLabel3.Text = "网关：";
            this.myThemeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipTextBox_IP2
            // 
            this.ipTextBox_IP2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ipTextBox_IP2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_IP2.Language = null;
            this.ipTextBox_IP2.Location = new System.Drawing.Point(140, 3);
            this.ipTextBox_IP2.Name = "ipTextBox_IP2";
            this.ipTextBox_IP2.Size = new System.Drawing.Size(127, 21);
            this.ipTextBox_IP2.SprColor = System.Drawing.Color.White;
            this.ipTextBox_IP2.TabIndex = 15;
            this.ipTextBox_IP2.TbackColor = System.Drawing.Color.Black;
            this.ipTextBox_IP2.text = "...";
            this.ipTextBox_IP2.Value = null;
            // 
            // myThemeLabel4
            // 
            this.myThemeLabel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myThemeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myThemeLabel4.ForeColor = System.Drawing.Color.Black;
            this.myThemeLabel4.Location = new System.Drawing.Point(28, 34);
            this.myThemeLabel4.Name = "myThemeLabel4";
            this.myThemeLabel4.Size = new System.Drawing.Size(80, 12);
            this.myThemeLabel4.TabIndex = 13;
            this.myThemeLabel4.Text = "子网掩码：";
            this.myThemeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myThemeLabel5
            // 
            this.myThemeLabel5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myThemeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myThemeLabel5.ForeColor = System.Drawing.Color.Black;
            this.myThemeLabel5.Location = new System.Drawing.Point(28, 84);
            this.myThemeLabel5.Name = "myThemeLabel5";
            this.myThemeLabel5.Size = new System.Drawing.Size(80, 12);
            this.myThemeLabel5.TabIndex = 14;
            this.myThemeLabel5.Text = "DNS：";
            this.myThemeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipTextBox_Dns2
            // 
            this.ipTextBox_Dns2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ipTextBox_Dns2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_Dns2.Language = null;
            this.ipTextBox_Dns2.Location = new System.Drawing.Point(140, 81);
            this.ipTextBox_Dns2.Name = "ipTextBox_Dns2";
            this.ipTextBox_Dns2.Size = new System.Drawing.Size(127, 19);
            this.ipTextBox_Dns2.SprColor = System.Drawing.Color.Black;
            this.ipTextBox_Dns2.TabIndex = 17;
            this.ipTextBox_Dns2.TbackColor = System.Drawing.Color.White;
            this.ipTextBox_Dns2.text = "...";
            this.ipTextBox_Dns2.Value = null;
            // 
            // tblnet1
            // 
            this.tblnet1.ColumnCount = 2;
            this.tblnet1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblnet1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblnet1.Controls.Add(this.ipTextBox_Gw, 1, 2);
            this.tblnet1.Controls.Add(this.ipTextBox_IP, 1, 0);
            this.tblnet1.Controls.Add(this.myThemeLabel1, 0, 3);
            this.tblnet1.Controls.Add(this.ipTextBox_Dns, 1, 3);
            this.tblnet1.Controls.Add(this.ipTextBox_Mask, 1, 1);
            this.tblnet1.Controls.Add(this.lblIp, 0, 0);
            this.tblnet1.Controls.Add(this.lblMask, 0, 1);
            this.tblnet1.Controls.Add(this.lblGateway, 0, 2);
            this.tblnet1.Location = new System.Drawing.Point(14, 84);
            this.tblnet1.Name = "tblnet1";
            this.tblnet1.RowCount = 4;
            this.tblnet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50.9434F));
            this.tblnet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.05661F));
            this.tblnet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblnet1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblnet1.Size = new System.Drawing.Size(272, 103);
            this.tblnet1.TabIndex = 18;
            // 
            // lblIp
            // 
            this.lblIp.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblIp.BackColor = System.Drawing.Color.Transparent;
            this.lblIp.ForeColor = System.Drawing.Color.Black;
            this.lblIp.Location = new System.Drawing.Point(23, 9);
            this.lblIp.Name = "lblIp";
            this.lblIp.Size = new System.Drawing.Size(80, 12);
            this.lblIp.TabIndex = 12;
            this.lblIp.Text = "IP地址：";
            this.lblIp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipTextBox_Gw
            // 
            this.ipTextBox_Gw.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ipTextBox_Gw.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_Gw.Language = null;
            this.ipTextBox_Gw.Location = new System.Drawing.Point(139, 55);
            this.ipTextBox_Gw.Name = "ipTextBox_Gw";
            this.ipTextBox_Gw.Size = new System.Drawing.Size(127, 19);
            this.ipTextBox_Gw.SprColor = System.Drawing.Color.Black;
            this.ipTextBox_Gw.TabIndex = 17;
            this.ipTextBox_Gw.TbackColor = System.Drawing.Color.White;
            this.ipTextBox_Gw.text = "...";
            this.ipTextBox_Gw.Value = null;
            // 
            // ipTextBox_Mask
            // 
            this.ipTextBox_Mask.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ipTextBox_Mask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_Mask.Language = null;
            this.ipTextBox_Mask.Location = new System.Drawing.Point(139, 32);
            this.ipTextBox_Mask.Name = "ipTextBox_Mask";
            this.ipTextBox_Mask.Size = new System.Drawing.Size(127, 20);
            this.ipTextBox_Mask.SprColor = System.Drawing.Color.Black;
            this.ipTextBox_Mask.TabIndex = 16;
            this.ipTextBox_Mask.TbackColor = System.Drawing.Color.White;
            this.ipTextBox_Mask.text = "...";
            this.ipTextBox_Mask.Value = null;
            // 
            // lblGateway
            // 
            this.lblGateway.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblGateway.BackColor = System.Drawing.Color.Transparent;
            this.lblGateway.ForeColor = System.Drawing.Color.Black;
            this.lblGateway.Location = new System.Drawing.Point(26, 58);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(80, 12);
            this.lblGateway.TabIndex = 14;
            this.lblGateway.Text = "网关：";
            this.lblGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipTextBox_IP
            // 
            this.ipTextBox_IP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ipTextBox_IP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_IP.Language = null;
            this.ipTextBox_IP.Location = new System.Drawing.Point(139, 5);
            this.ipTextBox_IP.Name = "ipTextBox_IP";
            this.ipTextBox_IP.Size = new System.Drawing.Size(127, 21);
            this.ipTextBox_IP.SprColor = System.Drawing.Color.White;
            this.ipTextBox_IP.TabIndex = 15;
            this.ipTextBox_IP.TbackColor = System.Drawing.Color.Black;
            this.ipTextBox_IP.text = "...";
            this.ipTextBox_IP.Value = null;
            // 
            // lblMask
            // 
            this.lblMask.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMask.BackColor = System.Drawing.Color.Transparent;
            this.lblMask.ForeColor = System.Drawing.Color.Black;
            this.lblMask.Location = new System.Drawing.Point(24, 36);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new System.Drawing.Size(80, 12);
            this.lblMask.TabIndex = 13;
            this.lblMask.Text = "子网掩码：";
            this.lblMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myThemeLabel1
            // 
            this.myThemeLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.myThemeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myThemeLabel1.ForeColor = System.Drawing.Color.Black;
            this.myThemeLabel1.Location = new System.Drawing.Point(26, 85);
            this.myThemeLabel1.Name = "myThemeLabel1";
            this.myThemeLabel1.Size = new System.Drawing.Size(80, 12);
            this.myThemeLabel1.TabIndex = 14;
            this.myThemeLabel1.Text = "DNS：";
            this.myThemeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ipTextBox_Dns
            // 
            this.ipTextBox_Dns.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ipTextBox_Dns.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ipTextBox_Dns.Language = null;
            this.ipTextBox_Dns.Location = new System.Drawing.Point(139, 82);
            this.ipTextBox_Dns.Name = "ipTextBox_Dns";
            this.ipTextBox_Dns.Size = new System.Drawing.Size(127, 19);
            this.ipTextBox_Dns.SprColor = System.Drawing.Color.Black;
            this.ipTextBox_Dns.TabIndex = 17;
            this.ipTextBox_Dns.TbackColor = System.Drawing.Color.White;
            this.ipTextBox_Dns.text = "...";
            this.ipTextBox_Dns.Value = null;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(258, 230);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(76, 23);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "button1";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // reduBox
            // 
            this.reduBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reduBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.reduBox.Controls.Add(this.labelTip);
            this.reduBox.Controls.Add(this.tableLayoutPanel2);
            this.reduBox.Controls.Add(this.tableLayoutPanel1);
            this.reduBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.reduBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.reduBox.Location = new System.Drawing.Point(20, 12);
            this.reduBox.Name = "reduBox";
            this.reduBox.Size = new System.Drawing.Size(625, 107);
            this.reduBox.TabIndex = 3;
            this.reduBox.TabStop = false;
            this.reduBox.Text = "Dante备份";
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.Location = new System.Drawing.Point(240, 89);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(41, 12);
            this.labelTip.TabIndex = 22;
            this.labelTip.Text = "label1";
            this.labelTip.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.RadioButtonR, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.RadioButtonS, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(240, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 69);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // RadioButtonR
            // 
            this.RadioButtonR.AutoSize = true;
            this.RadioButtonR.BaseColor = System.Drawing.Color.White;
            this.RadioButtonR.CheckColor = System.Drawing.Color.White;
            this.RadioButtonR.CheckRectColor = System.Drawing.Color.Black;
            this.RadioButtonR.CheckRectColor1 = System.Drawing.Color.Black;
            this.RadioButtonR.InnerBorderColor = System.Drawing.Color.Black;
            this.RadioButtonR.Location = new System.Drawing.Point(3, 37);
            this.RadioButtonR.Name = "RadioButtonR";
            this.RadioButtonR.Size = new System.Drawing.Size(107, 16);
            this.RadioButtonR.TabIndex = 0;
            this.RadioButtonR.Text = "myRadioButton1";
            this.RadioButtonR.UseVisualStyleBackColor = true;
            // 
            // RadioButtonS
            // 
            this.RadioButtonS.AutoSize = true;
            this.RadioButtonS.BaseColor = System.Drawing.Color.White;
            this.RadioButtonS.CheckColor = System.Drawing.Color.White;
            this.RadioButtonS.Checked = true;
            this.RadioButtonS.CheckRectColor = System.Drawing.Color.Black;
            this.RadioButtonS.CheckRectColor1 = System.Drawing.Color.Black;
            this.RadioButtonS.InnerBorderColor = System.Drawing.Color.Black;
            this.RadioButtonS.Location = new System.Drawing.Point(3, 3);
            this.RadioButtonS.Name = "RadioButtonS";
            this.RadioButtonS.Size = new System.Drawing.Size(107, 16);
            this.RadioButtonS.TabIndex = 0;
            this.RadioButtonS.TabStop = true;
            this.RadioButtonS.Text = "myRadioButton1";
            this.RadioButtonS.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.labelCur, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelCurV, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbDefaultMic, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelNew, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(489, 20);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(89, 81);
            this.tableLayoutPanel1.TabIndex = 2;
            this.tableLayoutPanel1.Visible = false;
            // 
            // labelCur
            // 
            this.labelCur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCur.AutoSize = true;
            this.labelCur.Location = new System.Drawing.Point(12, 0);
            this.labelCur.Name = "labelCur";
            this.labelCur.Size = new System.Drawing.Size(29, 24);
            this.labelCur.TabIndex = 1;
            this.labelCur.Text = "当前：";
            // 
            // labelCurV
            // 
            this.labelCurV.AutoSize = true;
            this.labelCurV.Location = new System.Drawing.Point(47, 0);
            this.labelCurV.Name = "labelCurV";
            this.labelCurV.Size = new System.Drawing.Size(35, 24);
            this.labelCurV.TabIndex = 1;
            this.labelCurV.Text = "switched";
            // 
            // cmbDefaultMic
            // 
            this.cmbDefaultMic.BackColor = System.Drawing.Color.Black;
            this.cmbDefaultMic.ForeColor = System.Drawing.Color.White;
            this.cmbDefaultMic.FormattingEnabled = true;
            this.cmbDefaultMic.Location = new System.Drawing.Point(47, 43);
            this.cmbDefaultMic.Name = "cmbDefaultMic";
            this.cmbDefaultMic.Size = new System.Drawing.Size(39, 20);
            this.cmbDefaultMic.TabIndex = 13;
            // 
            // labelNew
            // 
            this.labelNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelNew.AutoSize = true;
            this.labelNew.Location = new System.Drawing.Point(12, 40);
            this.labelNew.Name = "labelNew";
            this.labelNew.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.labelNew.Size = new System.Drawing.Size(29, 29);
            this.labelNew.TabIndex = 1;
            this.labelNew.Text = "新的：";
            // 
            // DanteNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(666, 400);
            this.Controls.Add(this.groupBoxAddr);
            this.Controls.Add(this.reduBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DanteNet";
            this.Text = "DanteNet";
            this.groupBoxAddr.ResumeLayout(false);
            this.groupBoxAddr.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.tblnet2.ResumeLayout(false);
            this.tblnet1.ResumeLayout(false);
            this.reduBox.ResumeLayout(false);
            this.reduBox.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button button4;
     
        private IPTextBox ipTextBox_IP;
        private IPTextBox ipTextBox_Mask;
        private IPTextBox ipTextBox_Gw;
        private MyThemeLabel lblIp;
        private MyThemeLabel lblMask;
        private MyThemeLabel lblGateway;
        private MyGroupBox reduBox;

        private System.Windows.Forms.Label labelCurV;
        private System.Windows.Forms.Label labelCur;

        private System.Windows.Forms.Label labelNew;
        private MyGroupBox groupBoxAddr;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button btnReboot;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tblnet1;
        public MyDropDownList cmbDefaultMic;
        private MyRadioButton staticRbtn;
        private MyRadioButton autoRbtn;
        private MyThemeLabel myThemeLabel1;
        private IPTextBox ipTextBox_Dns;
        private System.Windows.Forms.TableLayoutPanel tblnet2;
        private MyThemeLabel myThemeLabel2;
        private IPTextBox ipTextBox_Gw2;
        private IPTextBox ipTextBox_Mask2;
        private MyThemeLabel myThemeLabel3;
        private IPTextBox ipTextBox_IP2;
        private MyThemeLabel myThemeLabel4;
        private MyThemeLabel myThemeLabel5;
        private IPTextBox ipTextBox_Dns2;
        private MyRadioButton staticRbtn2;
        private MyRadioButton autoRbtn2;
        private MyGroupBox myGroupBox2;
        private MyGroupBox myGroupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private MyRadioButton RadioButtonS;
        private MyRadioButton RadioButtonR;
        private System.Windows.Forms.Label labelTIp2;
        private System.Windows.Forms.Label labelTip;

     
    }
}
