namespace Tiger.app.ThemeForm
{
    partial class CcForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.customButton1 = new System.Windows.Forms.Button();
            this.uPanel1 = new Tiger.gui.UserControls.UPanel();
            this.myGroupBox1 = new Tiger.gui.Controls.MyGroupBox();
            this.label2 = new Tiger.gui.UserControls.MyThemeLabel();
            this.m_cbParam = new System.Windows.Forms.TextBox();
            this.m_cbChannel2 = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.m_cbChannel = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.label4 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label3 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label1 = new Tiger.gui.Controls.MyGroupBox();
            this.m_cbCommand1 = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.m_cbCommand2 = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.myThemeLabel2 = new Tiger.gui.UserControls.MyThemeLabel();
            this.myThemeLabel1 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label7 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label10 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label9 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label8 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label6 = new Tiger.gui.UserControls.MyThemeLabel();
            this.label5 = new Tiger.gui.UserControls.MyThemeLabel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.m_cbCommand = new Tiger.gui.Controls.MyDropDownList.MyDropDownList();
            this.uPanel1.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            this.label1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(242, 333);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "关闭";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // customButton1
            // 
            this.customButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.customButton1.BackColor = System.Drawing.Color.White;
            this.customButton1.Location = new System.Drawing.Point(173, 333);
            this.customButton1.Name = "customButton1";
            this.customButton1.Size = new System.Drawing.Size(63, 23);
            this.customButton1.TabIndex = 1;
            this.customButton1.Text = "帮助";
            this.customButton1.UseVisualStyleBackColor = true;
            this.customButton1.Click += new System.EventHandler(this.customButton1_Click);
            // 
            // uPanel1
            // 
            this.uPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.uPanel1.Controls.Add(this.myGroupBox1);
            this.uPanel1.Controls.Add(this.label1);
            this.uPanel1.Controls.Add(this.label7);
            this.uPanel1.Controls.Add(this.label10);
            this.uPanel1.Controls.Add(this.label9);
            this.uPanel1.Controls.Add(this.label8);
            this.uPanel1.Controls.Add(this.label6);
            this.uPanel1.Controls.Add(this.label5);
            this.uPanel1.Controls.Add(this.textBox1);
            this.uPanel1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel1.IsDisplay3DBoder = true;
            this.uPanel1.IsOpenSign = false;
            this.uPanel1.Location = new System.Drawing.Point(12, 12);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.uPanel1.PenRightColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(24, 66, 99);
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Selected = false;
            this.uPanel1.ShowText = "";
            this.uPanel1.Size = new System.Drawing.Size(293, 315);
            this.uPanel1.TabIndex = 16;
            this.uPanel1.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.myGroupBox1.Controls.Add(this.label2);
            this.myGroupBox1.Controls.Add(this.m_cbParam);
            this.myGroupBox1.Controls.Add(this.m_cbChannel2);
            this.myGroupBox1.Controls.Add(this.m_cbChannel);
            this.myGroupBox1.Controls.Add(this.label4);
            this.myGroupBox1.Controls.Add(this.label3);
            this.myGroupBox1.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.myGroupBox1.Location = new System.Drawing.Point(15, 121);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(264, 144);
            this.myGroupBox1.TabIndex = 17;
            this.myGroupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(11, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "参数一";
            // 
            // m_cbParam
            // 
            this.m_cbParam.BackColor = System.Drawing.Color.White;
            this.m_cbParam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_cbParam.ForeColor = System.Drawing.Color.Black;
            this.m_cbParam.Location = new System.Drawing.Point(86, 101);
            this.m_cbParam.Name = "m_cbParam";
            this.m_cbParam.Size = new System.Drawing.Size(164, 21);
            this.m_cbParam.TabIndex = 8;
            this.m_cbParam.TextChanged += new System.EventHandler(this.OnCombo3SelChange);
            // 
            // m_cbChannel2
            // 
            this.m_cbChannel2.BackColor = System.Drawing.Color.Black;
            this.m_cbChannel2.ForeColor = System.Drawing.Color.White;
            this.m_cbChannel2.FormattingEnabled = true;
            this.m_cbChannel2.Location = new System.Drawing.Point(86, 57);
            this.m_cbChannel2.Name = "m_cbChannel2";
            this.m_cbChannel2.Size = new System.Drawing.Size(164, 22);
            this.m_cbChannel2.TabIndex = 3;
            this.m_cbChannel2.SelectedIndexChanged += new System.EventHandler(this.OnCombo3SelChange);
            // 
            // m_cbChannel
            // 
            this.m_cbChannel.BackColor = System.Drawing.Color.Black;
            this.m_cbChannel.ForeColor = System.Drawing.Color.White;
            this.m_cbChannel.FormattingEnabled = true;
            this.m_cbChannel.Location = new System.Drawing.Point(86, 18);
            this.m_cbChannel.Name = "m_cbChannel";
            this.m_cbChannel.Size = new System.Drawing.Size(164, 22);
            this.m_cbChannel.TabIndex = 3;
            this.m_cbChannel.SelectedIndexChanged += new System.EventHandler(this.OnCombo2SelChange);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(11, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "参数三";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(11, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "参数二";
            // 
            // label1
            // 
            this.label1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this.label1.Controls.Add(this.m_cbCommand1);
            this.label1.Controls.Add(this.m_cbCommand2);
            this.label1.Controls.Add(this.myThemeLabel2);
            this.label1.Controls.Add(this.myThemeLabel1);
            this.label1.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 100);
            this.label1.TabIndex = 16;
            this.label1.TabStop = false;
            // 
            // m_cbCommand1
            // 
            this.m_cbCommand1.BackColor = System.Drawing.Color.Black;
            this.m_cbCommand1.ForeColor = System.Drawing.Color.White;
            this.m_cbCommand1.FormattingEnabled = true;
            this.m_cbCommand1.Location = new System.Drawing.Point(86, 20);
            this.m_cbCommand1.Name = "m_cbCommand1";
            this.m_cbCommand1.Size = new System.Drawing.Size(164, 22);
            this.m_cbCommand1.TabIndex = 9;
            this.m_cbCommand1.SelectedIndexChanged += new System.EventHandler(this.m_cbCommand1_SelectedIndexChanged);
            // 
            // m_cbCommand2
            // 
            this.m_cbCommand2.BackColor = System.Drawing.Color.Black;
            this.m_cbCommand2.ForeColor = System.Drawing.Color.White;
            this.m_cbCommand2.FormattingEnabled = true;
            this.m_cbCommand2.Location = new System.Drawing.Point(86, 62);
            this.m_cbCommand2.Name = "m_cbCommand2";
            this.m_cbCommand2.Size = new System.Drawing.Size(164, 22);
            this.m_cbCommand2.TabIndex = 10;
            this.m_cbCommand2.SelectedIndexChanged += new System.EventHandler(this.m_cbCommand2_SelectedIndexChanged);
            // 
            // myThemeLabel2
            // 
            this.myThemeLabel2.AutoSize = true;
            this.myThemeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myThemeLabel2.ForeColor = System.Drawing.Color.Black;
            this.myThemeLabel2.Location = new System.Drawing.Point(12, 25);
            this.myThemeLabel2.Name = "myThemeLabel2";
            this.myThemeLabel2.Size = new System.Drawing.Size(29, 12);
            this.myThemeLabel2.TabIndex = 2;
            this.myThemeLabel2.Text = "类别";
            // 
            // myThemeLabel1
            // 
            this.myThemeLabel1.AutoSize = true;
            this.myThemeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myThemeLabel1.ForeColor = System.Drawing.Color.Black;
            this.myThemeLabel1.Location = new System.Drawing.Point(12, 65);
            this.myThemeLabel1.Name = "myThemeLabel1";
            this.myThemeLabel1.Size = new System.Drawing.Size(29, 12);
            this.myThemeLabel1.TabIndex = 2;
            this.myThemeLabel1.Text = "命令";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(300, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "简要说明";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(300, 230);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(484, 43);
            this.label10.TabIndex = 11;
            this.label10.Text = "4、“混音设置”：参数一为输入通道，参数二为输出通道，表示从参数一通道路由到参数二通道，“混音取消”与此雷同。";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(300, 181);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(484, 43);
            this.label9.TabIndex = 12;
            this.label9.Text = "3、“输入音量设置”：参数三为设置音量大小值，该值范围为（-72.0dB 至 12.0dB），“输出音量设置”与此雷同；";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(300, 119);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(484, 54);
            this.label8.TabIndex = 13;
            this.label8.Text = "2、“输入音量增加”：参数三为音量增加步长值，步长范围为（0.1dB 至 25.5dB)，非本范围值将无中控代码显示，“输入音量减小”、“输出音量增加”、“输出音量减小”与此雷同；";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(300, 36);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(484, 81);
            this.label6.TabIndex = 14;
            this.label6.Text = "1、凡是参数一、二、三都有效的，表示参数一起始通道，参数二为截止通道，参数三为具体参数值，例如：命令“输入静音设置”，参数一选择“通道1”，参数二选择“通道5”，表示设置通道1至通道5为静音。";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(20, 276);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "中控代码";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.White;
            this.textBox1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.ForeColor = System.Drawing.Color.Red;
            this.textBox1.Location = new System.Drawing.Point(104, 271);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(164, 21);
            this.textBox1.TabIndex = 5;
            this.textBox1.WordWrap = false;
            // 
            // m_cbCommand
            // 
            this.m_cbCommand.BackColor = System.Drawing.Color.Black;
            this.m_cbCommand.FormattingEnabled = true;
            this.m_cbCommand.Location = new System.Drawing.Point(12, 333);
            this.m_cbCommand.Name = "m_cbCommand";
            this.m_cbCommand.Size = new System.Drawing.Size(121, 22);
            this.m_cbCommand.TabIndex = 3;
            this.m_cbCommand.Visible = false;
            this.m_cbCommand.SelectedIndexChanged += new System.EventHandler(this.OnCombo1SelChange);
            // 
            // CcForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(317, 359);
            this.Controls.Add(this.uPanel1);
            this.Controls.Add(this.customButton1);
            this.Controls.Add(this.m_cbCommand);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MinimizeBox = false;
            this.Name = "CcForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.CCForm_Load);
            this.uPanel1.ResumeLayout(false);
            this.uPanel1.PerformLayout();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.label1.ResumeLayout(false);
            this.label1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private gui.Controls.MyDropDownList.MyDropDownList m_cbCommand;
        private gui.UserControls.MyThemeLabel label2;
        private gui.Controls.MyDropDownList.MyDropDownList m_cbChannel;
        private gui.UserControls.MyThemeLabel label3;
        private gui.UserControls.MyThemeLabel label4;
        private gui.UserControls.MyThemeLabel label5;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox m_cbParam;
        private System.Windows.Forms.Button customButton1;
        private gui.UserControls.MyThemeLabel label7;
        private gui.UserControls.MyThemeLabel label10;
        private gui.UserControls.MyThemeLabel label9;
        private gui.UserControls.MyThemeLabel label8;
        private gui.UserControls.MyThemeLabel label6;
        private gui.UserControls.UPanel uPanel1;
        private gui.Controls.MyDropDownList.MyDropDownList m_cbChannel2;
        private gui.Controls.MyDropDownList.MyDropDownList m_cbCommand1;
        private gui.Controls.MyDropDownList.MyDropDownList m_cbCommand2;
        private gui.Controls.MyGroupBox label1;
        private gui.Controls.MyGroupBox myGroupBox1;
        private gui.UserControls.MyThemeLabel myThemeLabel2;
        private gui.UserControls.MyThemeLabel myThemeLabel1;




    }
}
