/*
 * A small dialog whose OK handler turns the two checkbox states into device requests through
 * DantePresenters: first one clear request whose action depends on Keep IP, then a reset only when
 * Reboot is checked. Cancel closes it without sending anything.
 */
using Tiger.app.Presenters;
using Tiger.app.Properties;
using static Tiger.bas.Core.Protocal;
using Tiger.gui.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Tiger.app.SettingForm {
    /// <summary>
    /// Dialog that sends a configuration clear to the device and, if asked, a reset afterwards.
    /// Keep IP starts checked, so the default clear keeps the address.
    /// </summary>
    public class ClearForm : Form {
        /// <summary>
        /// Public, so a caller can preset or read the choices; the OK handler reads them only at
        /// the moment it is clicked.
        /// </summary>
        public MyCheckBox ckbKeepIp;
        public MyCheckBox ckbReboot;
        private Button btnOk;
        private Button btnCancel;
        private IContainer components = null;

        /// <summary>
        /// Resource strings replace the designer placeholder texts, so they must be set after
        /// InitializeComponent.
        /// </summary>
        public ClearForm() {
            this.InitializeComponent();
            this.ckbKeepIp.Text = Resources.Dante_KeepIp;
            this.ckbReboot.Text = Resources.Dante_Reboot;
            this.btnCancel.Text = Resources.IPLink_Cancel;
            this.btnOk.Text = Resources.IPLink_OK;
        }

        /// <summary>
        /// The clear is always sent before the optional reset, and the dialog closes either way.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            // Action 2 is sent when the IP is kept and Action 1 when it is not.
            if (ckbKeepIp.Checked) {
                var req = new DanteClearConf {
                    Action = 2
                };
                DantePresenters.DanteClearConf(req);
            } else {
                var req = new DanteClearConf {
                    Action = 1
                };
                DantePresenters.DanteClearConf(req);
            }
            if (ckbReboot.Checked) {
                var req = new DanteSysReset {
                    Mode = 0
                };
                // Sent after the clear request within the same click; the result of neither
                // presenter call is checked here.
                DantePresenters.DanteReset(req);
            }
            Close();

        }

        /// <summary>
        /// Sends nothing, so dismissing the dialog leaves the device untouched.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Reboot starts unchecked, so unless the user ticks it only the clear request is sent;
        /// CenterParent places the dialog over its parent form when shown as a dialog.
        /// </summary>
        private void InitializeComponent() {
            this.ckbKeepIp = new Tiger.gui.Controls.MyCheckBox();
            this.ckbReboot = new Tiger.gui.Controls.MyCheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ckbKeepIp
            // 
            this.ckbKeepIp.AutoSize = true;
            this.ckbKeepIp.BaseColor = System.Drawing.Color.Black;
            this.ckbKeepIp.BorderColor = System.Drawing.Color.Black;
            this.ckbKeepIp.CheckColor = System.Drawing.Color.White;
            this.ckbKeepIp.Checked = true;
            this.ckbKeepIp.CheckRectColor = System.Drawing.Color.Black;
            this.ckbKeepIp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbKeepIp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbKeepIp.InnerBorderColor = System.Drawing.Color.Empty;
            this.ckbKeepIp.Location = new System.Drawing.Point(44, 24);
            this.ckbKeepIp.Name = "ckbKeepIp";
            this.ckbKeepIp.Size = new System.Drawing.Size(84, 16);
            this.ckbKeepIp.TabIndex = 29;
            this.ckbKeepIp.Text = "摄像机跟踪";
            this.ckbKeepIp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbKeepIp.UseVisualStyleBackColor = true;
            // 
            // ckbReboot
            // 
            this.ckbReboot.AutoSize = true;
            this.ckbReboot.BaseColor = System.Drawing.Color.Black;
            this.ckbReboot.BorderColor = System.Drawing.Color.Black;
            this.ckbReboot.CheckColor = System.Drawing.Color.White;
            this.ckbReboot.CheckRectColor = System.Drawing.Color.Black;
            this.ckbReboot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ckbReboot.InnerBorderColor = System.Drawing.Color.Empty;
            this.ckbReboot.Location = new System.Drawing.Point(44, 61);
            this.ckbReboot.Name = "ckbReboot";
            this.ckbReboot.Size = new System.Drawing.Size(84, 16);
            this.ckbReboot.TabIndex = 29;
            this.ckbReboot.Text = "摄像机跟踪";
            this.ckbReboot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbReboot.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(44, 87);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "button1";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(148, 87);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "button1";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ClearForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(269, 122);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.ckbReboot);
            this.Controls.Add(this.ckbKeepIp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ClearForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
