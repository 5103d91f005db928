namespace Tiger.app.View
{
    partial class OutputViewL
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private gui.UserControls.MyTextBox myTextBox_Gain;
        private gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private gui.UserControls.LevelDisplay levelDisplay_Meter;
        private gui.UserControls.MyTextBox myTextBox_ChnnName;
        private gui.UserControls.CheckedButton radioCheckButton_M;
        private gui.UserControls.CheckedButton radioCheckButton_Pre;
        private gui.UserControls.CheckedButton radioCheckButton1;
        private gui.UserControls.CheckedButton radioCheckButton2;
        private gui.UserControls.CheckedButton radioCheckButton4;
        private gui.UserControls.CheckedButton radioCheckButton5;
        private System.Windows.Forms.Panel panel_levelTipBg;
        private System.Windows.Forms.Label label_level;
        private gui.UserControls.CheckedButton radioCheckButton3;
        private System.Windows.Forms.PictureBox dantePic;
        private gui.UserControls.CheckedButton radioCheckButton6;
        private System.Windows.Forms.Label labelType;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Tiger.app.View.OutputViewL));
            labelType = new System.Windows.Forms.Label();
            dantePic = new System.Windows.Forms.PictureBox();
            panel_levelTipBg = new System.Windows.Forms.Panel();
            label_level = new System.Windows.Forms.Label();
            myTextBox_ChnnName = new gui.UserControls.MyTextBox();
            radioCheckButton5 = new gui.UserControls.CheckedButton();
            radioCheckButton6 = new gui.UserControls.CheckedButton();
            radioCheckButton4 = new gui.UserControls.CheckedButton();
            radioCheckButton3 = new gui.UserControls.CheckedButton();
            radioCheckButton2 = new gui.UserControls.CheckedButton();
            radioCheckButton1 = new gui.UserControls.CheckedButton();
            radioCheckButton_M = new gui.UserControls.CheckedButton();
            radioCheckButton_Pre = new gui.UserControls.CheckedButton();
            myTextBox_Gain = new gui.UserControls.MyTextBox();
            levelTrackBar_Gain = new gui.UserControls.LevelTrackBar();
            levelDisplay_Meter = new gui.UserControls.LevelDisplay();
            ((System.ComponentModel.ISupportInitialize)(dantePic)).BeginInit();
            panel_levelTipBg.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelType
            // 
            labelType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            labelType.ForeColor = System.Drawing.SystemColors.ControlDark;
            labelType.Location = new System.Drawing.Point(3, 214);
            labelType.Margin = new System.Windows.Forms.Padding(0);
            labelType.Name = "labelType";
            labelType.Size = new System.Drawing.Size(56, 14);
            labelType.TabIndex = 21;
            labelType.Text = "1";
            labelType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dantePic
            // 
            dantePic.Image = global::Tiger.app.Properties.Resources.Dantelogo;
            dantePic.Location = new System.Drawing.Point(3, 213);
            dantePic.Name = "dantePic";
            dantePic.Size = new System.Drawing.Size(56, 15);
            dantePic.TabIndex = 20;
            dantePic.TabStop = false;
            // 
            // panel_levelTipBg
            // 
            panel_levelTipBg.BackColor = System.Drawing.Color.Transparent;
            panel_levelTipBg.BackgroundImage = global::Tiger.app.Properties.Resources.LevelTipBg;
            panel_levelTipBg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel_levelTipBg.Controls.Add(label_level);
            panel_levelTipBg.Location = new System.Drawing.Point(0, 58);
            panel_levelTipBg.Name = "panel_levelTipBg";
            panel_levelTipBg.Size = new System.Drawing.Size(22, 24);
            panel_levelTipBg.TabIndex = 19;
            // 
            // label_level
            // 
            label_level.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            label_level.Location = new System.Drawing.Point(-2, 2);
            label_level.Name = "label_level";
            label_level.Size = new System.Drawing.Size(27, 20);
            label_level.TabIndex = 0;
            label_level.Text = "-72";
            label_level.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // myTextBox_ChnnName
            //
            myTextBox_ChnnName.BackColor = System.Drawing.Color.Black;
            myTextBox_ChnnName.ControlID = ((ushort)(0));
            myTextBox_ChnnName.CurrentValue = null;
            myTextBox_ChnnName.Cursor = System.Windows.Forms.Cursors.Default;
            myTextBox_ChnnName.DecimalOffset = 0;
            myTextBox_ChnnName.FocusBorderColor = System.Drawing.Color.Black;
            myTextBox_ChnnName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myTextBox_ChnnName.ForeColor = System.Drawing.Color.White;
            myTextBox_ChnnName.IsDisRealValue = true;
            myTextBox_ChnnName.IsExternalPaint = false;
            myTextBox_ChnnName.IsNumberText = false;
            myTextBox_ChnnName.IsRestricted = false;
            myTextBox_ChnnName.IsSetp = false;
            myTextBox_ChnnName.LinkControlID = ((ushort)(0));
            myTextBox_ChnnName.Location = new System.Drawing.Point(3, 6);
            myTextBox_ChnnName.MaxLength = 16;
            myTextBox_ChnnName.MyPattern = "[1-9]";
            myTextBox_ChnnName.MyText = "";
            myTextBox_ChnnName.Name = "myTextBox_ChnnName";
            myTextBox_ChnnName.ReadOnly = false;
            myTextBox_ChnnName.SelectionLength = 0;
            myTextBox_ChnnName.SelectionStart = 0;
            myTextBox_ChnnName.Size = new System.Drawing.Size(56, 15);
            myTextBox_ChnnName.TabIndex = 6;
            myTextBox_ChnnName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // radioCheckButton5
            // 
            radioCheckButton5.BackColor = System.Drawing.Color.Transparent;
            radioCheckButton5.Checked = true;
            radioCheckButton5.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton5.CheckedBackPic")));
            radioCheckButton5.CheckedColor = System.Drawing.Color.DarkGray;
            radioCheckButton5.CheckText = null;
            radioCheckButton5.ControlID = ((ushort)(0));
            radioCheckButton5.Cursor = System.Windows.Forms.Cursors.Default;
            radioCheckButton5.DefalutColor = System.Drawing.Color.Red;
            radioCheckButton5.EnterColor = System.Drawing.Color.Gray;
            radioCheckButton5.FocusBorderColor = System.Drawing.Color.Black;
            radioCheckButton5.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            radioCheckButton5.ForeColor = System.Drawing.Color.Black;
            radioCheckButton5.ImageLeftRightSpiltWidth = 5;
            radioCheckButton5.IsAutoSpiltStretchGB = true;
            radioCheckButton5.IsChangeMvColor = false;
            radioCheckButton5.IsExternalPaint = false;
            radioCheckButton5.IsSetp = false;
            radioCheckButton5.LinkControlID = ((ushort)(0));
            radioCheckButton5.Location = new System.Drawing.Point(3, 153);
            radioCheckButton5.MyText = "L";
            radioCheckButton5.Name = "radioCheckButton5";
            radioCheckButton5.ShowCheckedPic = true;
            radioCheckButton5.ShowMytext = true;
            radioCheckButton5.ShowPic = false;
            radioCheckButton5.ShowRound = false;
            radioCheckButton5.ShowText = true;
            radioCheckButton5.Size = new System.Drawing.Size(17, 17);
            radioCheckButton5.TabIndex = 16;
            radioCheckButton5.TabStop = false;
            radioCheckButton5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            radioCheckButton5.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton5.UnCheckedBackPic")));
            radioCheckButton5.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            radioCheckButton5.UnCheckText = null;
            radioCheckButton5.UnEnabledColor = System.Drawing.Color.DimGray;
            radioCheckButton5.UnEnabledColors = null;
            radioCheckButton5.UnEnableText = null;
            // 
            // radioCheckButton6
            // 
            radioCheckButton6.BackColor = System.Drawing.Color.Transparent;
            radioCheckButton6.Checked = false;
            radioCheckButton6.CheckedColor = System.Drawing.Color.Red;
            radioCheckButton6.CheckText = null;
            radioCheckButton6.ControlID = ((ushort)(0));
            radioCheckButton6.Cursor = System.Windows.Forms.Cursors.Default;
            radioCheckButton6.DefalutColor = System.Drawing.Color.Red;
            radioCheckButton6.EnterColor = System.Drawing.Color.Gray;
            radioCheckButton6.FocusBorderColor = System.Drawing.Color.Black;
            radioCheckButton6.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            radioCheckButton6.ForeColor = System.Drawing.Color.Black;
            radioCheckButton6.ImageLeftRightSpiltWidth = 5;
            radioCheckButton6.IsAutoSpiltStretchGB = true;
            radioCheckButton6.IsChangeMvColor = false;
            radioCheckButton6.IsExternalPaint = false;
            radioCheckButton6.IsSetp = false;
            radioCheckButton6.LinkControlID = ((ushort)(0));
            radioCheckButton6.Location = new System.Drawing.Point(14, 217);
            radioCheckButton6.MyText = "MIX";
            radioCheckButton6.Name = "radioCheckButton6";
            radioCheckButton6.ShowCheckedPic = true;
            radioCheckButton6.ShowMytext = true;
            radioCheckButton6.ShowPic = false;
            radioCheckButton6.ShowRound = false;
            radioCheckButton6.ShowText = true;
            radioCheckButton6.Size = new System.Drawing.Size(34, 15);
            radioCheckButton6.TabIndex = 17;
            radioCheckButton6.TabStop = false;
            radioCheckButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            radioCheckButton6.UnCheckedColor = System.Drawing.Color.DarkGray;
            radioCheckButton6.UnCheckText = null;
            radioCheckButton6.UnEnabledColor = System.Drawing.Color.DimGray;
            radioCheckButton6.UnEnabledColors = null;
            radioCheckButton6.UnEnableText = null;
            // 
            // radioCheckButton4
            // 
            radioCheckButton4.BackColor = System.Drawing.Color.Transparent;
            radioCheckButton4.Checked = false;
            radioCheckButton4.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton4.CheckedBackPic")));
            radioCheckButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            radioCheckButton4.CheckText = null;
            radioCheckButton4.ControlID = ((ushort)(0));
            radioCheckButton4.Cursor = System.Windows.Forms.Cursors.Default;
            radioCheckButton4.DefalutColor = System.Drawing.Color.Red;
            radioCheckButton4.EnterColor = System.Drawing.Color.Gray;
            radioCheckButton4.FocusBorderColor = System.Drawing.Color.Black;
            radioCheckButton4.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            radioCheckButton4.ForeColor = System.Drawing.Color.Black;
            radioCheckButton4.ImageLeftRightSpiltWidth = 5;
            radioCheckButton4.IsAutoSpiltStretchGB = true;
            radioCheckButton4.IsChangeMvColor = false;
            radioCheckButton4.IsExternalPaint = false;
            radioCheckButton4.IsSetp = false;
            radioCheckButton4.LinkControlID = ((ushort)(0));
            radioCheckButton4.Location = new System.Drawing.Point(3, 173);
            radioCheckButton4.MyText = "V";
            radioCheckButton4.Name = "radioCheckButton4";
            radioCheckButton4.ShowCheckedPic = true;
            radioCheckButton4.ShowMytext = true;
            radioCheckButton4.ShowPic = false;
            radioCheckButton4.ShowRound = false;
            radioCheckButton4.ShowText = true;
            radioCheckButton4.Size = new System.Drawing.Size(17, 17);
            radioCheckButton4.TabIndex = 16;
            radioCheckButton4.TabStop = false;
            radioCheckButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            radioCheckButton4.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton4.UnCheckedBackPic")));
            radioCheckButton4.UnCheckedColor = System.Drawing.Color.DarkGray;
            radioCheckButton4.UnCheckText = null;
            radioCheckButton4.UnEnabledColor = System.Drawing.Color.DimGray;
            radioCheckButton4.UnEnabledColors = null;
            radioCheckButton4.UnEnableText = null;
            // 
            // radioCheckButton3
            // 
            radioCheckButton3.BackColor = System.Drawing.Color.Transparent;
            radioCheckButton3.Checked = true;
            radioCheckButton3.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton3.CheckedBackPic")));
            radioCheckButton3.CheckedColor = System.Drawing.Color.DarkGray;
            radioCheckButton3.CheckText = null;
            radioCheckButton3.ControlID = ((ushort)(0));
            radioCheckButton3.Cursor = System.Windows.Forms.Cursors.Default;
            radioCheckButton3.DefalutColor = System.Drawing.Color.Red;
            radioCheckButton3.EnterColor = System.Drawing.Color.Gray;
            radioCheckButton3.FocusBorderColor = System.Drawing.Color.Black;
            radioCheckButton3.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            radioCheckButton3.ForeColor = System.Drawing.Color.Black;
            radioCheckButton3.ImageLeftRightSpiltWidth = 5;
            radioCheckButton3.IsAutoSpiltStretchGB = true;
            radioCheckButton3.IsChangeMvColor = false;
            radioCheckButton3.IsExternalPaint = false;
            radioCheckButton3.IsSetp = false;
            radioCheckButton3.LinkControlID = ((ushort)(0));
            radioCheckButton3.Location = new System.Drawing.Point(3, 133);
            radioCheckButton3.MyText = "Q";
            radioCheckButton3.Name = "radioCheckButton3";
            radioCheckButton3.ShowCheckedPic = true;
            radioCheckButton3.ShowMytext = true;
            radioCheckButton3.ShowPic = false;
            radioCheckButton3.ShowRound = false;
            radioCheckButton3.ShowText = true;
            radioCheckButton3.Size = new System.Drawing.Size(17, 17);
            radioCheckButton3.TabIndex = 16;
            radioCheckButton3.TabStop = false;
            radioCheckButton3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            radioCheckButton3.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton3.UnCheckedBackPic")));
            radioCheckButton3.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            radioCheckButton3.UnCheckText = null;
            radioCheckButton3.UnEnabledColor = System.Drawing.Color.DimGray;
            radioCheckButton3.UnEnabledColors = null;
            radioCheckButton3.UnEnableText = null;
            // 
            // radioCheckButton2
            // 
            radioCheckButton2.BackColor = System.Drawing.Color.Transparent;
            radioCheckButton2.Checked = true;
            radioCheckButton2.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton2.CheckedBackPic")));
            radioCheckButton2.CheckedColor = System.Drawing.Color.DarkGray;
            radioCheckButton2.CheckText = null;
            radioCheckButton2.ControlID = ((ushort)(0));
            radioCheckButton2.Cursor = System.Windows.Forms.Cursors.Default;
            radioCheckButton2.DefalutColor = System.Drawing.Color.Red;
            radioCheckButton2.EnterColor = System.Drawing.Color.Gray;
            radioCheckButton2.FocusBorderColor = System.Drawing.Color.Black;
            radioCheckButton2.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            radioCheckButton2.ForeColor = System.Drawing.Color.Black;
            radioCheckButton2.ImageLeftRightSpiltWidth = 5;
            radioCheckButton2.IsAutoSpiltStretchGB = true;
            radioCheckButton2.IsChangeMvColor = false;
            radioCheckButton2.IsExternalPaint = false;
            radioCheckButton2.IsSetp = false;
            radioCheckButton2.LinkControlID = ((ushort)(0));
            radioCheckButton2.Location = new System.Drawing.Point(3, 113);
            radioCheckButton2.MyText = "X";
            radioCheckButton2.Name = "radioCheckButton2";
            radioCheckButton2.ShowCheckedPic = true;
            radioCheckButton2.ShowMytext = true;
            radioCheckButton2.ShowPic = false;
            radioCheckButton2.ShowRound = false;
            radioCheckButton2.ShowText = true;
            radioCheckButton2.Size = new System.Drawing.Size(17, 17);
            radioCheckButton2.TabIndex = 16;
            radioCheckButton2.TabStop = false;
            radioCheckButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            radioCheckButton2.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton2.UnCheckedBackPic")));
            radioCheckButton2.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            radioCheckButton2.UnCheckText = null;
            radioCheckButton2.UnEnabledColor = System.Drawing.Color.DimGray;
            radioCheckButton2.UnEnabledColors = null;
            radioCheckButton2.UnEnableText = null;
            //
            // radioCheckButton1
            // 
            radioCheckButton1.BackColor = System.Drawing.Color.Transparent;
            radioCheckButton1.Checked = true;
            radioCheckButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton1.CheckedBackPic")));
            radioCheckButton1.CheckedColor = System.Drawing.Color.DarkGray;
            radioCheckButton1.CheckText = null;
            radioCheckButton1.ControlID = ((ushort)(0));
            radioCheckButton1.Cursor = System.Windows.Forms.Cursors.Default;
            radioCheckButton1.DefalutColor = System.Drawing.Color.Red;
            radioCheckButton1.EnterColor = System.Drawing.Color.Gray;
            radioCheckButton1.FocusBorderColor = System.Drawing.Color.Black;
            radioCheckButton1.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            radioCheckButton1.ForeColor = System.Drawing.Color.Black;
            radioCheckButton1.ImageLeftRightSpiltWidth = 5;
            radioCheckButton1.IsAutoSpiltStretchGB = true;
            radioCheckButton1.IsChangeMvColor = false;
            radioCheckButton1.IsExternalPaint = false;
            radioCheckButton1.IsSetp = false;
            radioCheckButton1.LinkControlID = ((ushort)(0));
            radioCheckButton1.Location = new System.Drawing.Point(3, 93);
            radioCheckButton1.MyText = "D";
            radioCheckButton1.Name = "radioCheckButton1";
            radioCheckButton1.ShowCheckedPic = true;
            radioCheckButton1.ShowMytext = true;
            radioCheckButton1.ShowPic = false;
            radioCheckButton1.ShowRound = false;
            radioCheckButton1.ShowText = true;
            radioCheckButton1.Size = new System.Drawing.Size(17, 17);
            radioCheckButton1.TabIndex = 16;
            radioCheckButton1.TabStop = false;
            radioCheckButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            radioCheckButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton1.UnCheckedBackPic")));
            radioCheckButton1.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            radioCheckButton1.UnCheckText = null;
            radioCheckButton1.UnEnabledColor = System.Drawing.Color.DimGray;
            radioCheckButton1.UnEnabledColors = null;
            radioCheckButton1.UnEnableText = null;
            // 
            // radioCheckButton_M
            // 
            radioCheckButton_M.BackColor = System.Drawing.Color.Transparent;
            radioCheckButton_M.Checked = false;
            radioCheckButton_M.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_M.CheckedBackPic")));
            radioCheckButton_M.CheckedColor = System.Drawing.Color.Red;
            radioCheckButton_M.CheckText = null;
            radioCheckButton_M.ControlID = ((ushort)(0));
            radioCheckButton_M.Cursor = System.Windows.Forms.Cursors.Default;
            radioCheckButton_M.DefalutColor = System.Drawing.Color.Red;
            radioCheckButton_M.EnterColor = System.Drawing.Color.Gray;
            radioCheckButton_M.FocusBorderColor = System.Drawing.Color.Black;
            radioCheckButton_M.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            radioCheckButton_M.ForeColor = System.Drawing.Color.Black;
            radioCheckButton_M.ImageLeftRightSpiltWidth = 5;
            radioCheckButton_M.IsAutoSpiltStretchGB = true;
            radioCheckButton_M.IsChangeMvColor = false;
            radioCheckButton_M.IsExternalPaint = false;
            radioCheckButton_M.IsSetp = false;
            radioCheckButton_M.LinkControlID = ((ushort)(0));
            radioCheckButton_M.Location = new System.Drawing.Point(3, 31);
            radioCheckButton_M.MyText = "M";
            radioCheckButton_M.Name = "radioCheckButton_M";
            radioCheckButton_M.ShowCheckedPic = true;
            radioCheckButton_M.ShowMytext = true;
            radioCheckButton_M.ShowPic = false;
            radioCheckButton_M.ShowRound = false;
            radioCheckButton_M.ShowText = true;
            radioCheckButton_M.Size = new System.Drawing.Size(17, 17);
            radioCheckButton_M.TabIndex = 16;
            radioCheckButton_M.TabStop = false;
            radioCheckButton_M.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            radioCheckButton_M.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_M.UnCheckedBackPic")));
            radioCheckButton_M.UnCheckedColor = System.Drawing.Color.DarkGray;
            radioCheckButton_M.UnCheckText = null;
            radioCheckButton_M.UnEnabledColor = System.Drawing.Color.DimGray;
            radioCheckButton_M.UnEnabledColors = null;
            radioCheckButton_M.UnEnablePic = global::Tiger.app.Properties.Resources.MuteGray;
            radioCheckButton_M.UnEnableText = null;
            // 
            // radioCheckButton_Pre
            // 
            radioCheckButton_Pre.BackColor = System.Drawing.Color.Transparent;
            radioCheckButton_Pre.Checked = false;
            radioCheckButton_Pre.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            radioCheckButton_Pre.CheckText = null;
            radioCheckButton_Pre.ControlID = ((ushort)(0));
            radioCheckButton_Pre.Cursor = System.Windows.Forms.Cursors.Default;
            radioCheckButton_Pre.DefalutColor = System.Drawing.Color.Red;
            radioCheckButton_Pre.EnterColor = System.Drawing.Color.Gray;
            radioCheckButton_Pre.FocusBorderColor = System.Drawing.Color.Black;
            radioCheckButton_Pre.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            radioCheckButton_Pre.ForeColor = System.Drawing.Color.Black;
            radioCheckButton_Pre.ImageLeftRightSpiltWidth = 5;
            radioCheckButton_Pre.IsAutoSpiltStretchGB = true;
            radioCheckButton_Pre.IsChangeMvColor = false;
            radioCheckButton_Pre.IsExternalPaint = false;
            radioCheckButton_Pre.IsSetp = false;
            radioCheckButton_Pre.LinkControlID = ((ushort)(0));
            radioCheckButton_Pre.Location = new System.Drawing.Point(24, 45);
            radioCheckButton_Pre.MyText = "Pre";
            radioCheckButton_Pre.Name = "radioCheckButton_Pre";
            radioCheckButton_Pre.ShowCheckedPic = true;
            radioCheckButton_Pre.ShowMytext = true;
            radioCheckButton_Pre.ShowPic = false;
            radioCheckButton_Pre.ShowRound = false;
            radioCheckButton_Pre.ShowText = true;
            radioCheckButton_Pre.Size = new System.Drawing.Size(17, 17);
            radioCheckButton_Pre.TabIndex = 15;
            radioCheckButton_Pre.TabStop = false;
            radioCheckButton_Pre.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            radioCheckButton_Pre.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton_Pre.UnCheckedBackPic")));
            radioCheckButton_Pre.UnCheckedColor = System.Drawing.Color.DarkGray;
            radioCheckButton_Pre.UnCheckText = null;
            radioCheckButton_Pre.UnEnabledColor = System.Drawing.Color.DimGray;
            radioCheckButton_Pre.UnEnabledColors = null;
            radioCheckButton_Pre.UnEnablePic = null;
            radioCheckButton_Pre.UnEnableText = null;
            radioCheckButton_Pre.Visible = false;
            // 
            // myTextBox_Gain
            // 
            myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            myTextBox_Gain.ControlID = ((ushort)(0));
            myTextBox_Gain.CurrentValue = null;
            myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            myTextBox_Gain.DecimalOffset = 1;
            myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            myTextBox_Gain.IsDisRealValue = true;
            myTextBox_Gain.IsExternalPaint = false;
            myTextBox_Gain.IsNumberText = true;
            myTextBox_Gain.IsRestricted = false;
            myTextBox_Gain.IsSetp = false;
            myTextBox_Gain.LinkControlID = ((ushort)(0));
            myTextBox_Gain.Location = new System.Drawing.Point(3, 199);
            myTextBox_Gain.MaxLength = 0;
            myTextBox_Gain.MyPattern = "[1-9]";
            myTextBox_Gain.MyText = "";
            myTextBox_Gain.Name = "myTextBox_Gain";
            myTextBox_Gain.ReadOnly = false;
            myTextBox_Gain.SelectionLength = 0;
            myTextBox_Gain.SelectionStart = 0;
            myTextBox_Gain.Size = new System.Drawing.Size(56, 15);
            myTextBox_Gain.TabIndex = 11;
            myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Gain
            // 
            levelTrackBar_Gain.BackColor = System.Drawing.Color.Transparent;
            levelTrackBar_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            levelTrackBar_Gain.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            levelTrackBar_Gain.ButtonImage = global::Tiger.app.Properties.Resources.Track_VerticalBtn_Chan;
            levelTrackBar_Gain.CausesValidation = false;
            levelTrackBar_Gain.ControlID = ((ushort)(0));
            levelTrackBar_Gain.CurrentValidValue = 0;
            levelTrackBar_Gain.CurrentValue = 0;
            levelTrackBar_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            levelTrackBar_Gain.DividedPoints = new int[] { -72, 12 };
            levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            levelTrackBar_Gain.IsButtonRec = false;
            levelTrackBar_Gain.IsExternalPaint = false;
            levelTrackBar_Gain.IsOnButtonLocation = false;
            levelTrackBar_Gain.IsSetp = false;
            levelTrackBar_Gain.IsShowGroupPoint = false;
            levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            levelTrackBar_Gain.Location = new System.Drawing.Point(44, 30);
            levelTrackBar_Gain.MarkAlign = gui.Lib.MarkAlign.Right;
            levelTrackBar_Gain.MarkWidth = 20;
            levelTrackBar_Gain.MaxValue = 12;
            levelTrackBar_Gain.MinValue = -72;
            levelTrackBar_Gain.MyText = "";
            levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            levelTrackBar_Gain.Size = new System.Drawing.Size(16, 160);
            levelTrackBar_Gain.TabIndex = 10;
            levelTrackBar_Gain.TabStop = false;
            levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // levelDisplay_Meter
            // 
            levelDisplay_Meter.BackColor = System.Drawing.Color.Transparent;
            levelDisplay_Meter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            levelDisplay_Meter.ControlID = ((ushort)(0));
            levelDisplay_Meter.CurrentValue = -48F;
            levelDisplay_Meter.Cursor = System.Windows.Forms.Cursors.Arrow;
            levelDisplay_Meter.DividedPoints = new float[] { -48F, 0F };
            levelDisplay_Meter.DownToUpImage = global::Tiger.app.Properties.Resources.Level_Dispaly_Chan;
            levelDisplay_Meter.FocusBorderColor = System.Drawing.Color.Black;
            levelDisplay_Meter.Font = new System.Drawing.Font("微软雅黑", 8F);
            levelDisplay_Meter.ForeColor = System.Drawing.Color.White;
            levelDisplay_Meter.IsExternalPaint = false;
            levelDisplay_Meter.IsSetp = false;
            levelDisplay_Meter.IsUpToDown = false;
            levelDisplay_Meter.LinkControlID = ((ushort)(0));
            levelDisplay_Meter.Location = new System.Drawing.Point(24, 30);
            levelDisplay_Meter.MarkAlign = gui.Lib.MarkAlign.Right;
            levelDisplay_Meter.MarkWidth = 20;
            levelDisplay_Meter.MaxValue = 0F;
            levelDisplay_Meter.MeterBackImage = global::Tiger.app.Properties.Resources.Level_Dispaly_Bg_Chan;
            levelDisplay_Meter.MinValue = -48F;
            levelDisplay_Meter.MyText = "";
            levelDisplay_Meter.Name = "levelDisplay_Meter";
            levelDisplay_Meter.Size = new System.Drawing.Size(17, 160);
            levelDisplay_Meter.TabIndex = 9;
            levelDisplay_Meter.TabStop = false;
            levelDisplay_Meter.UpToDownImage = ((System.Drawing.Image)(resources.GetObject("levelDisplay_Meter.UpToDownImage")));
            levelDisplay_Meter.ValueDecimalOffset = 0;
            levelDisplay_Meter.MouseLeave += new System.EventHandler(levelDisplay_Meter_MouseLeave);
            levelDisplay_Meter.MouseHover += new System.EventHandler(levelDisplay_Meter_MouseHover);
            // 
            // OutputViewL
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            Controls.Add(labelType);
            Controls.Add(dantePic);
            Controls.Add(panel_levelTipBg);
            Controls.Add(myTextBox_ChnnName);
            Controls.Add(radioCheckButton5);
            Controls.Add(radioCheckButton6);
            Controls.Add(radioCheckButton4);
            Controls.Add(radioCheckButton3);
            Controls.Add(radioCheckButton2);
            Controls.Add(radioCheckButton1);
            Controls.Add(radioCheckButton_M);
            Controls.Add(radioCheckButton_Pre);
            Controls.Add(myTextBox_Gain);
            Controls.Add(levelTrackBar_Gain);
            Controls.Add(levelDisplay_Meter);
            Cursor = System.Windows.Forms.Cursors.Default;
            Margin = new System.Windows.Forms.Padding(2);
            Name = "OutputViewL";
            Size = new System.Drawing.Size(62, 233);
            Load += new System.EventHandler(OutputView_Load);
            ((System.ComponentModel.ISupportInitialize)(dantePic)).EndInit();
            panel_levelTipBg.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
