namespace Tiger.app.View
{
    partial class USBRecView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkedButton2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.myLabel2 = new Tiger.gui.UserControls.MyLabel();
            this.myLabel1 = new Tiger.gui.UserControls.MyLabel();
            this.pictureBox1 = new Tiger.gui.UserControls.GifBox();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_0013;
            this.checkedButton2.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton2.CheckText = "";
            this.checkedButton2.ControlID = 0;
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkedButton2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlID = 0;
            this.checkedButton2.Location = new System.Drawing.Point(39, 308);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowMytext = false;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = false;
            this.checkedButton2.Size = new System.Drawing.Size(35, 35);
            this.checkedButton2.TabIndex = 7;
            this.checkedButton2.TabStop = false;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_0012;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.White;
            this.checkedButton2.UnCheckText = "";
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = global::Tiger.app.Properties.Resources.USB_12_;
            this.checkedButton2.UnEnableText = "";
            this.checkedButton2.Click += new System.EventHandler(this.checkedButton2_Click_1);
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_11;
            this.checkedButton1.CheckedColor = System.Drawing.Color.White;
            this.checkedButton1.CheckText = "";
            this.checkedButton1.ControlID = 0;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.Enabled = false;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.checkedButton1.ForeColor = System.Drawing.Color.Red;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGB = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlID = 0;
            this.checkedButton1.Location = new System.Drawing.Point(121, 308);
            this.checkedButton1.MyText = "停止";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowMytext = false;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = false;
            this.checkedButton1.Size = new System.Drawing.Size(35, 35);
            this.checkedButton1.TabIndex = 2;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_11;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.White;
            this.checkedButton1.UnCheckText = "";
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = global::Tiger.app.Properties.Resources.USB2_11_;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Click += new System.EventHandler(this.checkedButton1_Click);
            // 
            // myLabel2
            // 
            this.myLabel2.BackColor = System.Drawing.Color.FromArgb(6, 14, 24);
            this.myLabel2.ControlID = 0;
            this.myLabel2.CurrentValue = null;
            this.myLabel2.FocusBorderColor = System.Drawing.Color.Black;
            this.myLabel2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myLabel2.ForeColor = System.Drawing.Color.Black;
            this.myLabel2.IsExternalPaint = false;
            this.myLabel2.IsSetp = false;
            this.myLabel2.LinkControlID = 0;
            this.myLabel2.Location = new System.Drawing.Point(48, 111);
            this.myLabel2.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.myLabel2.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myLabel2.MyText = "00:00:00";
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(98, 37);
            this.myLabel2.TabIndex = 1;
            this.myLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ControlID = 0;
            this.myLabel1.CurrentValue = null;
            this.myLabel1.FocusBorderColor = System.Drawing.Color.Black;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.myLabel1.ForeColor = System.Drawing.Color.White;
            this.myLabel1.IsExternalPaint = true;
            this.myLabel1.IsSetp = false;
            this.myLabel1.LinkControlID = 0;
            this.myLabel1.Location = new System.Drawing.Point(3, 56);
            this.myLabel1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.myLabel1.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myLabel1.MyText = "";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(192, 24);
            this.myLabel1.TabIndex = 1;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = null;
            this.pictureBox1.Location = new System.Drawing.Point(35, 193);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(126, 81);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.Text = "gifBox1";
            // 
            // USBRecView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(45, 74, 104);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.myLabel1);
            this.IsShowTitle = true;
            this.Name = "USBRecView";
            this.Size = new System.Drawing.Size(200, 365);
            this.Title = "录制";
            this.ResumeLayout(false);
        }

        private Tiger.gui.UserControls.MyLabel myLabel1;
        private Tiger.gui.UserControls.MyLabel myLabel2;
        private Tiger.gui.UserControls.CheckedButton checkedButton1;
        private System.Windows.Forms.Timer timer1;
        private Tiger.gui.UserControls.CheckedButton checkedButton2;
        private Tiger.gui.UserControls.GifBox pictureBox1;
    }
}
