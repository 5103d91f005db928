namespace Tiger.app.View
{
    partial class USBView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USBView));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.levelTrackBar_Gain = new Tiger.gui.UserControls.LevelTrackBar();
            this.radioCheckButton6 = new Tiger.gui.UserControls.CheckedButton();
            this.myLabel1 = new Tiger.gui.UserControls.MyLabel();
            this.turnKnob_Gain = new Tiger.gui.UserControls.TurnKnob();
            this.checkedButtonR = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton1 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton4 = new Tiger.gui.UserControls.CheckedButton();
            this.checkedButton2 = new Tiger.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Tiger.gui.UserControls.MyTextBox();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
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
            this.levelTrackBar_Gain.DividedPoints = new int[] {
        -72,
        12};
            this.levelTrackBar_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Gain.Font = new System.Drawing.Font("微软雅黑", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.levelTrackBar_Gain.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Gain.IsButtonRec = false;
            this.levelTrackBar_Gain.IsExternalPaint = false;
            this.levelTrackBar_Gain.IsOnButtonLocation = false;
            this.levelTrackBar_Gain.IsSetp = false;
            this.levelTrackBar_Gain.IsShowGroupPoint = false;
            this.levelTrackBar_Gain.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Gain.Location = new System.Drawing.Point(42, 31);
            this.levelTrackBar_Gain.MarkAlign = Tiger.gui.Lib.MarkAlign.Center;
            this.levelTrackBar_Gain.MarkWidth = 20;
            this.levelTrackBar_Gain.MaxValue = 12;
            this.levelTrackBar_Gain.MinValue = -72;
            this.levelTrackBar_Gain.MyText = "";
            this.levelTrackBar_Gain.Name = "levelTrackBar_Gain";
            this.levelTrackBar_Gain.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Gain.Size = new System.Drawing.Size(16, 160);
            this.levelTrackBar_Gain.TabIndex = 29;
            this.levelTrackBar_Gain.TabStop = false;
            this.levelTrackBar_Gain.ValueDecimalOffset = 1;
            // 
            // radioCheckButton6
            // 
            this.radioCheckButton6.BackColor = System.Drawing.Color.Transparent;
            this.radioCheckButton6.Checked = false;
            this.radioCheckButton6.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton6.CheckedBackPic")));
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
            this.radioCheckButton6.Location = new System.Drawing.Point(14, 217);
            this.radioCheckButton6.MyText = "MIX";
            this.radioCheckButton6.Name = "radioCheckButton6";
            this.radioCheckButton6.ShowCheckedPic = true;
            this.radioCheckButton6.ShowMytext = true;
            this.radioCheckButton6.ShowPic = false;
            this.radioCheckButton6.ShowRound = false;
            this.radioCheckButton6.ShowText = true;
            this.radioCheckButton6.Size = new System.Drawing.Size(34, 15);
            this.radioCheckButton6.TabIndex = 28;
            this.radioCheckButton6.TabStop = false;
            this.radioCheckButton6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioCheckButton6.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("radioCheckButton6.UnCheckedBackPic")));
            this.radioCheckButton6.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.radioCheckButton6.UnCheckText = null;
            this.radioCheckButton6.UnEnabledColor = System.Drawing.Color.DimGray;
            this.radioCheckButton6.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.radioCheckButton6.UnEnablePic = null;
            this.radioCheckButton6.UnEnableText = null;
            // 
            // myLabel1
            // 
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.ControlID = ((ushort)(0));
            this.myLabel1.CurrentValue = null;
            this.myLabel1.FocusBorderColor = System.Drawing.Color.Black;
            this.myLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.White;
            this.myLabel1.IsExternalPaint = false;
            this.myLabel1.IsSetp = false;
            this.myLabel1.LinkControlID = ((ushort)(0));
            this.myLabel1.Location = new System.Drawing.Point(3, 6);
            this.myLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.myLabel1.MyCursor = System.Windows.Forms.Cursors.Default;
            this.myLabel1.MyText = "REC";
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(56, 19);
            this.myLabel1.TabIndex = 27;
            this.myLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // turnKnob_Gain
            // 
            this.turnKnob_Gain.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Gain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Gain.ControlID = ((ushort)(0));
            this.turnKnob_Gain.CurrentValue = -100;
            this.turnKnob_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Gain.DecimalOffset = 1;
            this.turnKnob_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Gain.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Gain.IsCustChangeValue = false;
            this.turnKnob_Gain.IsExternalPaint = false;
            this.turnKnob_Gain.IsSetp = true;
            this.turnKnob_Gain.IsStepChangeVale = false;
            this.turnKnob_Gain.LinkControlID = ((ushort)(0));
            this.turnKnob_Gain.Location = new System.Drawing.Point(211, 130);
            this.turnKnob_Gain.MyStepValue = 1;
            this.turnKnob_Gain.MyText = "";
            this.turnKnob_Gain.Name = "turnKnob_Gain";
            this.turnKnob_Gain.Size = new System.Drawing.Size(55, 55);
            this.turnKnob_Gain.StepCount = 50;
            this.turnKnob_Gain.StepValue = 100;
            this.turnKnob_Gain.TabIndex = 19;
            this.turnKnob_Gain.TabStop = false;
            this.turnKnob_Gain.TurnKnobBackGroundImage = global::Tiger.app.Properties.Resources.knob_back;
            this.turnKnob_Gain.TurnKnobImage = global::Tiger.app.Properties.Resources.Rec_Gain;
            this.turnKnob_Gain.Visible = false;
            // 
            // checkedButtonR
            // 
            this.checkedButtonR.BackColor = System.Drawing.Color.Transparent;
            this.checkedButtonR.Checked = false;
            this.checkedButtonR.CheckedBackPic = global::Tiger.app.Properties.Resources.Rec_Link;
            this.checkedButtonR.CheckedColor = System.Drawing.Color.Red;
            this.checkedButtonR.CheckText = null;
            this.checkedButtonR.ControlID = ((ushort)(0));
            this.checkedButtonR.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButtonR.DefalutColor = System.Drawing.Color.Red;
            this.checkedButtonR.EnterColor = System.Drawing.Color.Gray;
            this.checkedButtonR.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButtonR.Font = new System.Drawing.Font("微软雅黑", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButtonR.ForeColor = System.Drawing.Color.Black;
            this.checkedButtonR.ImageLeftRightSpiltWidth = 5;
            this.checkedButtonR.IsAutoSpiltStretchGB = true;
            this.checkedButtonR.IsChangeMvColor = false;
            this.checkedButtonR.IsExternalPaint = false;
            this.checkedButtonR.IsSetp = false;
            this.checkedButtonR.LinkControlID = ((ushort)(0));
            this.checkedButtonR.Location = new System.Drawing.Point(7, 31);
            this.checkedButtonR.MyText = "";
            this.checkedButtonR.Name = "checkedButtonR";
            this.checkedButtonR.ShowCheckedPic = true;
            this.checkedButtonR.ShowMytext = true;
            this.checkedButtonR.ShowPic = true;
            this.checkedButtonR.ShowRound = false;
            this.checkedButtonR.ShowText = true;
            this.checkedButtonR.Size = new System.Drawing.Size(21, 21);
            this.checkedButtonR.TabIndex = 18;
            this.checkedButtonR.TabStop = false;
            this.checkedButtonR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButtonR.UnCheckedBackPic = global::Tiger.app.Properties.Resources.Rec_UnLink;
            this.checkedButtonR.UnCheckedColor = System.Drawing.Color.Green;
            this.checkedButtonR.UnCheckText = null;
            this.checkedButtonR.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButtonR.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButtonR.UnEnablePic = null;
            this.checkedButtonR.UnEnableText = null;
            this.checkedButtonR.Click += new System.EventHandler(this.checkedButtonR_Click);
            // 
            // checkedButton1
            // 
            this.checkedButton1.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton1.Checked = false;
            this.checkedButton1.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.CheckedBackPic")));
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
            this.checkedButton1.Location = new System.Drawing.Point(225, 77);
            this.checkedButton1.MyText = "";
            this.checkedButton1.Name = "checkedButton1";
            this.checkedButton1.ShowCheckedPic = true;
            this.checkedButton1.ShowMytext = true;
            this.checkedButton1.ShowPic = true;
            this.checkedButton1.ShowRound = false;
            this.checkedButton1.ShowText = true;
            this.checkedButton1.Size = new System.Drawing.Size(25, 25);
            this.checkedButton1.TabIndex = 18;
            this.checkedButton1.TabStop = false;
            this.checkedButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton1.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton1.UnCheckedBackPic")));
            this.checkedButton1.UnCheckedColor = System.Drawing.Color.Green;
            this.checkedButton1.UnCheckText = null;
            this.checkedButton1.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton1.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton1.UnEnablePic = null;
            this.checkedButton1.UnEnableText = null;
            this.checkedButton1.Visible = false;
            // 
            // checkedButton4
            // 
            this.checkedButton4.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton4.Checked = false;
            this.checkedButton4.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_Stop_Up;
            this.checkedButton4.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton4.CheckText = null;
            this.checkedButton4.ControlID = ((ushort)(0));
            this.checkedButton4.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton4.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton4.Enabled = false;
            this.checkedButton4.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton4.FocusBorderColor = System.Drawing.Color.Red;
            this.checkedButton4.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton4.ForeColor = System.Drawing.Color.Red;
            this.checkedButton4.ImageLeftRightSpiltWidth = 5;
            this.checkedButton4.IsAutoSpiltStretchGB = true;
            this.checkedButton4.IsChangeMvColor = false;
            this.checkedButton4.IsExternalPaint = false;
            this.checkedButton4.IsSetp = false;
            this.checkedButton4.LinkControlID = ((ushort)(0));
            this.checkedButton4.Location = new System.Drawing.Point(8, 173);
            this.checkedButton4.MyText = "";
            this.checkedButton4.Name = "checkedButton4";
            this.checkedButton4.ShowCheckedPic = true;
            this.checkedButton4.ShowMytext = true;
            this.checkedButton4.ShowPic = true;
            this.checkedButton4.ShowRound = false;
            this.checkedButton4.ShowText = true;
            this.checkedButton4.Size = new System.Drawing.Size(20, 20);
            this.checkedButton4.TabIndex = 16;
            this.checkedButton4.TabStop = false;
            this.checkedButton4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton4.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_Stop_Up;
            this.checkedButton4.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton4.UnCheckText = null;
            this.checkedButton4.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton4.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton4.UnEnablePic = null;
            this.checkedButton4.UnEnableText = null;
            this.checkedButton4.Click += new System.EventHandler(this.checkedButton4_Click);
            // 
            // checkedButton2
            // 
            this.checkedButton2.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton2.Checked = false;
            this.checkedButton2.CheckedBackPic = global::Tiger.app.Properties.Resources.USB_Pause_Up;
            this.checkedButton2.CheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton2.CheckText = null;
            this.checkedButton2.ControlID = ((ushort)(0));
            this.checkedButton2.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton2.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton2.Enabled = false;
            this.checkedButton2.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton2.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton2.ForeColor = System.Drawing.Color.Red;
            this.checkedButton2.ImageLeftRightSpiltWidth = 5;
            this.checkedButton2.IsAutoSpiltStretchGB = true;
            this.checkedButton2.IsChangeMvColor = false;
            this.checkedButton2.IsExternalPaint = false;
            this.checkedButton2.IsSetp = false;
            this.checkedButton2.LinkControlID = ((ushort)(0));
            this.checkedButton2.Location = new System.Drawing.Point(8, 147);
            this.checkedButton2.MyText = "";
            this.checkedButton2.Name = "checkedButton2";
            this.checkedButton2.ShowCheckedPic = true;
            this.checkedButton2.ShowMytext = true;
            this.checkedButton2.ShowPic = true;
            this.checkedButton2.ShowRound = false;
            this.checkedButton2.ShowText = true;
            this.checkedButton2.Size = new System.Drawing.Size(20, 20);
            this.checkedButton2.TabIndex = 16;
            this.checkedButton2.TabStop = false;
            this.checkedButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton2.UnCheckedBackPic = global::Tiger.app.Properties.Resources.USB_Rec_Up;
            this.checkedButton2.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton2.UnCheckText = null;
            this.checkedButton2.UnEnabledColor = System.Drawing.Color.Silver;
            this.checkedButton2.UnEnabledColors = ((System.Collections.Generic.List<System.Drawing.Color>)(null));
            this.checkedButton2.UnEnablePic = null;
            this.checkedButton2.UnEnableText = null;
            this.checkedButton2.Click += new System.EventHandler(this.checkedButton2_Click);
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Gain.DecimalOffset = 1;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Gray;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(3, 199);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(56, 15);
            this.myTextBox_Gain.TabIndex = 11;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // USBView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.levelTrackBar_Gain);
            this.Controls.Add(this.radioCheckButton6);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.turnKnob_Gain);
            this.Controls.Add(this.checkedButtonR);
            this.Controls.Add(this.checkedButton1);
            this.Controls.Add(this.checkedButton4);
            this.Controls.Add(this.checkedButton2);
            this.Controls.Add(this.myTextBox_Gain);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "USBView";
            this.Size = new System.Drawing.Size(62, 233);
            this.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.ResumeLayout(false);

        }

        #endregion

        private Tiger.bas.NotifyValue<bool>[] recEnabled = new Tiger.bas.NotifyValue<bool>[2];
        private Tiger.bas.NotifyValue<uint> recValued = new Tiger.bas.NotifyValue<uint>();
        private Tiger.gui.UserControls.MyTextBox myTextBox_Gain;
        private Tiger.gui.UserControls.CheckedButton checkedButtonR;
        private Tiger.gui.UserControls.CheckedButton checkedButton1;
        private Tiger.gui.UserControls.CheckedButton checkedButton2;
        private Tiger.gui.UserControls.CheckedButton checkedButton4;
        private Tiger.gui.UserControls.TurnKnob turnKnob_Gain;
        private Tiger.gui.UserControls.MyLabel myLabel1;
        private Tiger.gui.UserControls.CheckedButton radioCheckButton6;
        private System.Windows.Forms.Timer timer1;
        private Tiger.gui.UserControls.LevelTrackBar levelTrackBar_Gain;
        private System.Timers.Timer recButtonTim = new System.Timers.Timer();
    }
}
