using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Tiger.app.Properties;
using Tiger.bas.Core;
using Tiger.bas.Manager;


namespace Tiger.app.SettingForm
{
    partial class DevSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this._reNameBox = new Tiger.gui.Controls.MyGroupBox();
            this._dNameBox = new System.Windows.Forms.TextBox();
            this._btnApply4 = new System.Windows.Forms.Button();
            this._timer1 = new System.Windows.Forms.Timer(this.components);
            this._resetBox = new Tiger.gui.Controls.MyGroupBox();
            this._btnReboot = new System.Windows.Forms.Button();
            this._reNameBox.SuspendLayout();
            this._resetBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _reNameBox
            // 
            this._reNameBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this._reNameBox.Controls.Add(this._dNameBox);
            this._reNameBox.Controls.Add(this._btnApply4);
            this._reNameBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this._reNameBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this._reNameBox.Location = new System.Drawing.Point(10, 12);
            this._reNameBox.Name = "_reNameBox";
            this._reNameBox.Size = new System.Drawing.Size(364, 69);
            this._reNameBox.TabIndex = 1;
            this._reNameBox.TabStop = false;
            this._reNameBox.Text = "myGroupBox1";
            // 
            // _dNameBox
            // 
            this._dNameBox.Location = new System.Drawing.Point(42, 29);
            this._dNameBox.Name = "_dNameBox";
            this._dNameBox.Size = new System.Drawing.Size(185, 21);
            this._dNameBox.TabIndex = 1;
            // 
            // _btnApply4
            // 
            this._btnApply4.Location = new System.Drawing.Point(242, 29);
            this._btnApply4.Name = "_btnApply4";
            this._btnApply4.Size = new System.Drawing.Size(75, 23);
            this._btnApply4.TabIndex = 0;
            this._btnApply4.Text = "应用";
            this._btnApply4.UseVisualStyleBackColor = true;
            this._btnApply4.Click += new System.EventHandler(this.btnApply4_Click);
            // 
            // _timer1
            // 
            this._timer1.Interval = 2000;
            this._timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // _resetBox
            // 
            this._resetBox.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(117)))), ((int)(((byte)(125)))));
            this._resetBox.Controls.Add(this._btnReboot);
            this._resetBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this._resetBox.InnerborderColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(200)))), ((int)(((byte)(209)))));
            this._resetBox.Location = new System.Drawing.Point(10, 112);
            this._resetBox.Name = "_resetBox";
            this._resetBox.Size = new System.Drawing.Size(364, 60);
            this._resetBox.TabIndex = 2;
            this._resetBox.TabStop = false;
            this._resetBox.Text = "myGroupBox1";
            // 
            // _btnReboot
            // 
            this._btnReboot.Location = new System.Drawing.Point(135, 20);
            this._btnReboot.Name = "_btnReboot";
            this._btnReboot.Size = new System.Drawing.Size(75, 23);
            this._btnReboot.TabIndex = 0;
            this._btnReboot.Text = "重启";
            this._btnReboot.UseVisualStyleBackColor = true;
            this._btnReboot.Click += new System.EventHandler(this.btnReboot_Click);
            // 
            // DevSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(386, 400);
            this.Controls.Add(this._resetBox);
            this.Controls.Add(this._reNameBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DevSetting";
            this.Text = "DevSetting";
            this._reNameBox.ResumeLayout(false);
            this._reNameBox.PerformLayout();
            this._resetBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button _btnApply4;

        private System.Windows.Forms.Button _btnReboot;

        #endregion

        private TextBox _dNameBox;
        private Tiger.gui.Controls.MyGroupBox _reNameBox;
        private Tiger.gui.Controls.MyGroupBox _resetBox;
        private System.Windows.Forms.Timer _timer1;
    }
}
