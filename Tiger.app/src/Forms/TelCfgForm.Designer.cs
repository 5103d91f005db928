namespace Tiger.app.Forms
{
    partial class TelCfgForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rbLseOpen = new Tiger.gui.Controls.MyRadioButton();
            this.rbLseClose = new Tiger.gui.Controls.MyRadioButton();
            this.gbPresetTrigger = new Tiger.gui.Controls.MyGroupBox();
            this.groupBox1 = new Tiger.gui.Controls.MyGroupBox();
            this.rbAutoROpen = new Tiger.gui.Controls.MyRadioButton();
            this.rbAutoRClose = new Tiger.gui.Controls.MyRadioButton();
            this.btnApply = new System.Windows.Forms.Button();
            this.groupBox2 = new Tiger.gui.Controls.MyGroupBox();
            this.rbMute = new Tiger.gui.Controls.MyRadioButton();
            this.rbMuteClose = new Tiger.gui.Controls.MyRadioButton();
            this.gbPresetTrigger.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbLseOpen
            // 
            this.rbLseOpen.AutoSize = true;
            this.rbLseOpen.BaseColor = System.Drawing.Color.White;
            this.rbLseOpen.CheckColor = System.Drawing.Color.White;
            this.rbLseOpen.CheckRectColor = System.Drawing.Color.Black;
            this.rbLseOpen.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbLseOpen.InnerBorderColor = System.Drawing.Color.Black;
            this.rbLseOpen.Location = new System.Drawing.Point(20, 29);
            this.rbLseOpen.Name = "rbLseOpen";
            this.rbLseOpen.Size = new System.Drawing.Size(47, 16);
            this.rbLseOpen.TabIndex = 0;
            this.rbLseOpen.TabStop = true;
            this.rbLseOpen.Text = "开启";
            this.rbLseOpen.UseVisualStyleBackColor = true;
            // 
            // rbLseClose
            // 
            this.rbLseClose.AutoSize = true;
            this.rbLseClose.BaseColor = System.Drawing.Color.White;
            this.rbLseClose.CheckColor = System.Drawing.Color.White;
            this.rbLseClose.CheckRectColor = System.Drawing.Color.Black;
            this.rbLseClose.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbLseClose.InnerBorderColor = System.Drawing.Color.Black;
            this.rbLseClose.Location = new System.Drawing.Point(122, 29);
            this.rbLseClose.Name = "rbLseClose";
            this.rbLseClose.Size = new System.Drawing.Size(47, 16);
            this.rbLseClose.TabIndex = 0;
            this.rbLseClose.TabStop = true;
            this.rbLseClose.Text = "关闭";
            this.rbLseClose.UseVisualStyleBackColor = true;
            // 
            // gbPresetTrigger
            // 
            this.gbPresetTrigger.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
            this.gbPresetTrigger.Controls.Add(this.rbLseOpen);
            this.gbPresetTrigger.Controls.Add(this.rbLseClose);
            this.gbPresetTrigger.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gbPresetTrigger.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
            this.gbPresetTrigger.Location = new System.Drawing.Point(118, 251);
            this.gbPresetTrigger.Name = "gbPresetTrigger";
            this.gbPresetTrigger.Size = new System.Drawing.Size(53, 55);
            this.gbPresetTrigger.TabIndex = 16;
            this.gbPresetTrigger.TabStop = false;
            this.gbPresetTrigger.Text = "自动挂断";
            this.gbPresetTrigger.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
            this.groupBox1.Controls.Add(this.rbAutoROpen);
            this.groupBox1.Controls.Add(this.rbAutoRClose);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
            this.groupBox1.Location = new System.Drawing.Point(31, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 104);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "自动接听";
            // 
            // rbAutoROpen
            // 
            this.rbAutoROpen.AutoSize = true;
            this.rbAutoROpen.BaseColor = System.Drawing.Color.White;
            this.rbAutoROpen.CheckColor = System.Drawing.Color.White;
            this.rbAutoROpen.CheckRectColor = System.Drawing.Color.Black;
            this.rbAutoROpen.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbAutoROpen.InnerBorderColor = System.Drawing.Color.Black;
            this.rbAutoROpen.Location = new System.Drawing.Point(22, 45);
            this.rbAutoROpen.Name = "rbAutoROpen";
            this.rbAutoROpen.Size = new System.Drawing.Size(47, 16);
            this.rbAutoROpen.TabIndex = 0;
            this.rbAutoROpen.Text = "开启";
            this.rbAutoROpen.UseVisualStyleBackColor = true;
            // 
            // rbAutoRClose
            // 
            this.rbAutoRClose.AutoSize = true;
            this.rbAutoRClose.BaseColor = System.Drawing.Color.White;
            this.rbAutoRClose.CheckColor = System.Drawing.Color.White;
            this.rbAutoRClose.Checked = true;
            this.rbAutoRClose.CheckRectColor = System.Drawing.Color.Black;
            this.rbAutoRClose.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbAutoRClose.InnerBorderColor = System.Drawing.Color.Black;
            this.rbAutoRClose.Location = new System.Drawing.Point(130, 45);
            this.rbAutoRClose.Name = "rbAutoRClose";
            this.rbAutoRClose.Size = new System.Drawing.Size(47, 16);
            this.rbAutoRClose.TabIndex = 0;
            this.rbAutoRClose.TabStop = true;
            this.rbAutoRClose.Text = "关闭";
            this.rbAutoRClose.UseVisualStyleBackColor = true;
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.White;
            this.btnApply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnApply.Location = new System.Drawing.Point(177, 351);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 18;
            this.btnApply.Text = "应用";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BorderColor = System.Drawing.Color.FromArgb(109, 117, 125);
            this.groupBox2.Controls.Add(this.rbMute);
            this.groupBox2.Controls.Add(this.rbMuteClose);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.InnerborderColor = System.Drawing.Color.FromArgb(191, 200, 209);
            this.groupBox2.Location = new System.Drawing.Point(118, 206);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(40, 29);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "摘机哑音";
            this.groupBox2.Visible = false;
            // 
            // rbMute
            // 
            this.rbMute.AutoSize = true;
            this.rbMute.BaseColor = System.Drawing.Color.White;
            this.rbMute.CheckColor = System.Drawing.Color.White;
            this.rbMute.CheckRectColor = System.Drawing.Color.Black;
            this.rbMute.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbMute.InnerBorderColor = System.Drawing.Color.Black;
            this.rbMute.Location = new System.Drawing.Point(59, 34);
            this.rbMute.Name = "rbMute";
            this.rbMute.Size = new System.Drawing.Size(47, 16);
            this.rbMute.TabIndex = 0;
            this.rbMute.TabStop = true;
            this.rbMute.Text = "开启";
            this.rbMute.UseVisualStyleBackColor = true;
            // 
            // rbMuteClose
            // 
            this.rbMuteClose.AutoSize = true;
            this.rbMuteClose.BaseColor = System.Drawing.Color.White;
            this.rbMuteClose.CheckColor = System.Drawing.Color.White;
            this.rbMuteClose.CheckRectColor = System.Drawing.Color.Black;
            this.rbMuteClose.CheckRectColor1 = System.Drawing.Color.Black;
            this.rbMuteClose.InnerBorderColor = System.Drawing.Color.Black;
            this.rbMuteClose.Location = new System.Drawing.Point(177, 34);
            this.rbMuteClose.Name = "rbMuteClose";
            this.rbMuteClose.Size = new System.Drawing.Size(47, 16);
            this.rbMuteClose.TabIndex = 0;
            this.rbMuteClose.TabStop = true;
            this.rbMuteClose.Text = "关闭";
            this.rbMuteClose.UseVisualStyleBackColor = true;
            // 
            // TelCfgForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(174, 184, 190);
            this.ClientSize = new System.Drawing.Size(276, 400);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbPresetTrigger);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TelCfgForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TelCfgForm";
            this.gbPresetTrigger.ResumeLayout(false);
            this.gbPresetTrigger.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Tiger.gui.Controls.MyRadioButton rbLseOpen;
        private Tiger.gui.Controls.MyRadioButton rbLseClose;
        private Tiger.gui.Controls.MyGroupBox gbPresetTrigger;
        private Tiger.gui.Controls.MyGroupBox groupBox1;
        private Tiger.gui.Controls.MyRadioButton rbAutoROpen;
        private Tiger.gui.Controls.MyRadioButton rbAutoRClose;
        private System.Windows.Forms.Button btnApply;
        private Tiger.gui.Controls.MyGroupBox groupBox2;
        private Tiger.gui.Controls.MyRadioButton rbMute;
        private Tiger.gui.Controls.MyRadioButton rbMuteClose;
    }
}
