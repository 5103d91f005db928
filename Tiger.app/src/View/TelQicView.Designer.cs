namespace Tiger.app.View
{
    partial class TelQicView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gifBox1 = new Tiger.gui.UserControls.GifBox();
            this.TelLblOut = new Tiger.gui.UserControls.MyLabel();
            this.TelLblIn = new Tiger.gui.UserControls.MyLabel();
            this.myTextBox_ChnnName = new Tiger.gui.UserControls.MyLabel();
            this.radioCheckButtonM2 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton3 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Tiger.gui.UserControls.CheckedButton();
            this.radioCheckButtonM1 = new Tiger.gui.UserControls.CheckedButton();
            this.myTextBox1 = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_Gain = new Tiger.gui.UserControls.MyTextBox();
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.radioCheckButton6 = new Tiger.gui.UserControls.CheckedButton();
            this.levelTrackBar1 = new Tiger.gui.UserControls.LevelTrackBar();
            this.levelTrackBar_Gain = new Tiger.gui.UserControls.LevelTrackBar();
            this.SuspendLayout();
            // 
            // gifBox1
            // 
            this.gifBox1.BorderColor = System.Drawing.Color.Transparent;
            this.gifBox1.Image = global::Tiger.app.Properties.Resources.ring;
            this.gifBox1.Location = new System.Drawing.Point(2, 62);
            this.gifBox1.Name = "gifBox1";
            this.gifBox1.Size = new System.Drawing.Size(58, 58);
            this.gifBox1.TabIndex = 30;
            this.gifBox1.Text = "gifBox1";
            // 
            // TelLblOut
            // 
            this.TelLblOut.BackColor = System.Drawing.Color.Transparent;
            this.TelLblOut.ControlID = ((ushort)(0));
            this.TelLblOut.CurrentValue = null;
            this.TelLblOut.FocusBorderColor = System.Drawing.Color.Black;
            this.TelLblOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TelLblOut.ForeColor = System.Drawing.Color.White;
            this.TelLblOut.IsExternalPaint = false;
            this.TelLblOut.IsSetp = false;
            this.TelLblOut.LinkControlID = ((ushort)(0));
            this.TelLblOut.Location = new System.Drawing.Point(195, 201);
            this.TelLblOut.Margin = new System.Windows.Forms.Padding(4);
            this.TelLblOut.MyCursor = System.Windows.Forms.Cursors.Default;
            this.TelLblOut.MyText = "OUT";
            this.TelLblOut.Name = "TelLblOut";
            this.TelLblOut.Size = new System.Drawing.Size(34, 15);
            this.TelLblOut.TabIndex = 28;
            this.TelLblOut.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TelLblOut.Visible = false;
            // 
            // TelLblIn
            // 
            this.TelLblIn.BackColor = System.Drawing.Color.Transparent;
            this.TelLblIn.ControlID = ((ushort)(0));
            this.TelLblIn.CurrentValue = null;
            this.TelLblIn.FocusBorderColor = System.Drawing.Color.Black;
            this.TelLblIn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TelLblIn.ForeColor = System.Drawing.Color.White;
            this.TelLblIn.IsExternalPaint = false;
            this.TelLblIn.IsSetp = false;
            this.TelLblIn.LinkControlID = ((ushort)(0));
            this.TelLblIn.Location = new System.Drawing.Point(166, 201);
            this.TelLblIn.Margin = new System.Windows.Forms.Padding(4);
            this.TelLblIn.MyCursor = System.Windows.Forms.Cursors.Default;
            this.TelLblIn.MyText = "IN";
            this.TelLblIn.Name = "TelLblIn";
            this.TelLblIn.Size = new System.Drawing.Size(34, 15);
            this.TelLblIn.TabIndex = 28;
            this.TelLblIn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.TelLblIn.Visible = false;
            // 
            // myTextBox_ChnnName
            // 
            this.myTextBox_ChnnName.BackColor = System.Drawing.Color.Transparent;
            this.myTextBox_ChnnName.ControlID = ((ushort)(0));
            this.myTextBox_ChnnName.CurrentValue = null;
            this.myTextBox_ChnnName.FocusBorderColor = System.Drawing.Color.White;
            this.myTextBox_ChnnName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ChnnName.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ChnnName.IsExternalPaint = false;
            this.myTextBox_ChnnName.IsSetp = false;
            this.myTextBox_ChnnName.LinkControlID = ((ushort)(0));
            this.myTextBox_ChnnName.Location = new System.Drawing.Point(3, 4);
            this.myTextBox_ChnnName.Margin = new System.Windows.Forms.Padding(4);
            this.myTextBox_ChnnName.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ChnnName.MyText = "TEL";
            this.myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            this.myTextBox_ChnnName.Size = new System.Drawing.Size(54, 19);
            this.myTextBox_ChnnName.TabIndex = 28;
            this.myTextBox_ChnnName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioCheckButtonM2
            // 
            this.radioCheckButtonM2.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButtonM2.Checked = false;
            this.radioCheckButtonM2.CheckedBackPic = global::Tiger.app.Properties.Resources.MuteRed;
            this.radioCheckButtonM2.CheckedColor = System.Drawing.Color.Red;
            this.radioCheckButtonM2.CheckText = null;
            this.radioCheckButtonM2.ControlID = ((ushort)(0));
            this.radioCheckButtonM2.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButtonM2.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButtonM2.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButtonM2.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButtonM2.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButtonM2.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButtonM2.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButtonM2.IsAutoSpiltStretchGB = true;
            this.radioCheckButtonM2.IsChangeMvColor = false;
            this.radioCheckButtonM2.IsExternalPaint = false;
            this.radioCheckButtonM2.IsSetp = false;
            this.radioCheckButtonM2.LinkControlID = ((ushort)(0));
            this.radioCheckButtonM2.Location = new System.Drawing.Point(41, 6);
            this.radioCheckButtonM2.MyText = "M";
            this.radioCheckButtonM2.Name = "radioCheckButtonM2";
            this.radioCheckButtonM2.ShowCheckedPic = true;
            this.radioCheckButtonM2.ShowMytext = true;
            this.radioCheckButtonM2.ShowPic = false;
            this.radioCheckButtonM2.ShowRound = false;
            this.radioCheckButtonM2.ShowText = true;
            this.radioCheckButtonM2.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButtonM2.TabIndex = 19;
            this.radioCheckButtonM2.TabStop = false;
            this.radioCheckButtonM2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButtonM2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.MuteGreen;
            this.radioCheckButtonM2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButtonM2.UnCheckText = null;
            this.radioCheckButtonM2.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButtonM2.UnEnabledColors = null;
            this.radioCheckButtonM2.UnEnablePic = global::Tiger.app.Properties.Resources.MuteGray;
            this.radioCheckButtonM2.UnEnableText = null;
            this.radioCheckButtonM2.Visible = false;
            // 
            // checkedButton3
            // 
            this.checkedButton3.BackColor = System.Drawing.Color.LightGray;
            this.checkedButton3.Checked = false;
            this.checkedButton3.CheckedBackPic = global::Tiger.app.Properties.Resources.tel_call_h;
            this.checkedButton3.CheckedColor = System.Drawing.Color.Red;
            this.checkedButton3.CheckText = null;
            this.checkedButton3.ControlID = ((ushort)(0));
            this.checkedButton3.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton3.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton3.Enabled = false;
            this.checkedButton3.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton3.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton3.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton3.ForeColor = System.Drawing.Color.Black;
            this.checkedButton3.ImageLeftRightSpiltWidth = 5;
            this.checkedButton3.IsAutoSpiltStretchGB = true;
            this.checkedButton3.IsChangeMvColor = false;
            this.checkedButton3.IsExternalPaint = false;
            this.checkedButton3.IsSetp = false;
            this.checkedButton3.LinkControlID = ((ushort)(0));
            this.checkedButton3.Location = new System.Drawing.Point(3, 189);
            this.checkedButton3.MyText = "h";
            this.checkedButton3.Name = "checkedButton3";
            this.checkedButton3.ShowCheckedPic = true;
            this.checkedButton3.ShowMytext = true;
            this.checkedButton3.ShowPic = true;
            this.checkedButton3.ShowRound = false;
            this.checkedButton3.ShowText = false;
            this.checkedButton3.Size = new System.Drawing.Size(54, 20);
            this.checkedButton3.TabIndex = 19;
            this.checkedButton3.TabStop = false;
            this.checkedButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton3.UnCheckedBackPic = global::Tiger.app.Properties.Resources.tel_call_h;
            this.checkedButton3.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton3.UnCheckText = null;
            this.checkedButton3.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton3.UnEnabledColors = null;
            this.checkedButton3.UnEnablePic = null;
            this.checkedButton3.UnEnableText = null;
            this.checkedButton3.Click += new System.EventHandler(this.checkedButton3_Click);
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.LightGray;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::Tiger.app.Properties.Resources.tel_call_r;
            this.checkedButton2.CheckedColor = System.Drawing.Color.Red;
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlID = ((ushort)(0));
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.DarkGray;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.Black;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlID = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(3, 163);
            this.checkedButton2.MyText = "r";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = false;
            this.checkedButton2.Size = new System.Drawing.Size(54, 20);
            this.checkedButton2.TabIndex = 19;
            this.checkedButton2.TabStop = false;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.tel_call_r;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.Gray;
            this.checkedButton2.UnEnabledColors = null;
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = null;
            this.checkedButton2.Click += new System.EventHandler(this.checkedButton2_Click);
            // 
            // radioCheckButtonM1
            // 
            this.radioCheckButtonM1.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButtonM1.Checked = false;
            this.radioCheckButtonM1.CheckedBackPic = global::Tiger.app.Properties.Resources.MuteRed;
            this.radioCheckButtonM1.CheckedColor = System.Drawing.Color.Red;
            this.radioCheckButtonM1.CheckText = null;
            this.radioCheckButtonM1.ControlID = ((ushort)(0));
            this.radioCheckButtonM1.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButtonM1.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButtonM1.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButtonM1.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButtonM1.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButtonM1.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButtonM1.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButtonM1.IsAutoSpiltStretchGB = true;
            this.radioCheckButtonM1.IsChangeMvColor = false;
            this.radioCheckButtonM1.IsExternalPaint = false;
            this.radioCheckButtonM1.IsSetp = false;
            this.radioCheckButtonM1.LinkControlID = ((ushort)(0));
            this.radioCheckButtonM1.Location = new System.Drawing.Point(22, 30);
            this.radioCheckButtonM1.MyText = "M";
            this.radioCheckButtonM1.Name = "radioCheckButtonM1";
            this.radioCheckButtonM1.ShowCheckedPic = true;
            this.radioCheckButtonM1.ShowMytext = true;
            this.radioCheckButtonM1.ShowPic = false;
            this.radioCheckButtonM1.ShowRound = false;
            this.radioCheckButtonM1.ShowText = true;
            this.radioCheckButtonM1.Size = new System.Drawing.Size(17, 17);
            this.radioCheckButtonM1.TabIndex = 19;
            this.radioCheckButtonM1.TabStop = false;
            this.radioCheckButtonM1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButtonM1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.MuteGreen;
            this.radioCheckButtonM1.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButtonM1.UnCheckText = null;
            this.radioCheckButtonM1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButtonM1.UnEnabledColors = null;
            this.radioCheckButtonM1.UnEnablePic = global::Tiger.app.Properties.Resources.MuteGray;
            this.radioCheckButtonM1.UnEnableText = null;
            // 
            // myTextBox1
            // 
            this.myTextBox1.BackColor = System.Drawing.Color.Black;
            this.myTextBox1.ControlID = ((ushort)(0));
            this.myTextBox1.CurrentValue = null;
            this.myTextBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox1.DecimalOffset = 1;
            this.myTextBox1.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox1.ForeColor = System.Drawing.Color.White;
            this.myTextBox1.IsExternalPaint = false;
            this.myTextBox1.IsNumberText = true;
            this.myTextBox1.IsRestricted = false;
            this.myTextBox1.IsSetp = false;
            this.myTextBox1.LinkControlID = ((ushort)(0));
            this.myTextBox1.Location = new System.Drawing.Point(199, 146);
            this.myTextBox1.MaxLength = 0;
            this.myTextBox1.MyPattern = "[1-9]";
            this.myTextBox1.MyText = "";
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.ReadOnly = false;
            this.myTextBox1.SelectionLength = 0;
            this.myTextBox1.SelectionStart = 0;
            this.myTextBox1.Size = new System.Drawing.Size(35, 15);
            this.myTextBox1.TabIndex = 18;
            this.myTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox1.Visible = false;
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(157, 146);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.Size = new System.Drawing.Size(34, 15);
            this.myTextBox_Gain.TabIndex = 18;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Gain.Visible = false;
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = global::Tiger.app.Properties.Resources.Bt_On;
            this.checkedButton1.CheckedColor = System.Drawing.Color.Red;
            this.checkedButton1.CheckText = null;
            this.checkedButton1.ControlID = ((ushort)(0));
            this.checkedButton1.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton1.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton1.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton1.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton1.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton1.ForeColor = System.Drawing.Color.Black;
            this.checkedButton1.ImageLeftRightSpiltWidth = 5;
            this.checkedButton1.IsAutoSpiltStretchGB = true;
            this.checkedButton1.IsChangeMvColor = false;
            this.checkedButton1.IsExternalPaint = false;
            this.checkedButton1.IsSetp = false;
            this.checkedButton1.LinkControlID = ((ushort)(0));
            this.checkedButton1.Location = new System.Drawing.Point(175, 98);
            this.checkedButton1.MyText = "MIX";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = false;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(16, 15);
            this.checkedButton1.TabIndex = 16;
            this.checkedButton1.TabStop = false;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = global::Tiger.app.Properties.Resources.Bt_On;
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton1.UnEnabledColors = null;
            this.checkedButton1.UnEnablePic = global::Tiger.app.Properties.Resources.Bt_Unable;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Visible = false;
            // 
            // radioCheckButton6
            // 
            this.radioCheckButton6.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton6.Checked = false;
            this.radioCheckButton6.CheckedBackPic = global::Tiger.app.Properties.Resources.Bt_On;
            this.radioCheckButton6.CheckedColor = System.Drawing.Color.Red;
            this.radioCheckButton6.CheckText = null;
            this.radioCheckButton6.ControlID = ((ushort)(0));
            this.radioCheckButton6.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioCheckButton6.DefalutColor = System.Drawing.Color.Red;
            this.radioCheckButton6.EnterColor = System.Drawing.Color.Gray;
            this.radioCheckButton6.FocusBorderColor = System.Drawing.Color.Black;
            this.radioCheckButton6.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioCheckButton6.ForeColor = System.Drawing.Color.Black;
            this.radioCheckButton6.ImageLeftRightSpiltWidth = 5;
            this.radioCheckButton6.IsAutoSpiltStretchGB = true;
            this.radioCheckButton6.IsChangeMvColor = false;
            this.radioCheckButton6.IsExternalPaint = false;
            this.radioCheckButton6.IsSetp = false;
            this.radioCheckButton6.LinkControlID = ((ushort)(0));
            this.radioCheckButton6.Location = new System.Drawing.Point(160, 126);
            this.radioCheckButton6.MyText = "MIX";
            this.radioCheckButton6.Name = "radioCheckButton6";
            this.radioCheckButton6.ShowCheckedPic = true;
            this.radioCheckButton6.ShowMytext = true;
            this.radioCheckButton6.ShowPic = false;
            this.radioCheckButton6.ShowRound = false;
            this.radioCheckButton6.ShowText = true;
            this.radioCheckButton6.Size = new System.Drawing.Size(20, 15);
            this.radioCheckButton6.TabIndex = 16;
            this.radioCheckButton6.TabStop = false;
            this.radioCheckButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton6.UnCheckedBackPic = global::Tiger.app.Properties.Resources.Bt_On;
            this.radioCheckButton6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton6.UnCheckText = null;
            this.radioCheckButton6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton6.UnEnabledColors = null;
            this.radioCheckButton6.UnEnablePic = global::Tiger.app.Properties.Resources.Bt_Unable;
            this.radioCheckButton6.UnEnableText = null;
            this.radioCheckButton6.Visible = false;
            // 
            // levelTrackBar1
            // 
            this.levelTrackBar1.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar1.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar1.ButtonImage = global::Tiger.app.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar1.CausesValidation = false;
            this.levelTrackBar1.ControlID = ((ushort)(0));
            this.levelTrackBar1.CurrentValidValue = 0;
            this.levelTrackBar1.CurrentValue = 0;
            this.levelTrackBar1.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar1.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar1.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar1.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar1.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar1.IsButtonRec = false;
            this.levelTrackBar1.IsExternalPaint = false;
            this.levelTrackBar1.IsOnButtonLocation = false;
            this.levelTrackBar1.IsSetp = false;
            this.levelTrackBar1.IsShowGroupPoint = false;
            this.levelTrackBar1.LinkControlID = ((ushort)(0));
            this.levelTrackBar1.Location = new System.Drawing.Point(195, 139);
            this.levelTrackBar1.MarkAlign = Tiger.gui.Lib.MarkAlign.Left;
            this.levelTrackBar1.MarkWidth = 20;
            this.levelTrackBar1.MaxValue = 12;
            this.levelTrackBar1.MinValue = -72;
            this.levelTrackBar1.MyText = "";
            this.levelTrackBar1.Name = "levelTrackBar1";
            this.levelTrackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar1.Size = new System.Drawing.Size(16, 44);
            this.levelTrackBar1.TabIndex = 5;
            this.levelTrackBar1.TabStop = false;
            this.levelTrackBar1.ValueDecimalOffset = 1;
            this.levelTrackBar1.Visible = false;
            // 
            // levelTrackBar_Gain
            // 
            this.levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Gain.ButtonImage = global::Tiger.app.Properties.Resources.Track_VerticalBtn_Chan;
            this.levelTrackBar_Gain.CausesValidation = false;
            this.levelTrackBar_Gain.ControlID = ((ushort)(0));
            this.levelTrackBar_Gain.CurrentValidValue = 0;
            this.levelTrackBar_Gain.CurrentValue = 0;
            this.levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelTrackBar_Gain.DividedPoints = new int[] { -72, 12 };
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(163, 126);
            this.levelTrackBar_Gain.MarkAlign = Tiger.gui.Lib.MarkAlign.Left;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(13, 45);
            this.levelTrackBar_Gain.TabIndex = 5;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            this.levelTrackBar_Gain.Visible = false;
            // 
            // TelQicView
            // 
            this.Controls.Add(this.gifBox1);
            this.Controls.Add(this.TelLblOut);
            this.Controls.Add(this.TelLblIn);
            this.Controls.Add(this.myTextBox_ChnnName);
            this.Controls.Add(this.radioCheckButtonM2);
            this.Controls.Add(this.checkedButton3);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.radioCheckButtonM1);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.radioCheckButton6);
            this.Controls.Add(this.levelTrackBar1);
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Name = "TelQicView";
            this.Size = new System.Drawing.Size(62, 233);
            this.ResumeLayout(false);

        }

        #endregion

        private Tiger.gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private Tiger.gui.UserControls.LevelTrackBar levelTrackBar1;
        private Tiger.gui.UserControls.CheckedButton radioCheckButton6;
        private Tiger.gui.UserControls.CheckedButton checkedButton1;
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain;
        private Tiger.gui.UserControls.MyTextBox myTextBox1;
        private Tiger.gui.UserControls.CheckedButton radioCheckButtonM1;
        private Tiger.gui.UserControls.CheckedButton radioCheckButtonM2;
        private Tiger.gui.UserControls.MyLabel myTextBox_ChnnName;
        private Tiger.gui.UserControls.MyLabel TelLblIn;
        private Tiger.gui.UserControls.MyLabel TelLblOut;
        private Tiger.gui.UserControls.CheckedButton checkedButton2;
        private Tiger.gui.UserControls.CheckedButton checkedButton3;
        private Tiger.gui.UserControls.GifBox gifBox1;
    }
}
