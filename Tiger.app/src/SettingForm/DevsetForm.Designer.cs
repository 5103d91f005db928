using Tiger.gui.UserControls;
using Tiger.app.Properties;
namespace Tiger.app.SettingForm
{
    partial class DevsetForm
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
            this.treeView1 = new System.Windows.Forms.TreeView();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("用户管理");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("设备管理");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("网络设置");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("串口设置");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("场景管理");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("摄像跟踪");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("DanteStatus");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("DanteDev");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("DanteNet");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("DanteChnView");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Dante", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            this.button1 = new System.Windows.Forms.Button();
            this.uPanel1 = new Tiger.gui.UserControls.UPanel();
            this.configName = new System.Windows.Forms.Label();
            this.uPanel2 = new Tiger.gui.UserControls.UPanel();
            this.uPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.treeView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(239)))));
            this.treeView1.ItemHeight = 25;
            this.treeView1.Location = new System.Drawing.Point(13, 6);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "UserForm";
            treeNode1.Text = "用户管理";
            treeNode2.Name = "DevSetting";
            treeNode2.Text = "设备管理";
            treeNode3.Name = "NetCfgForm";
            treeNode3.Text = "网络设置";
            treeNode4.Name = "SetserialForm";
            treeNode4.Text = "串口设置";
            treeNode5.Name = "SceneForm";
            treeNode5.Text = "场景管理";
            treeNode6.Name = "VoiceForm";
            treeNode6.Text = "摄像跟踪";
            treeNode7.Name = "DanteStatus";
            treeNode7.Text = "DanteStatus";
            treeNode8.Name = "DanteDev";
            treeNode8.Text = "DanteDev";
            treeNode9.Name = "DanteNet";
            treeNode9.Text = "DanteNet";
            treeNode10.Name = "DanteChnView";
            treeNode10.Text = "DanteChnView";
            treeNode11.Name = "DanteForm";
            treeNode11.Text = "Dante";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode11});
            this.treeView1.Size = new System.Drawing.Size(157, 432);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(693, 470);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "关闭";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // uPanel1
            // 
            this.uPanel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.uPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.uPanel1.Controls.Add(this.configName);
            this.uPanel1.Controls.Add(this.uPanel2);
            this.uPanel1.Controls.Add(this.treeView1);
            this.uPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel1.IsDisplay3DBoder = true;
            this.uPanel1.IsOpenSign = false;
            this.uPanel1.Location = new System.Drawing.Point(10, 12);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Selected = false;
            this.uPanel1.ShowText = "";
            this.uPanel1.Size = new System.Drawing.Size(746, 446);
            this.uPanel1.TabIndex = 0;
            this.uPanel1.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel1.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // configName
            // 
            this.configName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(74)))), ((int)(((byte)(96)))));
            this.configName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.configName.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.configName.Location = new System.Drawing.Point(176, 6);
            this.configName.Name = "configName";
            this.configName.Size = new System.Drawing.Size(561, 23);
            this.configName.TabIndex = 3;
            this.configName.Text = "label1";
            this.configName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uPanel2
            // 
            this.uPanel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uPanel2.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.uPanel2.IsDisplay3DBoder = true;
            this.uPanel2.IsOpenSign = false;
            this.uPanel2.Location = new System.Drawing.Point(176, 36);
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenLeftColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenRightColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenTopColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(66)))), ((int)(((byte)(99)))));
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Selected = false;
            this.uPanel2.ShowText = "";
            this.uPanel2.Size = new System.Drawing.Size(561, 395);
            this.uPanel2.TabIndex = 2;
            this.uPanel2.TBackColor = System.Drawing.Color.Transparent;
            this.uPanel2.UnEnabledColor = System.Drawing.Color.DimGray;
            // 
            // DevsetForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(184)))), ((int)(((byte)(190)))));
            this.ClientSize = new System.Drawing.Size(768, 495);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.uPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(344, 290);
            this.Name = "DevsetForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设备设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DevsetForm_FormClosing);
            this.Load += new System.EventHandler(this.DevsetForm_Load);
            this.uPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("音频流");
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button button1;
        private UPanel uPanel1;
        private UPanel uPanel2;
        private System.Windows.Forms.Label configName;

    }
}
