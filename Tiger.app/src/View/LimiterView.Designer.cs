namespace Tiger.app.View
{
    partial class LimiterView
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LimiterView));
            this.fastOutputChannels1 = new Tiger.app.View.SimpleView.FastChannels();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_EffectsDis = new System.Windows.Forms.Label();
            this.levelDisplay_Output = new Tiger.gui.UserControls.LevelDisplay();
            this.normalButton_ResetAll = new Tiger.gui.UserControls.CheckedButton();
            this.levelDisplay_EffectsDis = new Tiger.gui.UserControls.LevelDisplay();
            this.myTextBox_Decay = new Tiger.gui.UserControls.MyTextBox();
            this.myTextBox_ThresHold = new Tiger.gui.UserControls.MyTextBox();
            this.turnKnob_Decay = new Tiger.gui.UserControls.TurnKnob();
            this.turnKnob_Threshold = new Tiger.gui.UserControls.TurnKnob();
            this.label_Decay = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.label_ThresHold = new System.Windows.Forms.Label();
            this.limiterDiagram = new Tiger.gui.UserControls.LimiterDiagram();
            this.checkedButton_ByPass = new Tiger.gui.UserControls.CheckedButton();
            this.myTextBox_Gain = new Tiger.gui.UserControls.MyTextBox();
            this.levelTrackBar_Output = new Tiger.gui.UserControls.LevelTrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // fastOutputChannels1
            // 
            this.fastOutputChannels1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.fastOutputChannels1.BackColor = System.Drawing.Color.Transparent;
            this.fastOutputChannels1.BackgroundImage = global::Tiger.app.Properties.Resources.DownArrow;
            this.fastOutputChannels1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.fastOutputChannels1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.fastOutputChannels1.InOrOut = 0;
            this.fastOutputChannels1.Location = new System.Drawing.Point(28, 1);
            this.fastOutputChannels1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.fastOutputChannels1.Name = "fastOutputChannels1";
            this.fastOutputChannels1.Size = new System.Drawing.Size(19, 15);
            this.fastOutputChannels1.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(125, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 17);
            this.label2.TabIndex = 18;
            this.label2.Text = "(ms)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(37, 242);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 17);
            this.label1.TabIndex = 17;
            this.label1.Text = "(dBFS)";
            // 
            // label_EffectsDis
            // 
            this.label_EffectsDis.AutoSize = true;
            this.label_EffectsDis.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_EffectsDis.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_EffectsDis.Location = new System.Drawing.Point(203, 26);
            this.label_EffectsDis.Name = "label_EffectsDis";
            this.label_EffectsDis.Size = new System.Drawing.Size(44, 17);
            this.label_EffectsDis.TabIndex = 1;
            this.label_EffectsDis.Text = "压缩量";
            this.label_EffectsDis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // levelDisplay_Output
            // 
            this.levelDisplay_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_Output.ControlID = ((ushort)(0));
            this.levelDisplay_Output.CurrentValue = -48F;
            this.levelDisplay_Output.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_Output.DividedPoints = new float[] {
        -6000F,
        2400F};
            this.levelDisplay_Output.DownToUpImage = global::Tiger.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_Output.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_Output.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_Output.IsExternalPaint = false;
            this.levelDisplay_Output.IsSetp = false;
            this.levelDisplay_Output.IsUpToDown = false;
            this.levelDisplay_Output.LinkControlID = ((ushort)(0));
            this.levelDisplay_Output.Location = new System.Drawing.Point(253, 44);
            this.levelDisplay_Output.MarkAlign = global::Tiger.gui.Lib.MarkAlign.Right;
            this.levelDisplay_Output.MarkWidth = 20;
            this.levelDisplay_Output.MaxValue = 2400F;
            this.levelDisplay_Output.MeterBackImage = global::Tiger.app.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_Output.MinValue = -6000F;
            this.levelDisplay_Output.MyText = "";
            this.levelDisplay_Output.Name = "levelDisplay_Output";
            this.levelDisplay_Output.Size = new System.Drawing.Size(35, 153);
            this.levelDisplay_Output.TabIndex = 5;
            this.levelDisplay_Output.UpToDownImage = global::Tiger.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_Output.ValueDecimalOffset = 2;
            // 
            // normalButton_ResetAll
            // 
            this.normalButton_ResetAll.BackColor = System.Drawing.Color.Transparent;
            this.normalButton_ResetAll.Checked = false;
            this.normalButton_ResetAll.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.CheckedBackPic")));
            this.normalButton_ResetAll.CheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.CheckText = null;
            this.normalButton_ResetAll.ControlID = ((ushort)(0));
            this.normalButton_ResetAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.normalButton_ResetAll.DefalutColor = System.Drawing.Color.Red;
            this.normalButton_ResetAll.EnterColor = System.Drawing.Color.Gray;
            this.normalButton_ResetAll.FocusBorderColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.normalButton_ResetAll.ForeColor = System.Drawing.Color.Black;
            this.normalButton_ResetAll.ImageLeftRightSpiltWidth = 5;
            this.normalButton_ResetAll.IsAutoSpiltStretchGB = true;
            this.normalButton_ResetAll.IsChangeMvColor = false;
            this.normalButton_ResetAll.IsExternalPaint = false;
            this.normalButton_ResetAll.IsSetp = false;
            this.normalButton_ResetAll.LinkControlID = ((ushort)(0));
            this.normalButton_ResetAll.Location = new System.Drawing.Point(278, 340);
            this.normalButton_ResetAll.MyText = "全部复位";
            this.normalButton_ResetAll.Name = "normalButton_ResetAll";
            this.normalButton_ResetAll.ShowCheckedPic = true;
            this.normalButton_ResetAll.ShowMytext = true;
            this.normalButton_ResetAll.ShowPic = false;
            this.normalButton_ResetAll.ShowRound = false;
            this.normalButton_ResetAll.ShowText = true;
            this.normalButton_ResetAll.Size = new System.Drawing.Size(64, 22);
            this.normalButton_ResetAll.TabIndex = 4;
            this.normalButton_ResetAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.normalButton_ResetAll.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnCheckedBackPic")));
            this.normalButton_ResetAll.UnCheckedColor = System.Drawing.Color.DarkGray;
            this.normalButton_ResetAll.UnCheckText = null;
            this.normalButton_ResetAll.UnEnabledColor = System.Drawing.Color.DimGray;
            this.normalButton_ResetAll.UnEnabledColors = null;
            this.normalButton_ResetAll.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("normalButton_ResetAll.UnEnablePic")));
            this.normalButton_ResetAll.UnEnableText = null;
            this.normalButton_ResetAll.Click += new System.EventHandler(this.normalButton_ResetAll_Click);
            // 
            // levelDisplay_EffectsDis
            // 
            this.levelDisplay_EffectsDis.BackColor = System.Drawing.Color.Transparent;
            this.levelDisplay_EffectsDis.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelDisplay_EffectsDis.ControlID = ((ushort)(0));
            this.levelDisplay_EffectsDis.CurrentValue = 0F;
            this.levelDisplay_EffectsDis.Cursor = System.Windows.Forms.Cursors.Default;
            this.levelDisplay_EffectsDis.DividedPoints = new float[] {
        -48F,
        0F};
            this.levelDisplay_EffectsDis.DownToUpImage = global::Tiger.app.Properties.Resources.Level_DownToUp;
            this.levelDisplay_EffectsDis.FocusBorderColor = System.Drawing.Color.Black;
            this.levelDisplay_EffectsDis.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelDisplay_EffectsDis.ForeColor = System.Drawing.Color.White;
            this.levelDisplay_EffectsDis.IsExternalPaint = false;
            this.levelDisplay_EffectsDis.IsSetp = false;
            this.levelDisplay_EffectsDis.IsUpToDown = true;
            this.levelDisplay_EffectsDis.LinkControlID = ((ushort)(0));
            this.levelDisplay_EffectsDis.Location = new System.Drawing.Point(198, 44);
            this.levelDisplay_EffectsDis.MarkAlign = global::Tiger.gui.Lib.MarkAlign.Left;
            this.levelDisplay_EffectsDis.MarkWidth = 20;
            this.levelDisplay_EffectsDis.MaxValue = 0F;
            this.levelDisplay_EffectsDis.MeterBackImage = global::Tiger.app.Properties.Resources.Level_Display_Bg;
            this.levelDisplay_EffectsDis.MinValue = -48F;
            this.levelDisplay_EffectsDis.MyText = "";
            this.levelDisplay_EffectsDis.Name = "levelDisplay_EffectsDis";
            this.levelDisplay_EffectsDis.Size = new System.Drawing.Size(35, 153);
            this.levelDisplay_EffectsDis.TabIndex = 5;
            this.levelDisplay_EffectsDis.UpToDownImage = global::Tiger.app.Properties.Resources.Level_UpToDown;
            this.levelDisplay_EffectsDis.ValueDecimalOffset = 2;
            // 
            // myTextBox_Decay
            // 
            this.myTextBox_Decay.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.ControlID = ((ushort)(0));
            this.myTextBox_Decay.CurrentValue = null;
            this.myTextBox_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_Decay.DecimalOffset = 0;
            this.myTextBox_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Decay.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Decay.IsDisRealValue = true;
            this.myTextBox_Decay.IsExternalPaint = false;
            this.myTextBox_Decay.IsNumberText = true;
            this.myTextBox_Decay.IsRestricted = false;
            this.myTextBox_Decay.IsSetp = false;
            this.myTextBox_Decay.LinkControlID = ((ushort)(0));
            this.myTextBox_Decay.Location = new System.Drawing.Point(120, 311);
            this.myTextBox_Decay.MaxLength = 0;
            this.myTextBox_Decay.MyPattern = "[1-9]";
            this.myTextBox_Decay.MyText = "";
            this.myTextBox_Decay.Name = "myTextBox_Decay";
            this.myTextBox_Decay.ReadOnly = false;
            this.myTextBox_Decay.SelectionLength = 0;
            this.myTextBox_Decay.SelectionStart = 0;
            this.myTextBox_Decay.ShowInvert = false;
            this.myTextBox_Decay.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Decay.TabIndex = 2;
            this.myTextBox_Decay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.myTextBox_Decay.Load += new System.EventHandler(this.myTextBox_Decay_Load);
            // 
            // myTextBox_ThresHold
            // 
            this.myTextBox_ThresHold.BackColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.ControlID = ((ushort)(0));
            this.myTextBox_ThresHold.CurrentValue = null;
            this.myTextBox_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.myTextBox_ThresHold.DecimalOffset = 1;
            this.myTextBox_ThresHold.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_ThresHold.ForeColor = System.Drawing.Color.White;
            this.myTextBox_ThresHold.IsDisRealValue = true;
            this.myTextBox_ThresHold.IsExternalPaint = false;
            this.myTextBox_ThresHold.IsNumberText = true;
            this.myTextBox_ThresHold.IsRestricted = false;
            this.myTextBox_ThresHold.IsSetp = false;
            this.myTextBox_ThresHold.LinkControlID = ((ushort)(0));
            this.myTextBox_ThresHold.Location = new System.Drawing.Point(32, 311);
            this.myTextBox_ThresHold.MaxLength = 0;
            this.myTextBox_ThresHold.MyPattern = "[1-9]";
            this.myTextBox_ThresHold.MyText = "";
            this.myTextBox_ThresHold.Name = "myTextBox_ThresHold";
            this.myTextBox_ThresHold.ReadOnly = false;
            this.myTextBox_ThresHold.SelectionLength = 0;
            this.myTextBox_ThresHold.SelectionStart = 0;
            this.myTextBox_ThresHold.ShowInvert = false;
            this.myTextBox_ThresHold.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_ThresHold.TabIndex = 1;
            this.myTextBox_ThresHold.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // turnKnob_Decay
            // 
            this.turnKnob_Decay.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Decay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Decay.ControlID = ((ushort)(0));
            this.turnKnob_Decay.CurrentValue = -100;
            this.turnKnob_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Decay.DecimalOffset = 0;
            this.turnKnob_Decay.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Decay.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Decay.IsCustChangeValue = false;
            this.turnKnob_Decay.IsExternalPaint = false;
            this.turnKnob_Decay.IsSetp = false;
            this.turnKnob_Decay.IsStepChangeVale = false;
            this.turnKnob_Decay.LinkControlID = ((ushort)(0));
            this.turnKnob_Decay.Location = new System.Drawing.Point(128, 274);
            this.turnKnob_Decay.MyStepValue = 1;
            this.turnKnob_Decay.MyText = "";
            this.turnKnob_Decay.Name = "turnKnob_Decay";
            this.turnKnob_Decay.Size = new System.Drawing.Size(27, 27);
            this.turnKnob_Decay.StepCount = 60;
            this.turnKnob_Decay.StepValue = 4;
            this.turnKnob_Decay.TabIndex = 6;
            this.turnKnob_Decay.TurnKnobBackGroundImage = global::Tiger.app.Properties.Resources.Knob_Small_BG;
            this.turnKnob_Decay.TurnKnobImage = global::Tiger.app.Properties.Resources.Knob_Small;
            // 
            // turnKnob_Threshold
            // 
            this.turnKnob_Threshold.BackColor = System.Drawing.Color.Transparent;
            this.turnKnob_Threshold.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.turnKnob_Threshold.ControlID = ((ushort)(0));
            this.turnKnob_Threshold.CurrentValue = -100;
            this.turnKnob_Threshold.Cursor = System.Windows.Forms.Cursors.Default;
            this.turnKnob_Threshold.DecimalOffset = 1;
            this.turnKnob_Threshold.FocusBorderColor = System.Drawing.Color.Black;
            this.turnKnob_Threshold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.turnKnob_Threshold.ForeColor = System.Drawing.Color.White;
            this.turnKnob_Threshold.IsCustChangeValue = false;
            this.turnKnob_Threshold.IsExternalPaint = false;
            this.turnKnob_Threshold.IsSetp = true;
            this.turnKnob_Threshold.IsStepChangeVale = false;
            this.turnKnob_Threshold.LinkControlID = ((ushort)(0));
            this.turnKnob_Threshold.Location = new System.Drawing.Point(31, 265);
            this.turnKnob_Threshold.MyStepValue = 1;
            this.turnKnob_Threshold.MyText = "";
            this.turnKnob_Threshold.Name = "turnKnob_Threshold";
            this.turnKnob_Threshold.Size = new System.Drawing.Size(44, 44);
            this.turnKnob_Threshold.StepCount = 60;
            this.turnKnob_Threshold.StepValue = 40;
            this.turnKnob_Threshold.TabIndex = 5;
            this.turnKnob_Threshold.TurnKnobBackGroundImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Threshold.TurnKnobBackGroundImage")));
            this.turnKnob_Threshold.TurnKnobImage = ((System.Drawing.Image)(resources.GetObject("turnKnob_Threshold.TurnKnobImage")));
            // 
            // label_Decay
            // 
            this.label_Decay.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Decay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Decay.Location = new System.Drawing.Point(96, 225);
            this.label_Decay.Name = "label_Decay";
            this.label_Decay.Size = new System.Drawing.Size(105, 16);
            this.label_Decay.TabIndex = 1;
            this.label_Decay.Text = "恢复时间";
            this.label_Decay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_Output.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Output.Location = new System.Drawing.Point(246, 26);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(32, 17);
            this.label_Output.TabIndex = 1;
            this.label_Output.Text = "输出";
            this.label_Output.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_ThresHold
            // 
            this.label_ThresHold.Cursor = System.Windows.Forms.Cursors.Default;
            this.label_ThresHold.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ThresHold.Location = new System.Drawing.Point(1, 225);
            this.label_ThresHold.Name = "label_ThresHold";
            this.label_ThresHold.Size = new System.Drawing.Size(111, 16);
            this.label_ThresHold.TabIndex = 1;
            this.label_ThresHold.Text = "阈值";
            this.label_ThresHold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // limiterDiagram
            // 
            this.limiterDiagram.Cursor = System.Windows.Forms.Cursors.Default;
            this.limiterDiagram.Feqr_X_Points = new float[] {
        20F,
        50F,
        100F,
        200F,
        500F,
        1000F,
        2000F,
        5000F,
        10000F,
        20000F};
            this.limiterDiagram.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.limiterDiagram.GridBackColor = System.Drawing.Color.LightSteelBlue;
            this.limiterDiagram.GridBackImage = global::Tiger.app.Properties.Resources.Chart_Ex;
            this.limiterDiagram.GridColor = System.Drawing.Color.Green;
            this.limiterDiagram.GridNotMarkWidth = 10;
            this.limiterDiagram.GridPadding = new System.Windows.Forms.Padding(2, 4, 4, 5);
            this.limiterDiagram.LimitParam = null;
            this.limiterDiagram.LineColor = System.Drawing.Color.White;
            this.limiterDiagram.Location = new System.Drawing.Point(3, 28);
            this.limiterDiagram.MarkAround = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.limiterDiagram.MarkPadding = new System.Windows.Forms.Padding(30, 20, 30, 20);
            this.limiterDiagram.Name = "limiterDiagram";
            this.limiterDiagram.Size = new System.Drawing.Size(193, 189);
            this.limiterDiagram.TabIndex = 16;
            // 
            // checkedButton_ByPass
            // 
            this.checkedButton_ByPass.BackColor = System.Drawing.Color.Transparent;
            this.checkedButton_ByPass.Checked = false;
            this.checkedButton_ByPass.CheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.CheckedBackPic")));
            this.checkedButton_ByPass.CheckedColor = System.Drawing.Color.DarkGray;
            this.checkedButton_ByPass.CheckText = "直通";
            this.checkedButton_ByPass.ControlID = ((ushort)(0));
            this.checkedButton_ByPass.Cursor = System.Windows.Forms.Cursors.Default;
            this.checkedButton_ByPass.DefalutColor = System.Drawing.Color.Red;
            this.checkedButton_ByPass.EnterColor = System.Drawing.Color.Gray;
            this.checkedButton_ByPass.FocusBorderColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedButton_ByPass.ForeColor = System.Drawing.Color.Black;
            this.checkedButton_ByPass.ImageLeftRightSpiltWidth = 5;
            this.checkedButton_ByPass.IsAutoSpiltStretchGB = true;
            this.checkedButton_ByPass.IsChangeMvColor = false;
            this.checkedButton_ByPass.IsExternalPaint = false;
            this.checkedButton_ByPass.IsSetp = false;
            this.checkedButton_ByPass.LinkControlID = ((ushort)(0));
            this.checkedButton_ByPass.Location = new System.Drawing.Point(198, 340);
            this.checkedButton_ByPass.MyText = "直通";
            this.checkedButton_ByPass.Name = "checkedButton_ByPass";
            this.checkedButton_ByPass.ShowCheckedPic = true;
            this.checkedButton_ByPass.ShowMytext = false;
            this.checkedButton_ByPass.ShowPic = false;
            this.checkedButton_ByPass.ShowRound = false;
            this.checkedButton_ByPass.ShowText = true;
            this.checkedButton_ByPass.Size = new System.Drawing.Size(64, 22);
            this.checkedButton_ByPass.TabIndex = 3;
            this.checkedButton_ByPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkedButton_ByPass.UnCheckedBackPic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnCheckedBackPic")));
            this.checkedButton_ByPass.UnCheckedColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(217)))), ((int)(((byte)(144)))));
            this.checkedButton_ByPass.UnCheckText = "启用";
            this.checkedButton_ByPass.UnEnabledColor = System.Drawing.Color.DimGray;
            this.checkedButton_ByPass.UnEnabledColors = null;
            this.checkedButton_ByPass.UnEnablePic = ((System.Drawing.Image)(resources.GetObject("checkedButton_ByPass.UnEnablePic")));
            this.checkedButton_ByPass.UnEnableText = "直通";
            // 
            // myTextBox_Gain
            // 
            this.myTextBox_Gain.BackColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.ControlID = ((ushort)(0));
            this.myTextBox_Gain.CurrentValue = null;
            this.myTextBox_Gain.DecimalOffset = 2;
            this.myTextBox_Gain.FocusBorderColor = System.Drawing.Color.Black;
            this.myTextBox_Gain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myTextBox_Gain.ForeColor = System.Drawing.Color.White;
            this.myTextBox_Gain.IsDisRealValue = true;
            this.myTextBox_Gain.IsExternalPaint = false;
            this.myTextBox_Gain.IsNumberText = true;
            this.myTextBox_Gain.IsRestricted = false;
            this.myTextBox_Gain.IsSetp = false;
            this.myTextBox_Gain.LinkControlID = ((ushort)(0));
            this.myTextBox_Gain.Location = new System.Drawing.Point(290, 180);
            this.myTextBox_Gain.MaxLength = 0;
            this.myTextBox_Gain.MyPattern = "[1-9]";
            this.myTextBox_Gain.MyText = "";
            this.myTextBox_Gain.Name = "myTextBox_Gain";
            this.myTextBox_Gain.ReadOnly = false;
            this.myTextBox_Gain.SelectionLength = 0;
            this.myTextBox_Gain.SelectionStart = 0;
            this.myTextBox_Gain.ShowInvert = false;
            this.myTextBox_Gain.Size = new System.Drawing.Size(42, 17);
            this.myTextBox_Gain.TabIndex = 20;
            this.myTextBox_Gain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // levelTrackBar_Output
            // 
            this.levelTrackBar_Output.BackColor = System.Drawing.Color.Transparent;
            this.levelTrackBar_Output.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.levelTrackBar_Output.BackImage = new System.Drawing.Rectangle(0, 0, 12, 171);
            this.levelTrackBar_Output.ButtonImage = ((System.Drawing.Image)(resources.GetObject("levelTrackBar_Output.ButtonImage")));
            this.levelTrackBar_Output.CausesValidation = false;
            this.levelTrackBar_Output.ControlID = ((ushort)(0));
            this.levelTrackBar_Output.CurrentValidValue = 0;
            this.levelTrackBar_Output.CurrentValue = 0;
            this.levelTrackBar_Output.CustStepValue = 1;
            this.levelTrackBar_Output.DividedPoints = new int[] {
        -48,
        30};
            this.levelTrackBar_Output.FocusBorderColor = System.Drawing.Color.Black;
            this.levelTrackBar_Output.Font = new System.Drawing.Font("微软雅黑", 6F);
            this.levelTrackBar_Output.ForeColor = System.Drawing.Color.White;
            this.levelTrackBar_Output.IsButtonRec = false;
            this.levelTrackBar_Output.IsCustStep = false;
            this.levelTrackBar_Output.IsExternalPaint = false;
            this.levelTrackBar_Output.IsOnButtonLocation = false;
            this.levelTrackBar_Output.IsSetp = false;
            this.levelTrackBar_Output.IsShowGroupPoint = false;
            this.levelTrackBar_Output.LinkControlID = ((ushort)(0));
            this.levelTrackBar_Output.Location = new System.Drawing.Point(303, 46);
            this.levelTrackBar_Output.MarkAlign = global::Tiger.gui.Lib.MarkAlign.Right;
            this.levelTrackBar_Output.MarkWidth = 22;
            this.levelTrackBar_Output.MaxValue = 30;
            this.levelTrackBar_Output.MinValue = -48;
            this.levelTrackBar_Output.MyText = global::Tiger.app.Properties.Resources.InitForm_;
            this.levelTrackBar_Output.Name = "levelTrackBar_Output";
            this.levelTrackBar_Output.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.levelTrackBar_Output.Size = new System.Drawing.Size(39, 131);
            this.levelTrackBar_Output.TabIndex = 22;
            this.levelTrackBar_Output.TabStop = false;
            this.levelTrackBar_Output.ValueDecimalOffset = 1;
            this.levelTrackBar_Output.Load += new System.EventHandler(this.levelTrackBar_Output_Load);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(294, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 17);
            this.label3.TabIndex = 21;
            this.label3.Text = "输出";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LimiterView
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(74)))), ((int)(((byte)(104)))));
            this.Controls.Add(this.myTextBox_Gain);
            this.Controls.Add(this.levelTrackBar_Output);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.fastOutputChannels1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label_EffectsDis);
            this.Controls.Add(this.levelDisplay_Output);
            this.Controls.Add(this.normalButton_ResetAll);
            this.Controls.Add(this.levelDisplay_EffectsDis);
            this.Controls.Add(this.myTextBox_Decay);
            this.Controls.Add(this.myTextBox_ThresHold);
            this.Controls.Add(this.turnKnob_Decay);
            this.Controls.Add(this.turnKnob_Threshold);
            this.Controls.Add(this.label_Decay);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_ThresHold);
            this.Controls.Add(this.limiterDiagram);
            this.Controls.Add(this.checkedButton_ByPass);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IsShowTitle = true;
            this.Name = "LimiterView";
            this.Size = new System.Drawing.Size(354, 365);
            this.Title = "限幅器";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private gui.UserControls.CheckedButton checkedButton_ByPass;
        private System.Windows.Forms.Label label_EffectsDis;
        private System.Windows.Forms.Label label_ThresHold;
        private gui.UserControls.TurnKnob turnKnob_Threshold;
        private gui.UserControls.MyTextBox myTextBox_ThresHold;
        private System.Windows.Forms.Label label_Output;
        private gui.UserControls.LevelDisplay levelDisplay_EffectsDis;
        private gui.UserControls.LevelDisplay levelDisplay_Output;
        private gui.UserControls.LimiterDiagram limiterDiagram;
        private System.Windows.Forms.Label label_Decay;
        private gui.UserControls.TurnKnob turnKnob_Decay;
        private gui.UserControls.MyTextBox myTextBox_Decay;
        private gui.UserControls.CheckedButton normalButton_ResetAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private SimpleView.FastChannels fastOutputChannels1;
        private gui.UserControls.MyTextBox myTextBox_Gain;
        private gui.UserControls.LevelTrackBar levelTrackBar_Output;
        private System.Windows.Forms.Label label3;


    }
}
