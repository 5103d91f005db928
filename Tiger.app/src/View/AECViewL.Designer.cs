namespace Tiger.app.View
{
    public partial class AECViewL
    {
        private void InitializeComponentPart3()
        {
            // 
            // checkedButton7
            // 
            this.checkedButton7.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton7.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton7.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton7.UnCheckText = null;
            this.checkedButton7.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton7.UnEnabledColors = null;
            this.checkedButton7.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton7.UnEnableText = null;
            // 
            // checkedButton8
            // 
            this.checkedButton8.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton8.Checked = false;
            this.checkedButton8.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton8.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton8.CheckText = null;
            this.checkedButton8.ControlID = ((ushort)(0));
            this.checkedButton8.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton8.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton8.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton8.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton8.ForeColor = System.Drawing.Color.Black;
            this.checkedButton8.ImageLeftRightSpiltWidth = 5;
            this.checkedButton8.IsAutoSpiltStretchGB = true;
            this.checkedButton8.IsChangeMvColor = false;
            this.checkedButton8.IsExternalPaint = false;
            this.checkedButton8.IsSetp = false;
            this.checkedButton8.LinkControlID = ((ushort)(0));
            this.checkedButton8.Location = new System.Drawing.Point(129, 101);
            this.checkedButton8.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton8.MyText = "5";
            this.checkedButton8.Name = "checkedButton8";
            this.checkedButton8.ShowMytext = true;
            this.checkedButton8.ShowPic = true;
            this.checkedButton8.ShowRound = false;
            this.checkedButton8.ShowText = true;
            this.checkedButton8.Size = new System.Drawing.Size(40, 25);
            this.checkedButton8.TabIndex = 4;
            this.checkedButton8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton8.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton8.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton8.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton8.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton8.UnCheckText = null;
            this.checkedButton8.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton8.UnEnabledColors = null;
            this.checkedButton8.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton8.UnEnableText = null;
            // 
            // checkedButton9
            // 
            this.checkedButton9.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton9.Checked = false;
            this.checkedButton9.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton9.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton9.CheckText = null;
            this.checkedButton9.ControlID = ((ushort)(0));
            this.checkedButton9.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton9.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton9.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton9.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton9.ForeColor = System.Drawing.Color.Black;
            this.checkedButton9.ImageLeftRightSpiltWidth = 5;
            this.checkedButton9.IsAutoSpiltStretchGB = true;
            this.checkedButton9.IsChangeMvColor = false;
            this.checkedButton9.IsExternalPaint = false;
            this.checkedButton9.IsSetp = false;
            this.checkedButton9.LinkControlID = ((ushort)(0));
            this.checkedButton9.Location = new System.Drawing.Point(177, 101);
            this.checkedButton9.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton9.MyText = "6";
            this.checkedButton9.Name = "checkedButton9";
            this.checkedButton9.ShowMytext = true;
            this.checkedButton9.ShowPic = true;
            this.checkedButton9.ShowRound = false;
            this.checkedButton9.ShowText = true;
            this.checkedButton9.Size = new System.Drawing.Size(40, 25);
            this.checkedButton9.TabIndex = 5;
            this.checkedButton9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton9.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton9.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton9.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton9.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton9.UnCheckText = null;
            this.checkedButton9.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton9.UnEnabledColors = null;
            this.checkedButton9.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton9.UnEnableText = null;
            // 
            // checkedButton10
            // 
            this.checkedButton10.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton10.Checked = false;
            this.checkedButton10.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton10.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton10.CheckText = null;
            this.checkedButton10.ControlID = ((ushort)(0));
            this.checkedButton10.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton10.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton10.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton10.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton10.ForeColor = System.Drawing.Color.Black;
            this.checkedButton10.ImageLeftRightSpiltWidth = 5;
            this.checkedButton10.IsAutoSpiltStretchGB = true;
            this.checkedButton10.IsChangeMvColor = false;
            this.checkedButton10.IsExternalPaint = false;
            this.checkedButton10.IsSetp = false;
            this.checkedButton10.LinkControlID = ((ushort)(0));
            this.checkedButton10.Location = new System.Drawing.Point(129, 130);
            this.checkedButton10.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton10.MyText = "7";
            this.checkedButton10.Name = "checkedButton10";
            this.checkedButton10.ShowMytext = true;
            this.checkedButton10.ShowPic = true;
            this.checkedButton10.ShowRound = false;
            this.checkedButton10.ShowText = true;
            this.checkedButton10.Size = new System.Drawing.Size(40, 25);
            this.checkedButton10.TabIndex = 6;
            this.checkedButton10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton10.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton10.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton10.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton10.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton10.UnCheckText = null;
            this.checkedButton10.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton10.UnEnabledColors = null;
            this.checkedButton10.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton10.UnEnableText = null;
            // 
            // checkedButton11
            // 
            this.checkedButton11.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton11.Checked = false;
            this.checkedButton11.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton11.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton11.CheckText = null;
            this.checkedButton11.ControlID = ((ushort)(0));
            this.checkedButton11.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton11.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton11.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton11.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton11.ForeColor = System.Drawing.Color.Black;
            this.checkedButton11.ImageLeftRightSpiltWidth = 5;
            this.checkedButton11.IsAutoSpiltStretchGB = true;
            this.checkedButton11.IsChangeMvColor = false;
            this.checkedButton11.IsExternalPaint = false;
            this.checkedButton11.IsSetp = false;
            this.checkedButton11.LinkControlID = ((ushort)(0));
            this.checkedButton11.Location = new System.Drawing.Point(177, 130);
            this.checkedButton11.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton11.MyText = "8";
            this.checkedButton11.Name = "checkedButton11";
            this.checkedButton11.ShowMytext = true;
            this.checkedButton11.ShowPic = true;
            this.checkedButton11.ShowRound = false;
            this.checkedButton11.ShowText = true;
            this.checkedButton11.Size = new System.Drawing.Size(40, 25);
            this.checkedButton11.TabIndex = 7;
            this.checkedButton11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton11.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton11.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton11.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton11.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton11.UnCheckText = null;
            this.checkedButton11.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton11.UnEnabledColors = null;
            this.checkedButton11.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton11.UnEnableText = null;
            // 
            // checkedButton12
            // 
            this.checkedButton12.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton12.Checked = false;
            this.checkedButton12.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton12.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton12.CheckText = null;
            this.checkedButton12.ControlID = ((ushort)(0));
            this.checkedButton12.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton12.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton12.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton12.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton12.ForeColor = System.Drawing.Color.Black;
            this.checkedButton12.ImageLeftRightSpiltWidth = 5;
            this.checkedButton12.IsAutoSpiltStretchGB = true;
            this.checkedButton12.IsChangeMvColor = false;
            this.checkedButton12.IsExternalPaint = false;
            this.checkedButton12.IsSetp = false;
            this.checkedButton12.LinkControlID = ((ushort)(0));
            this.checkedButton12.Location = new System.Drawing.Point(129, 159);
            this.checkedButton12.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton12.MyText = "9";
            this.checkedButton12.Name = "checkedButton12";
            this.checkedButton12.ShowMytext = true;
            this.checkedButton12.ShowPic = true;
            this.checkedButton12.ShowRound = false;
            this.checkedButton12.ShowText = true;
            this.checkedButton12.Size = new System.Drawing.Size(40, 25);
            this.checkedButton12.TabIndex = 8;
            this.checkedButton12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton12.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton12.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton12.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton12.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton12.UnCheckText = null;
            this.checkedButton12.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton12.UnEnabledColors = null;
            this.checkedButton12.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton12.UnEnableText = null;
            // 
            // checkedButton13
            // 
            this.checkedButton13.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton13.Checked = false;
            this.checkedButton13.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton13.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton13.CheckText = null;
            this.checkedButton13.ControlID = ((ushort)(0));
            this.checkedButton13.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton13.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton13.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton13.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton13.ForeColor = System.Drawing.Color.Black;
            this.checkedButton13.ImageLeftRightSpiltWidth = 5;
            this.checkedButton13.IsAutoSpiltStretchGB = true;
            this.checkedButton13.IsChangeMvColor = false;
            this.checkedButton13.IsExternalPaint = false;
            this.checkedButton13.IsSetp = false;
            this.checkedButton13.LinkControlID = ((ushort)(0));
            this.checkedButton13.Location = new System.Drawing.Point(177, 159);
            this.checkedButton13.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton13.MyText = "10";
            this.checkedButton13.Name = "checkedButton13";
            this.checkedButton13.ShowMytext = true;
            this.checkedButton13.ShowPic = true;
            this.checkedButton13.ShowRound = false;
            this.checkedButton13.ShowText = true;
            this.checkedButton13.Size = new System.Drawing.Size(40, 25);
            this.checkedButton13.TabIndex = 9;
            this.checkedButton13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton13.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton13.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton13.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton13.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton13.UnCheckText = null;
            this.checkedButton13.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton13.UnEnabledColors = null;
            this.checkedButton13.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton13.UnEnableText = null;
            // 
            // checkedButton14
            // 
            this.checkedButton14.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton14.Checked = false;
            this.checkedButton14.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton14.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton14.CheckText = null;
            this.checkedButton14.ControlID = ((ushort)(0));
            this.checkedButton14.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton14.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton14.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton14.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton14.ForeColor = System.Drawing.Color.Black;
            this.checkedButton14.ImageLeftRightSpiltWidth = 5;
            this.checkedButton14.IsAutoSpiltStretchGB = true;
            this.checkedButton14.IsChangeMvColor = false;
            this.checkedButton14.IsExternalPaint = false;
            this.checkedButton14.IsSetp = false;
            this.checkedButton14.LinkControlID = ((ushort)(0));
            this.checkedButton14.Location = new System.Drawing.Point(129, 188);
            this.checkedButton14.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton14.MyText = "11";
            this.checkedButton14.Name = "checkedButton14";
            this.checkedButton14.ShowMytext = true;
            this.checkedButton14.ShowPic = true;
            this.checkedButton14.ShowRound = false;
            this.checkedButton14.ShowText = true;
            this.checkedButton14.Size = new System.Drawing.Size(40, 25);
            this.checkedButton14.TabIndex = 10;
            this.checkedButton14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton14.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton14.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton14.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton14.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton14.UnCheckText = null;
            this.checkedButton14.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton14.UnEnabledColors = null;
            this.checkedButton14.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton14.UnEnableText = null;
            // 
            // checkedButton15
            // 
            this.checkedButton15.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton15.Checked = false;
            this.checkedButton15.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton15.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton15.CheckText = null;
            this.checkedButton15.ControlID = ((ushort)(0));
            this.checkedButton15.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton15.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton15.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton15.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton15.ForeColor = System.Drawing.Color.Black;
            this.checkedButton15.ImageLeftRightSpiltWidth = 5;
            this.checkedButton15.IsAutoSpiltStretchGB = true;
            this.checkedButton15.IsChangeMvColor = false;
            this.checkedButton15.IsExternalPaint = false;
            this.checkedButton15.IsSetp = false;
            this.checkedButton15.LinkControlID = ((ushort)(0));
            this.checkedButton15.Location = new System.Drawing.Point(177, 188);
            this.checkedButton15.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton15.MyText = "12";
            this.checkedButton15.Name = "checkedButton15";
            this.checkedButton15.ShowMytext = true;
            this.checkedButton15.ShowPic = true;
            this.checkedButton15.ShowRound = false;
            this.checkedButton15.ShowText = true;
            this.checkedButton15.Size = new System.Drawing.Size(40, 25);
            this.checkedButton15.TabIndex = 11;
            this.checkedButton15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton15.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton15.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton15.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton15.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton15.UnCheckText = null;
            this.checkedButton15.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton15.UnEnabledColors = null;
            this.checkedButton15.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton15.UnEnableText = null;
            // 
            // checkedButton16
            // 
            this.checkedButton16.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton16.Checked = false;
            this.checkedButton16.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton16.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton16.CheckText = null;
            this.checkedButton16.ControlID = ((ushort)(0));
            this.checkedButton16.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton16.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton16.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton16.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton16.ForeColor = System.Drawing.Color.Black;
            this.checkedButton16.ImageLeftRightSpiltWidth = 5;
            this.checkedButton16.IsAutoSpiltStretchGB = true;
            this.checkedButton16.IsChangeMvColor = false;
            this.checkedButton16.IsExternalPaint = false;
            this.checkedButton16.IsSetp = false;
            this.checkedButton16.LinkControlID = ((ushort)(0));
            this.checkedButton16.Location = new System.Drawing.Point(129, 217);
            this.checkedButton16.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton16.MyText = "13";
            this.checkedButton16.Name = "checkedButton16";
            this.checkedButton16.ShowMytext = true;
            this.checkedButton16.ShowPic = true;
            this.checkedButton16.ShowRound = false;
            this.checkedButton16.ShowText = true;
            this.checkedButton16.Size = new System.Drawing.Size(40, 25);
            this.checkedButton16.TabIndex = 12;
            this.checkedButton16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton16.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton16.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton16.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton16.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton16.UnCheckText = null;
            this.checkedButton16.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton16.UnEnabledColors = null;
            this.checkedButton16.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton16.UnEnableText = null;
            // 
            // checkedButton17
            // 
            this.checkedButton17.AutoScroll = true;
            this.checkedButton17.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton17.Checked = false;
            this.checkedButton17.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton17.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton17.CheckText = null;
            this.checkedButton17.ControlID = ((ushort)(0));
            this.checkedButton17.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton17.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton17.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton17.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton17.ForeColor = System.Drawing.Color.Black;
            this.checkedButton17.ImageLeftRightSpiltWidth = 5;
            this.checkedButton17.IsAutoSpiltStretchGB = true;
            this.checkedButton17.IsChangeMvColor = false;
            this.checkedButton17.IsExternalPaint = false;
            this.checkedButton17.IsSetp = false;
            this.checkedButton17.LinkControlID = ((ushort)(0));
            this.checkedButton17.Location = new System.Drawing.Point(177, 217);
            this.checkedButton17.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton17.MyText = "14";
            this.checkedButton17.Name = "checkedButton17";
            this.checkedButton17.ShowMytext = true;
            this.checkedButton17.ShowPic = true;
            this.checkedButton17.ShowRound = false;
            this.checkedButton17.ShowText = true;
            this.checkedButton17.Size = new System.Drawing.Size(40, 25);
            this.checkedButton17.TabIndex = 13;
            this.checkedButton17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton17.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton17.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton17.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton17.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton17.UnCheckText = null;
            this.checkedButton17.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton17.UnEnabledColors = null;
            this.checkedButton17.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton17.UnEnableText = null;
            // 
            // checkedButton18
            // 
            this.checkedButton18.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton18.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton18.Checked = false;
            this.checkedButton18.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton18.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton18.CheckText = null;
            this.checkedButton18.ControlID = ((ushort)(0));
            this.checkedButton18.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton18.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton18.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton18.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton18.ForeColor = System.Drawing.Color.Black;
            this.checkedButton18.ImageLeftRightSpiltWidth = 5;
            this.checkedButton18.IsAutoSpiltStretchGB = true;
            this.checkedButton18.IsChangeMvColor = false;
            this.checkedButton18.IsExternalPaint = false;
            this.checkedButton18.IsSetp = false;
            this.checkedButton18.LinkControlID = ((ushort)(0));
            this.checkedButton18.Location = new System.Drawing.Point(129, 246);
            this.checkedButton18.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton18.MyText = "15";
            this.checkedButton18.Name = "checkedButton18";
            this.checkedButton18.ShowMytext = true;
            this.checkedButton18.ShowPic = true;
            this.checkedButton18.ShowRound = false;
            this.checkedButton18.ShowText = true;
            this.checkedButton18.Size = new System.Drawing.Size(40, 25);
            this.checkedButton18.TabIndex = 14;
            this.checkedButton18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton18.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton18.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton18.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton18.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton18.UnCheckText = null;
            this.checkedButton18.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton18.UnEnabledColors = null;
            this.checkedButton18.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton18.UnEnableText = null;
            // 
            // checkedButton19
            // 
            this.checkedButton19.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.checkedButton19.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton19.Checked = false;
            this.checkedButton19.CheckedBackPic = global::Tiger.app.Properties.Resources.AEC_IN;
            this.checkedButton19.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton19.CheckText = null;
            this.checkedButton19.ControlID = ((ushort)(0));
            this.checkedButton19.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton19.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton19.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton19.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton19.ForeColor = System.Drawing.Color.Black;
            this.checkedButton19.ImageLeftRightSpiltWidth = 5;
            this.checkedButton19.IsAutoSpiltStretchGB = true;
            this.checkedButton19.IsChangeMvColor = false;
            this.checkedButton19.IsExternalPaint = false;
            this.checkedButton19.IsSetp = false;
            this.checkedButton19.LinkControlID = ((ushort)(0));
            this.checkedButton19.Location = new System.Drawing.Point(177, 246);
            this.checkedButton19.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton19.MyText = "16";
            this.checkedButton19.Name = "checkedButton19";
            this.checkedButton19.ShowMytext = true;
            this.checkedButton19.ShowPic = true;
            this.checkedButton19.ShowRound = false;
            this.checkedButton19.ShowText = true;
            this.checkedButton19.Size = new System.Drawing.Size(40, 25);
            this.checkedButton19.TabIndex = 15;
            this.checkedButton19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton19.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton19.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton19.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton19.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton19.UnCheckText = null;
            this.checkedButton19.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton19.UnEnabledColors = null;
            this.checkedButton19.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton19.UnEnableText = null;
            // 
            // uPanel1
            // 
            this.uPanel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.uPanel1.IsDisplay3DBoder = false;
            this.uPanel1.IsOpenSign = false;
            this.uPanel1.Location = new System.Drawing.Point(113, 22);
            this.uPanel1.Name = "uPanel1";
            this.uPanel1.PenBottomColor = System.Drawing.Color.FromArgb(((int) (((byte) (24)))), ((int) (((byte) (66)))), ((int) (((byte) (99)))));
            this.uPanel1.PenLeftColor = System.Drawing.Color.FromArgb(((int) (((byte) (24)))), ((int) (((byte) (66)))), ((int) (((byte) (99)))));
            this.uPanel1.PenRightColor = System.Drawing.Color.FromArgb(((int) (((byte) (24)))), ((int) (((byte) (66)))), ((int) (((byte) (99)))));
            this.uPanel1.PenTopColor = System.Drawing.Color.FromArgb(((int) (((byte) (24)))), ((int) (((byte) (66)))), ((int) (((byte) (99)))));
            this.uPanel1.PenWidth = 2F;
            this.uPanel1.Selected = false;
            this.uPanel1.ShowText = "";
            this.uPanel1.Size = new System.Drawing.Size(1, 321);
            this.uPanel1.TabIndex = 19;
            this.uPanel1.TBackColor = System.Drawing.Color.Transparent;
            // 
            // uPanel2
            // 
            this.uPanel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.uPanel2.IsDisplay3DBoder = false;
            this.uPanel2.IsOpenSign = false;
            this.uPanel2.Location = new System.Drawing.Point(228, 41);
            this.uPanel2.Name = "uPanel2";
            this.uPanel2.PenBottomColor = System.Drawing.Color.FromArgb(((int) (((byte) (24)))), ((int) (((byte) (66)))), ((int) (((byte) (99)))));
            this.uPanel2.PenLeftColor = System.Drawing.Color.FromArgb(((int) (((byte) (24)))), ((int) (((byte) (66)))), ((int) (((byte) (99)))));
            this.uPanel2.PenRightColor = System.Drawing.Color.FromArgb(((int) (((byte) (24)))), ((int) (((byte) (66)))), ((int) (((byte) (99)))));
            this.uPanel2.PenTopColor = System.Drawing.Color.FromArgb(((int) (((byte) (24)))), ((int) (((byte) (66)))), ((int) (((byte) (99)))));
            this.uPanel2.PenWidth = 2F;
            this.uPanel2.Selected = false;
            this.uPanel2.ShowText = "";
            this.uPanel2.Size = new System.Drawing.Size(1, 321);
            this.uPanel2.TabIndex = 20;
            this.uPanel2.TBackColor = System.Drawing.Color.Transparent;
            // 
            // label_Output
            // 
            this.label_Output.BackColor = System.Drawing.Color.Transparent;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Output.Location = new System.Drawing.Point(253, 22);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(76, 17);
            this.label_Output.TabIndex = 25;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkedButton_OutAllMixer_0
            // 
            this.checkedButton_OutAllMixer_0.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_0.Checked = false;
            this.checkedButton_OutAllMixer_0.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_0.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton_OutAllMixer_0.CheckText = null;
            this.checkedButton_OutAllMixer_0.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_0.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_0.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_0.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_0.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton_OutAllMixer_0.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_0.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_0.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_0.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_0.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_0.IsSetp = false;
            this.checkedButton_OutAllMixer_0.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_0.Location = new System.Drawing.Point(246, 43);
            this.checkedButton_OutAllMixer_0.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_0.MyText = "1";
            this.checkedButton_OutAllMixer_0.Name = "checkedButton_OutAllMixer_0";
            this.checkedButton_OutAllMixer_0.ShowMytext = true;
            this.checkedButton_OutAllMixer_0.ShowPic = true;
            this.checkedButton_OutAllMixer_0.ShowRound = false;
            this.checkedButton_OutAllMixer_0.ShowText = true;
            this.checkedButton_OutAllMixer_0.Size = new System.Drawing.Size(40, 25);
            this.checkedButton_OutAllMixer_0.TabIndex = 21;
            this.checkedButton_OutAllMixer_0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_OutAllMixer_0.TextHAlign = System.Drawing.StringAlignment.Center;
            this.checkedButton_OutAllMixer_0.TextVAlign = System.Drawing.StringAlignment.Near;
            this.checkedButton_OutAllMixer_0.UnCheckedBackPic = global::Tiger.app.Properties.Resources.AFC_UNSET4;
            this.checkedButton_OutAllMixer_0.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_OutAllMixer_0.UnCheckText = null;
            this.checkedButton_OutAllMixer_0.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_OutAllMixer_0.UnEnabledColors = null;
            this.checkedButton_OutAllMixer_0.UnEnablePic = global::Tiger.app.Properties.Resources.AFC_MIC3;
            this.checkedButton_OutAllMixer_0.UnEnableText = null;
            // 
            // checkedButton_OutAllMixer_1
            // 
            this.checkedButton_OutAllMixer_1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_OutAllMixer_1.Checked = false;
            this.checkedButton_OutAllMixer_1.CheckedBackPic = global::Tiger.app.Properties.Resources.AFC_spk4;
            this.checkedButton_OutAllMixer_1.CheckedColor = System.Drawing.Color.FromArgb(((int) (((byte) (255)))), ((int) (((byte) (128)))), ((int) (((byte) (128)))));
            this.checkedButton_OutAllMixer_1.CheckText = null;
            this.checkedButton_OutAllMixer_1.ControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_OutAllMixer_1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_OutAllMixer_1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_OutAllMixer_1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (134)));
            this.checkedButton_OutAllMixer_1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_OutAllMixer_1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_OutAllMixer_1.IsAutoSpiltStretchGB = true;
            this.checkedButton_OutAllMixer_1.IsChangeMvColor = false;
            this.checkedButton_OutAllMixer_1.IsExternalPaint = false;
            this.checkedButton_OutAllMixer_1.IsSetp = false;
            this.checkedButton_OutAllMixer_1.LinkControlID = ((ushort)(0));
            this.checkedButton_OutAllMixer_1.Location = new System.Drawing.Point(294, 43);
            this.checkedButton_OutAllMixer_1.Margin = new System.Windows.Forms.Padding(4);
            this.checkedButton_OutAllMixer_1.MyText = "2";
            this.checkedButton_OutAllMixer_1.Name = "checkedButton_OutAllMixer_1";
            this.checkedButton_OutAllMixer_1.ShowMytext = true;
            this.checkedButton_OutAllMixer_1.ShowPic = true;
        }
    }
}
