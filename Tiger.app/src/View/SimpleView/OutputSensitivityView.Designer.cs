namespace Tiger.app.View.SimpleView
{
    partial class OutputSensitivityView
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutputSensitivityView));
            this.label1 = new System.Windows.Forms.Label();
            this.checkedButton_Mute = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_Tel = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton_Invert = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.fastOutputChannels1 = new FastChannels();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("微软雅黑", 8F);
            this.label1.Location = new System.Drawing.Point(3, 204);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 16);
            this.label1.TabIndex = 4;
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // checkedButton_Mute
            // 
            this.checkedButton_Mute.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Mute.Checked = false;
            this.checkedButton_Mute.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.CheckedBackPic")));
            this.checkedButton_Mute.CheckedColor = System.Drawing.Color.Red;
            this.checkedButton_Mute.CheckText = null;
            this.checkedButton_Mute.ControlId = ((ushort)(0));
            this.checkedButton_Mute.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Mute.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Mute.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Mute.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Mute.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkedButton_Mute.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_Mute.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Mute.IsAutoSpiltStretchGb = true;
            this.checkedButton_Mute.IsChangeMvColor = false;
            this.checkedButton_Mute.IsExternalPaint = false;
            this.checkedButton_Mute.IsSetp = false;
            this.checkedButton_Mute.LinkControlId = ((ushort)(0));
            this.checkedButton_Mute.Location = new System.Drawing.Point(63, 272);
            this.checkedButton_Mute.MyText = "静音";
            this.checkedButton_Mute.Name = "checkedButton_Mute";
            this.checkedButton_Mute.ShowMytext = true;
            this.checkedButton_Mute.ShowPic = false;
            this.checkedButton_Mute.ShowRound = false;
            this.checkedButton_Mute.ShowText = true;
            this.checkedButton_Mute.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_Mute.TabIndex = 0;
            this.checkedButton_Mute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Mute.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.UnCheckedBackPic")));
            this.checkedButton_Mute.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_Mute.UnCheckText = null;
            this.checkedButton_Mute.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Mute.UnEnabledColors = null;
            this.checkedButton_Mute.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Mute.UnEnablePic")));
            this.checkedButton_Mute.UnEnableText = null;
            // 
            // checkedButton_Tel
            // 
            this.checkedButton_Tel.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Tel.Checked = false;
            this.checkedButton_Tel.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Tel.CheckedBackPic")));
            this.checkedButton_Tel.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_Tel.CheckText = null;
            this.checkedButton_Tel.ControlId = ((ushort)(0));
            this.checkedButton_Tel.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Tel.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Tel.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Tel.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Tel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_Tel.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_Tel.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Tel.IsAutoSpiltStretchGb = true;
            this.checkedButton_Tel.IsChangeMvColor = false;
            this.checkedButton_Tel.IsExternalPaint = false;
            this.checkedButton_Tel.IsSetp = false;
            this.checkedButton_Tel.LinkControlId = ((ushort)(0));
            this.checkedButton_Tel.Location = new System.Drawing.Point(18, 316);
            this.checkedButton_Tel.MyText = "电话输出";
            this.checkedButton_Tel.Name = "checkedButton_Tel";
            this.checkedButton_Tel.ShowMytext = true;
            this.checkedButton_Tel.ShowPic = false;
            this.checkedButton_Tel.ShowRound = false;
            this.checkedButton_Tel.ShowText = true;
            this.checkedButton_Tel.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_Tel.TabIndex = 1;
            this.checkedButton_Tel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Tel.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Tel.UnCheckedBackPic")));
            this.checkedButton_Tel.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_Tel.UnCheckText = null;
            this.checkedButton_Tel.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Tel.UnEnabledColors = null;
            this.checkedButton_Tel.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Tel.UnEnablePic")));
            this.checkedButton_Tel.UnEnableText = null;
            this.checkedButton_Tel.Visible = false;
            // 
            // checkedButton_Invert
            // 
            this.checkedButton_Invert.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_Invert.Checked = false;
            this.checkedButton_Invert.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert.CheckedBackPic")));
            this.checkedButton_Invert.CheckedColor = System.Drawing.Color.FromArgb(231, 217, 144);
            this.checkedButton_Invert.CheckText = null;
            this.checkedButton_Invert.ControlId = ((ushort)(0));
            this.checkedButton_Invert.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_Invert.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_Invert.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_Invert.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_Invert.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.checkedButton_Invert.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_Invert.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_Invert.IsAutoSpiltStretchGb = true;
            this.checkedButton_Invert.IsChangeMvColor = false;
            this.checkedButton_Invert.IsExternalPaint = false;
            this.checkedButton_Invert.IsSetp = false;
            this.checkedButton_Invert.LinkControlId = ((ushort)(0));
            this.checkedButton_Invert.Location = new System.Drawing.Point(63, 138);
            this.checkedButton_Invert.MyText = "反相";
            this.checkedButton_Invert.Name = "checkedButton_Invert";
            this.checkedButton_Invert.ShowMytext = true;
            this.checkedButton_Invert.ShowPic = false;
            this.checkedButton_Invert.ShowRound = false;
            this.checkedButton_Invert.ShowText = true;
            this.checkedButton_Invert.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_Invert.TabIndex = 11;
            this.checkedButton_Invert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_Invert.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert.UnCheckedBackPic")));
            this.checkedButton_Invert.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_Invert.UnCheckText = null;
            this.checkedButton_Invert.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_Invert.UnEnabledColors = null;
            this.checkedButton_Invert.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_Invert.UnEnablePic")));
            this.checkedButton_Invert.UnEnableText = null;
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::Tiger.app.Properties.Resources.view_output_mute_bg1;
            this.checkedButton2.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton2.CheckText = "直通";
            this.checkedButton2.ControlId = ((ushort)(0));
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGb = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlId = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(73, 190);
            this.checkedButton2.MyText = "直通";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowMytext = false;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = false;
            this.checkedButton2.Size = new System.Drawing.Size(50, 50);
            this.checkedButton2.TabIndex = 21;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.view_output_mute_bg;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton2.UnCheckText = "启用";
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = "直通";
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = global::Tiger.app.Properties.Resources.view_output_invert_bg1;
            this.checkedButton1.CheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.CheckText = "直通";
            this.checkedButton1.ControlId = ((ushort)(0));
            this.checkedButton1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGb = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlId = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(73, 58);
            this.checkedButton1.MyText = "直通";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowMytext = false;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = false;
            this.checkedButton1.Size = new System.Drawing.Size(50, 50);
            this.checkedButton1.TabIndex = 20;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.view_output_invert_bg;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Transparent;
            this.checkedButton1.UnCheckText = "启用";
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = "直通";
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = global::Tiger.app.Properties.Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastOutputChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastOutputChannels1.Location = new System.Drawing.Point(1, 1);
            this.fastOutputChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastOutputChannels1.TabIndex = 22;
            // 
            // OutputSensitivityView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(45, 74, 104);
            this.Controls.Add(this.fastOutputChannels1);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.checkedButton_Tel);
            this.Controls.Add(this.checkedButton_Invert);
            this.Controls.Add(this.checkedButton_Mute);
            this.Controls.Add(this.label1);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.IsShowTitle = true;
            this.Name = "OutputSensitivityView";
            this.Size = new System.Drawing.Size(196, 365);
            this.Title = "输出设置";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private Tiger.gui.UserControls.CheckedButton checkedButton_Mute;
        private Tiger.gui.UserControls.CheckedButton checkedButton_Tel;
        private Tiger.gui.UserControls.CheckedButton checkedButton_Invert;
        private Tiger.gui.UserControls.CheckedButton checkedButton2;
        private Tiger.gui.UserControls.CheckedButton checkedButton1;
        private FastChannels fastOutputChannels1;
    }
}
